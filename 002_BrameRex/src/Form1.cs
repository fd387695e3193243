/*
 * Main window of the barcode filing tool: it builds one Options object, hands it to a BarFiler
 * engine and shows the engine's progress, log and results tree. The constructor applies
 * command-line arguments, loads settings, attaches the recent-settings and recent-inputs menus,
 * loads earlier result trees and arms the timer. OnShown then decides whether to show the window
 * and whether to start a run. A run can start from the Run button, from the timer counting down to
 * zero, or from a file-system change that starts that same countdown; all of these go through
 * runprocess. Calls from other threads come back through SetStatusBoxes, SetText/AddText,
 * SetButton, RefreshDataTree and SaveDataTree, which use Invoke to move onto the UI thread before
 * touching controls.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace BrameRex
{
    /// <summary>
    /// Holds the UI state, the shared Options instance and the BarFiler engine; the timer, file
    /// watcher and menu handlers all feed into runprocess.
    /// </summary>
    public class Form1 : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button button3;
        private IContainer components;
        private System.Windows.Forms.Button buttonRun;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxCount;

        /// <summary>
        /// The single settings object for the window; the same instance is given to barFiler, the
        /// wizard and the options dialog, so changes made in any of them are seen by the others.
        /// </summary>
        public Options options;
        /// <summary>
        /// Copied from dmo in the constructor and passed to every Options object this form creates,
        /// including the throwaway ones used for service settings.
        /// </summary>
        public bool dmoCopy;
        /// <summary>
        /// True when the constructor got three folder arguments or an existing ini file; it
        /// suppresses the setup wizard and the loading of old results, and makes OnShown start a
        /// run.
        /// </summary>
        private bool autorun = false;
        /// <summary>
        /// Seconds left until the timer starts a run; -1 means the countdown is switched off and
        /// timer1_Tick ignores its ticks.
        /// </summary>
        private int timerCount;
        private System.Windows.Forms.Timer timer1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem runToolStripMenuItem;
        private ToolStripMenuItem stopToolStripMenuItem;
        private TextBox textBoxBarsDoc;
        private BarFiler barFiler;
        private Label label10;
        private TextBox textBoxErrorMessage;
        private Label label14;
        private TextBox textBoxWarning;
        private Label labelEvaluation;
        private System.IO.FileSystemWatcher fileSystemWatcher1;
        private TabControl tabControlBatch;
        private TabPage tabPage1;
        private Label label7;
        private TextBox textBoxExceptions;
        private Label label1;
        private TextBox textBoxTimer;
        private Label label4;
        private TextBox textBoxStatus;
        private Label label5;
        private TextBox textBoxTotal;
        private TabPage tabPage3;
        private ProgressBar progressPcnt2;
        /// <summary>
        /// The callback delegates let the public methods re-invoke themselves through
        /// Control.Invoke when called off the UI thread.
        /// </summary>
        private delegate void SetTextCallback(string text);
        private delegate void SetStatusBoxesCallback(TimerState s);
        private delegate void InputChangedCallback(string fullPath);
        private RichTextBox richTextOutput;
        private Label labelLogLines;
        private ToolStripMenuItem settingsToolStripMenuItem;
        private ToolStripMenuItem optionsToolStripMenuItem1;
        private ToolStripMenuItem serviceSettingsToolStripMenuItem1;
        private ToolStripMenuItem brameRexServiceToolStripMenuItem;
        private ToolStripMenuItem brameRexService1ToolStripMenuItem1;
        private ToolStripMenuItem brameRexService2ToolStripMenuItem1;
        private ToolStripMenuItem brameRexService3ToolStripMenuItem1;
        private ToolStripMenuItem setupWizardToolStripMenuItem1;
        private ToolStripMenuItem helpToolStripMenuItem1;
        private ToolStripMenuItem documentationToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripMenuItem fileToolStripMenuItem1;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem logToolStripMenuItem;
        private ToolTip toolTip1;
        private delegate void EnableOptionsCallback(Boolean enable);
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.TreeView treeView1;
        private LinkLabel linkLabelOpen;
        private Button buttonTreeViewSearch;
        private TextBox textBoxTreeViewSearch;
        private myTree mytree;
        private ToolStripMenuItem resultsToolStripMenuItem;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripMenuItem clearToolStripMenuItem;
        private ToolStripMenuItem openToolStripFileOpen;
        private ToolStripMenuItem folderToolStripMenuItem;
        private ToolStripMenuItem selectToolStripMenuItem;
        private ToolStripMenuItem inputToolStripMenuItem1;
        private ToolStripMenuItem outputToolStripMenuItem1;
        private ToolStripMenuItem exceptionToolStripMenuItem1;
        private ToolStripMenuItem processedToolStripMenuItem1;
        private ToolStripMenuItem logsToolStripMenuItem1;
        private ToolStripMenuItem viewToolStripMenuItem;
        private ToolStripMenuItem inputToolStripMenuItem2;
        private ToolStripMenuItem outputToolStripMenuItem2;
        private ToolStripMenuItem exceptionToolStripMenuItem2;
        private ToolStripMenuItem processedToolStripMenuItem2;
        private ToolStripMenuItem logsToolStripMenuItem2;
        private ToolStripMenuItem recentSettingsToolStripMenuItem;


        /// <summary>
        /// Tree node under which loaded result files are placed; it is fetched again through
        /// createPreviousResultsNode before every load.
        /// </summary>
        myNode previousResultsNode = null;
        /// <summary>
        /// Base registry path; the recent-settings and recent-inputs lists are stored in subkeys
        /// appended to it.
        /// </summary>
        private static string mruRegKey = "Software\\\\Zenrorio Software\\BrameRex";
        protected JWC.MruStripMenu mruSettingsMenu;
        protected JWC.MruStripMenu mruInputsMenu;
        private ToolStripMenuItem recentToolStripMenuItem;
        private Label label2;
        private TextBox textBoxInputMode;
        /// <summary>
        /// Always true here; the value reaches Options only through dmoCopy.
        /// </summary>
        bool dmo = true;

        /// <summary>
        /// Selects the product variant; CUSTOMER only changes the window title in the code shown.
        /// </summary>
        public PRODUCT type = PRODUCT.DRAVOTRA;


        [DllImport("shell32.dll")]
        public static extern IntPtr ShellExecute(IntPtr hwnd,
    [MarshalAs(UnmanagedType.LPTStr)] string lpOperation,
    [MarshalAs(UnmanagedType.LPTStr)] string lpFile,
    [MarshalAs(UnmanagedType.LPTStr)] string lpParameters,
    [MarshalAs(UnmanagedType.LPTStr)] string lpDirectory,
    int nShowCmd);

        /// <summary>
        /// Copied into options.nOptionSets in the constructor.
        /// </summary>
        int nOptionSets = 1;

        /// <summary>
        /// Marker text shown in the input box; runprocess compares the box against this exact
        /// string to choose between processing hand-picked files and processing the input folder.
        /// </summary>
        string userSelectedFilesLabel = "User selected files";

        public Form1(string[] Args)
        {


            // Must run first, because the recent-file menus below attach to menu items that only
            // exist after the controls are created.
            InitializeComponent();

            // Create some MruStripMenus.
            mruSettingsMenu = new JWC.MruStripMenuInline(this.settingsToolStripMenuItem,
                this.recentSettingsToolStripMenuItem,
                new JWC.MruStripMenu.ClickedHandler(this.OnMruSettings),
                mruRegKey + "\\Recent Settings", 16);

            // Keeps up to 16 recent input folders in its own registry subkey; choosing one calls
            // OnMruInputs.
            mruInputsMenu = new JWC.MruStripMenuInline(this.folderToolStripMenuItem,
                this.recentToolStripMenuItem,
                new JWC.MruStripMenu.ClickedHandler(this.OnMruInputs),
                mruRegKey + "\\Recent Inputs", 16);

            // Starts at zero, but timerSetup overwrites it before the timer is first started.
            timerCount = 0;

            // The engine is given a reference to this form.
            barFiler = new BarFiler();
            barFiler.mainForm = this;


            // The licence flag is copied before Options is built, because the Options constructor
            // takes it.
            dmoCopy = dmo;
            options = new Options(dmoCopy, type);
            options.nOptionSets = nOptionSets;

            // Only the CUSTOMER variant changes the title; every other variant keeps the title set
            // when the controls are created.
            if (type == PRODUCT.CUSTOMER)
            {
                this.Text = "Zenrorio Software TIF to PDF Conversion";
            }

            //Check if arguments were passed
            if (Args.Length == 3)
            {
                // With three arguments, saved settings are loaded first and then the input, output
                // and exception folders are taken from the arguments in that order.
                options.SetOptions();
                options.inputFolder = Args[0];
                options.outputFolder = Args[1];
                options.exceptionFolder = Args[2];
                // The run saves the dialog's folders, so they are given the same three.
                options.setInputFolder(Args[0]);
                options.setOutputFolder(Args[1]);
                options.setExceptionFolder(Args[2]);
                autorun = true;
              
            }
            else if (Args.Length == 1)
            {
                // could be a call passing an ini file
                if (Args[0].EndsWith("ini", StringComparison.CurrentCultureIgnoreCase))
                {
                    // An ini file that exists turns on autorun and is recorded as a full path,
                    // resolved against the current directory at startup.
                    if (File.Exists(Args[0]))
                    {
                        autorun = true;
                        options.AutoRunFromIniFile = true;
                        options.AutoRunIniFile = Path.GetFullPath(Args[0]);

                    }
                    else
                    {
                        // A missing ini file only shows a message; autorun stays false, but the
                        // settings are still loaded below.
                        MessageBox.Show("The ini file (" + Args[0] + ") does not exist");
                    }

                    // Only on this path is a failure while loading settings caught; it is written
                    // to the console and startup goes on. On the other paths the exception leaves
                    // the constructor.
                    try
                    {
                        options.SetOptions();
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("Warning: exception occurred when loading options: " + e.ToString() + "\r\n");
                    }
                }
                else
                {
                    // Any other single argument is used as the working directory before the
                    // settings are loaded; a directory that does not exist makes
                    // SetCurrentDirectory throw.
                    Directory.SetCurrentDirectory(Args[0]);
                    options.SetOptions();
                }
        
            }
            else
            {
                // No arguments, two arguments or more than three all fall back to the saved
                // settings.
                options.SetOptions();
            }

            // These callbacks let Options add a file to the recent menus and save the list at
            // once, for example after an import or after choosing a folder.
            options.recentSettingsCallBack = new Action<string>(this.recentSettingsCallBack);
            options.recentInputsCallBack = new Action<string>(this.recentInputsCallBack);
            // Set here for startup checks; runprocess and editOptions assign it again before they
            // use the engine.
            barFiler.options = options;
            // Runs after the settings are loaded, because the engine reads the licence state from
            // the options it was just given.
            CheckLicense();

            this.linkLabelOpen.Text = "";

            setLogLines();

            // The tree wrapper has to exist before loadOldResults fills it further down.
            mytree = new myTree(this.treeView1);

            // In autorun the window starts minimized and off the taskbar; OnShown decides whether it
            // becomes visible. An interactive start is shown as built: under Mono the restore in
            // OnShown recreates the window and loses its scaling, the Log tab and the label order.
            if (autorun)
                hide(true);

            timerSetup();

            //check if we need to run the wizard
            object runWizard = options.GetIniValue("runWizard");
            // A missing value or the string "True" starts the wizard, but only in an interactive
            // start; the flag is then saved as false, so the wizard does not open by itself again.
            if (runWizard == null || runWizard.Equals("True"))
            {
                if (!autorun)
                {
                    setupWizard();
                    options.SetIniValue("runWizard", false);
                }
            }

            // The handler is attached before calcInputFileCount, because that call may start the
            // worker at once.
            backgroundWorker1.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
            backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            calcInputFileCount();

            setToolTips();

            // Old results are loaded before the folder check, so the tree fills even when a folder
            // turns out to be invalid.
            loadOldResults();

            barFiler.verifyFolders();

            syncInputDropDownWithMruInputs();
        
        }

        /// <summary>
        /// True hides the window from the taskbar and minimizes it; false restores normal size and
        /// a taskbar button.
        /// </summary>
        private void hide(bool hide)
        {
            if (hide)
            {
                this.ShowInTaskbar = false;
                this.WindowState = FormWindowState.Minimized;
            }
            else
            {
                this.ShowInTaskbar = true;
                this.WindowState = FormWindowState.Normal;
            }
        }

        /// <summary>
        /// In autorun mode, HideWindow runs while hidden and AutoRun runs while visible. If neither
        /// is set, no run starts and the window stays minimized without a taskbar button.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            if (this.autorun)
            {
                if (options.HideWindow)
                {
                    hide(true);
                    this.runprocess();
                }
                else if (options.AutoRun)
                {
                    hide(false);
                    this.runprocess();
                }
            }
            else
            {
                hide(false);
            }

            base.OnShown(e);
        }



        /// <summary>
        /// Clears any old error, saves the new folder at once and counts the files again for the
        /// Remain box.
        /// </summary>
        private void setInputFolder(string folder)
        {
            textBoxErrorMessage.Text = "";

            options.setInputFolder(folder);
            options.SaveOptions();
            timerSetup();

            calcInputFileCount();
        }



        /// <summary>
        /// Moves the chosen entry to the top of the list before importing that settings file.
        /// </summary>
        void OnMruSettings(int number, String filename)
        {
            mruSettingsMenu.SetFirstFile(number);
            options.importSettings(filename);
        }

        /// <summary>
        /// Moves the folder to the top of the list, makes it the input folder and replaces any
        /// "User selected files" marker with the folder path.
        /// </summary>
        void OnMruInputs(int number, String foldername)
        {
            mruInputsMenu.SetFirstFile(number);
            setInputFolder(foldername);
            syncInputDropDownWithMruInputs();
        }

  

        /// <summary>
        /// Shows the current input folder path, which also tells runprocess that folder mode is
        /// active.
        /// </summary>
        public void syncInputDropDownWithMruInputs()
        {
            textBoxInputMode.Text = options.inputFolder;
        }

        /// <summary>
        /// Shows the marker so that the next runprocess processes barFiler.inputFileNames instead
        /// of the folder.
        /// </summary>
        private void addUserSelectedFilesLabel()
        {
            textBoxInputMode.Text = userSelectedFilesLabel;
        }

        private void removeUserSelectedFilesLabel()
        {
            syncInputDropDownWithMruInputs();
        }

        /// <summary>
        /// Adds the file to the recent-settings list and writes the list to the registry straight
        /// away.
        /// </summary>
        public void recentSettingsCallBack(String filename)
        {
            mruSettingsMenu.AddFile(filename);
            mruSettingsMenu.SaveToRegistry();
        }

        public void recentInputsCallBack(String filename)
        {
            mruInputsMenu.AddFile(filename);
            mruInputsMenu.SaveToRegistry();
        }

        /// <summary>
        /// Asks the engine to check the licence, then labels the window from the engine's dmoCopy
        /// result, not from this form's field.
        /// </summary>
        private void CheckLicense()
        {
            barFiler.CheckLicense();

            if (barFiler.dmoCopy)
                this.labelEvaluation.Text = "evaluation copy";
            else
                this.labelEvaluation.Text = "licensed copy";
        }

        private void setToolTips()
        {
        }


        /// <summary>
        /// Disposes the components container, which owns timer1 and toolTip1.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Creates and lays out the controls and wires their events. The file watcher raises events
        /// with SynchronizingObject set to this form, so its Changed handler runs on the UI thread;
        /// it also watches subfolders, and its Path is set later by timerSetup.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.buttonRun = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxCount = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripFileOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.resultsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.folderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inputToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.outputToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.exceptionToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.processedToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.logsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inputToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.outputToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.exceptionToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.processedToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.logsToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.recentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.runToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.serviceSettingsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.brameRexServiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.brameRexService1ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.brameRexService2ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.brameRexService3ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.setupWizardToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.recentSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.documentationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textBoxBarsDoc = new System.Windows.Forms.TextBox();
            this.fileSystemWatcher1 = new System.IO.FileSystemWatcher();
            this.textBoxErrorMessage = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxWarning = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.labelEvaluation = new System.Windows.Forms.Label();
            this.textBoxTotal = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxStatus = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxTimer = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxExceptions = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tabControlBatch = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.progressPcnt2 = new System.Windows.Forms.ProgressBar();
            this.buttonTreeViewSearch = new System.Windows.Forms.Button();
            this.textBoxTreeViewSearch = new System.Windows.Forms.TextBox();
            this.linkLabelOpen = new System.Windows.Forms.LinkLabel();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.labelLogLines = new System.Windows.Forms.Label();
            this.richTextOutput = new System.Windows.Forms.RichTextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.textBoxInputMode = new System.Windows.Forms.TextBox();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).BeginInit();
            this.tabControlBatch.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonRun
            // 
            this.buttonRun.Location = new System.Drawing.Point(320, 425);
            this.buttonRun.Name = "buttonRun";
            this.buttonRun.Size = new System.Drawing.Size(78, 32);
            this.buttonRun.TabIndex = 8;
            this.buttonRun.Text = "Run";
            this.toolTip1.SetToolTip(this.buttonRun, "Process the current input folder");
            this.buttonRun.Click += new System.EventHandler(this.buttonRun_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(404, 425);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(78, 32);
            this.button3.TabIndex = 10;
            this.button3.Text = "Close";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(116, 64);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 13);
            this.label6.TabIndex = 23;
            this.label6.Text = "Created";
            // 
            // textBoxCount
            // 
            this.textBoxCount.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxCount.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxCount.Location = new System.Drawing.Point(170, 61);
            this.textBoxCount.Name = "textBoxCount";
            this.textBoxCount.Size = new System.Drawing.Size(50, 20);
            this.textBoxCount.TabIndex = 26;
            this.textBoxCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.textBoxCount, "How many files have been created");
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem1,
            this.folderToolStripMenuItem,
            this.fileToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.helpToolStripMenuItem1});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(496, 24);
            this.menuStrip1.TabIndex = 30;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem1
            // 
            this.fileToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripFileOpen,
            this.resultsToolStripMenuItem,
            this.logToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem1.Name = "fileToolStripMenuItem1";
            this.fileToolStripMenuItem1.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem1.Text = "File";
            // 
            // openToolStripFileOpen
            // 
            this.openToolStripFileOpen.Name = "openToolStripFileOpen";
            this.openToolStripFileOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
            this.openToolStripFileOpen.Size = new System.Drawing.Size(180, 22);
            this.openToolStripFileOpen.Text = "Open";
            this.openToolStripFileOpen.ToolTipText = "Select individual file(s) for processing";
            this.openToolStripFileOpen.Click += new System.EventHandler(this.openToolStripFileOpen_Click);
            // 
            // resultsToolStripMenuItem
            // 
            this.resultsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.clearToolStripMenuItem});
            this.resultsToolStripMenuItem.Name = "resultsToolStripMenuItem";
            this.resultsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.resultsToolStripMenuItem.Text = "Results";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.ToolTipText = "Open a DAT file containing the results of a previous run";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // clearToolStripMenuItem
            // 
            this.clearToolStripMenuItem.Name = "clearToolStripMenuItem";
            this.clearToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.clearToolStripMenuItem.Text = "Clear";
            this.clearToolStripMenuItem.ToolTipText = "Clear the screen of previous results";
            this.clearToolStripMenuItem.Click += new System.EventHandler(this.clearToolStripMenuItem_Click);
            // 
            // logToolStripMenuItem
            // 
            this.logToolStripMenuItem.Name = "logToolStripMenuItem";
            this.logToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.logToolStripMenuItem.Text = "Log";
            this.logToolStripMenuItem.ToolTipText = "Open the log file";
            this.logToolStripMenuItem.Click += new System.EventHandler(this.logToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.ToolTipText = "Exit from BrameRex";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // folderToolStripMenuItem
            // 
            this.folderToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.recentToolStripMenuItem});
            this.folderToolStripMenuItem.Name = "folderToolStripMenuItem";
            this.folderToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.folderToolStripMenuItem.Text = "Folder";
            // 
            // selectToolStripMenuItem
            // 
            this.selectToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.inputToolStripMenuItem1,
            this.outputToolStripMenuItem1,
            this.exceptionToolStripMenuItem1,
            this.processedToolStripMenuItem1,
            this.logsToolStripMenuItem1});
            this.selectToolStripMenuItem.Name = "selectToolStripMenuItem";
            this.selectToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.selectToolStripMenuItem.Text = "Select";
            // 
            // inputToolStripMenuItem1
            // 
            this.inputToolStripMenuItem1.Name = "inputToolStripMenuItem1";
            this.inputToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Control)));
            this.inputToolStripMenuItem1.Size = new System.Drawing.Size(200, 22);
            this.inputToolStripMenuItem1.Text = "Input";
            this.inputToolStripMenuItem1.ToolTipText = "Change input folder location";
            this.inputToolStripMenuItem1.Click += new System.EventHandler(this.inputToolStripMenuItem1_Click);
            // 
            // outputToolStripMenuItem1
            // 
            this.outputToolStripMenuItem1.Name = "outputToolStripMenuItem1";
            this.outputToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Control)));
            this.outputToolStripMenuItem1.Size = new System.Drawing.Size(200, 22);
            this.outputToolStripMenuItem1.Text = "Output";
            this.outputToolStripMenuItem1.ToolTipText = "Change output folder location";
            this.outputToolStripMenuItem1.Click += new System.EventHandler(this.outputToolStripMenuItem1_Click);
            // 
            // exceptionToolStripMenuItem1
            // 
            this.exceptionToolStripMenuItem1.Name = "exceptionToolStripMenuItem1";
            this.exceptionToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Control)));
            this.exceptionToolStripMenuItem1.Size = new System.Drawing.Size(200, 22);
            this.exceptionToolStripMenuItem1.Text = "Exception";
            this.exceptionToolStripMenuItem1.ToolTipText = "Change exception folder location";
            this.exceptionToolStripMenuItem1.Click += new System.EventHandler(this.exceptionToolStripMenuItem1_Click);
            // 
            // processedToolStripMenuItem1
            // 
            this.processedToolStripMenuItem1.Name = "processedToolStripMenuItem1";
            this.processedToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Control)));
            this.processedToolStripMenuItem1.Size = new System.Drawing.Size(200, 22);
            this.processedToolStripMenuItem1.Text = "Processed";
            this.processedToolStripMenuItem1.ToolTipText = "Change processed folder location";
            this.processedToolStripMenuItem1.Click += new System.EventHandler(this.processedToolStripMenuItem1_Click);
            // 
            // logsToolStripMenuItem1
            // 
            this.logsToolStripMenuItem1.Name = "logsToolStripMenuItem1";
            this.logsToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Control)));
            this.logsToolStripMenuItem1.Size = new System.Drawing.Size(200, 22);
            this.logsToolStripMenuItem1.Text = "Logs";
            this.logsToolStripMenuItem1.ToolTipText = "Change log folder location";
            this.logsToolStripMenuItem1.Click += new System.EventHandler(this.logsToolStripMenuItem1_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.inputToolStripMenuItem2,
            this.outputToolStripMenuItem2,
            this.exceptionToolStripMenuItem2,
            this.processedToolStripMenuItem2,
            this.logsToolStripMenuItem2});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.viewToolStripMenuItem.Text = "Open";
            // 
            // inputToolStripMenuItem2
            // 
            this.inputToolStripMenuItem2.Name = "inputToolStripMenuItem2";
            this.inputToolStripMenuItem2.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Control)
                        | System.Windows.Forms.Keys.Alt)));
            this.inputToolStripMenuItem2.Size = new System.Drawing.Size(191, 22);
            this.inputToolStripMenuItem2.Text = "Input";
            this.inputToolStripMenuItem2.ToolTipText = "Open input folder in explorer";
            this.inputToolStripMenuItem2.Click += new System.EventHandler(this.inputToolStripMenuItem2_Click);
            // 
            // outputToolStripMenuItem2
            // 
            this.outputToolStripMenuItem2.Name = "outputToolStripMenuItem2";
            this.outputToolStripMenuItem2.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)
                        | System.Windows.Forms.Keys.Alt)));
            this.outputToolStripMenuItem2.Size = new System.Drawing.Size(191, 22);
            this.outputToolStripMenuItem2.Text = "Output";
            this.outputToolStripMenuItem2.ToolTipText = "Open output folder in explorer";
            this.outputToolStripMenuItem2.Click += new System.EventHandler(this.outputToolStripMenuItem2_Click);
            // 
            // exceptionToolStripMenuItem2
            // 
            this.exceptionToolStripMenuItem2.Name = "exceptionToolStripMenuItem2";
            this.exceptionToolStripMenuItem2.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control)
                        | System.Windows.Forms.Keys.Alt)));
            this.exceptionToolStripMenuItem2.Size = new System.Drawing.Size(191, 22);
            this.exceptionToolStripMenuItem2.Text = "Exception";
            this.exceptionToolStripMenuItem2.ToolTipText = "Open exception folder in explorer";
            this.exceptionToolStripMenuItem2.Click += new System.EventHandler(this.exceptionToolStripMenuItem2_Click);
            // 
            // processedToolStripMenuItem2
            // 
            this.processedToolStripMenuItem2.Name = "processedToolStripMenuItem2";
            this.processedToolStripMenuItem2.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)
                        | System.Windows.Forms.Keys.Alt)));
            this.processedToolStripMenuItem2.Size = new System.Drawing.Size(191, 22);
            this.processedToolStripMenuItem2.Text = "Processed";
            this.processedToolStripMenuItem2.ToolTipText = "Open processed folder in explorer";
            this.processedToolStripMenuItem2.Click += new System.EventHandler(this.processedToolStripMenuItem2_Click);
            // 
            // logsToolStripMenuItem2
            // 
            this.logsToolStripMenuItem2.Name = "logsToolStripMenuItem2";
            this.logsToolStripMenuItem2.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Control)
                        | System.Windows.Forms.Keys.Alt)));
            this.logsToolStripMenuItem2.Size = new System.Drawing.Size(191, 22);
            this.logsToolStripMenuItem2.Text = "Logs";
            this.logsToolStripMenuItem2.ToolTipText = "Open log folder in explorer";
            this.logsToolStripMenuItem2.Click += new System.EventHandler(this.logsToolStripMenuItem2_Click);
            // 
            // recentToolStripMenuItem
            // 
            this.recentToolStripMenuItem.Name = "recentToolStripMenuItem";
            this.recentToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.recentToolStripMenuItem.Text = "Recent";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.runToolStripMenuItem,
            this.stopToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.fileToolStripMenuItem.Text = "Control";
            this.fileToolStripMenuItem.Click += new System.EventHandler(this.fileToolStripMenuItem_Click);
            // 
            // runToolStripMenuItem
            // 
            this.runToolStripMenuItem.Name = "runToolStripMenuItem";
            this.runToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control)));
            this.runToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.runToolStripMenuItem.Text = "Run";
            this.runToolStripMenuItem.ToolTipText = "Process the current input folder";
            this.runToolStripMenuItem.Click += new System.EventHandler(this.buttonRun_Click);
            // 
            // stopToolStripMenuItem
            // 
            this.stopToolStripMenuItem.Name = "stopToolStripMenuItem";
            this.stopToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.stopToolStripMenuItem.Text = "Stop";
            this.stopToolStripMenuItem.ToolTipText = "Stop the current process";
            this.stopToolStripMenuItem.Click += new System.EventHandler(this.button2_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionsToolStripMenuItem1,
            this.serviceSettingsToolStripMenuItem1,
            this.setupWizardToolStripMenuItem1,
            this.recentSettingsToolStripMenuItem});
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Alt)));
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.settingsToolStripMenuItem.Text = "Settings";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem1
            // 
            this.optionsToolStripMenuItem1.Name = "optionsToolStripMenuItem1";
            this.optionsToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
            this.optionsToolStripMenuItem1.Size = new System.Drawing.Size(188, 22);
            this.optionsToolStripMenuItem1.Text = "Options";
            this.optionsToolStripMenuItem1.ToolTipText = "Modify settings";
            this.optionsToolStripMenuItem1.Click += new System.EventHandler(this.optionsToolStripMenuItem1_Click);
            // 
            // serviceSettingsToolStripMenuItem1
            // 
            this.serviceSettingsToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.brameRexServiceToolStripMenuItem,
            this.brameRexService1ToolStripMenuItem1,
            this.brameRexService2ToolStripMenuItem1,
            this.brameRexService3ToolStripMenuItem1});
            this.serviceSettingsToolStripMenuItem1.Name = "serviceSettingsToolStripMenuItem1";
            this.serviceSettingsToolStripMenuItem1.Size = new System.Drawing.Size(188, 22);
            this.serviceSettingsToolStripMenuItem1.Text = "Service Settings";
            // 
            // brameRexServiceToolStripMenuItem
            // 
            this.brameRexServiceToolStripMenuItem.Name = "brameRexServiceToolStripMenuItem";
            this.brameRexServiceToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.brameRexServiceToolStripMenuItem.Text = "BrameRex Service";
            this.brameRexServiceToolStripMenuItem.ToolTipText = "Modify service settings (you must be Admin)";
            this.brameRexServiceToolStripMenuItem.Click += new System.EventHandler(this.brameRexServiceToolStripMenuItem_Click);
            // 
            // brameRexService1ToolStripMenuItem1
            // 
            this.brameRexService1ToolStripMenuItem1.Name = "brameRexService1ToolStripMenuItem1";
            this.brameRexService1ToolStripMenuItem1.Size = new System.Drawing.Size(206, 22);
            this.brameRexService1ToolStripMenuItem1.Text = "BrameRex Service(1)";
            this.brameRexService1ToolStripMenuItem1.ToolTipText = "Modify service settings (you must be Admin)";
            this.brameRexService1ToolStripMenuItem1.Click += new System.EventHandler(this.brameRexService1ToolStripMenuItem1_Click);
            // 
            // brameRexService2ToolStripMenuItem1
            // 
            this.brameRexService2ToolStripMenuItem1.Name = "brameRexService2ToolStripMenuItem1";
            this.brameRexService2ToolStripMenuItem1.Size = new System.Drawing.Size(206, 22);
            this.brameRexService2ToolStripMenuItem1.Text = "BrameRex Service(2)";
            this.brameRexService2ToolStripMenuItem1.ToolTipText = "Modify service settings (you must be Admin)";
            this.brameRexService2ToolStripMenuItem1.Click += new System.EventHandler(this.brameRexService2ToolStripMenuItem1_Click);
            // 
            // brameRexService3ToolStripMenuItem1
            // 
            this.brameRexService3ToolStripMenuItem1.Name = "brameRexService3ToolStripMenuItem1";
            this.brameRexService3ToolStripMenuItem1.Size = new System.Drawing.Size(206, 22);
            this.brameRexService3ToolStripMenuItem1.Text = "BrameRex Service(3)";
            this.brameRexService3ToolStripMenuItem1.ToolTipText = "Modify service settings (you must be Admin)";
            this.brameRexService3ToolStripMenuItem1.Click += new System.EventHandler(this.brameRexService3ToolStripMenuItem1_Click);
            // 
            // setupWizardToolStripMenuItem1
            // 
            this.setupWizardToolStripMenuItem1.Name = "setupWizardToolStripMenuItem1";
            this.setupWizardToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.W | System.Windows.Forms.Keys.Control)));
            this.setupWizardToolStripMenuItem1.Size = new System.Drawing.Size(188, 22);
            this.setupWizardToolStripMenuItem1.Text = "Setup Wizard";
            this.setupWizardToolStripMenuItem1.ToolTipText = "Run the set up wizard again";
            this.setupWizardToolStripMenuItem1.Click += new System.EventHandler(this.setupWizardToolStripMenuItem1_Click);
            // 
            // recentSettingsToolStripMenuItem
            // 
            this.recentSettingsToolStripMenuItem.Name = "recentSettingsToolStripMenuItem";
            this.recentSettingsToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.recentSettingsToolStripMenuItem.Text = "Recent Settings";
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.documentationToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem1.Text = "Help";
            // 
            // documentationToolStripMenuItem
            // 
            this.documentationToolStripMenuItem.Name = "documentationToolStripMenuItem";
            this.documentationToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.documentationToolStripMenuItem.Text = "Documentation";
            this.documentationToolStripMenuItem.ToolTipText = "Open the documentation PDF file";
            this.documentationToolStripMenuItem.Click += new System.EventHandler(this.documentationToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // textBoxBarsDoc
            // 
            this.textBoxBarsDoc.BackColor = System.Drawing.Color.Black;
            this.textBoxBarsDoc.ForeColor = System.Drawing.Color.Lime;
            this.textBoxBarsDoc.Location = new System.Drawing.Point(38, 198);
            this.textBoxBarsDoc.Name = "textBoxBarsDoc";
            this.textBoxBarsDoc.Size = new System.Drawing.Size(65, 20);
            this.textBoxBarsDoc.TabIndex = 34;
            this.textBoxBarsDoc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxBarsDoc.Visible = false;
            // 
            // fileSystemWatcher1
            // 
            this.fileSystemWatcher1.EnableRaisingEvents = true;
            this.fileSystemWatcher1.IncludeSubdirectories = true;
            this.fileSystemWatcher1.SynchronizingObject = this;
            this.fileSystemWatcher1.Changed += new System.IO.FileSystemEventHandler(this.fileSystemWatcher1_Changed);
            // 
            // textBoxErrorMessage
            // 
            this.textBoxErrorMessage.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxErrorMessage.ForeColor = System.Drawing.Color.Red;
            this.textBoxErrorMessage.Location = new System.Drawing.Point(56, 113);
            this.textBoxErrorMessage.Name = "textBoxErrorMessage";
            this.textBoxErrorMessage.ReadOnly = true;
            this.textBoxErrorMessage.Size = new System.Drawing.Size(398, 20);
            this.textBoxErrorMessage.TabIndex = 45;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(7, 116);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 13);
            this.label10.TabIndex = 46;
            this.label10.Text = "Error";
            // 
            // textBoxWarning
            // 
            this.textBoxWarning.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxWarning.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxWarning.Location = new System.Drawing.Point(56, 87);
            this.textBoxWarning.Name = "textBoxWarning";
            this.textBoxWarning.ReadOnly = true;
            this.textBoxWarning.Size = new System.Drawing.Size(398, 20);
            this.textBoxWarning.TabIndex = 53;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(7, 90);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(47, 13);
            this.label14.TabIndex = 54;
            this.label14.Text = "Warning";
            // 
            // labelEvaluation
            // 
            this.labelEvaluation.BackColor = System.Drawing.Color.Transparent;
            this.labelEvaluation.Location = new System.Drawing.Point(282, 9);
            this.labelEvaluation.Name = "labelEvaluation";
            this.labelEvaluation.Size = new System.Drawing.Size(200, 16);
            this.labelEvaluation.TabIndex = 55;
            this.labelEvaluation.Text = "label15";
            this.labelEvaluation.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxTotal
            // 
            this.textBoxTotal.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTotal.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxTotal.Location = new System.Drawing.Point(56, 61);
            this.textBoxTotal.Name = "textBoxTotal";
            this.textBoxTotal.Size = new System.Drawing.Size(50, 20);
            this.textBoxTotal.TabIndex = 25;
            this.textBoxTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.textBoxTotal, "How many files remain to be processed");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 64);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(43, 13);
            this.label5.TabIndex = 22;
            this.label5.Text = "Remain";
            // 
            // textBoxStatus
            // 
            this.textBoxStatus.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxStatus.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxStatus.Location = new System.Drawing.Point(56, 7);
            this.textBoxStatus.Name = "textBoxStatus";
            this.textBoxStatus.Size = new System.Drawing.Size(50, 20);
            this.textBoxStatus.TabIndex = 17;
            this.toolTip1.SetToolTip(this.textBoxStatus, "Current status");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 13);
            this.label4.TabIndex = 21;
            this.label4.Text = "Status";
            // 
            // textBoxTimer
            // 
            this.textBoxTimer.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxTimer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTimer.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxTimer.Location = new System.Drawing.Point(402, 61);
            this.textBoxTimer.Name = "textBoxTimer";
            this.textBoxTimer.Size = new System.Drawing.Size(50, 20);
            this.textBoxTimer.TabIndex = 28;
            this.textBoxTimer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.textBoxTimer, "How long until next auto-run");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(359, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 29;
            this.label1.Text = "Timer";
            // 
            // textBoxExceptions
            // 
            this.textBoxExceptions.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxExceptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxExceptions.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExceptions.Location = new System.Drawing.Point(299, 61);
            this.textBoxExceptions.Name = "textBoxExceptions";
            this.textBoxExceptions.Size = new System.Drawing.Size(50, 20);
            this.textBoxExceptions.TabIndex = 27;
            this.textBoxExceptions.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.textBoxExceptions, "Number of files that created an exception");
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(230, 64);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 13);
            this.label7.TabIndex = 24;
            this.label7.Text = "Exceptions";
            // 
            // tabControlBatch
            // 
            this.tabControlBatch.Controls.Add(this.tabPage1);
            this.tabControlBatch.Controls.Add(this.tabPage3);
            this.tabControlBatch.Location = new System.Drawing.Point(11, 25);
            this.tabControlBatch.Name = "tabControlBatch";
            this.tabControlBatch.SelectedIndex = 0;
            this.tabControlBatch.Size = new System.Drawing.Size(475, 394);
            this.tabControlBatch.TabIndex = 67;
            this.tabControlBatch.SelectedIndexChanged += new System.EventHandler(this.tabControlBatch_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.textBoxInputMode);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.progressPcnt2);
            this.tabPage1.Controls.Add(this.textBoxTimer);
            this.tabPage1.Controls.Add(this.buttonTreeViewSearch);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.textBoxCount);
            this.tabPage1.Controls.Add(this.textBoxTreeViewSearch);
            this.tabPage1.Controls.Add(this.linkLabelOpen);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.treeView1);
            this.tabPage1.Controls.Add(this.textBoxTotal);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.textBoxExceptions);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.textBoxStatus);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.textBoxWarning);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.textBoxErrorMessage);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(467, 368);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Overview";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.TabIndex = 58;
            this.label2.Text = "Input";
            // 
            // progressPcnt2
            // 
            this.progressPcnt2.BackColor = System.Drawing.SystemColors.Control;
            this.progressPcnt2.Location = new System.Drawing.Point(119, 6);
            this.progressPcnt2.Name = "progressPcnt2";
            this.progressPcnt2.Size = new System.Drawing.Size(333, 23);
            this.progressPcnt2.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressPcnt2.TabIndex = 57;
            this.toolTip1.SetToolTip(this.progressPcnt2, "Current progress");
            // 
            // buttonTreeViewSearch
            // 
            this.buttonTreeViewSearch.Location = new System.Drawing.Point(377, 320);
            this.buttonTreeViewSearch.Name = "buttonTreeViewSearch";
            this.buttonTreeViewSearch.Size = new System.Drawing.Size(75, 25);
            this.buttonTreeViewSearch.TabIndex = 3;
            this.buttonTreeViewSearch.Text = "Search";
            this.toolTip1.SetToolTip(this.buttonTreeViewSearch, "Search the results");
            this.buttonTreeViewSearch.UseVisualStyleBackColor = true;
            this.buttonTreeViewSearch.Click += new System.EventHandler(this.buttonTreeViewSearch_Click);
            // 
            // textBoxTreeViewSearch
            // 
            this.textBoxTreeViewSearch.Location = new System.Drawing.Point(6, 323);
            this.textBoxTreeViewSearch.Name = "textBoxTreeViewSearch";
            this.textBoxTreeViewSearch.Size = new System.Drawing.Size(365, 20);
            this.textBoxTreeViewSearch.TabIndex = 2;
            this.toolTip1.SetToolTip(this.textBoxTreeViewSearch, "Enter text to search for in the results");
            this.textBoxTreeViewSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxTreeViewSearch_KeyDown);
            // 
            // linkLabelOpen
            // 
            this.linkLabelOpen.AutoSize = true;
            this.linkLabelOpen.Location = new System.Drawing.Point(7, 347);
            this.linkLabelOpen.Name = "linkLabelOpen";
            this.linkLabelOpen.Size = new System.Drawing.Size(33, 13);
            this.linkLabelOpen.TabIndex = 1;
            this.linkLabelOpen.TabStop = true;
            this.linkLabelOpen.Text = "Open";
            this.linkLabelOpen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabelOpen.Click += new System.EventHandler(this.linkLabelOpen_Click);
            // 
            // treeView1
            // 
            this.treeView1.Location = new System.Drawing.Point(6, 139);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(446, 175);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            this.treeView1.Click += new System.EventHandler(this.treeView1_Click);
            this.treeView1.DoubleClick += new System.EventHandler(this.treeView1_DoubleClick);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.White;
            this.tabPage3.Controls.Add(this.labelLogLines);
            this.tabPage3.Controls.Add(this.richTextOutput);
            this.tabPage3.Controls.Add(this.textBoxBarsDoc);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(467, 368);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Log";
            // 
            // labelLogLines
            // 
            this.labelLogLines.AutoSize = true;
            this.labelLogLines.Location = new System.Drawing.Point(3, 345);
            this.labelLogLines.Name = "labelLogLines";
            this.labelLogLines.Size = new System.Drawing.Size(41, 13);
            this.labelLogLines.TabIndex = 36;
            this.labelLogLines.Text = "label25";
            // 
            // richTextOutput
            // 
            this.richTextOutput.Location = new System.Drawing.Point(4, 3);
            this.richTextOutput.Name = "richTextOutput";
            this.richTextOutput.ReadOnly = true;
            this.richTextOutput.Size = new System.Drawing.Size(460, 339);
            this.richTextOutput.TabIndex = 35;
            this.richTextOutput.Text = "";
            // 
            // textBoxInputMode
            // 
            this.textBoxInputMode.Location = new System.Drawing.Point(56, 34);
            this.textBoxInputMode.Name = "textBoxInputMode";
            this.textBoxInputMode.ReadOnly = true;
            this.textBoxInputMode.Size = new System.Drawing.Size(396, 20);
            this.textBoxInputMode.TabIndex = 59;
            // 
            // Form1
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(496, 468);
            this.Controls.Add(this.tabControlBatch);
            this.Controls.Add(this.labelEvaluation);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.buttonRun);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "BrameRex";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).EndInit();
            this.tabControlBatch.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Windows Forms dialogs and the clipboard need a single-threaded apartment on the UI
        /// thread.
        /// </summary>
        [STAThread]
        static void Main(String[] Args)
        {
            Application.Run(new Form1(Args));
        }

        /// <summary>
        /// Runs on a thread-pool thread, so the engine's file count is worked out without blocking
        /// the window; the result goes into the Remain box once the worker completes.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = barFiler.countInputFiles().ToString();
        }

        /// <summary>
        /// Runs on the UI thread, which owns the box.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
                textBoxTotal.Text = (string)e.Result;
        }

        /// <summary>
        /// Shows the line limit that AddText keeps in the log tab.
        /// </summary>
        private void setLogLines()
        {
            int lines = options.logFileLines;
            labelLogLines.Text = "Displaying up to " + lines.ToString() + " lines of log file";
        }

        /// <summary>
        /// Sets the button directly with no Invoke, so only the UI thread should call it; SetButton
        /// is the version for other threads.
        /// </summary>
        public void SetRunButtonText(String text)
        {
            buttonRun.Text = text;
        }

	/// <summary>
	/// Copies one TimerState snapshot into the overview boxes; it runs only on the UI thread,
	/// through SetStatusBoxes.
	/// </summary>
	private void setTextBoxes(TimerState s)
	{
		this.textBoxCount.Text = s.outputs.ToString();
		this.textBoxExceptions.Text = s.exceptions.ToString();
		// Remaining files are count minus index; for example a count of 10 at index 3 shows 7.
		int remaining = s.count - s.index;
		
		this.textBoxTotal.Text = remaining.ToString();
		this.textBoxErrorMessage.Text = s.errorMessage;

		// An empty warning leaves the previous one on screen; only runprocess clears it, and only
		// when the engine is idle.
		if(s.warning.Length > 0)
		{
            this.textBoxWarning.Text = s.warning;
		}

        // The state flags are checked in priority order: scanning, splitting, finished, running,
        // paused. If none is set the status box is blank.
        if (s.scanning)
        {
            this.textBoxStatus.Text = "Scanning";
        }
        else if (s.splitting)
        {
            this.textBoxStatus.Text = "Splitting";

        }
        else if (s.stopped)
		{
			this.textBoxStatus.Text = "Finished";
		}
		else if(s.running)
			this.textBoxStatus.Text = "Running";
		else if(s.paused)
			this.textBoxStatus.Text = "Paused";
		else
			this.textBoxStatus.Text = "";
		
		// show progress on size
		if(s.totalInputSize > 0)
		{
			// Progress is measured by bytes, not by file count. For example, 3,000,000 of
			// 12,000,000 bytes done gives 25. The guard above prevents division by zero.
			int pcnt = (int)(s.completedInputSize * 100 / s.totalInputSize);
			
			// The result is clamped to 0–100 because the ProgressBar throws for values outside its
			// range.
			if(pcnt > 100)
				pcnt = 100;
			if(pcnt < 0)
				pcnt = 0;
			
			this.progressPcnt2.Value = pcnt;


		}

        s.isReviewing = true;
        // The timer box shows the reprocess countdown only while it is positive, otherwise it is
        // blanked.
        if(s.reprocessCountDown > 0)
        {
            this.textBoxTimer.Text = s.reprocessCountDown.ToString();
        }
        else
        {
            this.textBoxTimer.Text = "";
        }
		
	}

    /// <summary>
    /// This allows threads to contact the Form.
    /// </summary>
    public void SaveDataTree(string dataTreeFilePath)
    {
        // Any control on the form shares the UI thread, so the status box stands in for the whole
        // form. Invoke is synchronous, so the calling thread waits until the tree file is written.
        if (this.textBoxStatus.InvokeRequired)
        {
            SetSaveDataTreeCallback d = new SetSaveDataTreeCallback(SaveDataTree);
            this.Invoke(d, new object[] { dataTreeFilePath });
        }
        else
        {
            this.mytree.SaveTree(dataTreeFilePath);
        }
    }

    private delegate void SetSaveDataTreeCallback(string dataTreeFilePath);



	/// <summary>
	/// This allows threads to contact the Form.
	/// </summary>
	public void RefreshDataTree()
	{
		// Rebuilds only the current batch branch of the tree, not the previous-results branch.
		if(this.textBoxStatus.InvokeRequired)
		{
			SetRefreshDataTreeCallback d = new SetRefreshDataTreeCallback(RefreshDataTree);
			this.Invoke(d, new object[] {  });
		}
		else
		{
            this.mytree.refreshTreeView(this.mytree.batchNode);
		}
	}

	private delegate void SetRefreshDataTreeCallback();

	/// <summary>
	/// This allows threads to contact the Form.
	/// </summary>
	public void SetStatusBoxes(TimerState s)
	{
		// Re-enters itself on the UI thread. A null state is ignored, and the tree is updated only
		// once batchStartTime is past the default DateTime, whose year is 1.
		if(this.textBoxStatus.InvokeRequired)
		{
			SetStatusBoxesCallback d = new SetStatusBoxesCallback(SetStatusBoxes);
			this.Invoke(d, new object[] {s});
		}
		else
		{
            if (s != null)
            {
                if (s.batchStartTime.Year > 1)
                    this.mytree.updateTreeView(s, !options.delayTreeDisplay);

                // threads deliver timer state without calling updatehandles
                this.setTextBoxes(s);
            }
		}
	}

	/// <summary>
	/// Splitting wins over scanning, so this is true only while scanning and not splitting.
	/// </summary>
	public bool isScanning(TimerState state)
	{
        if (state.splitting)
            return false;
        else if (state.scanning)
			return true;
		else
			return false;

	}

	private delegate void NextInputCallback();
	private void nextInput()
	{
		if(this.richTextOutput.InvokeRequired)
		{
			NextInputCallback d = new NextInputCallback(nextInput);
			this.Invoke(d, new object[] {  });
		}
		else
		{	
			int optionSet = options.getOptionSet();
			optionSet++;

			if(optionSet < nOptionSets)
			{
				options.changeOptionSet(optionSet);
				if(options.isActive)
				{
					runprocess();
				}
				else
				{
					nextInput();
				}
			}
			else
			{
				optionSet = 0;
				options.changeOptionSet(optionSet);
			}
		}
	}

	/// <summary>
	/// Both this method and AddText marshal to the UI thread themselves, so either can be called
	/// from any thread.
	/// </summary>
	public void SetText(String text)
	{
		// InvokeRequired required compares the thread ID of the
		// calling thread to the thread ID of the creating thread.
		// If these threads are different, it returns true.
		if(this.richTextOutput.InvokeRequired)
		{
			SetTextCallback d = new SetTextCallback(SetText);
			this.Invoke(d, new object[] { text });
		}
		else
		{
			AddText(text);
		}			
	}

	public void updateConsole(String text)
	{
		String [] elements = text.Split(':');
	}

        
    /// <summary>
    /// Appends one log message and colours it by the first tag it contains, in this order: INFO,
    /// INPUT, BARCODE, WARNING, ERROR, OUTPUT. A message with both ":INFO:" and ":ERROR:" therefore
    /// stays black. Untagged text is also black.
    /// </summary>
    public void AddText(String text)
    {
        if (this.richTextOutput.InvokeRequired)
        {
            SetTextCallback d = new SetTextCallback(AddText);
            this.Invoke(d, new object[] { text });
        }
        else
        {
            if (text.Length > 0)
            {
                // The start offset is read before appending, so the selection covers only the new
                // text.
                int start = this.richTextOutput.Text.Length;
                this.richTextOutput.AppendText(text);
                this.richTextOutput.Select(start, text.Length);

                if (text.Contains(":INFO:"))
                {
                    this.richTextOutput.SelectionColor = System.Drawing.Color.Black;
                    updateConsole(text);
                }
                else if (text.Contains(":INPUT:"))
                {
                    this.richTextOutput.SelectionColor = System.Drawing.Color.DarkBlue;
                }
                else if (text.Contains(":BARCODE:"))
                {
                    this.richTextOutput.SelectionColor = System.Drawing.Color.Blue;
                }
                else if (text.Contains(":WARNING:"))
                {
                    this.richTextOutput.SelectionColor = System.Drawing.Color.Orange;
                }
                else if (text.Contains(":ERROR:"))
                {
                    this.richTextOutput.SelectionColor = System.Drawing.Color.Red;
                }
                else if (text.Contains(":OUTPUT:"))
                {
                    this.richTextOutput.SelectionColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.richTextOutput.SelectionColor = System.Drawing.Color.Black;
                }
            }

            // Removes at most one leading line per call. With logFileLines = 100 and 102 lines,
            // the first line is deleted and 101 remain; the extra one allows for the empty line
            // after a final newline. ReadOnly is lifted for the edit and restored afterwards.
            if (richTextOutput.Lines.Count() > options.logFileLines + 1)
            {
                richTextOutput.ReadOnly = false;
                richTextOutput.Select(0, richTextOutput.Lines[0].Length + 1);
                richTextOutput.SelectedText = "";
                richTextOutput.Select(richTextOutput.TextLength, 0);
                richTextOutput.ReadOnly = true;
            }

            // The caret was moved to the end above, so the view follows the newest line.
            richTextOutput.ScrollToCaret();
            

        }
    }

    public void AlertBox(string msg)
    {
        MessageBox.Show(msg);
    }

    /// <summary>
    /// Returns true only for Yes; closing the box counts as No.
    /// </summary>
    public bool AlertBoxYesNo(string msg, string title)
    {
        DialogResult dialogResult = MessageBox.Show(msg, title, MessageBoxButtons.YesNo);
        if (dialogResult == DialogResult.Yes)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// The thread-safe version of SetRunButtonText.
    /// </summary>
    public void SetButton(String text)
    {
        // InvokeRequired required compares the thread ID of the
        // calling thread to the thread ID of the creating thread.
        // If these threads are different, it returns true.
        if (this.buttonRun.InvokeRequired)
        {
            SetTextCallback d = new SetTextCallback(SetButton);
            this.Invoke(d, new object[] { text });
        }
        else
        {
            buttonRun.Text = text;
        }
    }

    private static ImageCodecInfo GetEncoderInfo(string mimeType)
    {
        int j;
        ImageCodecInfo[] encoders = ImageCodecInfo.GetImageEncoders();
        for (j = 0; j < encoders.Length; ++j)
        {
            if (encoders[j].MimeType == mimeType)
                return encoders[j];
        }
        return null;
    }


    private void buttonRun_Click(object sender, EventArgs e)
    {

        runprocess();
    }


    /// <summary>
    /// The single entry point for starting work, whether from the button, the timer, the watcher or
    /// file selection. It chooses folder mode or user-selected-file mode from the input box, passes
    /// the current options and autorun flag to the engine, and then starts it.
    /// </summary>
    private void runprocess()
    {
        
        if (textBoxInputMode.Text == userSelectedFilesLabel)
            barFiler.userSelectedInputFiles = true;
        else
        {
            // Leaving user-selected mode also resets useInputFolderForOutput and puts the folder
            // path back in the input box.
            barFiler.userSelectedInputFiles = false;
            barFiler.useInputFolderForOutput = false;
            removeUserSelectedFilesLabel();
        }

        barFiler.options = options;
        barFiler.autorun = autorun;


        // Messages are cleared only when the engine is idle, so a run already in progress keeps
        // its warning and error visible.
        if (!barFiler.isActive())
		{
			this.textBoxWarning.Text = "";
			this.textBoxErrorMessage.Text = "";
		}



            
        // see if the previous results need clearing
        if (options.clearTreeData && !barFiler.isActive())
        {
            // A new myTree is built over the emptied TreeView, and saved results are reloaded when
            // the settings allow it.
            treeView1.Nodes.Clear();
            mytree = new myTree(this.treeView1);
            loadOldResults();
        }



        barFiler.runprocess();
    }

    /// <summary>
    /// Loads every resultsTree*.dat file in the log folder under the "Previous Results" node. It
    /// does nothing in autorun mode or when displayPreviousResults is off. Any failure, such as a
    /// missing log folder, stops the loading silently and keeps the files already loaded.
    /// </summary>
    private void loadOldResults()
    {
        if (autorun)
            return;

        if (!options.displayPreviousResults)
            return;

        try
        {
            DirectoryInfo logDir = new DirectoryInfo(options.logFolder);
            foreach(FileInfo fi in logDir.GetFiles("resultsTree*.dat"))
            {
                createPreviousResultsNode();
                mytree.LoadTree(fi.FullName, previousResultsNode, true);
            }
        }
        catch
        {
            return;
        }
    }

    /// <summary>
    /// Gets or creates the shared "Previous Results" node at the root under the key "previous".
    /// </summary>
    private void createPreviousResultsNode()
    {
        previousResultsNode = mytree.root.updateNodeText("previous", "Previous Results", string.Empty, true, false);
    }

        private void button2_Click(object sender, System.EventArgs e)
	{
		barFiler.stop();
	}

    private void SaveOptions()
    {
        options.SaveOptions();
    }

    /// <summary>
    /// Just check that the file can be read to see if it has been completely written.
    /// </summary>
    /// <param name="sFilename">Filename</param>
    /// <returns>True if the file is ready</returns>
    public static bool IsFileReady(string sFilename)
    {
        try
        {
            // If the file can be opened for exclusive access it means that the file
            // is no longer locked by another process.
            using (FileStream inputStream = File.Open(sFilename, FileMode.Open, FileAccess.Read, FileShare.None))
            {
            	if(inputStream.Length > 0)
                	return true;
            	else
                	return false;
            }
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Set up the run timer
    /// </summary>
    private void timerSetup()
    {
        if (options.watchFolder)
        {
            try
            {
                this.fileSystemWatcher1.Path = options.inputFolder;

            }
            catch (Exception e)
            {
                this.AddText("Unable to watch input folder: " + e.ToString() + "\r\n");
            }
        }

        if (options.timerEnabled)
        {
            this.timerCount = options.timerInterval*60 + options.timerIntervalSeconds;
            if (this.timerCount < 1)
                this.timerCount = 1;

            this.timer1.Interval = 1000;
            this.timer1.Start();
            
        }
        else
        {
            timerCount = -1;
            this.textBoxTimer.Text = "";
            timer1.Stop();
        }
    }

    /// <summary>
    /// Settings are saved and the engine is closed before the form closes.
    /// </summary>
    private void button3_Click(object sender, System.EventArgs e)
    {
        this.SaveOptions();
        this.barFiler.close();
        this.Close();
    }

    /// <summary>
    /// Ticks once a second. It shows the count, then decrements it, and a run starts on the tick
    /// that finds it at 0. A count of 150 therefore starts a run 151 ticks after being armed. The
    /// timer is armed again after each run.
    /// </summary>
    private void timer1_Tick(object sender, System.EventArgs e)
    {
        if (timerCount < 0)
            return;


        // While the engine is busy in watch mode, the count stays frozen. In interval mode it is
        // re-armed from the full interval on every busy tick, so the countdown only really starts
        // once the run ends.
        if (barFiler.isActive())
        {
            if (options.watchFolder)
            {
                // the worker thread seems to block the timer handler
                // in this case, if this function is called inc. the worker thread,
                // the thread for the run process start to time again
                // and the next run happens before the input folder has been changes
                // note: disable the timer in the thread function that actually starts the processing
                return;
            }
            else
            {
                this.textBoxTimer.Text = "";
                this.timerSetup();
            }
            return;
        }
        else
        {
            textBoxTimer.Text = timerCount.ToString();
        }



        // The timer is stopped before the run so no tick arrives in the middle, and timerSetup
        // re-arms it afterwards, or leaves it stopped when the interval is disabled.
        if (timerCount == 0)
        {
            
            //Reset the count
            timer1.Stop();
            

            if (options.watchFolder)
            {
                // This line is logged whenever watching is on, even when the countdown came from
                // the interval timer.
                this.AddText("Input folder change detected\r\n");
            }
                

            this.runprocess();

            this.timerSetup();
        }
        else
        {
            timerCount--;
        }
    }


    private void addSetToolStripMenuItem_Click(object sender, System.EventArgs e)
    {

    }

    /// <summary>
    /// Edit the first additional options menu - for Options 1
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void additionalSet1ToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
        editOptions(1);
    }

    /// <summary>
    /// Counts files only when calcInputFilesStartup is set. The empty catch also swallows the
    /// exception RunWorkerAsync throws while a previous count is still running, so that request is
    /// simply dropped.
    /// </summary>
    private void calcInputFileCount()
    {
        try
        {
            if (options.calcInputFilesStartup)
            {
                this.backgroundWorker1.RunWorkerAsync();
            }
        }
        catch 
        {
        }
    }


    /// <summary>
    /// The timer is stopped first so no run can start while the dialog is open. After the dialog,
    /// the engine gets the options again and the licence, file count, input box and log-line label
    /// are refreshed. If verifyFolders fails, the method returns before timerSetup, so the timer
    /// stays stopped.
    /// </summary>
    private void editOptions(int optionSet)
    {
        //stop any active timer
        this.timer1.Stop();

        // options button was clicked, use the present settings
        options.optionButtonClicked = true;

        options.DoShowDialog();

        barFiler.options = options;
        CheckLicense();
        

        calcInputFileCount();
        syncInputDropDownWithMruInputs();

        this.setLogLines();

        if (!barFiler.verifyFolders())
            return;


        // restart any timer
        timerSetup();
    }

    private void fileToolStripMenuItem_Click(object sender, System.EventArgs e)
    {

    }

    private void optionsToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
        editOptions(0);
    }

    private void helpToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
        try
        {
            System.Diagnostics.Process.Start(Application.StartupPath + "\\barcodefiler.pdf");
        }
        catch (System.ComponentModel.Win32Exception)
        {
            try
            {
                System.Diagnostics.Process.Start("barcodefiler.pdf");
            }
            catch (System.ComponentModel.Win32Exception)
            {
                MessageBox.Show("Could not locate the barcodefiler.pdf file");
            }
        }

    }

    /// <summary>
    /// Runs the wizard modally on the shared options; fillWithData must run before ShowDialog so
    /// the pages show the current settings.
    /// </summary>
    private void setupWizard()
    {
        Wizard setup = new Wizard();
        setup.options = options;


        // establish item values using options file...
        setup.fillWithData();
        setup.ShowDialog();
    }

    private void setupWizardToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
        setupWizard();
    }

    private void serviceSettingsToolStripMenuItem_Click(object sender, System.EventArgs e)
    {

    }

    /// <summary>
    /// Runs on the UI thread because of SynchronizingObject. Only when the timer is stopped does a
    /// change start a countdown of watchDelay seconds. The repeated events of a long copy, or
    /// changes made while the interval timer is running, do not reset it.
    /// </summary>
    private void fileSystemWatcher1_Changed(object sender, System.IO.FileSystemEventArgs e)
    {
        if (options.watchFolder)
        {
            // if a file copy is in progress, this event may be triggered multiple times
            
            if (!timer1.Enabled)
            {
                this.timerCount = options.watchDelay;
                this.timer1.Interval = 1000;
                this.timer1.Start();
            }

            
        }

    }

    /// <summary>
    /// Main service settings
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void mainServiceToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
        Options serviceOptions = new Options(dmoCopy, type);

        // 0 for main, 1,2 etc for service
        serviceOptions.configureServiceSettings(0);
    }

    private void brameRexService1ToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
        Options serviceOptions = new Options(dmoCopy, type);

        // 0 for main, 1,2 etc for service
        serviceOptions.configureServiceSettings(1);
    }

    private void brameRexService2ToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
        Options serviceOptions = new Options(dmoCopy, type);

        // 0 for main, 1,2,..8 for service
        serviceOptions.configureServiceSettings(2);
    }

    private void brameRexService3ToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
        Options serviceOptions = new Options(dmoCopy, type);

        // 0 for main, 1,2,..8 for service
        serviceOptions.configureServiceSettings(3);
    }

    private void button1_Click(object sender, EventArgs e)
    {

    }

    private void button5_Click(object sender, EventArgs e)
    {

    }

    private void button6_Click(object sender, EventArgs e)
    {

    }

    private void button7_Click(object sender, EventArgs e)
    {

    }

    private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {

    }

    private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {

    }

    private void linkLabel4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {

    }

    private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {

    }

    private void optionsToolStripMenuItem1_Click(object sender, EventArgs e)
    {
        editOptions(0);
    }

    /// <summary>
    /// Each service entry builds a new Options object, so editing service settings does not touch
    /// the settings the window is using. The index picks which service is configured.
    /// </summary>
    private void brameRexServiceToolStripMenuItem_Click(object sender, EventArgs e)
    {
        Options serviceOptions = new Options(dmoCopy, type);

        // 0 for main, 1,2 etc for service
        serviceOptions.configureServiceSettings(0);
    }

    private void brameRexService1ToolStripMenuItem1_Click(object sender, EventArgs e)
    {
        Options serviceOptions = new Options(dmoCopy, type);

        // 0 for main, 1,2 etc for service
        serviceOptions.configureServiceSettings(1);
    }

    private void brameRexService2ToolStripMenuItem1_Click(object sender, EventArgs e)
    {
        Options serviceOptions = new Options(dmoCopy, type);

        // 0 for main, 1,2,..8 for service
        serviceOptions.configureServiceSettings(2);
    }

    private void brameRexService3ToolStripMenuItem1_Click(object sender, EventArgs e)
    {
        Options serviceOptions = new Options(dmoCopy, type);

        // 0 for main, 1,2,..8 for service
        serviceOptions.configureServiceSettings(3);
    }

    private void setupWizardToolStripMenuItem1_Click(object sender, EventArgs e)
    {
        setupWizard();
    }

    /// <summary>
    /// Tries the PDF next to the executable, then the bare file name, which the shell resolves
    /// itself. Only Win32Exception is handled; any other error leaves the handler.
    /// </summary>
    private void documentationToolStripMenuItem_Click(object sender, EventArgs e)
    {
        try
        {
            System.Diagnostics.Process.Start(Application.StartupPath + "\\barcodefiler.pdf");
        }
        catch (System.ComponentModel.Win32Exception)
        {
            try
            {
                System.Diagnostics.Process.Start("barcodefiler.pdf");
            }
            catch (System.ComponentModel.Win32Exception)
            {
                MessageBox.Show("Could not locate the barcodefiler.pdf file");
            }
        }

    }

    private void closeToolStripMenuItem_Click(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Unlike the Close button, this exits without saving options or closing the engine.
    /// </summary>
    private void exitToolStripMenuItem_Click(object sender, EventArgs e)
    {
        Application.Exit();
    }

    /// <summary>
    /// Checks that the log file exists before asking the shell to open it with its associated
    /// program; failures are shown in a message box.
    /// </summary>
    private void logToolStripMenuItem_Click(object sender, EventArgs e)
    {
        
        if (!File.Exists(options.logFile))
        {
            MessageBox.Show("No log file available to open");
            return;
        }
        try
        {
            System.Diagnostics.Process.Start(options.logFile);
        }
        catch (Exception ex)
        {
            MessageBox.Show("Unable to open log file: " + ex.ToString());
            return;
        }
    }

    private void inputToolStripMenuItem_Click(object sender, EventArgs e)
    {
        options.openFolder(options.inputFolder);
    }

    private void outputToolStripMenuItem_Click(object sender, EventArgs e)
    {
        options.openFolder(options.outputFolder);
    }

    private void exceptionToolStripMenuItem_Click(object sender, EventArgs e)
    {
        options.openFolder(options.exceptionFolder);
    }

    private void processedToolStripMenuItem_Click(object sender, EventArgs e)
    {
        options.openFolder(options.processedFolder);
    }

    private void logsToolStripMenuItem_Click(object sender, EventArgs e)
    {
        options.openFolder(options.logFolder);
    }

    /// <summary>
    /// The version shown is read from the entry assembly at run time.
    /// </summary>
    private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
    {
        MessageBox.Show("DravotraFile Version " + System.Reflection.Assembly.GetEntryAssembly().GetName().Version.ToString()
                        + "\n\rCopyright Zenrorio Software Ltd 2022", "About");

    }

    private void button9_Click(object sender, EventArgs e)
    {
        button5_Click(sender, e);

    }

    private void button10_Click(object sender, EventArgs e)
    {
        button1_Click(sender, e);
    }

    private void button8_Click(object sender, EventArgs e)
    {
        button6_Click(sender, e);
    }


    private void button4_Click(object sender, EventArgs e)
    {
        button7_Click(sender, e);
    }

    private void button12_Click(object sender, EventArgs e)
    {
        button6_Click(sender, e);
    }

    private void button11_Click(object sender, EventArgs e)
    {
        button7_Click(sender, e);
    }

    private void button14_Click(object sender, EventArgs e)
    {
        button1_Click(sender, e);
    }

    private void button13_Click(object sender, EventArgs e)
    {
        button5_Click(sender, e);
    }

    private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
    {

    }

    private void button15_Click(object sender, EventArgs e)
    {

    }

    private void button16_Click(object sender, EventArgs e)
    {

    }

    private void tabControlBatch_SelectedIndexChanged(object sender, EventArgs e)
    {

    }

    private void label23_Click(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Only tags that begin with "open:" change the link; the rest of the tag becomes the link
    /// text, so "open:out.pdf" shows "out.pdf". Other nodes leave the link unchanged.
    /// </summary>
    private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
    {

        if (treeView1.SelectedNode == null)
            return;
        if (treeView1.SelectedNode.Tag == null)
            return;
        if (treeView1.SelectedNode.Tag.ToString().Length == 0)
            return;

        string prefix = "open:";
        if (!treeView1.SelectedNode.Tag.ToString().StartsWith(prefix))
            return;

        this.linkLabelOpen.Text = treeView1.SelectedNode.Tag.ToString().Substring(prefix.Length);
    }

    /// <summary>
    /// A node tagged "tree:" names a saved results file, which is loaded under the previous-results
    /// node.
    /// </summary>
    private void treeView1_DoubleClick(object sender, EventArgs e)
    {

        TreeNode selectedNode = treeView1.SelectedNode;

        if (selectedNode == null)
            return;
        if (selectedNode.Tag == null)
            return;
        if (selectedNode.Tag.ToString().Length == 0)
            return;

        string prefix = "tree:";
        if (!selectedNode.Tag.ToString().StartsWith(prefix))
            return;


        createPreviousResultsNode();
        this.mytree.LoadTree(selectedNode.Tag.ToString().Substring(prefix.Length), previousResultsNode, false);

    }

    /// <summary>
    /// Hands the link text to the shell, which opens it with its associated program. Errors are
    /// ignored.
    /// </summary>
    private void linkLabelOpen_Click(object sender, EventArgs e)
    {
        if (linkLabelOpen.Text.Length > 0)
        {
            try
            {
                Process.Start(linkLabelOpen.Text);
            }
            catch { }
        }

    }

    private void treeView1_Click(object sender, EventArgs e)
    {

    }

    private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
    {

    }

    /// <summary>
    /// Does a case-insensitive substring match: a hit is highlighted yellow and its parents are
    /// expanded, a miss has its highlight cleared. An empty search matches every node, because
    /// IndexOf of an empty string returns 0.
    /// </summary>
    public void CheckTreeNode(TreeNode node, string findNodeText)
    {
        if (node.Text.IndexOf(findNodeText, StringComparison.OrdinalIgnoreCase) >= 0)
        {
            node.EnsureVisible();
            node.BackColor = Color.Yellow;
        }
        else
            node.BackColor = Color.Transparent;
    }
    
    /// <summary>
    /// Recurses through every descendant, so the whole subtree is marked or unmarked.
    /// </summary>
    public void FindTreeViewText(TreeNode node, string findNodeText)
    {
        CheckTreeNode(node, findNodeText);
        foreach (TreeNode childNode in node.Nodes)
        {
            CheckTreeNode(childNode, findNodeText);
            FindTreeViewText(childNode, findNodeText);
        }
    }


    /// <summary>
    /// Everything is collapsed first, so after the search only the paths to matching nodes are left
    /// expanded.
    /// </summary>
    private void searchTree()
    {
        this.treeView1.CollapseAll();
        foreach (TreeNode treeNode in this.treeView1.Nodes)
        {
            FindTreeViewText(treeNode, textBoxTreeViewSearch.Text);
        }
    }

    private void buttonTreeViewSearch_Click(object sender, EventArgs e)
    {
        this.searchTree();
    }

    private void tabPage4_Click(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// KeyData includes modifier keys, so Shift+Enter or Ctrl+Enter does not search.
    /// </summary>
    private void textBoxTreeViewSearch_KeyDown(object sender, KeyEventArgs e)
    {
        if(e.KeyData.Equals(Keys.Enter))
            this.searchTree();
    }

    /// <summary>
    /// Loads a chosen results file under "Previous Results", starting in the log folder; a load
    /// failure shows a message instead of being thrown.
    /// </summary>
    private void openToolStripMenuItem_Click(object sender, EventArgs e)
    {
        using (OpenFileDialog ofd = new OpenFileDialog())
        {
            ofd.InitialDirectory = options.logFolder;
            ofd.Filter = "dat files (*.dat)|*.dat|All files (*.*)|*.*";
            ofd.RestoreDirectory = true;

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    createPreviousResultsNode();
                    this.mytree.LoadTree(ofd.FileName, previousResultsNode, false);
                }
                catch
                {
                    MessageBox.Show("Not able to load results from file " + ofd.FileName);
                }
            }
        }
    }

    /// <summary>
    /// Empties the TreeView and, as runprocess does, builds a new myTree over it.
    /// </summary>
    private void clearToolStripMenuItem_Click(object sender, EventArgs e)
    {
        treeView1.Nodes.Clear();
        mytree = new myTree(this.treeView1);
    }

    /// <summary>
    /// Lets the user pick TIFF, JPEG or PDF files and, after the processing dialog is confirmed,
    /// runs them in user-selected-file mode.
    /// </summary>
    private void openToolStripFileOpen_Click(object sender, EventArgs e)
    {

        OpenFileDialog ofd = new OpenFileDialog();
        ofd.Title = "Select file(s) for processing";
        ofd.Multiselect = true;
        ofd.Filter = "Input Files(*.TIF;*.TIFF;*.JPG;*.PDF)|*.TIF;*.TIFF;*.JPG;*.PDF;*.tif;*.tiff;*.jpg;*.pdf";
        ofd.RestoreDirectory = true;

        if (ofd.ShowDialog() == DialogResult.OK)
        {
            if (ofd.FileNames.Length <= 1)
            {
                String msg = "Process \"" + ofd.SafeFileName + "\" file with current settings?";
            }
            // The dialog works on the shared options, so changes made in it apply to this run.
            InputProcessDialog inputDialog = new InputProcessDialog(options);

            // turn off this option so existing files don't get deleted
            options.deleteInputImages = false;
            // Deleting input images is turned off and saved before the dialog opens, so the
            // setting stays off even when the user cancels.
            options.SaveOptions();
            if (inputDialog.ShowDialog() == DialogResult.OK)
            {
                // The file list is handed over and the marker shown before runprocess, which reads
                // the marker to choose user-selected mode.
                barFiler.inputFileNames = ofd.FileNames;
                addUserSelectedFilesLabel();
                runprocess();
                calcInputFileCount();
            }

        }
    }

    private void inputToolStripMenuItem2_Click(object sender, EventArgs e)
    {
        options.openFolder(options.inputFolder);
    }

    private void outputToolStripMenuItem2_Click(object sender, EventArgs e)
    {
        options.openFolder(options.outputFolder);
    }

    private void exceptionToolStripMenuItem2_Click(object sender, EventArgs e)
    {
        options.openFolder(options.exceptionFolder);
    }

    private void processedToolStripMenuItem2_Click(object sender, EventArgs e)
    {
        options.openFolder(options.processedFolder);
    }

    private void logsToolStripMenuItem2_Click(object sender, EventArgs e)
    {
        options.openFolder(options.logFolder);
    }

    /// <summary>
    /// Saves and counts the files again only when a folder was actually chosen. Unlike
    /// setInputFolder, it neither clears the error box nor updates the input box.
    /// </summary>
    private void inputToolStripMenuItem1_Click(object sender, EventArgs e)
    {
        if (options.selectInputFolder())
        {
            options.SaveOptions();
            timerSetup();
            calcInputFileCount();
        }
    }

    /// <summary>
    /// The output, exception, processed and log folder choices are saved only when the selection
    /// returns true.
    /// </summary>
    private void outputToolStripMenuItem1_Click(object sender, EventArgs e)
    {
        if(options.selectOutputFolder())
            options.SaveOptions();
    }

    private void exceptionToolStripMenuItem1_Click(object sender, EventArgs e)
    {
        if(options.selectExceptionFolder())
            options.SaveOptions();
    }

    private void processedToolStripMenuItem1_Click(object sender, EventArgs e)
    {
        if(options.selectProcessedFolder())
            options.SaveOptions();
    }

    private void logsToolStripMenuItem1_Click(object sender, EventArgs e)
    {
        if(options.selectLogFolder())
            options.SaveOptions();
    }

    private void chooseInputToolStripMenuItem_Click(object sender, EventArgs e)
    {
        if (options.selectInputFolder())
        {
            options.SaveOptions();
            timerSetup();
            calcInputFileCount();
        }
    }

    private void chooseOutputToolStripMenuItem_Click(object sender, EventArgs e)
    {

    }
}
}
