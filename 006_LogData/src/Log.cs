/*
 * Appends timestamped lines to a log file and, if asked, echoes each entry to log4net at debug
 * level. The constructor deletes any existing file with the given name. Each WriteLine then
 * reopens the file, seeks to its end, writes one UTF-8 line and closes it. Any failure is logged,
 * not thrown.
 */
using System;
using System.Text;
using System.IO;
using System.Reflection;

namespace LogData
{
    public class Log
	{
		private string filename;
		private bool console_output;
		private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        public Log(string filename, bool console_output)
		{
			this.filename = filename;
			this.console_output = console_output;

			File.Delete(filename);
		}
		public void WriteLine(string entry)
		{
			try
			{
				if (console_output) log.Debug(entry);
				FileStream stream = File.Open(filename, FileMode.OpenOrCreate, FileAccess.Write);
				stream.Seek(0, SeekOrigin.End);
				TextWriter writer = new StreamWriter(stream, System.Text.Encoding.UTF8);
				writer.WriteLine(DateTime.Now.ToString() + " #  " + entry);
				writer.Flush();
				writer.Close();
			}
			catch (Exception ex)
			{
				log.Debug("WriteLine", ex);
			}
		}
	}
 }
