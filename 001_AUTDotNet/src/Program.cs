/*
 * Entry point that reads an optional maxItems setting from the command line into a shared static
 * field, then runs MainForm.
 */
using System;
using System.Windows.Forms;

namespace AUTDotNet
{
    static class Program
    {
        /// <summary>
        /// Defaults to 5. Only the first argument can change it.
        /// </summary>
        public static int maxItems;
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            maxItems = 5;
            if (args.Length > 0)
            {
                // The first argument must take the form maxItems=N. For example, "maxItems=12"
                // sets 12, while a non-numeric or missing value such as "maxItems" falls back to 5
                // via the catch. Arguments with any other name leave the default.
                string[] pair = args[0].Split('=');
                if (pair[0] == "maxItems")
                {
                    try
                    {
                        maxItems = Convert.ToInt32(pair[1]);
                    }
                    catch
                    {
                        maxItems = 5;
                    }
                }
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
