using System;
using System.IO;
using System.Windows.Forms;

using log4net;

namespace GarneLin
{
	static class Program
	{
		private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		/// <summary>
		/// GarneLin.exe [path]: a .sstest path opens that test (a test is created there when the
		/// file does not exist yet); any other existing file opens in its editor.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			log4net.Config.BasicConfigurator.Configure();
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			// The splash runs its own UI thread, which Mono's Windows Forms (one UI thread) does not survive.
			if (Type.GetType("Mono.Runtime") == null)
				SplashScreen.SplashScreen.ShowSplashScreen();

			MainForm form = new MainForm();
			if (args.Length > 0)
			{
				form.ForceLoadTest = Path.GetFullPath(args[0]);
				form.AutoCreateTest = !File.Exists(form.ForceLoadTest) && Path.GetExtension(form.ForceLoadTest).ToUpper() == ".SSTEST";
			}
			Application.Run(form);
			form.ReleaseData();
			log.Info("Application closed");
		}
	}
}
