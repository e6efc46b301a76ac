/*
 * Drives a wizard that splits a PST mailbox: once a PST is chosen, a background worker opens it
 * with Aspose.Email, fills FolderTree and records each folder in FolderList, and the page-change
 * handlers check each step. On the output-folder page a dedicated thread runs ExportPstFiles.
 * During export, CreatePST opens the shared TargetStore, AddFolder finds or creates folders in it
 * and ReleaseStore disposes it. Item-moved and storage-processed events update StatusLabel through
 * the shared CachedLabel and MovedItemCount. Most UI updates are written twice, once through
 * Invoke when called off the UI thread and once directly when not.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Management;
using AdvancedWizardControl.Wizard;
using AdvancedWizardControl.EventArguments;
using Aspose.Email;
using Aspose.Email.Storage.Pst;
using System.Reflection;
using System.Threading;
using System.Text;


namespace PSTSplitter
{
    public partial class Form1 : Form
    {
        #region "File Open and File Spilt Options"

        /// <summary>
        /// Runs as BackgroundWorker DoWork, started from OnBeforePageChange, so each FolderTree
        /// change first checks InvokeRequired. It adds a root node labelled with PSTFilePath, an
        /// "Inbox" node for items held directly in the root folder, and one node per top-level
        /// subfolder. If the file is missing, TreeNodeAll stays null and only the final idle-state
        /// step runs.
        /// </summary>
        void LoadFolderTree(object sender, DoWorkEventArgs e)
        {

            MethodInvoker FolderDelegate = null;
            MethodInvoker FinishDelegate = null;
            TreeNode TreeNodeAll = null;
            if (File.Exists(PSTFilePath))
            {
                MethodInvoker PSTNodeDelegate = null;
                // Replaced on every load, so reopening a PST does not keep entries from the
                // previous one.
                FolderList = new List<clsFolderList>();
                int imageIndex = 10;
                if (FolderTree.InvokeRequired)
                {
                    if (PSTNodeDelegate == null)
                        PSTNodeDelegate = delegate
                        {
                            FolderTree.Nodes.Clear();
                            StartButton.Enabled = false;
                            // TreeNodeAll is captured by the delegate, and Invoke blocks until the
                            // delegate has run, so it is set before the code below uses it.
                            TreeNodeAll = FolderTree.Nodes.Add(PSTFilePath);
                        };
                    this.FolderTree.Invoke(PSTNodeDelegate);
                }
                else
                {
                    FolderTree.Nodes.Clear();
                    StartButton.Enabled = false;
                    TreeNodeAll = FolderTree.Nodes.Add(PSTFilePath);
                }

                try
                {
                    // The using block disposes objpst when loading ends, and SourceStore holds
                    // that same instance.
                    using (PersonalStorage objpst = PersonalStorage.FromFile(PSTFilePath))
                    {
                        SourceStore = objpst;
                        // Messages stored directly in the root folder appear under a node named
                        // "Inbox" whose entry points at RootFolder itself. If the root holds no
                        // items, no such node is added.
                        if (objpst.RootFolder.ContentCount > 0)
                        {
                            // Any exception while adding this node is swallowed, so only the Inbox
                            // entry is skipped and the subfolders are still loaded.
                            try
                            {
                                MethodInvoker FilesDelegate = null;

                                TreeNode tnode = null;
                                int messageCount = objpst.RootFolder.ContentCount;
                                imageIndex = GetFolderImageIndex("Inbox", objpst.RootFolder.ContainerClass);
                                if (FolderTree.InvokeRequired)
                                {
                                    if (FilesDelegate == null)
                                        FilesDelegate = delegate
                                        {
                                            tnode = TreeNodeAll.Nodes.Add("Inbox", "Inbox", imageIndex, imageIndex);
                                            // The label becomes the name, a string-table piece,
                                            // the count, then a second piece, so 42 items gives
                                            // "Inbox" + piece + "42" + piece.
                                            if (messageCount != 0)
                                                tnode.Text = tnode.Text + StringResources.StringTable.GetString(9838) + messageCount.ToString() + StringResources.StringTable.GetString(9844);
                                        };
                                    this.FolderTree.Invoke(FilesDelegate);
                                }
                                else
                                {
                                    tnode = TreeNodeAll.Nodes.Add("Inbox", "Inbox", imageIndex, imageIndex);
                                    if (messageCount != 0)
                                        tnode.Text = tnode.Text + StringResources.StringTable.GetString(9838) + messageCount.ToString() + StringResources.StringTable.GetString(9844);
                                }
                                clsFolderList cfl = new clsFolderList();
                                cfl.currentFilePath = PSTFilePath;
                                cfl.folderInfo = objpst.RootFolder;
                                cfl.TreeNode = tnode;
                                // FullPath includes the root node text (the PST path) and the
                                // tree's path separator; GetNodeFromPath matches nodes against
                                // this form.
                                cfl.FullPath = tnode.FullPath;
                                cfl.messageCount = messageCount;
                                FolderList.Add(cfl);
                            }
                            catch (Exception)
                            {
                            }
                        }

                        // Each top-level subfolder is handled on its own, and the empty catch
                        // means one failing folder is skipped without stopping the rest.
                        FolderInfoCollection objcol = objpst.RootFolder.GetSubFolders();
                        foreach (FolderInfo objchildfolder in objcol)
                        {
                            try
                            {
                                MethodInvoker fpatDelegate = null;
                                TreeNode node = null;
                                int childCount = objchildfolder.ContentCount;
                                if (FolderTree.InvokeRequired)
                                {
                                    if (fpatDelegate == null)
                                        fpatDelegate = delegate
                                        {
                                            // imageIndex is a captured local shared by every
                                            // delegate, so it is reassigned for each folder before
                                            // its node is added.
                                            imageIndex = GetFolderImageIndex(objchildfolder.DisplayName, objchildfolder.ContainerClass);
                                            node = TreeNodeAll.Nodes.Add(objchildfolder.DisplayName,
                                                                                objchildfolder.DisplayName, imageIndex, imageIndex);
                                            node.Expand();
                                            if (childCount != 0)
                                                node.Text = node.Text + StringResources.StringTable.GetString(9838) + childCount.ToString() + StringResources.StringTable.GetString(9844);
                                        };
                                    this.FolderTree.Invoke(fpatDelegate);
                                }
                                else
                                {
                                    imageIndex = GetFolderImageIndex(objchildfolder.DisplayName, objchildfolder.ContainerClass);
                                    node = TreeNodeAll.Nodes.Add(objchildfolder.DisplayName,
                                                                        objchildfolder.DisplayName, imageIndex, imageIndex);
                                    node.Expand();
                                    if (childCount != 0)
                                        node.Text = node.Text + StringResources.StringTable.GetString(9838) + childCount.ToString() + StringResources.StringTable.GetString(9844);
                                }
                                clsFolderList cfl = new clsFolderList();
                                cfl.currentFilePath = PSTFilePath;
                                cfl.folderInfo = objchildfolder;
                                cfl.TreeNode = node;
                                cfl.FullPath = node.FullPath;
                                cfl.messageCount = childCount;
                                FolderList.Add(cfl);
                                // The deeper folders under this child are added beneath node,
                                // which is why node must be created before this call.
                                PopulateFolderTree(objpst, objchildfolder, node);
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Failures to open or read the PST are reported in a message box, and the code
                    // still falls through to the final UI steps below.
                    MessageBox.Show(ex.Message, ProductInfo.pd_title);
                }
            }
            // The root node is checked, the tree expanded and the root selected, but only if the
            // root node was created.
            if (TreeNodeAll != null && FolderTree.InvokeRequired)
            {
                if (FolderDelegate == null)
                    FolderDelegate = delegate
                    {
                        TreeNodeAll.Checked = true;
                        FolderTree.ExpandAll();
                        FolderTree.SelectedNode = TreeNodeAll;
                    };
                this.FolderTree.Invoke(FolderDelegate);
            }
            else if (TreeNodeAll != null)
            {
                TreeNodeAll.Checked = true;
                FolderTree.ExpandAll();
                FolderTree.SelectedNode = TreeNodeAll;
            }

            // ShowIdleState is used off-thread, while the direct branch re-enables Start and Back
            // and hides LoadingLabel inline.
            if (FolderTree.InvokeRequired)
            {
                if (FinishDelegate == null)
                    FinishDelegate = new MethodInvoker(ShowIdleState);

                this.FolderTree.Invoke(FinishDelegate);
            }
            else
            {
                StartButton.Enabled = true;
                BackButton.Enabled = true;
                LoadingLabel.Visible = false;
            }
        }

        /// <summary>
        /// On arriving at wpSelFolder, Start is enabled and Back disabled; LoadFolderTree
        /// re-enables Back once loading finishes.
        /// </summary>
        private void OnPageChanged(object sender, WizardEventArgs e)
        {
            string cname = Wizard.WizardPages[e.CurrentPageIndex].Name;
            switch (cname)
            {
                case "wpSelFolder":
                    StartButton.Enabled = true;
                    BackButton.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Checks the page being left (CurrentPageIndex) and sets AllowPageChange; pages not named
        /// in the switch keep the event's default.
        /// </summary>
        private void OnBeforePageChange(object sender, WizardEventArgs e)
        {
            string cname = Wizard.WizardPages[e.CurrentPageIndex].Name;

            switch (cname)
            {
                case "wpOpenPST":
                    // The worker is started before the move is allowed, so the tree loads while
                    // the wizard shows the folder page. Each pass through this page starts a new
                    // worker and reloads the tree.
                    if (!string.IsNullOrEmpty(PSTFilePath))
                    {
                        BackgroundWorker worker = new BackgroundWorker();
                        worker.DoWork += new DoWorkEventHandler(LoadFolderTree);
                        worker.RunWorkerAsync();
                        e.AllowPageChange = true;
                    }
                    else
                    {
                        MessageBox.Show("Please select the PST file to process.", ProductInfo.pd_title);
                        e.AllowPageChange = false;
                    }
                    break;

                //Check if PST file is selected and folders are chagned
                case "wpSelFolder":
                    // With no checked node anywhere in the tree, the wizard stays on the folder
                    // page.
                    if (GetCheckedNodesCount(FolderTree.Nodes) == 0)
                    {
                        MessageBox.Show("Select at least one folder to split", ProductInfo.pd_title);
                        e.AllowPageChange = false;
                    }
                    else
                    {
                        e.AllowPageChange = true;
                    }
                    break;

                //Select the PST split size
                case "wpSpliSize":
                    e.AllowPageChange = true;
                    break;

                //Select the split output folder
                case "wpOutputFolder":

                    // An empty OutputPath blocks the move. Otherwise the move is allowed and
                    // startSplit is called at once from this handler.
                    if (string.IsNullOrEmpty(OutputPath))
                    {
                        MessageBox.Show("Select valid output folder", ProductInfo.pd_title);
                        e.AllowPageChange = false;
                    }
                    else
                    {
                        e.AllowPageChange = true;
                    }
                    //Starts the PST file split operation
                    if (!string.IsNullOrEmpty(OutputPath))
                        startSplit();
                    break;
            }
        }
        
        #endregion

        /// <summary>
        /// Serves as ProgressCallback. Labels are set in order, and any exception is swallowed. If
        /// messageCount is outside ExportProgress's Minimum..Maximum (say 150 with Maximum 100),
        /// setting Value throws, so SplitModeLabel is updated but StatusLabel is not.
        /// </summary>
        public void UpdateProgressMeter(string subject, string status, int messageCount)
        {
            try
            {
                SplitModeLabel.Text = status;
                ExportProgress.Value = messageCount;
                StatusLabel.Text = subject;
                StatusLabel.Refresh();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Body of the split thread. The callback is wired before ExportPstFiles so progress
        /// reports have a target. A ThreadAbortException ends the thread quietly, while other
        /// exceptions are not caught here.
        /// </summary>
        void RunSplitWorker()
        {
            try
            {
                ProgressCallback = new ProgressDelegate(UpdateProgressMeter);
                ExportPstFiles(null, null);
            }
            catch (ThreadAbortException)
            {

            }

        }

        //Initializes the thread used to split the PST file
        public void startSplit()
        {
            // Three cases: a live thread is resumed, a finished thread is replaced by a new one,
            // and with no thread yet a first one is created. Only the replacement branch sets
            // IsBackground, so the first thread is a foreground thread.
            if (t_BigOperation != null)
            {
                if (t_BigOperation.IsAlive)
                {
                    t_BigOperation.Resume();
                }
                else
                {
                    t_BigOperation = null;

                    t_BigOperation = new Thread(new ThreadStart(RunSplitWorker));
                    t_BigOperation.IsBackground = true;
                    t_BigOperation.Name = "LongRunning";
                    // Highest priority lets the long export run ahead of other threads in the
                    // process.
                    t_BigOperation.Priority = ThreadPriority.Highest;
                    t_BigOperation.Start();
                }

            }
            else
            {
                t_BigOperation = new Thread(new ThreadStart(RunSplitWorker));
                t_BigOperation.Name = "LongRunning";
                t_BigOperation.Priority = ThreadPriority.Highest;
                t_BigOperation.Start();
            }

        }       

                       
        
        //Create new folders in PST store
        public FolderInfo AddFolder(string folderPath,string FolderType)
        {
            // Walks folderPath from TargetStore's root, reusing a child with the same display name
            // or creating one of FolderType, and returns the last folder reached, or null when
            // TargetStore is null. FolderType is normalised first: null becomes IPF.Note, and
            // class names or case-insensitive friendly names map to classes ("calender" to
            // IPF.Appointment, "IPF.Activity" or "journal" to IPF.Journal). Any other value is
            // passed through unchanged.
            if (TargetStore != null)
            {
                FolderInfo folder = TargetStore.RootFolder;
                // "Inbox\Work" gives ["Inbox","Work"], so Inbox is looked up under the root and
                // Work under Inbox.
                string[] arrSubFolderPath = folderPath.Split(Path.DirectorySeparatorChar);
                if (FolderType == null)
                    FolderType = "IPF.Note";
                //Assign storeType - Calender/Tasks/Notes
                if (FolderType == "IPF.Appointment" || FolderType.ToLower() == "calender")
                {
                    FolderType = "IPF.Appointment";
                }
                else if (FolderType == "IPF.Task" || FolderType.ToLower() == "task")
                {
                    FolderType = "IPF.Task";
                }
                else if (FolderType == "IPF.StickyNote" || FolderType.ToLower() == "notes")
                {
                    FolderType = "IPF.StickyNote";
                }
                else if (FolderType == "IPF.Activity" || FolderType.ToLower() == "journal")
                {
                    FolderType = "IPF.Journal";
                }
                else if (FolderType == "IPF.Contact" || FolderType.ToLower() == "contacts")
                {
                    FolderType = "IPF.Contact";
                }
                // Only an empty FolderType reaches this as true; the type is then chosen per
                // created segment by its name.
                bool typeByName = FolderType == "";

                foreach (string subFolder in arrSubFolderPath)
                {
                    if (TargetStore != null)
                    {
                        IEnumerable<FolderInfo> subFolders = folder.EnumerateFolders();
                        bool booInStore = false;
                        // The loop does not break, so when several children share the name, the
                        // last match wins. The comparison is case-sensitive.
                        foreach (FolderInfo thisfolder in subFolders)
                        {
                            if (thisfolder.DisplayName == subFolder)
                            {
                                booInStore = true;
                                folder = thisfolder;
                            }
                        }
                        if (!booInStore)
                        {
                            // Journal and IPF.Activity map to IPF.Journal and every other name to
                            // IPF.Note. typeByName stays true after FolderType is assigned, so
                            // each newly created segment is judged again.
                            if (typeByName)
                            {
                                if (subFolder == "Inbox")
                                {
                                    FolderType = "IPF.Note";
                                }
                                else if (subFolder == "Outbox")
                                {
                                    FolderType = "IPF.Note";
                                }
                                else if (subFolder == "Sent Items")
                                {
                                    FolderType = "IPF.Note";
                                }
                                else if (subFolder == "Journal")
                                {
                                    FolderType = "IPF.Journal";
                                }
                                else if (subFolder == "IPF.Activity")
                                {
                                    FolderType = "IPF.Journal";
                                }
                                else if (subFolder == "junk")
                                {
                                    FolderType = "IPF.Note";
                                }
                                else
                                {
                                    FolderType = "IPF.Note";
                                }

                            }
                            // The new folder becomes the current one, so the remaining segments
                            // are created beneath it.
                            folder = folder.AddSubFolder(subFolder, FolderType);
                        }
                    }
                }
                return folder;
            }
            return null;
        }        

        //Create and open the target PST file
        public void CreatePST(string Path, string PSTStoreName, int index)
        {
            // Path "C:\Out", name "Mail" and index 2 give "C:\Out\Mail-2.pst"; an existing file of
            // that name is reopened rather than recreated.
            string strstore = Path + System.IO.Path.DirectorySeparatorChar + PSTStoreName + "-" + index + ".pst";
            if (!File.Exists(strstore))
            {
                TargetStore = PersonalStorage.Create(strstore, FileFormatVersion.Unicode);
            }
            else
            {
                TargetStore = PersonalStorage.FromFile(strstore, true);
            }

            // With an empty store name, neither the display name nor the predefined folders are
            // set.
            if (PSTStoreName != "")
            {
                TargetStore.Store.ChangeDisplayName(PSTStoreName);

                // The first exception from CreatePredefinedFolder skips every folder after it in
                // this list.
                try
                {
                    TargetStore.CreatePredefinedFolder("Sent Items", StandardIpmFolder.SentItems);
                    TargetStore.CreatePredefinedFolder("Outbox", StandardIpmFolder.Outbox);
                    TargetStore.CreatePredefinedFolder("Journal", StandardIpmFolder.Journal);
                    TargetStore.CreatePredefinedFolder("Inbox", StandardIpmFolder.Inbox);
                    TargetStore.CreatePredefinedFolder("Calendar", StandardIpmFolder.Appointments);
                    TargetStore.CreatePredefinedFolder("Contacts", StandardIpmFolder.Contacts);
                    TargetStore.CreatePredefinedFolder("Drafts", StandardIpmFolder.Drafts);
                }
                catch
                {
                }
            }
        }

        //Release the temp PST created by the application
        public void ReleaseStore()
        {
            // Any failure, including a NullReferenceException when no store was opened, is
            // recorded in SplitError instead of being thrown. TargetStore is not cleared.
            try
            {
                TargetStore.Dispose();
            }
            catch (Exception ex) { SplitError = ex.Message; };
        }

        //get folder from folders list for syncing
        public bool GetNodeFromPath(TreeNode node, string path)
        {
            // Depth-first search under node for the first node whose FullPath equals path,
            // returning its Checked state. A match found in a subtree stops the search only when
            // it is checked; a false from a subtree lets the siblings be searched, and an unfound
            // path also returns false.
            bool isChecked = false;
            try
            {
                foreach (TreeNode tNode in node.Nodes)
                {
                    if (tNode.FullPath == path)
                    {
                        isChecked = tNode.Checked;
                        break;
                    }
                    if (tNode.Nodes.Count > 0)
                    {
                        isChecked = GetNodeFromPath(tNode, path);
                        if (isChecked)
                            break;
                    }
                }
            }
            catch
            {

            }
            return isChecked;
        }

        /// <summary>
        /// Initializes the license for PST library
        /// </summary>
        private void ApplyLicense()
        {
            // The license text comes from DecryptString applied to a fixed name, then
            // DecompressBase64. Both try blocks swallow every exception, so a failure leaves no
            // license set and raises no error.
            try
            {
                try
                {

                    string epath = "Sample.dat";
                    FileInfo fi = new FileInfo(Application.StartupPath + "\\LicensePath.exe");
                    string dt1 = fi.LastWriteTimeUtc.Year.ToString() + fi.LastWriteTimeUtc.Month.ToString() + fi.LastWriteTimeUtc.Day.ToString()
                           + fi.LastWriteTimeUtc.Hour.ToString() + fi.LastWriteTimeUtc.Minute.ToString() + fi.LastWriteTimeUtc.Second.ToString();
                    dt1 = dt1.Replace(":", "");
                    dt1 = dt1.Replace("\t", "");
                    dt1 = dt1.Replace("\\", "");
                    Aspose.Email.License lic = new Aspose.Email.License();

                    epath = DecryptString(epath);
                    string s = DecompressBase64(epath);

                    // The license text is written as UTF-8 into a memory stream read from position
                    // 0 by SetLicense and closed afterwards.
                    System.IO.Stream filestream = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s));
                    filestream.Seek(0, System.IO.SeekOrigin.Begin);
                    lic.SetLicense(filestream);
                    filestream.Close();
                }
                catch
                { }
            }
            catch (Exception) { }
        }

        //This method is called when itemmovedbetween folder event is triggered
        //This event is triggered whenever an item is added from source PST to target PST
        void OnItemMoved(object sender, ItemMovedEventArgs e)
        {
            // Counts items per destination folder. CachedLabel holds the folder of the current
            // run, and on a change of folder the count for the previous one is shown and reset.
            // Three items into \Inbox then one into \Sent Items: the fourth call reports 3 for
            // \Inbox, resets the count to 0, then increments it to 1.
            string s;
            MethodInvoker statusDelegate = null;
            // On the first item of a run, CachedLabel is seeded with the destination so that no
            // report is made yet.
            if (CachedLabel == null)
                CachedLabel = e.DestinationFolder.RetrieveFullPath();
            s = e.DestinationFolder.RetrieveFullPath();
            if (CachedLabel != s)
            {
                if (this.InvokeRequired)
                {
                    if (statusDelegate == null)
                        statusDelegate = new MethodInvoker(UpdateStatusLabel);
                    this.Invoke(statusDelegate);

                }
                else
                {
                    StatusLabel.Text = StringResources.StringTable.GetString(16444) + MovedItemCount + " item(s) split from folder " + CachedLabel;
                    StatusLabel.Refresh();
                }
                MovedItemCount = 0;
                CachedLabel = s;
            }
            MovedItemCount++;
        }

        //This method is called when the storage processed event is triggered
        //This event is triggered whenever a target PST file has been processed
        void OnStorageProcessed(object sender, StorageProcessedEventArgs e)
        {
            // OnItemMoved reports only when the folder changes, so the last folder's count is
            // flushed here. The counters are then reset so the next target file starts fresh, and
            // the label is overwritten with the processed file name.
            MethodInvoker statusDelegate = null; MethodInvoker processedDelegate = null;

            // A null CachedLabel means no item moved since the last reset, so there is no count to
            // report.
            if (CachedLabel != null)
            {
                if (this.InvokeRequired)
                {
                    if (statusDelegate == null)
                        statusDelegate = new MethodInvoker(RefreshStatusLabel);
                    this.Invoke(statusDelegate);

                }
                else
                {
                    StatusLabel.Text = StringResources.StringTable.GetString(16444) + MovedItemCount + " item(s) split from folder " + CachedLabel;
                    StatusLabel.Refresh();
                }
            }
            MovedItemCount = 0;
            CachedLabel = null;

            if (this.InvokeRequired)
            {
                if (processedDelegate == null)
                    processedDelegate = delegate
                    {
                        StatusLabel.Text = "Processed " + e.FileName;
                        StatusLabel.Refresh();
                    };
                this.Invoke(processedDelegate);

            }
            else
            {
                StatusLabel.Text = "Processed " + e.FileName;
                StatusLabel.Refresh();
            }

        }

        //Check if filecreatedtime  is between user selected date range
        private bool IsInRange(DateTime createdDate, DateTime srtDate, DateTime endDate)
        {
            // Both ends are inclusive: a date equal to srtDate or endDate counts as in range.
            if (createdDate >= srtDate && createdDate <= endDate)
                return true;

            return false;
        }


    }
}
