/*
 * Runs as a Windows service that calls barFiler.runprocess either on a fixed interval in minutes
 * or after a delay following changes in a watched input folder. Main installs or uninstalls the
 * service when run interactively, or hands it to the service control manager, and takes an
 * optional instance index that renames the settings and log files. OnStart builds options from the
 * instance's settings file and checks the license; timerSetup then either points the folder
 * watcher at the input folder or arms timer1. OnTimer and the watcher handler share timer1,
 * isPaused and barFiler. AddText appends to the instance log file under a lock, and after its
 * first failure it reports to the event log and stops logging.
 */
using System;
using System.IO;
using System.Reflection;
using System.ServiceProcess;
using System.Timers;
using System.Configuration.Install;
using System.Diagnostics;

namespace BrameRex
{
    class BarFilerService : ServiceBase
    {
        /// <summary>
        /// Used both as the repeating interval timer and, in watch mode, as a one-shot delay after
        /// folder changes.
        /// </summary>
        private System.Timers.Timer timer1;
        private System.IO.FileSystemWatcher fileSystemWatcher1;
        private Options options;
        private BarFiler barFiler;
        /// <summary>
        /// Set by OnPause and cleared by OnContinue; while true, OnTimer logs and skips the run.
        /// </summary>
        private bool isPaused;
        /// <summary>
        /// Latches on the first failed log write; once set, every later AddText call returns at
        /// once, so the event log gets one report rather than one per message.
        /// </summary>
        private bool loggingError;
        public myTree mytree;

        /// <summary>
        /// Serialises AddText, which is reached from SCM callbacks, timer threads and watcher
        /// threads, so their writes to the shared log file do not overlap.
        /// </summary>
        private object thisLock = new object();

        public BarFilerService()
        {
            InitializeComponent();
        }

        #region Service startup handling
        /// <summary>
        /// Only a string that parses to a positive integer renames the instance, so "2" gives the
        /// "(2)" names while "0", "-1" or "abc" keep the base names.
        /// </summary>
        static private void setInstallInfo(String arg)
        {
            int i;

            if (Int32.TryParse(arg, out i))
            {
                if (i > 0)
                {
                    InstallInfo.setValues(i);
                }
            }
        }

        ///<summary>
        /// Called when the service process is started. Should normally be via SCM but the app can also 
        /// start it directly passing the command line args.
        ///</summary>
        static void Main(string[] args)
        {
            // True when started from a console, where the first argument selects install or
            // uninstall; any other first argument does nothing.
            if (Environment.UserInteractive)
            {
                if (args.Length > 0)
                {
                    switch (args[0])
                    {
                        case "-install":
                            try
                            {
                                // The index must be applied before InstallHelper builds
                                // ProjectInstaller, which copies the InstallInfo names and adds
                                // the index to the service's command line.
                                if (args.Length > 1)
                                { setInstallInfo(args[1]); }

                                ManagedInstallerClass.InstallHelper(
                                    new string[] { Assembly.GetExecutingAssembly().Location }
                                );
                            }

                            catch (Exception e)
                            {
                                Console.WriteLine(
                                    "Install failed with exception: " +
                                    e.ToString()
                                );
                            }
                            break;

                        case "-uninstall":
                            try
                            {
                                if (args.Length > 1)
                                { setInstallInfo(args[1]); }

                                ManagedInstallerClass.InstallHelper(
                                    new string[]{ "/u", Assembly.GetExecutingAssembly().Location }
                                );
                            }

                            catch (Exception e)
                            {
                                Console.WriteLine(
                                    "Un-install failed with exception: " +
                                    e.ToString()
                                );
                            }
                            break;
                    }
                }
            }
            else
            {
                // Under the service control manager the index arrives as the first argument,
                // because ProjectInstaller writes it after the executable path.
                if (args.Length > 0)
                { setInstallInfo(args[0]); }

                ServiceBase[] ServicesToRun;
                ServicesToRun = new ServiceBase[]
                { new BarFilerService() };
                ServiceBase.Run(ServicesToRun);
            }
        }
        #endregion

