using System.Windows.Forms;
using Aspose.Email.Storage.Pst;

namespace PSTSplitter
{
    // One folder of the source PST and its node in the folder tree.
    public class clsFolderList
    {
        public string currentFilePath;
        public FolderInfo folderInfo;
        public TreeNode TreeNode;
        public string FullPath;
        public int messageCount;
    }
}
