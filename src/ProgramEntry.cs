/*
 * Starts the application either as a Windows Forms dialog or as an unattended command-line run of
 * the deletion rules. Main logs startup, runs the license check, then parses the arguments. A -f
 * settings path switches to command-line mode; otherwise the default settings.xml under the
 * application directory is used and the main dialog opens. In both modes the settings come from
 * ReadSettings, which falls back to an inactive sample rule when the file is missing. In
 * command-line mode each active rule is run through a FilesDeleter, and its report can be written
 * as a CSV file into the -o directory.
 */
using System;
using draranor.desc;
using NLog;
using draranor.enums;
using CommandLine;
using System.IO;
using System.Windows.Forms;
using CommandLine.Text;

namespace draranor
{
    static class ProgramEntry
    {
        /// <summary>
        /// Passing -1 to AttachConsole attaches this windowed program to the console of the process
        /// that started it, so Console output reaches that command prompt.
        /// </summary>
        private const int ATTACH_PARENT_PROCESS = -1;
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        private static extern Boolean AttachConsole(Int32 dwProcessId);
        
        [STAThread]
        private static void Main(string[] args)
        {
            // Called before anything writes to Console, so the help text and errors printed later
            // appear in the calling console; the result is not checked.
            AttachConsole(ATTACH_PARENT_PROCESS);

            Logger log = LogManager.GetCurrentClassLogger();

            try
            {
                log.Info("=================================================================");
                log.Info("starting application");
                log.Info("args: " + helpers.ConvertHelper.ToString(args));

                string appDataPath = DEFS.GetApplicationDirectoryPath();
                log.Info("appdata: " + appDataPath);
                string filePath = Path.Combine(appDataPath, "settings.xml");
                log.Info("filepath: " + filePath);

                // The license is processed before the arguments are parsed, and its LicenseDesc is
                // passed to both the dialog and the FilesDeleter.
                LicenseProcessor license = new LicenseProcessor();
                license.Proceed();

                // Stays false unless -f is given with a non-empty path, which is the only thing
                // that selects the console run.
                bool isCommandLine = false;

                Options options = new Options();
                if (args.Length > 0)
                {
                    // AutoHelp is off so that "--help" is handled by the Help option below. If
                    // parsing fails, the arguments are ignored and the dialog starts with the
                    // default settings file.
                    if (new CommandLine.Parser(ps => ps.AutoHelp = false).ParseArguments(() => options, args).Tag == ParserResultType.Parsed)
                    {
                        if (options.Help)
                        {
                            Console.WriteLine("");
                            Console.WriteLine(options.GetUsage());
                            // Exit is called before any form runs, and the return ends Main
                            // without reading the settings.
                            Application.Exit();
                            return;
                        }

                        if (!String.IsNullOrEmpty(options.FileSettingsPath))
                        {
                            isCommandLine = true;
                            filePath = options.FileSettingsPath;
                            log.Info("settings file path [{0}]", filePath);
                        }
                    }
                }

                // Read once here for both modes; a missing file yields the sample rule rather than
                // an error.
                SettingsDesc settings = ReadSettings(filePath);

                if (!isCommandLine)
                {
                    log.Info("not command line");
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    // Run blocks until the main dialog closes.
                    Application.Run(new DlgMain(license.LicenseDesc, settings));
                }
                else
                {
                    log.Info("only command line");
                    try
                    {
                        FilesDeleter deleter = new FilesDeleter(license.LicenseDesc);
                        foreach (RuleDesc rule in settings.Rules)
                        {
                            log.Info("rule name: [{0}]", rule.Name);

                            // An inactive rule is skipped entirely: no job runs and no CSV is
                            // written for it.
                            if (!rule.Active)
                            {
                                log.Info("rule not active");
                                continue;
                            }

                            // The JobItem carries the rule into the deleter and holds its report
                            // afterwards, which is what ExportToCSV reads.
                            draranor.jobs.JobsManager.JobItem ji = new jobs.JobsManager.JobItem(rule);

                            deleter.Proceed(ji);

                            // -o is optional. When it is absent the path is null, Directory.Exists
                            // returns false, and the export is skipped with a log line.
                            string csvDir = options.CSVOutputDirPath;
                            if (!Directory.Exists(csvDir))
                            {
                                log.Info("csv directory doesn't exists [{0}]", csvDir);
                                continue;
                            }

                            try
                            {
                                // Splitting on every invalid file-name character and joining with
                                // underscores replaces each such character, so a rule named
                                // "a/b:c" becomes "a_b_c".
                                string fileName = String.Join("_", rule.Name.Split(Path.GetInvalidFileNameChars()));
                                // The report name is the rule name, a dash and this local
                                // timestamp to the second, then ".csv".
                                string dt = DateTime.Now.ToString("yyyyMMdd-HHmmss");
                                ReportExporterImporter.ExportToCSV(Path.Combine(csvDir, fileName+"-" + dt + ".csv"), ji);
                            }
                            catch (Exception ex)
                            {
                                // A failed export is logged and printed, but the loop carries on
                                // with the next rule.
                                log.ErrorException("cannot export report to csv", ex);
                                Console.WriteLine("Cannot export report to CSV!\n" + ex.Message + ex.StackTrace);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any other failure in the console run ends the loop, so later rules are
                        // not processed; it is reported on the console rather than in a message
                        // box.
                        log.ErrorException("Error", ex);
                        Console.WriteLine("Error occured!\n" + ex.Message + ex.StackTrace);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors outside the console loop, such as a settings file that fails to load, are
                // shown in a message box even when the program was started from the command line.
                log.ErrorException("Error", ex);
                System.Windows.Forms.MessageBox.Show("Error occured!\n\n" + ex.Message + ex.StackTrace,
                    DEFS.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the SettingsDesc from the file through SettingsReader. When the file doesn't
        /// exist, it adds one inactive sample rule so the dialog has an example to show. Nothing is
        /// written to disk here.
        /// </summary>
        private static SettingsDesc ReadSettings(string filePath)
        {
            var log = NLog.LogManager.GetCurrentClassLogger();
            log.Info("filepath: {0}", filePath);

            SettingsReader sr = new SettingsReader(filePath);

            SettingsDesc s = sr.Settings;

            // SettingsReader already returned empty settings for a missing file, so this check
            // only decides whether to add the sample.
            if (!File.Exists(filePath))
            {
                log.Info("file not exists: [{0}]", filePath);
                //file doesn't exist - create sample rule
                log.Info("creating default rule");

                RuleDesc r = new RuleDesc();
                r.Name = "Default Startup Sample Rule";
                // Created disabled, so the command-line run skips it and it deletes nothing until
                // a user enables it.
                r.Active = false;
                r.Filenames.MatchType = FilenamesMatchType.BY_PATTERN;
                r.Filenames.Items.Add(new FilenameItemDesc("readme.txt", PatternMatchType.EXACT));
                r.Filenames.Items.Add(new FilenameItemDesc("*.zip", PatternMatchType.WILDCARS));
                r.Filenames.Items.Add(new FilenameItemDesc("*.pdf", PatternMatchType.WILDCARS));
                r.Folders.Add(new FolderDesc(@"C:\(FOLDER_WHICH_NOT_EXISTS)", true, false));
                // Only the period value and the time field are set; the other time settings keep
                // the defaults of the rule's time description.
                r.Time.PeriodValue = 7;
                r.Time.MatchFilesTimeType = TimeMatchType.MODIFICATION_TIME;

                s.Rules.Add(r);
            }

            return s;
        }
        #region Nested type: Options

        /// <summary>
        /// Target type for the command-line parser. The attributes give the short names -f and -o
        /// and the long name --help.
        /// </summary>
        class Options 
        {
            [Option('f', HelpText = "Settings file path.")]
            public string FileSettingsPath { get; set; }

            [Option('o', HelpText = "CSV reports output directory path. Optional, should be used only with -f parameter.")]
            public string CSVOutputDirPath { get; set; }

            [Option("help", HelpText = "Display this help screen.")]
            public bool Help { get; set; }

            /// <summary>
            /// Builds the usage text shown for --help, with the heading's version cut to three
            /// parts, such as 1.2.3.
            /// </summary>
            public string GetUsage()
            {
                var help = new HelpText
                {
                    Heading = new HeadingInfo(DEFS.APP_NAME, DEFS.APP_VERSION.ToString(3)),
                    Copyright = new CopyrightInfo("MSH Software", 2017),
                    AddDashesToOption = true,
                    AutoHelp = false,
                    AutoVersion = false
                };
                help.AddPreOptionsLine(@"Usage: GarneTix.DeleteFilesOlderThan.exe -f settings.xml -o c:\reports\");
                // Parsing an empty argument list against this instance gives AddOptions a parser
                // result from which it lists the declared options.
                help.AddOptions(CommandLine.Parser.Default.ParseArguments(() => this, new string[0]));
                return help;
            }
        }

        #endregion
    }
}
