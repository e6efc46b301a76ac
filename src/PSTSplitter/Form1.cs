/*
 * Holds the state for a Windows Forms wizard that works with Aspose.Email PersonalStorage objects:
 * source and target stores, a folder list, progress and timing counters, a timer, a background
 * worker, a thread and a lock object. Dispose releases the components container before the base
 * Form cleans up.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using Aspose.Email.Storage.Pst;

namespace PSTSplitter
{
    public partial class Form1 : Form
    {
        private AdvancedWizardControl.WizardPages.AdvancedWizardPage introPage;
        private Panel headerPanel;
        private Label productLabel;
        private string userName;
        private string serialNumber;
        private string SplitMode;
        private string TitleSuffix;
        private string ActivationStatus;
        private string PendingMessage;
        public Lisense License;
        private Product ProductInfo;
        private string ActivationKey;
        private string RegistryPath;
        public static string PdName;
        private List<clsFolderList> FolderList;
        private bool isSplitting;
        private bool isStopRunning;
        private string SplitError;
        private string OutputPath;
        private bool PstFileSelected;
        private PersonalStorage SourceStore;
        public string PSTFilePath;
        private SetControlTextDelegate splitWorker;
        private System.Threading.Timer elapsedTimer;
        private DateTime startTime;
        private TimeSpan elapsedTime;
        private int MovedItemCount;
        private double percentComplete;
        private int totalFiles;
        private int currentFileIndex;
        private int splitCount;
        private int folderCount;
        private double sizeLimitMb;
        private bool isBusy;
        private string CachedPath;
        private string CachedOwner;
        private bool isPaused;
        private PersonalStorage TargetStore;
        private FolderInfo currentFolderInfo;
        private string CachedLabel;
        private BackgroundWorker splitBackgroundWorker;
        public ThreadStart ts_BigOperationEntryPoint;
        public Thread t_BigOperation;
        private AdvancedWizardControl.EventArguments.WizardEventArgs pendingWizardArgs;
        private object syncLock;
        private string CachedNote;
        private bool isCompleted;
        private ProgressDelegate ProgressCallback;
        private static FormClosedEventHandler ReportClosedHandler;

        /// <summary>
        /// The components container is disposed only when disposing is true, meaning an explicit
        /// Dispose call rather than finalization, when other managed objects may already be gone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check lets disposal run even when no components container was created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call runs whether or not disposing is true, so the Form always releases its
            // own window handle and base resources.
            base.Dispose(disposing);
        }
    }
}
