using System;
using System.Drawing;
using System.Windows.Forms;
using AdvancedWizardControl.Enums;
using AdvancedWizardControl.EventArguments;
using AdvancedWizardControl.Wizard;
using AdvancedWizardControl.WizardPages;
using MRG.Controls.UI;
using StringTable = StringResources.StringTable;

namespace PSTSplitter
{
    public partial class Form1 : Form
    {
        private System.ComponentModel.IContainer components = null;
        private PictureBox logoPictureBox;
        private PictureBox headerPictureBox;
        private Panel buttonPanel;
        private Panel contentPanel;
        private AdvancedWizard Wizard;
        private AdvancedWizardPage splitSizePage;
        private Panel splitSizePanel;
        private Label trialLabel;
        private Panel registerPanel;
        private CheckBox keepFoldersCheck;
        private Label titleLabel;
        private CheckBox TextFilterCheck;
        private GroupBox splitSizeGroup;
        private Label splitSizeLabel;
        private GroupBox textFilterGroup;
        private TextBox FilterTextBox;
        private ComboBox filterKindCombo;
        private Label filterKindLabel;
        private CheckBox dateFilterCheck;
        private GroupBox dateRangeGroup;
        private Label toLabel;
        private Label fromDateLabel;
        private DateTimePicker ToDatePicker;
        private DateTimePicker FromDatePicker;
        private AdvancedWizardPage outputFolderPage;
        private Panel outputFolderPanel;
        private Label logLabel;
        private Label footerLabel;
        private Panel logPanel;
        private Button browseOutputButton;
        private TextBox OutputPathBox;
        private Label pstPathLabel;
        private AdvancedWizardPage selectFolderPage;
        private Panel folderSelectionPanel;
        private Label copyrightLabel;
        private Label emailLabel;
        private Label websiteLabel;
        private Label nameLabel;
        private Label companyLabel;
        private Label serialLabel;
        private Label keyLabel;
        private Label expiryLabel;
        private Label versionValueLabel;
        private Label versionLabel;
        private Panel optionsPanel;
        private Label statusLabel;
        private Panel summaryPanel;
        private TreeView FolderTree;
        private ImageList iconList;
        private Label waitLabel;
        private AdvancedWizardPage openPstPage;
        private Panel selectPanel;
        private Label licenseLabel;
        private Button browsePstButton;
        private TextBox PstPathBox;
        private Label outputPathLabel;
        private AdvancedWizardPage progressPage;
        private Label aboutLabel;
        private LoadingCircle loadingCircle;
        private Label registerLabel;
        private Button stopButton;
        private Panel trialPanel;
        private GroupBox outputGroup;
        private Label elapsedLabel;
        private Label percentLabel;
        private Label progressLabel;
        private Label StatusLabel;
        private Label CurrentFolderLabel;
        private Label SplitModeLabel;
        private Label OutputLabel;
        private ProgressBar ExportProgress;
        private AdvancedWizardPage finishPage;
        private Label trialNoticeLabel;
        private Panel aboutPanel;
        private PictureBox resultPictureBox;
        private Label ResultLabel;
        private Label LoadingLabel;
        private Button StartButton;
        private Panel footerPanel;
        private Button BackButton;
        private ToolStripMenuItem helpMenuItem;
        private ToolStripMenuItem supportMenuItem;
        private MenuStrip mainMenu;
        private Panel toolbarPanel;
        private ToolStrip toolbar;
        private ToolStripButton nextToolButton;
        private ToolStripSeparator toolSeparator1;
        private ToolStripButton helpToolButton;
        private ToolStripSeparator toolSeparator2;
        private ToolStripButton aboutToolButton;
        private ToolStripSeparator toolSeparator3;
        private ToolStripButton buyToolButton;
        private ToolStripSeparator toolSeparator4;
        private ToolStripButton exitToolButton;
        private ComboBox SplitSizeBox;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            logoPictureBox = new PictureBox();
            headerPictureBox = new PictureBox();
            buttonPanel = new Panel();
            contentPanel = new Panel();
            Wizard = new AdvancedWizard();
            splitSizePage = new AdvancedWizardPage();
            splitSizePanel = new Panel();
            trialLabel = new Label();
            registerPanel = new Panel();
            keepFoldersCheck = new CheckBox();
            titleLabel = new Label();
            TextFilterCheck = new CheckBox();
            splitSizeGroup = new GroupBox();
            splitSizeLabel = new Label();
            textFilterGroup = new GroupBox();
            FilterTextBox = new TextBox();
            filterKindCombo = new ComboBox();
            filterKindLabel = new Label();
            dateFilterCheck = new CheckBox();
            dateRangeGroup = new GroupBox();
            toLabel = new Label();
            fromDateLabel = new Label();
            ToDatePicker = new DateTimePicker();
            FromDatePicker = new DateTimePicker();
            outputFolderPage = new AdvancedWizardPage();
            outputFolderPanel = new Panel();
            logLabel = new Label();
            footerLabel = new Label();
            logPanel = new Panel();
            browseOutputButton = new Button();
            OutputPathBox = new TextBox();
            pstPathLabel = new Label();
            selectFolderPage = new AdvancedWizardPage();
            folderSelectionPanel = new Panel();
            copyrightLabel = new Label();
            emailLabel = new Label();
            websiteLabel = new Label();
            nameLabel = new Label();
            companyLabel = new Label();
            serialLabel = new Label();
            keyLabel = new Label();
            expiryLabel = new Label();
            versionValueLabel = new Label();
            versionLabel = new Label();
            optionsPanel = new Panel();
            statusLabel = new Label();
            summaryPanel = new Panel();
            FolderTree = new TreeView();
            iconList = new ImageList(components);
            waitLabel = new Label();
            openPstPage = new AdvancedWizardPage();
            selectPanel = new Panel();
            licenseLabel = new Label();
            browsePstButton = new Button();
            PstPathBox = new TextBox();
            outputPathLabel = new Label();
            progressPage = new AdvancedWizardPage();
            aboutLabel = new Label();
            loadingCircle = new LoadingCircle();
            registerLabel = new Label();
            stopButton = new Button();
            trialPanel = new Panel();
            outputGroup = new GroupBox();
            elapsedLabel = new Label();
            percentLabel = new Label();
            progressLabel = new Label();
            StatusLabel = new Label();
            CurrentFolderLabel = new Label();
            SplitModeLabel = new Label();
            OutputLabel = new Label();
            ExportProgress = new ProgressBar();
            finishPage = new AdvancedWizardPage();
            trialNoticeLabel = new Label();
            aboutPanel = new Panel();
            resultPictureBox = new PictureBox();
            ResultLabel = new Label();
            LoadingLabel = new Label();
            StartButton = new Button();
            footerPanel = new Panel();
            BackButton = new Button();
            helpMenuItem = new ToolStripMenuItem();
            supportMenuItem = new ToolStripMenuItem();
            mainMenu = new MenuStrip();
            toolbarPanel = new Panel();
            toolbar = new ToolStrip();
            nextToolButton = new ToolStripButton();
            toolSeparator1 = new ToolStripSeparator();
            helpToolButton = new ToolStripButton();
            toolSeparator2 = new ToolStripSeparator();
            aboutToolButton = new ToolStripButton();
            toolSeparator3 = new ToolStripSeparator();
            buyToolButton = new ToolStripButton();
            toolSeparator4 = new ToolStripSeparator();
            exitToolButton = new ToolStripButton();
            SplitSizeBox = new ComboBox();
            ((System.ComponentModel.ISupportInitialize)logoPictureBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)headerPictureBox).BeginInit();
            contentPanel.SuspendLayout();
            Wizard.SuspendLayout();
            splitSizePage.SuspendLayout();
            splitSizePanel.SuspendLayout();
            splitSizeGroup.SuspendLayout();
            textFilterGroup.SuspendLayout();
            dateRangeGroup.SuspendLayout();
            outputFolderPage.SuspendLayout();
            outputFolderPanel.SuspendLayout();
            selectFolderPage.SuspendLayout();
            folderSelectionPanel.SuspendLayout();
            openPstPage.SuspendLayout();
            progressPage.SuspendLayout();
            outputGroup.SuspendLayout();
            finishPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)resultPictureBox).BeginInit();
            footerPanel.SuspendLayout();
            mainMenu.SuspendLayout();
            toolbarPanel.SuspendLayout();
            toolbar.SuspendLayout();
            this.SuspendLayout();
            // 
            // logoPictureBox
            // 
            logoPictureBox.Image = (Image)resources.GetObject(StringTable.GetString(0));
            logoPictureBox.Location = new Point(2, 3);
            logoPictureBox.Name = StringTable.GetString(38);
            logoPictureBox.Size = new Size(222, 69);
            logoPictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            logoPictureBox.TabIndex = 3;
            logoPictureBox.TabStop = false;
            // 
            // headerPictureBox
            // 
            headerPictureBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            headerPictureBox.BackColor = Color.FromArgb(255, 242, 196);
            headerPictureBox.Image = (Image)resources.GetObject(StringTable.GetString(64));
            headerPictureBox.Location = new Point(601, 3);
            headerPictureBox.Name = StringTable.GetString(102);
            headerPictureBox.Size = new Size(324, 69);
            headerPictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            headerPictureBox.TabIndex = 4;
            headerPictureBox.TabStop = false;
            // 
            // buttonPanel
            // 
            buttonPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            buttonPanel.BackColor = Color.FromArgb(192, 0, 0);
            buttonPanel.ForeColor = Color.DarkRed;
            buttonPanel.Location = new Point(-2, 107);
            buttonPanel.Name = StringTable.GetString(128);
            buttonPanel.Size = new Size(932, 1);
            buttonPanel.TabIndex = 6;
            // 
            // contentPanel
            // 
            contentPanel.BackColor = Color.White;
            contentPanel.Controls.Add(logoPictureBox);
            contentPanel.Controls.Add(headerPictureBox);
            contentPanel.Dock = DockStyle.Top;
            contentPanel.Location = new Point(0, 28);
            contentPanel.Name = StringTable.GetString(144);
            contentPanel.Size = new Size(931, 79);
            contentPanel.TabIndex = 12;
            // 
            // Wizard
            // 
            Wizard.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Wizard.BackButtonEnabled = true;
            Wizard.BackButtonText = StringTable.GetString(160);
            Wizard.ButtonLayout = ButtonLayoutKind.Default;
            Wizard.ButtonsVisible = false;
            Wizard.CancelButton = false;
            Wizard.CancelButtonText = StringTable.GetString(176);
            Wizard.Controls.Add(splitSizePage);
            Wizard.Controls.Add(selectFolderPage);
            Wizard.Controls.Add(openPstPage);
            Wizard.Controls.Add(outputFolderPage);
            Wizard.Controls.Add(progressPage);
            Wizard.Controls.Add(finishPage);
            Wizard.CurrentPageIsFinishPage = false;
            Wizard.FinishButton = true;
            Wizard.FinishButtonEnabled = true;
            Wizard.FinishButtonText = StringTable.GetString(194);
            Wizard.FlatStyle = FlatStyle.Standard;
            Wizard.HelpButton = false;
            Wizard.HelpButtonText = StringTable.GetString(212);
            Wizard.Location = new Point(9, 154);
            Wizard.Name = StringTable.GetString(226);
            Wizard.NextButtonEnabled = true;
            Wizard.NextButtonText = StringTable.GetString(260);
            Wizard.ProcessKeys = false;
            Wizard.Size = new Size(910, 406);
            Wizard.TabIndex = 13;
            Wizard.TouchScreen = false;
            Wizard.WizardPages.Add(openPstPage);
            Wizard.WizardPages.Add(selectFolderPage);
            Wizard.WizardPages.Add(splitSizePage);
            Wizard.WizardPages.Add(outputFolderPage);
            Wizard.WizardPages.Add(progressPage);
            Wizard.WizardPages.Add(finishPage);
            Wizard.Back += new EventHandler<WizardEventArgs>(OnPageChanged);
            Wizard.Next += new EventHandler<WizardEventArgs>(OnBeforePageChange);
            // 
            // splitSizePage
            // 
            splitSizePage.Controls.Add(splitSizePanel);
            splitSizePage.Dock = DockStyle.Fill;
            splitSizePage.Header = false;
            splitSizePage.HeaderBackgroundColor = Color.White;
            splitSizePage.HeaderFont = new Font(StringTable.GetString(276), 10F, FontStyle.Bold);
            splitSizePage.HeaderImage = (Image)resources.GetObject(StringTable.GetString(292));
            splitSizePage.HeaderImageVisible = true;
            splitSizePage.HeaderTitle = StringTable.GetString(370);
            splitSizePage.Location = new Point(0, 0);
            splitSizePage.Name = StringTable.GetString(426);
            splitSizePage.PreviousPage = 1;
            splitSizePage.Size = new Size(910, 406);
            splitSizePage.SubTitle = StringTable.GetString(480);
            splitSizePage.SubTitleFont = new Font(StringTable.GetString(276), 8F);
            splitSizePage.TabIndex = 3;
            // 
            // splitSizePanel
            // 
            splitSizePanel.Controls.Add(trialLabel);
            splitSizePanel.Controls.Add(registerPanel);
            splitSizePanel.Controls.Add(keepFoldersCheck);
            splitSizePanel.Controls.Add(titleLabel);
            splitSizePanel.Controls.Add(TextFilterCheck);
            splitSizePanel.Controls.Add(splitSizeGroup);
            splitSizePanel.Controls.Add(textFilterGroup);
            splitSizePanel.Controls.Add(dateFilterCheck);
            splitSizePanel.Controls.Add(dateRangeGroup);
            splitSizePanel.Dock = DockStyle.Fill;
            splitSizePanel.Location = new Point(0, 0);
            splitSizePanel.Name = StringTable.GetString(546);
            splitSizePanel.Size = new Size(910, 406);
            splitSizePanel.TabIndex = 60;
            // 
            // trialLabel
            // 
            trialLabel.AutoSize = true;
            trialLabel.Font = new Font(StringTable.GetString(562), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            trialLabel.ForeColor = Color.Black;
            trialLabel.Location = new Point(11, 7);
            trialLabel.Name = StringTable.GetString(582);
            trialLabel.Size = new Size(201, 21);
            trialLabel.TabIndex = 60;
            trialLabel.Text = StringTable.GetString(598);
            // 
            // registerPanel
            // 
            registerPanel.BackColor = Color.FromArgb(0, 192, 192);
            registerPanel.Location = new Point(13, 33);
            registerPanel.Name = StringTable.GetString(658);
            registerPanel.Size = new Size(338, 1);
            registerPanel.TabIndex = 61;
            // 
            // keepFoldersCheck
            // 
            keepFoldersCheck.AutoSize = true;
            keepFoldersCheck.Checked = true;
            keepFoldersCheck.CheckState = CheckState.Checked;
            keepFoldersCheck.Location = new Point(8, 56);
            keepFoldersCheck.Name = StringTable.GetString(674);
            keepFoldersCheck.Size = new Size(107, 17);
            keepFoldersCheck.TabIndex = 57;
            keepFoldersCheck.Text = StringTable.GetString(696);
            keepFoldersCheck.UseVisualStyleBackColor = true;
            // 
            // titleLabel
            // 
            titleLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            titleLabel.AutoSize = true;
            titleLabel.Font = new Font(StringTable.GetString(734), 10.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(254)));
            titleLabel.ForeColor = Color.Brown;
            titleLabel.Location = new Point(583, 331);
            titleLabel.Name = StringTable.GetString(770);
            titleLabel.Size = new Size(286, 18);
            titleLabel.TabIndex = 5;
            titleLabel.Text = StringTable.GetString(788);
            // 
            // TextFilterCheck
            // 
            TextFilterCheck.AutoSize = true;
            TextFilterCheck.Location = new Point(8, 241);
            TextFilterCheck.Name = StringTable.GetString(886);
            TextFilterCheck.Size = new Size(166, 17);
            TextFilterCheck.TabIndex = 59;
            TextFilterCheck.Text = StringTable.GetString(908);
            TextFilterCheck.UseVisualStyleBackColor = true;
            // 
            // splitSizeGroup
            // 
            splitSizeGroup.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            splitSizeGroup.Controls.Add(SplitSizeBox);
            splitSizeGroup.Controls.Add(splitSizeLabel);
            splitSizeGroup.Location = new Point(8, 79);
            splitSizeGroup.Name = StringTable.GetString(974);
            splitSizeGroup.Size = new Size(899, 65);
            splitSizeGroup.TabIndex = 51;
            splitSizeGroup.TabStop = false;
            // 
            // splitSizeLabel
            // 
            splitSizeLabel.AutoSize = true;
            splitSizeLabel.Location = new Point(17, 31);
            splitSizeLabel.Name = StringTable.GetString(996);
            splitSizeLabel.Size = new Size(76, 13);
            splitSizeLabel.TabIndex = 30;
            splitSizeLabel.Text = StringTable.GetString(1012);
            // 
            // textFilterGroup
            // 
            textFilterGroup.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textFilterGroup.Controls.Add(FilterTextBox);
            textFilterGroup.Controls.Add(filterKindCombo);
            textFilterGroup.Controls.Add(filterKindLabel);
            textFilterGroup.Location = new Point(8, 255);
            textFilterGroup.Name = StringTable.GetString(1046);
            textFilterGroup.Size = new Size(861, 65);
            textFilterGroup.TabIndex = 55;
            textFilterGroup.TabStop = false;
            // 
            // FilterTextBox
            // 
            FilterTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            FilterTextBox.Location = new Point(245, 26);
            FilterTextBox.Name = StringTable.GetString(1068);
            FilterTextBox.Size = new Size(609, 20);
            FilterTextBox.TabIndex = 2;
            // 
            // filterKindCombo
            // 
            filterKindCombo.FormattingEnabled = true;
            filterKindCombo.Items.AddRange(new object[] {
                StringTable.GetString(1088),
                StringTable.GetString(1100),
                StringTable.GetString(1108),
                StringTable.GetString(1116),
                StringTable.GetString(1126)});
            filterKindCombo.Location = new Point(118, 26);
            filterKindCombo.Name = StringTable.GetString(1144);
            filterKindCombo.Size = new Size(121, 21);
            filterKindCombo.TabIndex = 1;
            // 
            // filterKindLabel
            // 
            filterKindLabel.AutoSize = true;
            filterKindLabel.Location = new Point(14, 29);
            filterKindLabel.Name = StringTable.GetString(1166);
            filterKindLabel.Size = new Size(98, 13);
            filterKindLabel.TabIndex = 0;
            filterKindLabel.Text = StringTable.GetString(1184);
            // 
            // dateFilterCheck
            // 
            dateFilterCheck.AutoSize = true;
            dateFilterCheck.Location = new Point(8, 150);
            dateFilterCheck.Name = StringTable.GetString(1224);
            dateFilterCheck.Size = new Size(194, 17);
            dateFilterCheck.TabIndex = 58;
            dateFilterCheck.Text = StringTable.GetString(1246);
            dateFilterCheck.UseVisualStyleBackColor = true;
            // 
            // dateRangeGroup
            // 
            dateRangeGroup.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            dateRangeGroup.Controls.Add(toLabel);
            dateRangeGroup.Controls.Add(fromDateLabel);
            dateRangeGroup.Controls.Add(ToDatePicker);
            dateRangeGroup.Controls.Add(FromDatePicker);
            dateRangeGroup.Location = new Point(8, 170);
            dateRangeGroup.Name = StringTable.GetString(1314);
            dateRangeGroup.Size = new Size(899, 65);
            dateRangeGroup.TabIndex = 53;
            dateRangeGroup.TabStop = false;
            // 
            // toLabel
            // 
            toLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            toLabel.AutoSize = true;
            toLabel.Location = new Point(607, 25);
            toLabel.Name = StringTable.GetString(1336);
            toLabel.Size = new Size(52, 13);
            toLabel.TabIndex = 7;
            toLabel.Text = StringTable.GetString(1352);
            // 
            // fromDateLabel
            // 
            fromDateLabel.AutoSize = true;
            fromDateLabel.Location = new Point(8, 25);
            fromDateLabel.Name = StringTable.GetString(1372);
            fromDateLabel.Size = new Size(64, 13);
            fromDateLabel.TabIndex = 6;
            fromDateLabel.Text = StringTable.GetString(1390);
            // 
            // ToDatePicker
            // 
            ToDatePicker.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ToDatePicker.Location = new Point(665, 22);
            ToDatePicker.Name = StringTable.GetString(1420);
            ToDatePicker.Size = new Size(220, 20);
            ToDatePicker.TabIndex = 5;
            // 
            // FromDatePicker
            // 
            FromDatePicker.Location = new Point(102, 22);
            FromDatePicker.Name = StringTable.GetString(1454);
            FromDatePicker.Size = new Size(273, 20);
            FromDatePicker.TabIndex = 4;
            // 
            // outputFolderPage
            // 
            outputFolderPage.Controls.Add(outputFolderPanel);
            outputFolderPage.Dock = DockStyle.Fill;
            outputFolderPage.Header = false;
            outputFolderPage.HeaderBackgroundColor = Color.White;
            outputFolderPage.HeaderFont = new Font(StringTable.GetString(276), 10F, FontStyle.Bold);
            outputFolderPage.HeaderImage = (Image)resources.GetObject(StringTable.GetString(1488));
            outputFolderPage.HeaderImageVisible = true;
            outputFolderPage.HeaderTitle = StringTable.GetString(370);
            outputFolderPage.Location = new Point(0, 0);
            outputFolderPage.Name = StringTable.GetString(1566);
            outputFolderPage.PreviousPage = 2;
            outputFolderPage.Size = new Size(910, 406);
            outputFolderPage.SubTitle = StringTable.GetString(480);
            outputFolderPage.SubTitleFont = new Font(StringTable.GetString(276), 8F);
            outputFolderPage.TabIndex = 4;
            // 
            // outputFolderPanel
            // 
            outputFolderPanel.BackColor = Color.White;
            outputFolderPanel.Controls.Add(logLabel);
            outputFolderPanel.Controls.Add(footerLabel);
            outputFolderPanel.Controls.Add(logPanel);
            outputFolderPanel.Controls.Add(browseOutputButton);
            outputFolderPanel.Controls.Add(OutputPathBox);
            outputFolderPanel.Controls.Add(pstPathLabel);
            outputFolderPanel.Dock = DockStyle.Fill;
            outputFolderPanel.Location = new Point(0, 0);
            outputFolderPanel.Name = StringTable.GetString(1620);
            outputFolderPanel.Size = new Size(910, 406);
            outputFolderPanel.TabIndex = 51;
            // 
            // logLabel
            // 
            logLabel.AutoSize = true;
            logLabel.Font = new Font(StringTable.GetString(562), 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            logLabel.Location = new Point(293, 197);
            logLabel.Name = StringTable.GetString(1636);
            logLabel.Size = new Size(264, 15);
            logLabel.TabIndex = 58;
            logLabel.Text = StringTable.GetString(1654);
            // 
            // footerLabel
            // 
            footerLabel.AutoSize = true;
            footerLabel.Font = new Font(StringTable.GetString(562), 14.25F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            footerLabel.Location = new Point(26, 43);
            footerLabel.Name = StringTable.GetString(1758);
            footerLabel.Size = new Size(186, 20);
            footerLabel.TabIndex = 57;
            footerLabel.Text = StringTable.GetString(1774);
            // 
            // logPanel
            // 
            logPanel.BackColor = Color.FromArgb(0, 192, 192);
            logPanel.Location = new Point(29, 71);
            logPanel.Name = StringTable.GetString(1834);
            logPanel.Size = new Size(210, 1);
            logPanel.TabIndex = 56;
            // 
            // browseOutputButton
            // 
            browseOutputButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            browseOutputButton.FlatStyle = FlatStyle.Flat;
            browseOutputButton.Image = (Image)resources.GetObject(StringTable.GetString(1852));
            browseOutputButton.Location = new Point(780, 144);
            browseOutputButton.Name = StringTable.GetString(1882);
            browseOutputButton.Size = new Size(109, 29);
            browseOutputButton.TabIndex = 55;
            browseOutputButton.Text = StringTable.GetString(1900);
            browseOutputButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            browseOutputButton.UseVisualStyleBackColor = true;
            browseOutputButton.Click += new EventHandler(OnBrowseOutputClick);
            // 
            // OutputPathBox
            // 
            OutputPathBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            OutputPathBox.Location = new Point(32, 144);
            OutputPathBox.Multiline = true;
            OutputPathBox.Name = StringTable.GetString(1916);
            OutputPathBox.Size = new Size(737, 29);
            OutputPathBox.TabIndex = 54;
            // 
            // pstPathLabel
            // 
            pstPathLabel.AutoSize = true;
            pstPathLabel.Font = new Font(StringTable.GetString(562), 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            pstPathLabel.Location = new Point(29, 122);
            pstPathLabel.Name = StringTable.GetString(1936);
            pstPathLabel.Size = new Size(100, 15);
            pstPathLabel.TabIndex = 53;
            pstPathLabel.Text = StringTable.GetString(1952);
            // 
            // selectFolderPage
            // 
            selectFolderPage.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            selectFolderPage.BackColor = Color.White;
            selectFolderPage.Controls.Add(folderSelectionPanel);
            selectFolderPage.Header = false;
            selectFolderPage.HeaderBackgroundColor = Color.White;
            selectFolderPage.HeaderFont = new Font(StringTable.GetString(276), 10F, FontStyle.Bold);
            selectFolderPage.HeaderImage = (Image)resources.GetObject(StringTable.GetString(1992));
            selectFolderPage.HeaderImageVisible = true;
            selectFolderPage.HeaderTitle = StringTable.GetString(370);
            selectFolderPage.Location = new Point(0, 0);
            selectFolderPage.Name = StringTable.GetString(2068);
            selectFolderPage.PreviousPage = 0;
            selectFolderPage.Size = new Size(912, 368);
            selectFolderPage.SubTitle = StringTable.GetString(480);
            selectFolderPage.SubTitleFont = new Font(StringTable.GetString(276), 8F);
            selectFolderPage.TabIndex = 2;
            // 
            // folderSelectionPanel
            // 
            folderSelectionPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            folderSelectionPanel.Controls.Add(copyrightLabel);
            folderSelectionPanel.Controls.Add(emailLabel);
            folderSelectionPanel.Controls.Add(websiteLabel);
            folderSelectionPanel.Controls.Add(nameLabel);
            folderSelectionPanel.Controls.Add(companyLabel);
            folderSelectionPanel.Controls.Add(serialLabel);
            folderSelectionPanel.Controls.Add(keyLabel);
            folderSelectionPanel.Controls.Add(expiryLabel);
            folderSelectionPanel.Controls.Add(versionValueLabel);
            folderSelectionPanel.Controls.Add(versionLabel);
            folderSelectionPanel.Controls.Add(optionsPanel);
            folderSelectionPanel.Controls.Add(statusLabel);
            folderSelectionPanel.Controls.Add(summaryPanel);
            folderSelectionPanel.Controls.Add(FolderTree);
            folderSelectionPanel.Controls.Add(waitLabel);
            folderSelectionPanel.Location = new Point(2, 2);
            folderSelectionPanel.Name = StringTable.GetString(2120);
            folderSelectionPanel.Size = new Size(904, 361);
            folderSelectionPanel.TabIndex = 53;
            // 
            // copyrightLabel
            // 
            copyrightLabel.AutoSize = true;
            copyrightLabel.Font = new Font(StringTable.GetString(562), 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            copyrightLabel.Location = new Point(375, 239);
            copyrightLabel.Name = StringTable.GetString(2136);
            copyrightLabel.Size = new Size(260, 15);
            copyrightLabel.TabIndex = 69;
            copyrightLabel.Text = StringTable.GetString(2154);
            // 
            // emailLabel
            // 
            emailLabel.AutoSize = true;
            emailLabel.Font = new Font(StringTable.GetString(562), 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            emailLabel.Location = new Point(374, 214);
            emailLabel.Name = StringTable.GetString(2256);
            emailLabel.Size = new Size(153, 15);
            emailLabel.TabIndex = 68;
            emailLabel.Text = StringTable.GetString(2274);
            // 
            // websiteLabel
            // 
            websiteLabel.AutoSize = true;
            websiteLabel.Font = new Font(StringTable.GetString(562), 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            websiteLabel.Location = new Point(648, 171);
            websiteLabel.Name = StringTable.GetString(2330);
            websiteLabel.Size = new Size(228, 15);
            websiteLabel.TabIndex = 67;
            websiteLabel.Text = StringTable.GetString(2348);
            // 
            // nameLabel
            // 
            nameLabel.AutoSize = true;
            nameLabel.Font = new Font(StringTable.GetString(562), 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            nameLabel.Location = new Point(647, 146);
            nameLabel.Name = StringTable.GetString(2436);
            nameLabel.Size = new Size(128, 15);
            nameLabel.TabIndex = 66;
            nameLabel.Text = StringTable.GetString(2454);
            // 
            // companyLabel
            // 
            companyLabel.AutoSize = true;
            companyLabel.Font = new Font(StringTable.GetString(562), 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            companyLabel.Location = new Point(375, 171);
            companyLabel.Name = StringTable.GetString(2502);
            companyLabel.Size = new Size(214, 15);
            companyLabel.TabIndex = 65;
            companyLabel.Text = StringTable.GetString(2520);
            // 
            // serialLabel
            // 
            serialLabel.AutoSize = true;
            serialLabel.Font = new Font(StringTable.GetString(562), 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            serialLabel.Location = new Point(374, 146);
            serialLabel.Name = StringTable.GetString(2602);
            serialLabel.Size = new Size(79, 15);
            serialLabel.TabIndex = 64;
            serialLabel.Text = StringTable.GetString(2620);
            // 
            // keyLabel
            // 
            keyLabel.AutoSize = true;
            keyLabel.Font = new Font(StringTable.GetString(562), 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            keyLabel.Location = new Point(648, 94);
            keyLabel.Name = StringTable.GetString(2650);
            keyLabel.Size = new Size(220, 15);
            keyLabel.TabIndex = 63;
            keyLabel.Text = StringTable.GetString(2668);
            // 
            // expiryLabel
            // 
            expiryLabel.AutoSize = true;
            expiryLabel.Font = new Font(StringTable.GetString(562), 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            expiryLabel.Location = new Point(647, 69);
            expiryLabel.Name = StringTable.GetString(2754);
            expiryLabel.Size = new Size(87, 15);
            expiryLabel.TabIndex = 62;
            expiryLabel.Text = StringTable.GetString(2772);
            // 
            // versionValueLabel
            // 
            versionValueLabel.AutoSize = true;
            versionValueLabel.Font = new Font(StringTable.GetString(562), 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            versionValueLabel.Location = new Point(375, 94);
            versionValueLabel.Name = StringTable.GetString(2806);
            versionValueLabel.Size = new Size(237, 15);
            versionValueLabel.TabIndex = 61;
            versionValueLabel.Text = StringTable.GetString(2824);
            // 
            // versionLabel
            // 
            versionLabel.AutoSize = true;
            versionLabel.Font = new Font(StringTable.GetString(562), 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            versionLabel.Location = new Point(374, 69);
            versionLabel.Name = StringTable.GetString(2914);
            versionLabel.Size = new Size(75, 15);
            versionLabel.TabIndex = 60;
            versionLabel.Text = StringTable.GetString(2932);
            // 
            // optionsPanel
            // 
            optionsPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            optionsPanel.BackColor = Color.FromArgb(0, 192, 192);
            optionsPanel.Location = new Point(344, 48);
            optionsPanel.Name = StringTable.GetString(2962);
            optionsPanel.Size = new Size(1, 297);
            optionsPanel.TabIndex = 59;
            // 
            // statusLabel
            // 
            statusLabel.AutoSize = true;
            statusLabel.Font = new Font(StringTable.GetString(2978), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            statusLabel.ForeColor = Color.Black;
            statusLabel.Location = new Point(3, 6);
            statusLabel.Name = StringTable.GetString(3022);
            statusLabel.Size = new Size(214, 18);
            statusLabel.TabIndex = 45;
            statusLabel.Text = StringTable.GetString(3040);
            // 
            // summaryPanel
            // 
            summaryPanel.BackColor = Color.FromArgb(0, 192, 192);
            summaryPanel.Location = new Point(5, 32);
            summaryPanel.Name = StringTable.GetString(3106);
            summaryPanel.Size = new Size(338, 1);
            summaryPanel.TabIndex = 58;
            // 
            // FolderTree
            // 
            FolderTree.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            FolderTree.BorderStyle = BorderStyle.None;
            FolderTree.CheckBoxes = true;
            FolderTree.FullRowSelect = true;
            FolderTree.ImageIndex = 10;
            FolderTree.ImageList = iconList;
            FolderTree.Location = new Point(3, 42);
            FolderTree.Name = StringTable.GetString(3124);
            FolderTree.SelectedImageIndex = 0;
            FolderTree.Size = new Size(335, 316);
            FolderTree.TabIndex = 51;
            FolderTree.AfterCheck += new TreeViewEventHandler(OnFolderTreeAfterCheck);
            // 
            // iconList
            // 
            iconList.ImageStream = (ImageListStreamer)resources.GetObject(StringTable.GetString(3160));
            iconList.TransparentColor = Color.Transparent;
            iconList.Images.SetKeyName(0, StringTable.GetString(3208));
            iconList.Images.SetKeyName(1, StringTable.GetString(3228));
            iconList.Images.SetKeyName(2, StringTable.GetString(3256));
            iconList.Images.SetKeyName(3, StringTable.GetString(3284));
            iconList.Images.SetKeyName(4, StringTable.GetString(3310));
            iconList.Images.SetKeyName(5, StringTable.GetString(3332));
            iconList.Images.SetKeyName(6, StringTable.GetString(3354));
            iconList.Images.SetKeyName(7, StringTable.GetString(3380));
            iconList.Images.SetKeyName(8, StringTable.GetString(3408));
            iconList.Images.SetKeyName(9, StringTable.GetString(3430));
            iconList.Images.SetKeyName(10, StringTable.GetString(3450));
            // 
            // waitLabel
            // 
            waitLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            waitLabel.AutoSize = true;
            waitLabel.Font = new Font(StringTable.GetString(734), 10.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(254)));
            waitLabel.ForeColor = Color.Brown;
            waitLabel.Location = new Point(586, 334);
            waitLabel.Name = StringTable.GetString(3478);
            waitLabel.Size = new Size(316, 18);
            waitLabel.TabIndex = 52;
            waitLabel.Text = StringTable.GetString(3496);
            // 
            // openPstPage
            // 
            openPstPage.BackColor = Color.White;
            openPstPage.Controls.Add(selectPanel);
            openPstPage.Controls.Add(licenseLabel);
            openPstPage.Controls.Add(browsePstButton);
            openPstPage.Controls.Add(PstPathBox);
            openPstPage.Controls.Add(outputPathLabel);
            openPstPage.Dock = DockStyle.Fill;
            openPstPage.Header = false;
            openPstPage.HeaderBackgroundColor = Color.White;
            openPstPage.HeaderFont = new Font(StringTable.GetString(276), 10F, FontStyle.Bold);
            openPstPage.HeaderImage = (Image)resources.GetObject(StringTable.GetString(3598));
            openPstPage.HeaderImageVisible = true;
            openPstPage.HeaderTitle = StringTable.GetString(370);
            openPstPage.Location = new Point(0, 0);
            openPstPage.Name = StringTable.GetString(3676);
            openPstPage.PreviousPage = 0;
            openPstPage.Size = new Size(910, 406);
            openPstPage.SubTitle = StringTable.GetString(480);
            openPstPage.SubTitleFont = new Font(StringTable.GetString(276), 8F);
            openPstPage.TabIndex = 1;
            openPstPage.Paint += new PaintEventHandler(OnPanelPaint);
            // 
            // selectPanel
            // 
            selectPanel.BackColor = Color.FromArgb(0, 192, 192);
            selectPanel.Location = new Point(25, 74);
            selectPanel.Name = StringTable.GetString(3730);
            selectPanel.Size = new Size(210, 1);
            selectPanel.TabIndex = 57;
            // 
            // licenseLabel
            // 
            licenseLabel.AutoSize = true;
            licenseLabel.Font = new Font(StringTable.GetString(562), 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            licenseLabel.Location = new Point(18, 183);
            licenseLabel.Name = StringTable.GetString(3748);
            licenseLabel.Size = new Size(547, 15);
            licenseLabel.TabIndex = 53;
            licenseLabel.Text = StringTable.GetString(3764);
            // 
            // browsePstButton
            // 
            browsePstButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            browsePstButton.FlatStyle = FlatStyle.Flat;
            browsePstButton.Font = new Font(StringTable.GetString(562), 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            browsePstButton.Image = (Image)resources.GetObject(StringTable.GetString(3982));
            browsePstButton.Location = new Point(714, 113);
            browsePstButton.Name = StringTable.GetString(4012);
            browsePstButton.Size = new Size(166, 32);
            browsePstButton.TabIndex = 52;
            browsePstButton.Text = StringTable.GetString(4030);
            browsePstButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            browsePstButton.UseVisualStyleBackColor = true;
            browsePstButton.Click += new EventHandler(OnBrowsePstClick);
            // 
            // PstPathBox
            // 
            PstPathBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            PstPathBox.Location = new Point(20, 112);
            PstPathBox.Multiline = true;
            PstPathBox.Name = StringTable.GetString(4064);
            PstPathBox.Size = new Size(688, 33);
            PstPathBox.TabIndex = 51;
            // 
            // outputPathLabel
            // 
            outputPathLabel.AutoSize = true;
            outputPathLabel.Font = new Font(StringTable.GetString(562), 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            outputPathLabel.Location = new Point(18, 43);
            outputPathLabel.Name = StringTable.GetString(4102);
            outputPathLabel.Size = new Size(137, 15);
            outputPathLabel.TabIndex = 50;
            outputPathLabel.Text = StringTable.GetString(4118);
            // 
            // progressPage
            // 
            progressPage.Controls.Add(aboutLabel);
            progressPage.Controls.Add(loadingCircle);
            progressPage.Controls.Add(registerLabel);
            progressPage.Controls.Add(stopButton);
            progressPage.Controls.Add(trialPanel);
            progressPage.Controls.Add(outputGroup);
            progressPage.Controls.Add(ExportProgress);
            progressPage.Dock = DockStyle.Fill;
            progressPage.Header = false;
            progressPage.HeaderBackgroundColor = Color.White;
            progressPage.HeaderFont = new Font(StringTable.GetString(276), 10F, FontStyle.Bold);
            progressPage.HeaderImage = (Image)resources.GetObject(StringTable.GetString(4176));
            progressPage.HeaderImageVisible = true;
            progressPage.HeaderTitle = StringTable.GetString(370);
            progressPage.Location = new Point(0, 0);
            progressPage.Name = StringTable.GetString(4254);
            progressPage.PreviousPage = 3;
            progressPage.Size = new Size(910, 406);
            progressPage.SubTitle = StringTable.GetString(480);
            progressPage.SubTitleFont = new Font(StringTable.GetString(276), 8F);
            progressPage.TabIndex = 5;
            // 
            // aboutLabel
            // 
            aboutLabel.AutoSize = true;
            aboutLabel.Font = new Font(StringTable.GetString(2978), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            aboutLabel.ForeColor = Color.Black;
            aboutLabel.Location = new Point(8, 310);
            aboutLabel.Name = StringTable.GetString(4308);
            aboutLabel.Size = new Size(131, 18);
            aboutLabel.TabIndex = 68;
            aboutLabel.Text = StringTable.GetString(4326);
            // 
            // loadingCircle
            // 
            loadingCircle.Active = true;
            loadingCircle.BackColor = Color.Transparent;
            loadingCircle.Color = Color.DimGray;
            loadingCircle.ForeColor = SystemColors.Desktop;
            loadingCircle.InnerCircleRadius = 5;
            loadingCircle.Location = new Point(709, 348);
            loadingCircle.Name = StringTable.GetString(4368);
            loadingCircle.NumberSpoke = 12;
            loadingCircle.OuterCircleRadius = 11;
            loadingCircle.RotationSpeed = 80;
            loadingCircle.Size = new Size(36, 31);
            loadingCircle.SpokeThickness = 2;
            loadingCircle.StylePreset = LoadingCircle.StylePresets.MacOSX;
            loadingCircle.TabIndex = 47;
            loadingCircle.Text = StringTable.GetString(4368);
            // 
            // registerLabel
            // 
            registerLabel.AutoSize = true;
            registerLabel.Font = new Font(StringTable.GetString(2978), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            registerLabel.ForeColor = Color.Black;
            registerLabel.Location = new Point(8, 25);
            registerLabel.Name = StringTable.GetString(4398);
            registerLabel.Size = new Size(151, 18);
            registerLabel.TabIndex = 66;
            registerLabel.Text = StringTable.GetString(4416);
            // 
            // stopButton
            // 
            stopButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            stopButton.FlatStyle = FlatStyle.Flat;
            stopButton.Location = new Point(751, 348);
            stopButton.Name = StringTable.GetString(4464);
            stopButton.Size = new Size(143, 34);
            stopButton.TabIndex = 65;
            stopButton.Text = StringTable.GetString(4482);
            stopButton.UseVisualStyleBackColor = true;
            stopButton.Click += new EventHandler(OnCancelClick);
            // 
            // trialPanel
            // 
            trialPanel.BackColor = Color.FromArgb(0, 192, 192);
            trialPanel.Location = new Point(10, 51);
            trialPanel.Name = StringTable.GetString(4512);
            trialPanel.Size = new Size(218, 1);
            trialPanel.TabIndex = 67;
            // 
            // outputGroup
            // 
            outputGroup.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            outputGroup.Controls.Add(elapsedLabel);
            outputGroup.Controls.Add(percentLabel);
            outputGroup.Controls.Add(progressLabel);
            outputGroup.Controls.Add(StatusLabel);
            outputGroup.Controls.Add(CurrentFolderLabel);
            outputGroup.Controls.Add(SplitModeLabel);
            outputGroup.Controls.Add(OutputLabel);
            outputGroup.FlatStyle = FlatStyle.Flat;
            outputGroup.Location = new Point(8, 72);
            outputGroup.Name = StringTable.GetString(4530);
            outputGroup.Size = new Size(892, 235);
            outputGroup.TabIndex = 64;
            outputGroup.TabStop = false;
            outputGroup.Text = StringTable.GetString(4552);
            // 
            // elapsedLabel
            // 
            elapsedLabel.AutoSize = true;
            elapsedLabel.Font = new Font(StringTable.GetString(2978), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(254)));
            elapsedLabel.Location = new Point(14, 28);
            elapsedLabel.Name = StringTable.GetString(4592);
            elapsedLabel.Size = new Size(113, 13);
            elapsedLabel.TabIndex = 55;
            elapsedLabel.Text = StringTable.GetString(4610);
            // 
            // percentLabel
            // 
            percentLabel.AutoSize = true;
            percentLabel.Font = new Font(StringTable.GetString(2978), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(254)));
            percentLabel.Location = new Point(11, 157);
            percentLabel.Name = StringTable.GetString(4652);
            percentLabel.Size = new Size(91, 13);
            percentLabel.TabIndex = 56;
            percentLabel.Text = StringTable.GetString(4670);
            // 
            // progressLabel
            // 
            progressLabel.AutoSize = true;
            progressLabel.Font = new Font(StringTable.GetString(2978), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(254)));
            progressLabel.Location = new Point(14, 85);
            progressLabel.Name = StringTable.GetString(4702);
            progressLabel.Size = new Size(99, 13);
            progressLabel.TabIndex = 57;
            progressLabel.Text = StringTable.GetString(4720);
            // 
            // StatusLabel
            // 
            StatusLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            StatusLabel.Location = new Point(6, 193);
            StatusLabel.Name = StringTable.GetString(4758);
            StatusLabel.Size = new Size(874, 30);
            StatusLabel.TabIndex = 59;
            StatusLabel.Text = StringTable.GetString(4772);
            // 
            // CurrentFolderLabel
            // 
            CurrentFolderLabel.AutoSize = true;
            CurrentFolderLabel.Location = new Point(14, 114);
            CurrentFolderLabel.Name = StringTable.GetString(4820);
            CurrentFolderLabel.Size = new Size(22, 13);
            CurrentFolderLabel.TabIndex = 60;
            CurrentFolderLabel.Text = StringTable.GetString(4858);
            // 
            // SplitModeLabel
            // 
            SplitModeLabel.AutoSize = true;
            SplitModeLabel.Location = new Point(120, 157);
            SplitModeLabel.Name = StringTable.GetString(4872);
            SplitModeLabel.Size = new Size(22, 13);
            SplitModeLabel.TabIndex = 61;
            SplitModeLabel.Text = StringTable.GetString(4858);
            // 
            // OutputLabel
            // 
            OutputLabel.AutoSize = true;
            OutputLabel.Location = new Point(19, 52);
            OutputLabel.Name = StringTable.GetString(4900);
            OutputLabel.Size = new Size(22, 13);
            OutputLabel.TabIndex = 62;
            OutputLabel.Text = StringTable.GetString(4858);
            // 
            // ExportProgress
            // 
            ExportProgress.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            ExportProgress.Location = new Point(8, 331);
            ExportProgress.Name = StringTable.GetString(4932);
            ExportProgress.Size = new Size(892, 11);
            ExportProgress.TabIndex = 53;
            // 
            // finishPage
            // 
            finishPage.Controls.Add(trialNoticeLabel);
            finishPage.Controls.Add(aboutPanel);
            finishPage.Controls.Add(resultPictureBox);
            finishPage.Controls.Add(ResultLabel);
            finishPage.Dock = DockStyle.Fill;
            finishPage.ForeColor = Color.White;
            finishPage.Header = false;
            finishPage.HeaderBackgroundColor = Color.White;
            finishPage.HeaderFont = new Font(StringTable.GetString(276), 10F, FontStyle.Bold);
            finishPage.HeaderImage = (Image)resources.GetObject(StringTable.GetString(4960));
            finishPage.HeaderImageVisible = true;
            finishPage.HeaderTitle = StringTable.GetString(370);
            finishPage.Location = new Point(0, 0);
            finishPage.Name = StringTable.GetString(5026);
            finishPage.PreviousPage = 4;
            finishPage.Size = new Size(910, 406);
            finishPage.SubTitle = StringTable.GetString(480);
            finishPage.SubTitleFont = new Font(StringTable.GetString(276), 8F);
            finishPage.TabIndex = 6;
            // 
            // trialNoticeLabel
            // 
            trialNoticeLabel.AutoSize = true;
            trialNoticeLabel.Font = new Font(StringTable.GetString(2978), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            trialNoticeLabel.ForeColor = Color.Black;
            trialNoticeLabel.Location = new Point(68, 67);
            trialNoticeLabel.Name = StringTable.GetString(5068);
            trialNoticeLabel.Size = new Size(47, 18);
            trialNoticeLabel.TabIndex = 68;
            trialNoticeLabel.Text = StringTable.GetString(5086);
            // 
            // aboutPanel
            // 
            aboutPanel.BackColor = Color.FromArgb(0, 192, 192);
            aboutPanel.Location = new Point(31, 93);
            aboutPanel.Name = StringTable.GetString(5102);
            aboutPanel.Size = new Size(218, 1);
            aboutPanel.TabIndex = 69;
            // 
            // resultPictureBox
            // 
            resultPictureBox.Image = (Image)resources.GetObject(StringTable.GetString(5118));
            resultPictureBox.Location = new Point(38, 64);
            resultPictureBox.Name = StringTable.GetString(5158);
            resultPictureBox.Size = new Size(24, 24);
            resultPictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            resultPictureBox.TabIndex = 46;
            resultPictureBox.TabStop = false;
            // 
            // ResultLabel
            // 
            ResultLabel.AutoSize = true;
            ResultLabel.Font = new Font(StringTable.GetString(2978), 12.25F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(254)));
            ResultLabel.ForeColor = Color.FromArgb(0, 192, 0);
            ResultLabel.Location = new Point(55, 136);
            ResultLabel.Name = StringTable.GetString(5186);
            ResultLabel.Size = new Size(298, 16);
            ResultLabel.TabIndex = 1;
            ResultLabel.Text = StringTable.GetString(5212);
            // 
            // LoadingLabel
            // 
            LoadingLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            LoadingLabel.ForeColor = Color.White;
            LoadingLabel.Location = new Point(221, 16);
            LoadingLabel.Name = StringTable.GetString(5306);
            LoadingLabel.Size = new Size(366, 45);
            LoadingLabel.TabIndex = 48;
            LoadingLabel.Text = StringTable.GetString(5326);
            LoadingLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // StartButton
            // 
            StartButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            StartButton.BackColor = Color.White;
            StartButton.FlatStyle = FlatStyle.Flat;
            StartButton.Font = new Font(StringTable.GetString(5360), 11.25F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(254)));
            StartButton.ForeColor = Color.Black;
            StartButton.Image = (Image)resources.GetObject(StringTable.GetString(5392));
            StartButton.Location = new Point(762, 16);
            StartButton.Name = StringTable.GetString(5428);
            StartButton.Size = new Size(163, 45);
            StartButton.TabIndex = 14;
            StartButton.Text = StringTable.GetString(5452);
            StartButton.TextAlign = ContentAlignment.MiddleRight;
            StartButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            StartButton.UseVisualStyleBackColor = false;
            StartButton.Click += new EventHandler(OnNextOrFinishClick);
            // 
            // footerPanel
            // 
            footerPanel.BackColor = Color.FromArgb(73, 134, 174);
            footerPanel.Controls.Add(BackButton);
            footerPanel.Controls.Add(StartButton);
            footerPanel.Controls.Add(LoadingLabel);
            footerPanel.Dock = DockStyle.Bottom;
            footerPanel.Location = new Point(0, 566);
            footerPanel.Name = StringTable.GetString(5470);
            footerPanel.Size = new Size(931, 81);
            footerPanel.TabIndex = 16;
            // 
            // BackButton
            // 
            BackButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BackButton.BackColor = Color.White;
            BackButton.Enabled = false;
            BackButton.FlatStyle = FlatStyle.Flat;
            BackButton.Font = new Font(StringTable.GetString(5360), 11.25F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(254)));
            BackButton.ForeColor = Color.Black;
            BackButton.Image = (Image)resources.GetObject(StringTable.GetString(5486));
            BackButton.Location = new Point(593, 16);
            BackButton.Name = StringTable.GetString(5522);
            BackButton.Size = new Size(163, 45);
            BackButton.TabIndex = 49;
            BackButton.Text = StringTable.GetString(5546);
            BackButton.TextAlign = ContentAlignment.MiddleRight;
            BackButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            BackButton.UseVisualStyleBackColor = false;
            BackButton.Click += new EventHandler(OnPreviousPageClick);
            // 
            // helpMenuItem
            // 
            helpMenuItem.BackColor = Color.Transparent;
            helpMenuItem.ForeColor = Color.White;
            helpMenuItem.Image = (Image)resources.GetObject(StringTable.GetString(5564));
            helpMenuItem.Name = StringTable.GetString(5622);
            helpMenuItem.Size = new Size(102, 28);
            helpMenuItem.Text = StringTable.GetString(5668);
            helpMenuItem.Click += new EventHandler(OnHelpLinkClick);
            // 
            // supportMenuItem
            // 
            supportMenuItem.BackColor = Color.Transparent;
            supportMenuItem.ForeColor = Color.White;
            supportMenuItem.Image = (Image)resources.GetObject(StringTable.GetString(5708));
            supportMenuItem.Name = StringTable.GetString(5790);
            supportMenuItem.Size = new Size(119, 28);
            supportMenuItem.Text = StringTable.GetString(5860);
            supportMenuItem.Click += new EventHandler(OnSupportClick);
            // 
            // mainMenu
            // 
            mainMenu.AutoSize = false;
            mainMenu.BackColor = Color.FromArgb(73, 134, 174);
            mainMenu.GripStyle = ToolStripGripStyle.Visible;
            mainMenu.Items.AddRange(new ToolStripItem[] {
                helpMenuItem,
                supportMenuItem});
            mainMenu.Location = new Point(0, 0);
            mainMenu.Name = StringTable.GetString(5906);
            mainMenu.Padding = new Padding(6, 0, 0, 0);
            mainMenu.Size = new Size(931, 28);
            mainMenu.TabIndex = 2;
            mainMenu.Text = StringTable.GetString(5906);
            // 
            // toolbarPanel
            // 
            toolbarPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            toolbarPanel.BorderStyle = BorderStyle.FixedSingle;
            toolbarPanel.Controls.Add(toolbar);
            toolbarPanel.Location = new Point(0, 108);
            toolbarPanel.Name = StringTable.GetString(5930);
            toolbarPanel.Size = new Size(931, 40);
            toolbarPanel.TabIndex = 17;
            // 
            // toolbar
            // 
            toolbar.AutoSize = false;
            toolbar.Dock = DockStyle.Fill;
            toolbar.Items.AddRange(new ToolStripItem[] {
                nextToolButton,
                toolSeparator1,
                helpToolButton,
                toolSeparator2,
                aboutToolButton,
                toolSeparator3,
                buyToolButton,
                toolSeparator4,
                exitToolButton});
            toolbar.Location = new Point(0, 0);
            toolbar.Name = StringTable.GetString(5948);
            toolbar.Size = new Size(929, 38);
            toolbar.TabIndex = 0;
            toolbar.Text = StringTable.GetString(5948);
            // 
            // nextToolButton
            // 
            nextToolButton.Image = (Image)resources.GetObject(StringTable.GetString(5972));
            nextToolButton.ImageScaling = ToolStripItemImageScaling.None;
            nextToolButton.ImageTransparentColor = Color.Magenta;
            nextToolButton.Name = StringTable.GetString(6020);
            nextToolButton.Size = new Size(88, 35);
            nextToolButton.Text = StringTable.GetString(6056);
            nextToolButton.Click += new EventHandler(OnFinishRequestedClick);
            // 
            // toolSeparator1
            // 
            toolSeparator1.Name = StringTable.GetString(6078);
            toolSeparator1.Size = new Size(6, 38);
            // 
            // helpToolButton
            // 
            helpToolButton.Image = (Image)resources.GetObject(StringTable.GetString(6120));
            helpToolButton.ImageScaling = ToolStripItemImageScaling.None;
            helpToolButton.ImageTransparentColor = Color.Magenta;
            helpToolButton.Name = StringTable.GetString(6168);
            helpToolButton.Size = new Size(111, 35);
            helpToolButton.Text = StringTable.GetString(6204);
            helpToolButton.Click += new EventHandler(OnHelpClick);
            // 
            // toolSeparator2
            // 
            toolSeparator2.Name = StringTable.GetString(6230);
            toolSeparator2.Size = new Size(6, 38);
            // 
            // aboutToolButton
            // 
            aboutToolButton.Image = (Image)resources.GetObject(StringTable.GetString(6272));
            aboutToolButton.ImageScaling = ToolStripItemImageScaling.None;
            aboutToolButton.ImageTransparentColor = Color.Magenta;
            aboutToolButton.Name = StringTable.GetString(6320);
            aboutToolButton.Size = new Size(76, 35);
            aboutToolButton.Text = StringTable.GetString(6356);
            aboutToolButton.Click += new EventHandler(OnAboutClick);
            // 
            // toolSeparator3
            // 
            toolSeparator3.Name = StringTable.GetString(6370);
            toolSeparator3.Size = new Size(6, 38);
            // 
            // buyToolButton
            // 
            buyToolButton.Image = (Image)resources.GetObject(StringTable.GetString(6412));
            buyToolButton.ImageScaling = ToolStripItemImageScaling.None;
            buyToolButton.ImageTransparentColor = Color.Magenta;
            buyToolButton.Name = StringTable.GetString(6460);
            buyToolButton.Size = new Size(101, 35);
            buyToolButton.Text = StringTable.GetString(6496);
            buyToolButton.Click += new EventHandler(OnBuyLinkClick);
            // 
            // toolSeparator4
            // 
            toolSeparator4.Name = StringTable.GetString(6520);
            toolSeparator4.Size = new Size(6, 38);
            // 
            // exitToolButton
            // 
            exitToolButton.Image = (Image)resources.GetObject(StringTable.GetString(6562));
            exitToolButton.ImageScaling = ToolStripItemImageScaling.None;
            exitToolButton.ImageTransparentColor = Color.Magenta;
            exitToolButton.Name = StringTable.GetString(6610);
            exitToolButton.Size = new Size(72, 35);
            exitToolButton.Text = StringTable.GetString(6646);
            exitToolButton.Click += new EventHandler(OnCloseClick);
            // 
            // SplitSizeBox
            // 
            SplitSizeBox.DropDownStyle = ComboBoxStyle.DropDownList;
            SplitSizeBox.FormattingEnabled = true;
            SplitSizeBox.Items.AddRange(new object[] {
                StringTable.GetString(6660),
                StringTable.GetString(6676),
                StringTable.GetString(6692),
                StringTable.GetString(6704),
                StringTable.GetString(6716),
                StringTable.GetString(6728),
                StringTable.GetString(6740),
                StringTable.GetString(6752),
                StringTable.GetString(6764),
                StringTable.GetString(6776),
                StringTable.GetString(6788),
                StringTable.GetString(6800),
                StringTable.GetString(6814),
                StringTable.GetString(6828),
                StringTable.GetString(6842),
                StringTable.GetString(6856),
                StringTable.GetString(6870),
                StringTable.GetString(6884)});
            SplitSizeBox.Location = new Point(120, 28);
            SplitSizeBox.Name = StringTable.GetString(6900);
            SplitSizeBox.Size = new Size(121, 21);
            SplitSizeBox.TabIndex = 34;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(931, 647);
            this.Controls.Add(toolbarPanel);
            this.Controls.Add(footerPanel);
            this.Controls.Add(Wizard);
            this.Controls.Add(contentPanel);
            this.Controls.Add(buttonPanel);
            this.Controls.Add(mainMenu);
            this.Icon = (Icon)resources.GetObject(StringTable.GetString(6928));
            this.MainMenuStrip = mainMenu;
            this.MinimumSize = new Size(742, 665);
            this.Name = StringTable.GetString(6952);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = StringTable.GetString(6966);
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(OnFormLoad);
            this.FormClosing += new FormClosingEventHandler(OnFormClosing);
            ((System.ComponentModel.ISupportInitialize)logoPictureBox).EndInit();
            ((System.ComponentModel.ISupportInitialize)headerPictureBox).EndInit();
            contentPanel.ResumeLayout(false);
            contentPanel.PerformLayout();
            Wizard.ResumeLayout(false);
            splitSizePage.ResumeLayout(false);
            splitSizePanel.ResumeLayout(false);
            splitSizePanel.PerformLayout();
            splitSizeGroup.ResumeLayout(false);
            splitSizeGroup.PerformLayout();
            textFilterGroup.ResumeLayout(false);
            textFilterGroup.PerformLayout();
            dateRangeGroup.ResumeLayout(false);
            dateRangeGroup.PerformLayout();
            outputFolderPage.ResumeLayout(false);
            outputFolderPanel.ResumeLayout(false);
            outputFolderPanel.PerformLayout();
            selectFolderPage.ResumeLayout(false);
            folderSelectionPanel.ResumeLayout(false);
            folderSelectionPanel.PerformLayout();
            openPstPage.ResumeLayout(false);
            openPstPage.PerformLayout();
            progressPage.ResumeLayout(false);
            progressPage.PerformLayout();
            outputGroup.ResumeLayout(false);
            outputGroup.PerformLayout();
            finishPage.ResumeLayout(false);
            finishPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)resultPictureBox).EndInit();
            footerPanel.ResumeLayout(false);
            mainMenu.ResumeLayout(false);
            mainMenu.PerformLayout();
            toolbarPanel.ResumeLayout(false);
            toolbar.ResumeLayout(false);
            toolbar.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
