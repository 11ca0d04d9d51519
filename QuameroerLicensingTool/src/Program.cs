/*
 * Entry point that parses two launch modes into static flags read by Model and Presenter. It then
 * builds the view, model and presenter, runs the message loop, and returns the code stored by
 * ExitApplication.
 */
using System;
using System.Windows.Forms;
using ValvaVel;

namespace QuameroerLicensingTool
{
    static class Program
    {
        private static int exitCode;

        /// <summary>
        /// Records the code. Inside a running message loop it ends the loop, so Main returns the
        /// stored code; otherwise it terminates the process at once with that code.
        /// </summary>
        public static void ExitApplication(int exitCode)
        {
            Program.exitCode = exitCode;
            if (Application.MessageLoop)
            {
                Application.Exit();
            }
            else
            {
                System.Environment.Exit(exitCode);
            }
        }

        public static bool RunAsCommandLine { get; set; }

        public static bool RunByInstaller { get; set; }

        public static int InstallerYear { get; set; }

        public static int InstallerMonth { get; set; }

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            // quameroer_licensing_tool.exe runascommandline 2020 5

            if (args.Length == 3 &&
                args[0].Equals("runascommandline", StringComparison.CurrentCultureIgnoreCase) &&
                int.TryParse(args[1], out int year) && int.TryParse(args[2], out int month) &&
                year >= 2017 && year < 2100 && month >= 1 && month <= 12)
            {
                // Set only for exactly three arguments, with a year from 2017 to 2099 and a month
                // from 1 to 12; any other input falls back to the interactive window.
                InstallerYear = year;
                InstallerMonth = month;
                RunAsCommandLine = true;
            }

            if (args.Length == 1 &&
                args[0].Equals("runbyinstaller", StringComparison.CurrentCultureIgnoreCase))
            {
                // Needs exactly one argument, so it never combines with command-line mode.
                RunByInstaller = true;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            var view = new MainView();
            IModel model = new Model("<APP_ID>", EntityType.Complete);
            // The view's event subscriptions keep the presenter reachable; its constructor already
            // loads the license before the window is shown.
            new Presenter(view, model);
            Application.Run(view);

            return exitCode;
        }
    }
}
