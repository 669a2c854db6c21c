// Stand-in for the test-management server: starts the SOAP service on a loopback prefix (default http://localhost:8731/) with the seed store beside the program.
using System;
using System.IO;
using System.Threading;

namespace ElsaLixServer
{
	public static class Program
	{
		public static void Main(string[] args)
		{
			string prefix = args.Length > 0 ? args[0] : "http://localhost:8731/";
			string storeFile = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Store.xml");
			new Server(prefix, storeFile).Start();
			Console.WriteLine("Listening on " + prefix + " (service URL " + prefix + "Services/v3_0/ImportExport.svc)");
			Thread.Sleep(Timeout.Infinite);
		}
	}
}