        #region Component Designer generated code
        
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.timer1 = new System.Timers.Timer();
            this.fileSystemWatcher1 = new System.IO.FileSystemWatcher();
            ((System.ComponentModel.ISupportInitialize)(this.timer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).BeginInit();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Elapsed += new System.Timers.ElapsedEventHandler(this.OnTimer);
            // 
            // fileSystemWatcher1
            // 
            this.fileSystemWatcher1.EnableRaisingEvents = true;
            this.fileSystemWatcher1.IncludeSubdirectories = true;
            this.fileSystemWatcher1.Changed += new System.IO.FileSystemEventHandler(this.fileSystemWatcher1_Changed);
            // 
            // BarFilerService
            // 
            this.CanPauseAndContinue = true;
            this.ServiceName = "BrameRex Service";
            ((System.ComponentModel.ISupportInitialize)(this.timer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).EndInit();

        }

        #endregion

        ///<summary>
        /// Dispatch events as long as the service is running
        ///</summary>
        protected override void OnStart(string[] args)
        {
            // timerEnabled is set after SetOptions, so it is true whatever SetOptions leaves
            // there.
            options = new Options(false, PRODUCT.DRAVOTRA);
            options.AutoRunFromIniFile = true;
            // Uses the per-instance name, e.g. index 2 reads service_settings(2).ini from
            // serviceSettingsFolder; it is set before SetOptions is called.
            options.AutoRunIniFile = options.serviceSettingsFolder + "\\" + InstallInfo.settingsFile;
            options.SetOptions();
            options.timerEnabled = true;

            barFiler = new BarFiler();
            barFiler.barFilerService = this;
            barFiler.options = options;
            isPaused = false;
            
            // create empty tree
            mytree = new myTree(null);

            AddText("BarFilerService: Starting\r\n", true);
            AddText("BarFilerService: Settings file: " + options.AutoRunIniFile + "\r\n", true);

            // With barFiler.dmo true, OnStart returns before timerSetup, and OnTimer and the
            // watcher handler also return at once.
            barFiler.CheckLicense();
            if (barFiler.dmo)
            {
                AddText("BarFilerService: License key is not valid for use with the BrameRex Windows Service\r\n",true);
                AddText("To fix:\r\n");
                AddText("1: Please contact sales@vendor.example for evaluation key\r\n");
                AddText("2: Start BrameRex desktop app\r\n");
                AddText("3: From the File menu select Service Settings\r\n");
                AddText("4: Select License Key from the menu and enter your key\r\n");
                return;
            }
            AddText("BarFilerService: Starting timer\r\n", true);
            timerSetup();
        }

        public void AddText(String text)
        {
            AddText(text, false);
        }

        /// <summary>
        /// Creates the event source in the Application log if it does not exist yet, then writes
        /// the same message twice, the second time as a Warning with event ID 234.
        /// </summary>
        private void AddToSystemLog(String sEvent)
        {
            string sSource = this.ServiceName;
            string sLog = "Application";

            if (!EventLog.SourceExists(sSource))
                EventLog.CreateEventSource(sSource, sLog);

            EventLog.WriteEntry(sSource, sEvent);
            EventLog.WriteEntry(sSource, sEvent, EventLogEntryType.Warning, 234);

        }

        public void AddText(String text, bool addDateTime)
        {
            FileStream fstr = null;
            StreamWriter fsw;

            lock (thisLock)
            {
                if (loggingError)
                    return;

                try
                {
                    // OpenOrCreate followed by a seek to the end makes every call append; the file
                    // is opened and closed on each call.
                    fstr = new FileStream(options.serviceSettingsFolder + "\\" + InstallInfo.logFile, FileMode.OpenOrCreate, FileAccess.Write);
                    fsw = new StreamWriter(fstr);

                    fsw.BaseStream.Seek(0, SeekOrigin.End);
                    if (addDateTime)
                    {
                        fsw.Write(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + ": ");
                    }
                    fsw.Write(text);
                    fsw.Flush();
                    fsw.Close();
                    fstr.Close();
                }
                catch (Exception e)
                {
                    // The log file is released, and logging disabled before the event log is
                    // written. Event log writes are not caught here. An exception from them
                    // reaches this caller of AddText only.
                    if (fstr != null)
                        fstr.Close();
                    loggingError = true;
                    AddToSystemLog("Failed to write line to "+InstallInfo.logFile+" log file: " + e.ToString());
                    AddToSystemLog("Further logging has been disabled");
                }
            }
        }

        ///<summary>
        /// Called when the service is stopped.
        ///</summary>
        protected override void OnStop()
        {
            AddText("BarFilerService: Stopping\r\n", true);
        }

        ///<summary>
        /// Called when the service is paused. 
        ///</summary>
        protected override void OnPause()
        {
            AddText("BarFilerService: Paused\r\n", true);
            isPaused = true;
        }

        ///<summary>
        /// Called when the service is resumed. The service resumes only after OnPause is called.
        ///</summary>
        protected override void OnContinue()
        {
            AddText("BarFilerService: Resumed\r\n", true);
            isPaused = false;
        }

        /// <summary>
        /// Called at start and after every run or busy interval tick. In watch mode a valid input
        /// folder ends setup here without arming the interval timer; if setting Path throws, it
        /// falls back to the interval timer.
        /// </summary>
        private void timerSetup()
        {
            if (options.watchFolder)
            {
                try
                {
                    fileSystemWatcher1.Path = options.inputFolder;
                    AddText("BarFilerService: Watching input folder\r\n");
                    return;
                }
                catch (Exception e)
                {
                    AddText("Unable to watch input folder: " + e.ToString() + "\r\n");
                }
            }

            try
            {
                AddText("BarFilerService: Setting up timer\r\n");

                // Set processing to run every x minutes
                int timerInterval = options.timerInterval;

                AddText("BarFilerService: next run in "+timerInterval.ToString()+" minute(s)\r\n");

                // Minutes are converted to milliseconds, e.g. 5 gives 300000. A value of zero or
                // less makes Interval throw, which lands in the catch below before the timer is
                // enabled.
                timer1.Interval = timerInterval * 60 * 1000;
                timer1.Enabled = true;
                timer1.Start();
            }
            catch (Exception e)
            {
                AddText("BarFilerService: Error on timer setup: ", true);
                AddText(e.ToString());
                AddText("\r\n");
            }
        }

        /// <summary>
        /// In watch mode this is the delayed reaction to folder changes; otherwise it is the
        /// periodic tick.
        /// </summary>
        private void OnTimer(object sender, System.EventArgs e)
        {
            if (barFiler.dmo)
            {
                return;
            }

            if (!options.watchFolder)
            {
                AddText("BarFilerService: Timer called\r\n", true);
            }
            if (isPaused)
            {
                AddText("BarFilerService: Service is currently paused\r\n", true);
                return;
            }
            // If a run is still active, watch mode retries one second later, while interval mode
            // waits a full interval through timerSetup.
            if (barFiler.isActive())
            {
                if (options.watchFolder)
                {
                    timer1.Interval = 1000;
                    timer1.Start();
                    return;
                }
                else
                {
                    AddText("BarFilerService: Service is currently processing the input folder - continue waiting\r\n", true);
                    timerSetup();
                    return;
                }
            }

            if (options.watchFolder)
            {
                AddText("BarFilerService: Input folder change detected\r\n", true);
            }

            // The timer is stopped before the run so it cannot fire again during runprocess;
            // timerSetup re-arms it afterwards, except in watch mode, where the next folder change
            // does.
            timer1.Stop();

            AddText("BarFilerService: Starting scan....\r\n\r\n\r\n", true);

            AddText("XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX\r\n", true);

            barFiler.runprocess();

            timerSetup();
        }

        private void fileSystemWatcher1_Changed(object sender, System.IO.FileSystemEventArgs e)
        {
            if (barFiler.dmo)
            {
                return;
            }
            AddText("BarFilerService: Folder change detected\r\n", true);

            if (options.watchFolder)
            {
                // A burst of changes arms the delay only once, e.g. watchDelay 10 gives a single
                // 10000 ms one-shot countdown rather than one per change.
                if (!timer1.Enabled)
                {
                    int watchDelay = options.watchDelay;
                    AddText("BarFilerService: Setting timer of " + watchDelay.ToString() + " seconds\r\n", true);
                    timer1.Interval = watchDelay * 1000;
                    timer1.AutoReset = false;
                    timer1.Enabled = true;
                }
            }
        }
    }
}
