/*
 * Runs the main form's startup: a timed splash sequence, a product-information check that reads a
 * per-user registry value or downloads it, and a modal evaluation dialog, then supplies helpers
 * for the PST folder tree. OnFormLoad starts a BackgroundWorker whose handler marshals
 * software_activation back to the UI thread. That method fills the shared ProductInfo object from
 * XML and stores the XML under RegistryPath through SaveProductInfo. The link handlers pass URLs
 * from ProductInfo to OpenWebPage, while PopulateFolderTree walks an Aspose PersonalStorage folder
 * hierarchy, adding a tree node and a FolderList entry per subfolder with GetFolderImageIndex
 * choosing each icon.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Windows.Forms;
using System.ComponentModel;
using Aspose.Email.Storage.Pst;
using Aspose.Email.Mapi;
using System.Diagnostics;
using Microsoft.Win32;
using System.Text;
using System.IO;
using System.Security.Cryptography;
using System.Net;
using System.Xml.Linq;
using System.IO.Compression;
using System.Linq;

namespace PSTSplitter
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Assigns each state field from the string table or an empty value, then updates the
        /// splash status and sleeps 5000 ms on the constructing thread, so form creation takes at
        /// least five seconds before InitializeComponent runs.
        /// </summary>
        public Form1()
        {
            SplitMode = StringResources.StringTable.GetString(7010);
            TitleSuffix = StringResources.StringTable.GetString(7020);
            ActivationStatus = StringResources.StringTable.GetString(7032);
            PendingMessage = "";
            // ProductInfo is created here so later code can write its fields without a null check;
            // software_activation fills this object in place rather than replacing it.
            License = new Lisense();
            ProductInfo = new Product();
            ActivationKey = StringResources.StringTable.GetString(7044);
            RegistryPath = StringResources.StringTable.GetString(7096);
            // FolderList starts empty and PopulateFolderTree appends one entry per folder node it
            // adds.
            FolderList = new List<clsFolderList>();
            PSTFilePath = "";
            CachedPath = "";
            CachedOwner = "";
            CachedLabel = "";
            CachedNote = "";
            Splasher.Status = StringResources.StringTable.GetString(7150);
            System.Threading.Thread.Sleep(5000);

            // Controls exist only after InitializeComponent, so the splash is closed afterwards,
            // following a second status update and a 100 ms pause.
            InitializeComponent();
            Splasher.Status = StringResources.StringTable.GetString(7150);
            System.Threading.Thread.Sleep(100);
            Splasher.Close();
        }
        /// <summary>
        /// Order matters: the activation check is queued first, the start button enabled and
        /// ApplyLicense called, then EvaluationsDlg is shown modally with ProductInfo. Because the
        /// check runs asynchronously, ProductInfo may not yet hold downloaded values when it is
        /// handed to the dialog.
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
            StartActivationCheck();
            StartButton.Enabled = true;
            ApplyLicense();


            EvaluationsDlg ed = new EvaluationsDlg();
            ed.Owner = this;
            ed.SelectedProduct = ProductInfo;
            ed.StartPosition = FormStartPosition.CenterParent;
            ed.FormClosed += OnFormClosed;
            ed.ShowDialog();

            // Runs only after the modal dialog closes, since ShowDialog blocks; index 2 selects
            // the third entry of SplitSizeBox.
            SplitSizeBox.SelectedIndex = 2;
        }
        /// <summary>
        /// The worker is created per call and not kept; its only handler is CheckActivationAsync,
        /// and no completion handler is attached.
        /// </summary>
        private void StartActivationCheck()
        {
            BackgroundWorker bgWorker = new BackgroundWorker();
            bgWorker.DoWork += CheckActivationAsync;
            bgWorker.RunWorkerAsync();
        }
        /// <summary>
        /// 软件注册
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckActivationAsync(object sender, DoWorkEventArgs e)
        {
            // The whole check, including the registry read and any download inside
            // software_activation, lives in this delegate, so when invoked below it runs on the UI
            // thread while the worker thread waits. A true result sets the activated status and
            // one title format; false restores the status text first set in the constructor and
            // uses the other title format.
            MethodInvoker applyActivation = delegate
            {
                if (software_activation())
                {
                    try
                    {
                        ActivationStatus = StringResources.StringTable.GetString(7198);
                        PdName = ProductInfo.pd_title;
                        // The window title is the product title, a separator string and the
                        // version, all taken from ProductInfo as just filled by
                        // software_activation.
                        Text = PdName + StringResources.StringTable.GetString(7210) + ProductInfo.pd_version;
                    }
                    catch (Exception ex)
                    {
                        // An exception while building the title is shown in a message box
                        // captioned with the product title and ends the delegate; nothing is
                        // rethrown to the worker.
                        MessageBox.Show(ex.Message, ProductInfo.pd_title);
                        return;
                    }
                }
                else
                {
                    try
                    {
                        ActivationStatus = StringResources.StringTable.GetString(7032);
                        PdName = ProductInfo.pd_title;
                        Text = PdName + StringResources.StringTable.GetString(7248) + ProductInfo.pd_version;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, ProductInfo.pd_title);
                        return;
                    }
                }

            };
            // DoWork handlers run on a pool thread, so InvokeRequired is normally true and Invoke
            // blocks the worker until the delegate finishes on the UI thread; the direct call
            // covers invocation from the UI thread.
            if (InvokeRequired)
            {
                Invoke(applyActivation);
                return;
            }
            applyActivation();
        }

        /// <summary>
        /// 根据从服务器接收的信息
        /// 判断软件是否合法
        /// </summary>
        /// <returns></returns>
        public bool software_activation()
        {
            // _pdSL carries the product XML through every branch, and empty means no stored or
            // downloaded text yet. Each return statement yields false, so the method's effect is
            // filling ProductInfo and the stored registry value.
            string _pdSL = "";
            ManagementObjectSearcher searcher = new ManagementObjectSearcher(StringResources.StringTable.GetString(7286));
            // searcher.Get() is outside any try block, so a WMI failure throws out of this method
            // and, through Invoke, back into the worker's DoWork.
            foreach (ManagementObject queryObj in searcher.Get())
            {
                queryObj[StringResources.StringTable.GetString(7348)].ToString();
            }
            string registryPath = RegistryPath;
            // OpenSubKey opens read-only and returns null when the key is absent; that null
            // selects the first-run branch, which downloads or builds the XML and creates the key
            // through SaveProductInfo.
            RegistryKey productKey = Registry.CurrentUser.OpenSubKey(registryPath);
            if (productKey == null)
            {
                if (_pdSL == "")
                {
                    // The info URL is a string-table prefix followed by ActivationKey; any
                    // download failure, such as a network or HTTP error, is swallowed and leaves
                    // data null.
                    string infoUrl = StringResources.StringTable.GetString(7376) + ActivationKey;
                    byte[] data = null;
                    try
                    {
                        using (var client = new WebClient())
                        {
                            data = client.DownloadData(infoUrl);
                        }
                    }
                    catch { }
                    if (data != null)
                    {
                        // Downloaded bytes are decoded with an encoding named in the string table;
                        // an empty response yields an empty string, which is still saved but skips
                        // parsing below.
                        _pdSL = Encoding.GetEncoding(StringResources.StringTable.GetString(7474)).GetString(data);
                    }
                    else
                    {
                        // Without a download, the XML is assembled from sixteen string-table
                        // fragments concatenated in order.
                        _pdSL = StringResources.StringTable.GetString(7502);
                        _pdSL += StringResources.StringTable.GetString(7600);
                        _pdSL += StringResources.StringTable.GetString(7624);
                        _pdSL += StringResources.StringTable.GetString(7770);
                        _pdSL += StringResources.StringTable.GetString(7842);
                        _pdSL += StringResources.StringTable.GetString(7942);
                        _pdSL += StringResources.StringTable.GetString(8040);
                        _pdSL += StringResources.StringTable.GetString(8100);
                        _pdSL += StringResources.StringTable.GetString(8252);
                        _pdSL += StringResources.StringTable.GetString(8334);
                        _pdSL += StringResources.StringTable.GetString(8428);
                        _pdSL += StringResources.StringTable.GetString(8590);
                        _pdSL += StringResources.StringTable.GetString(8732);
                        _pdSL += StringResources.StringTable.GetString(8868);
                        _pdSL += StringResources.StringTable.GetString(9016);
                        _pdSL += StringResources.StringTable.GetString(9186);
                    }
                    // The text is saved before parsing, so even text that later fails to parse is
                    // stored and read back on the next run, where the non-empty registry value
                    // skips the download.
                    SaveProductInfo(_pdSL);
                }
                if (_pdSL != "")
                {
                    try
                    {
                        // XDocument.Parse throws on malformed text; the empty catch then leaves
                        // ProductInfo with whatever values it already had.
                        XDocument xdoc = XDocument.Parse(_pdSL);
                        if (xdoc != null)
                        {
                            // Elements on the document itself yields only the root element, and
                            // only when its name matches, so this loop runs at most once. Element
                            // returns null for a missing child and reading Value then throws,
                            // leaving earlier fields set and the rest unchanged.
                            foreach (XElement product in xdoc.Elements(StringResources.StringTable.GetString(9210)))
                            {
                                ProductInfo.pd_title = product.Element(StringResources.StringTable.GetString(9228)).Value.ToString();
                                ProductInfo.pd_version = product.Element(StringResources.StringTable.GetString(9248)).Value.ToString();
                                ProductInfo.pd_buyurl = product.Element(StringResources.StringTable.GetString(9272)).Value.ToString();
                                ProductInfo.pd_sales = product.Element(StringResources.StringTable.GetString(9294)).Value.ToString();
                                ProductInfo.pd_support = product.Element(StringResources.StringTable.GetString(9314)).Value.ToString();
                                ProductInfo.pd_helpurl = product.Element(StringResources.StringTable.GetString(9338)).Value.ToString();
                                ProductInfo.pd_support_url = product.Element(StringResources.StringTable.GetString(9362)).Value.ToString();
                                ProductInfo.pd_about_url = product.Element(StringResources.StringTable.GetString(9394)).Value.ToString();
                                ProductInfo.pd_contact_url = product.Element(StringResources.StringTable.GetString(9422)).Value.ToString();
                                ProductInfo.pd_demo_url = product.Element(StringResources.StringTable.GetString(9454)).Value.ToString();

                            }
                        }
                    }
                    catch { }
                }
                return false;
            }

            // The stored text is taken from the value whose name matches the one SaveProductInfo
            // writes. A key without that value leaves _pdSL empty and falls into the same
            // download-or-build path as the first-run branch.
            string[] valueNames = productKey.GetValueNames();
            foreach (string valueName in valueNames)
            {
                object value = productKey.GetValue(valueName);
                if (valueName == StringResources.StringTable.GetString(9480))
                {
                    _pdSL = value.ToString();
                }
            }
            if (_pdSL == "")
            {
                string infoUrl = StringResources.StringTable.GetString(7376) + ActivationKey;
                byte[] data = null;
                try
                {
                    using (var client = new WebClient())
                    {
                        data = client.DownloadData(infoUrl);
                    }
                }
                catch { }
                if (data != null)
                {
                    _pdSL = Encoding.GetEncoding(StringResources.StringTable.GetString(7474)).GetString(data);
                }
                else
                {
                    // This fallback differs from the first-run one in its third and sixth
                    // fragments; the other fourteen are the same.
                    _pdSL = StringResources.StringTable.GetString(7502);
                    _pdSL += StringResources.StringTable.GetString(7600);
                    _pdSL += StringResources.StringTable.GetString(9506);
                    _pdSL += StringResources.StringTable.GetString(7770);
                    _pdSL += StringResources.StringTable.GetString(7842);
                    _pdSL += StringResources.StringTable.GetString(9658);
                    _pdSL += StringResources.StringTable.GetString(8040);
                    _pdSL += StringResources.StringTable.GetString(8100);
                    _pdSL += StringResources.StringTable.GetString(8252);
                    _pdSL += StringResources.StringTable.GetString(8334);
                    _pdSL += StringResources.StringTable.GetString(8428);
                    _pdSL += StringResources.StringTable.GetString(8590);
                    _pdSL += StringResources.StringTable.GetString(8732);
                    _pdSL += StringResources.StringTable.GetString(8868);
                    _pdSL += StringResources.StringTable.GetString(9016);
                    _pdSL += StringResources.StringTable.GetString(9186);
                }
                SaveProductInfo(_pdSL);
            }
            // When the registry value existed and was non-empty, parsing runs directly on it with
            // no network access.
            if (_pdSL != "")
            {
                try
                {
                    XDocument xdoc = XDocument.Parse(_pdSL);
                    if (xdoc != null)
                    {
                        foreach (XElement product in xdoc.Elements(StringResources.StringTable.GetString(9210)))
                        {
                            ProductInfo.pd_title = product.Element(StringResources.StringTable.GetString(9228)).Value.ToString();
                            ProductInfo.pd_version = product.Element(StringResources.StringTable.GetString(9248)).Value.ToString();
                            ProductInfo.pd_buyurl = product.Element(StringResources.StringTable.GetString(9272)).Value.ToString();
                            ProductInfo.pd_sales = product.Element(StringResources.StringTable.GetString(9294)).Value.ToString();
                            ProductInfo.pd_support = product.Element(StringResources.StringTable.GetString(9314)).Value.ToString();
                            ProductInfo.pd_helpurl = product.Element(StringResources.StringTable.GetString(9338)).Value.ToString();
                            ProductInfo.pd_support_url = product.Element(StringResources.StringTable.GetString(9362)).Value.ToString();
                            ProductInfo.pd_about_url = product.Element(StringResources.StringTable.GetString(9394)).Value.ToString();
                            ProductInfo.pd_contact_url = product.Element(StringResources.StringTable.GetString(9422)).Value.ToString();
                            ProductInfo.pd_demo_url = product.Element(StringResources.StringTable.GetString(9454)).Value.ToString();

                        }
                    }
                }
                catch { }
            }
            return false;
        }

        /// <summary>
        /// CreateSubKey opens the key or creates it under HKEY_CURRENT_USER with write access, and
        /// SetValue replaces any earlier text under the value name that software_activation reads
        /// back.
        /// </summary>
        private void SaveProductInfo(string _pdSL)
        {
            string registryPath = RegistryPath;
            RegistryKey productKey = Registry.CurrentUser.CreateSubKey(registryPath);
            productKey.SetValue(StringResources.StringTable.GetString(9480), _pdSL, RegistryValueKind.String);
        }
        /// <summary>MD5 加密</summary>
        private string ComputeMd5Hex(string input)
        {
            // The input is converted with Encoding.Default, which depends on the runtime and
            // system settings, so the same text can hash differently across machines. Each of the
            // 16 hash bytes is formatted with a string-table format and concatenated in order.
            MD5 md5 = MD5.Create();
            byte[] hash = md5.ComputeHash(Encoding.Default.GetBytes(input));
            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                builder.Append(hash[i].ToString(StringResources.StringTable.GetString(9762)));
            }
            return builder.ToString();
        }
        static string DecompressBase64(string compressedText)
        {
            // Expected layout after Base64 decoding: a four-byte length in the machine's byte
            // order, then GZip data; fewer than four bytes makes ToInt32 throw. Example: a header
            // of 5 makes a five-byte buffer and the loop reads until five bytes arrive or the
            // stream ends. If fewer arrive, the rest stay zero and decode as NUL characters; any
            // decompressed data beyond the length is never read.
            byte[] bytes = Convert.FromBase64String(compressedText);

            using (var stream = new MemoryStream())
            {
                int length = BitConverter.ToInt32(bytes, 0);
                stream.Write(bytes, 4, bytes.Length - 4);
                var buffer = new byte[length];
                // The stream is rewound after writing, since GZipStream reads from the current
                // position.
                stream.Position = 0;
                using (var gzip = new GZipStream(stream, CompressionMode.Decompress))
                {
                    int total = 0;
                    int read;
                    while (total < buffer.Length && (read = gzip.Read(buffer, total, buffer.Length - total)) > 0)
                    {
                        total += read;
                    }
                }

                return Encoding.UTF8.GetString(buffer);
            }
        }
        /// <summary>
        /// 加密方法
        /// </summary>
        /// <param name="plainText"></param>
        /// <returns></returns>
        static string EncryptString(string plainText)
        {
            // Key and IV both come from one PBKDF2 derivation of a string-table password: the
            // first 32 bytes become the AES-256 key and the next 16 the IV, so DecryptString must
            // derive them in the same order to match.
            string password = StringResources.StringTable.GetString(9770);
            // Plaintext is encoded as UTF-16 through Encoding.Unicode, and DecryptString decodes
            // with the same encoding.
            byte[] plainBytes = Encoding.Unicode.GetBytes(plainText);

            using (Aes aes = Aes.Create())
            {
                Rfc2898DeriveBytes rfc = new Rfc2898DeriveBytes(password, new byte[] {
      0x00,
      0x00,
      0x00,
      0x00,
      0x00,
      0x00,
      0x00,
      0x00,
      0x00,
      0x00,
      0x00,
      0x00,
      0x00});
                aes.Key = rfc.GetBytes(32);
                aes.IV = rfc.GetBytes(16);

                using (MemoryStream memoryStream = new MemoryStream())
                {
                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        cryptoStream.Write(plainBytes, 0, plainBytes.Length);
                        // Closing the CryptoStream flushes the final padded block into
                        // memoryStream before ToArray reads it; ToArray still works after the
                        // inner stream has been closed.
                        cryptoStream.Close();
                    }
                    plainText = Convert.ToBase64String(memoryStream.ToArray());
                }
            }

            return plainText;
        }
        /// <summary>
        /// 解密方法
        /// </summary>
        /// <param name="cipherText"></param>
        /// <returns></returns>
        static string DecryptString(string cipherText)
        {
            string password = StringResources.StringTable.GetString(9770);
            // A character replacement from the string table is applied before Base64 decoding;
            // FromBase64String throws FormatException on text that is still not valid Base64.
            cipherText = cipherText.Replace(StringResources.StringTable.GetString(9826), StringResources.StringTable.GetString(9832));
            byte[] cipherBytes = Convert.FromBase64String(cipherText);

            using (Aes aes = Aes.Create())
            {
                Rfc2898DeriveBytes rfc = new Rfc2898DeriveBytes(password, new byte[] {
      0x00,
      0x00,
      0x00,
      0x00,
      0x00,
      0x00,
      0x00,
      0x00,
      0x00,
      0x00,
      0x00,
      0x00,
      0x00});
                aes.Key = rfc.GetBytes(32);
                aes.IV = rfc.GetBytes(16);

                using (MemoryStream memoryStream = new MemoryStream())
                {
                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream, aes.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        // Decrypting through a write-mode CryptoStream puts plaintext into
                        // memoryStream; Close strips the padding and throws CryptographicException
                        // if the key, IV or data do not match.
                        cryptoStream.Write(cipherBytes, 0, cipherBytes.Length);
                        cryptoStream.Close();
                    }
                    cipherText = Encoding.Unicode.GetString(memoryStream.ToArray());
                }
            }

            return cipherText;
        }
        /// <summary>
        /// Reuses the wizard-step handler, passing null for both sender and event arguments.
        /// </summary>
        private void OnRefreshClick(object sender, EventArgs e)
        {
            OnNextOrFinishClick(null, null);
        }
        private void OnHelpClick(object sender, EventArgs e)
        {
            // Help and Buy skip the call when ProductInfo or its URL is missing, while About and
            // Support pass their URLs directly and rely on OpenWebPage to ignore null or invalid
            // text.
            if (ProductInfo != null && !string.IsNullOrEmpty(ProductInfo.pd_helpurl))
            {
                OpenWebPage(ProductInfo.pd_helpurl);
            }
        }
        private void OnAboutClick(object sender, EventArgs e)
        {
            OpenWebPage(ProductInfo.pd_about_url);
        }
        private void OnSupportClick(object sender, EventArgs e)
        {
            OpenWebPage(ProductInfo.pd_support_url);
        }
        private void OnBuyClick(object sender, EventArgs e)
        {
            if (ProductInfo != null && !string.IsNullOrEmpty(ProductInfo.pd_buyurl))
            {
                OpenWebPage(ProductInfo.pd_buyurl);
            }
        }
        /// <summary>
        /// Only absolute http or https URIs reach DesktopShell.Open, and the normalized AbsoluteUri
        /// is passed rather than the raw text; a null, relative or other-scheme string is ignored
        /// without any message.
        /// </summary>
        private static void OpenWebPage(string url)
        {
            Uri uri;
            if (Uri.TryCreate(url, UriKind.Absolute, out uri) &&
                (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                DesktopShell.Open(uri.AbsoluteUri);
            }
        }
        /// <summary>
        /// Counts checked nodes at every depth, recursing into each node with children, and a
        /// checked child counts even under an unchecked parent. Example: a checked root with
        /// children A checked and B unchecked gives 1 + 1 = 2. An empty collection returns 0.
        /// </summary>
        public int GetCheckedNodesCount(TreeNodeCollection nodes)
        {
            int checkedCount = 0;

            foreach (TreeNode treeNode in nodes)
            {
                if (treeNode.Checked)
                {
                    checkedCount++;
                }

                if (treeNode.Nodes.Count > 0)
                {
                    checkedCount += GetCheckedNodesCount(treeNode.Nodes);
                }
            }

            return checkedCount;
        }



        /// <summary>
        /// Depth-first: each subfolder gets a tree node, a FolderList entry and then its own
        /// subtree before the next sibling is processed, so FolderList ends up in pre-order.
        /// </summary>
        private void PopulateFolderTree(PersonalStorage pst, FolderInfo folder, TreeNode node)
        {
            try
            {
                int imageIndex = 10;

                FolderInfoCollection subFolders = folder.GetSubFolders();
                foreach (FolderInfo subFolder in subFolders)
                {
                    try
                    {
                        TreeNode folderNode = null;
                        // ContentCount is read on the calling thread, outside the delegate, and
                        // captured for both the node text and the FolderList entry.
                        int messageCount = subFolder.ContentCount;
                        // Node creation is marshalled with Invoke, which waits, so folderNode is
                        // assigned before it is read below; BeginInvoke here would leave it null.
                        // A non-zero count is appended to the node text between two string-table
                        // pieces.
                        MethodInvoker addFolderNode = delegate
                        {
                            imageIndex = GetFolderImageIndex(subFolder.DisplayName, subFolder.ContainerClass);
                            folderNode = node.Nodes.Add(subFolder.DisplayName, subFolder.DisplayName, imageIndex, imageIndex);
                            folderNode.Expand();
                            if (messageCount != 0)
                            {
                                folderNode.Text += StringResources.StringTable.GetString(9838) + messageCount.ToString() + StringResources.StringTable.GetString(9844);
                            }
                        };
                        if (FolderTree.InvokeRequired)
                        {
                            FolderTree.Invoke(addFolderNode);
                        }
                        else
                        {
                            addFolderNode();
                        }
                        clsFolderList cls = new clsFolderList();
                        cls.currentFilePath = PSTFilePath;
                        cls.folderInfo = subFolder;
                        cls.TreeNode = folderNode;
                        // FullPath joins the Text of each ancestor node, so it includes any count
                        // text appended above.
                        cls.FullPath = folderNode.FullPath;
                        cls.messageCount = messageCount;
                        FolderList.Add(cls);
                        // An exception for one subfolder, including a null node, skips that
                        // folder's entry and subtree but not its siblings; a node added before the
                        // failure stays in the tree.
                        PopulateFolderTree(pst, subFolder, folderNode);
                    }
                    catch { }
                }
            }
            catch { }
        }
        /// <summary>
        /// Returns the first match in a fixed order: the exact ProductName, then a chain of exact,
        /// case-sensitive name tests, some combined with substring tests on ContainerClass. Tests
        /// earlier in the chain win over later ones, and anything unmatched gets 10. Example: a
        /// folder named as the product gets 0 whatever its class.
        /// </summary>
        private int GetFolderImageIndex(string folderName, string ContainerClass)
        {
            int imgIndex = 0;
            // A null ContainerClass becomes empty so the Contains calls cannot throw; such a
            // folder can then match only by name.
            if (ContainerClass == null)
                ContainerClass = "";
            if (folderName == this.ProductName)
                imgIndex = 0;
            else if (folderName == StringResources.StringTable.GetString(9850) || folderName == StringResources.StringTable.GetString(9864))
                imgIndex = 3;
            else if (folderName == StringResources.StringTable.GetString(9894) || folderName == StringResources.StringTable.GetString(9906))
                imgIndex = 10;
            else if (folderName == StringResources.StringTable.GetString(9930))
                imgIndex = 9;
            else if (folderName == StringResources.StringTable.GetString(9974))
                imgIndex = 7;
            else if (folderName == StringResources.StringTable.GetString(9994))
                imgIndex = 5;
            else if (folderName == StringResources.StringTable.GetString(10008))
                imgIndex = 10;
            else if (folderName == StringResources.StringTable.GetString(10030))
                imgIndex = 4;
            else if (folderName == StringResources.StringTable.GetString(10046) || ContainerClass.Contains(StringResources.StringTable.GetString(10066)) || ContainerClass.Contains(StringResources.StringTable.GetString(10092)))
                imgIndex = 2;
            else if (folderName == StringResources.StringTable.GetString(10118) || ContainerClass.Contains(StringResources.StringTable.GetString(10138)) || ContainerClass.Contains(StringResources.StringTable.GetString(10172)))
                imgIndex = 1;
            else if (folderName == StringResources.StringTable.GetString(10206) || ContainerClass.Contains(StringResources.StringTable.GetString(10220)) || ContainerClass.Contains(StringResources.StringTable.GetString(10252)))
                imgIndex = 8;
            else if (folderName == StringResources.StringTable.GetString(10284) || ContainerClass.Contains(StringResources.StringTable.GetString(10302)) || ContainerClass.Contains(StringResources.StringTable.GetString(10328)))
                imgIndex = 6;
            else if (folderName == StringResources.StringTable.GetString(10354))
                imgIndex = 10;
            else if (folderName == StringResources.StringTable.GetString(10364) || folderName == StringResources.StringTable.GetString(10382) || folderName == StringResources.StringTable.GetString(10398) || ContainerClass.Contains(StringResources.StringTable.GetString(10410)) || ContainerClass.Contains(StringResources.StringTable.GetString(10430)))
                imgIndex = 9;
            else if (folderName == StringResources.StringTable.GetString(10450))
                imgIndex = 10;
            else if (folderName == StringResources.StringTable.GetString(10470))
                imgIndex = 10;
            else if (folderName == StringResources.StringTable.GetString(10494))
                imgIndex = 10;
            else
                imgIndex = 10;

            return imgIndex;
        }
    }
}
