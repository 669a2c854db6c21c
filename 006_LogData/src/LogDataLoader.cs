/*
 * Builds LogSession trees from two kinds of log file. LoadSESSession and LoadSESLog read a
 * delimited text format line by line, making one LogEntry per line. They also load, recursively,
 * the report files named in "Execute" messages. LoadGMSession and LoadGMLog stream an XML fragment
 * while tracking a current entry. Each record's type, name and nested/closed attributes decide
 * whether it makes a new entry, reuses an open ancestor or closes one. Its attributes then go to
 * that entry and are registered on the session.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using System.Text.RegularExpressions;

namespace LogData
{
    public class LogDataLoader
    {
        #region log4net
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        #endregion

        /// <summary>
        /// Tried in order when parsing the "at" attribute, so values with milliseconds, with
        /// seconds or with only minutes are all accepted.
        /// </summary>
        private static string[] DT_PARSE_FORMATS = new string[] { "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm" };

        /// <summary>
        /// Counts XML nodes read by the most recent LoadGMLog call, not physical text lines; reset
        /// at the start of each call.
        /// </summary>
        private int xmlLineNumber;

		/// <summary>
		/// The session start comes from the file's creation time, not from its contents; entries
		/// are linked to the session as parent.
		/// </summary>
		public static LogSession LoadSESSession(string path) {
			LogSession ses = new LogSession();
			ses.Name = "SeSSession";
			ses.Path = path;
			ses.Start = File.GetCreationTime( path );

			ses.entries=LoadSESLog(path, ses);

			return ses;
		}

		/// <summary>
		/// Returns a flat list in file order: each line's entry is followed directly by the entries
		/// of any report files it launched, while the parent links still record the nesting.
		/// </summary>
		public static LogEntryList LoadSESLog(string path, LogEntry parent)
		{
			LogEntryList entries = new LogEntryList();
			
			try
			{
				using (StreamReader sr = new StreamReader(path))
				{
					string line;
					// Read lines from the file until the end of
					// the file is reached.
					while ((line = sr.ReadLine()) != null)
					{
						string sLine = line;
						// Fields 2 and 3 hold the date (M/d/yyyy) and the time (HH:mm:ss.fff),
						// field 4 the status, field 6 the name and field 7 the comment. A line
						// with fewer than 8 fields throws and ends reading at the catch below.
						string[] subLine = sLine.Split(new string[] { "|~^~|" }, StringSplitOptions.None);
						string stime = subLine[2] + " " + subLine[3];

						DateTime time = DateTime.ParseExact(stime, "M/d/yyyy HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture);
						LogStatus status = LogStatus.Info;
						// Only the exact strings "Pass" and "Fail" change the status; anything
						// else stays Info.
						if (subLine[4] == "Pass")
							status = LogStatus.Pass;
						else
							if (subLine[4] == "Fail")
						status = LogStatus.Fail;

						string ames = subLine[6];
						string acomment = subLine[7];
						LogEntry nentry = new LogEntry(parent);
						nentry.Path = path;
						nentry.Start = time;
						nentry.Name = ames;
						nentry.Comment = acomment;
						nentry.Status = status;
						entries.Add(nentry);

						string mess = subLine[6];
						// Each match captures a quoted path. Its directory plus
						// Reports\AutoReport.txt is loaded recursively with the new entry as
						// parent, and those entries are appended after it.
						Regex rex = new Regex("Execute - \\(\"([^\\\"]+)\"\\)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
						MatchCollection mcl = rex.Matches(mess);
						foreach (Match mt in mcl)
						{
							String fname = mt.Groups[1].Value;
							fname = Path.Combine(Path.GetDirectoryName(fname), @"Reports\AutoReport.txt");
							int iat = mt.Index;
							LogEntryList lel=LoadSESLog(fname, nentry);
							entries.AddRange(lel);
						}
					}
				}
			}
			catch (Exception e)
			{
				// Any exception, such as a missing file or an unparsable time, is written to the
				// console and the entries read so far are returned. A failure inside a nested
				// report is caught by that recursive call and does not stop the outer file.
				Console.WriteLine("The file could not be read:");
				Console.WriteLine(e.Message);
			}

			return entries;
		}

        /// <summary>
        /// Создать сессию из лог файла
        /// </summary>
        /// <param name="path">Путь к файлу</param>
        /// <returns></returns>
        public LogSession LoadGMSession(string path)
        {
            LogSession ses = new LogSession();
            ses.Path = path;

            // LoadGMLog returns null for a missing file, but the session object is still returned
            // here with only its path and the fallback name set.
            LoadGMLog(path, ses);
            if (ses.Name == null) //if nothing is read, then create nonsense session
                ses.Name = new FileInfo(path).Name;
			// Concatenating with "" turns a missing commentPath attribute into an empty string,
			// which LoadAllRemarks treats as "use the default <log>.comments.txt beside the log".
			string cfn = "" + ses.GetAttr("commentPath");
			ses.LoadAllRemarks(cfn);
			return ses;
		}

		/// <summary>
		/// Вывести сообщение об ошибке
		/// </summary>
		/// <param name="txt">Текст сообщения об ошибке</param>
		public static void Err(string txt)
		{
			// Shows a modal message box, so the calling thread waits until it is dismissed.
			System.Windows.Forms.MessageBox.Show("Err:" + txt);
		}

		/// <summary>
		/// Извлечь информацию о местоположении курсора считывателя XML
		/// </summary>
		/// <param name="reader">Ридер, сообщивший об ошибке</param>
		/// <param name="txt">Текст сообщения об ошибке</param>
		public static void Err(string path, XmlTextReader reader, string txt)
		{
			// Prefixes the message with path:line(column) taken from the reader's current
			// position.
			string nm = path + ":" + reader.LineNumber + "(" + reader.LinePosition + ") " + txt;
			Err(nm);

		}

		public static string ByteArrayToString(byte[] dBytes)
		{
			string result;
			// ASCII decoding replaces each byte above 127 with '?'.
			System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();
			result = enc.GetString(dBytes);
			return result;
		}
		/// <summary> 
		/// Создать сессию из лог файла
		/// </summary>
		/// <param name="path">Путь к файлу</param>
		/// <param name="sess">Сессия</param>
		/// <returns>объектная модель сессии</returns>
		public LogSession LoadGMLog(string path, LogSession sess)
		{
			if (!File.Exists(path))
				return null;
				
			// New entries go into the session's own list, and parsing starts with the session
			// itself as the current entry.
			LogEntryList entries = sess.entries;
			LogEntry cur = sess; // current log data entry
			// The most recent data element; later text nodes write their value into it.
			LogDataEntry dataCur = null;

			StreamReader file = null;
			xmlLineNumber = 0;
            // Numbers unnamed atomic records Item1, Item2, … within one call.
            int nameItem = 1;
            // Highest end time assigned so far, used to keep start times strictly increasing in
            // file order.
            DateTime maxDataTime = DateTime.MinValue;

			try
            {
                file = new StreamReader(path);
                {
                    XmlReaderSettings readerSettings = new XmlReaderSettings();
                    // Fragment conformance lets the file be a sequence of top-level elements with
                    // no single root.
                    readerSettings.ConformanceLevel = ConformanceLevel.Fragment;
                    readerSettings.IgnoreWhitespace = true;
                    readerSettings.IgnoreComments = true;
                    XmlReader reader = XmlReader.Create(file, readerSettings);
                    while (!reader.EOF && reader.Read())
                    {
                        xmlLineNumber++;
                        switch (reader.NodeType)
                        {
                            case XmlNodeType.Element: // This is a log entry
								string ns = reader.NamespaceURI;
								bool empty = reader.IsEmptyElement;
                                string item = reader.Name;
                                Hashtable hs = new Hashtable();
                                int depth = reader.Depth;

								// A data element adds no entry. Its attributes are copied onto a
								// LogDataEntry (with "type" also stored as EType), and it is
								// attached to the current entry.
								if (item == "data")
								{
									dataCur = new LogDataEntry();

									if (reader.HasAttributes)
									{
										for (int i = 0; i < reader.AttributeCount; i++)
										{
											reader.MoveToAttribute(i);
											dataCur.SetAttr(reader.Name, reader.Value);
											if (reader.Name == "type")
												dataCur.EType = reader.Value;
										}
									}
									cur.Data.Add(dataCur);
									if (reader.NodeType != XmlNodeType.Element)
										dataCur.EData = reader.ReadContentAsString();
								}
								else
								{
									if (reader.HasAttributes)
									{
										for (int i = 0; i < reader.AttributeCount; i++)
										{
											reader.MoveToAttribute(i);
											hs.Add(reader.Name, reader.Value);
										}
									}
									string stype = (string)hs["type"];
									string sname = (string)hs["name"];
									string spath = (string)hs["path"];
									string scomment = (string)hs["comment"];
									string snested = (string)hs["nested"];
									string sclosed = (string)hs["closed"];



									// Same rule as LogEntry.IsAtomic: everything but Test, Req and
									// Session is atomic.
									bool atomic = !(stype == "Test" || stype == "Req" || stype == "Session");
									// Only atomic records get a generated name; an unnamed Test,
									// Req or Session stays null and is resolved below.
									if (sname == null)
									{
										if (atomic)
										{
											sname = "Item" + nameItem;
											nameItem++;
										}
									}

									LogEntry upperEntry = null;
									// A missing type is taken from the current entry and reported
									// as an error.
									if (stype == null)
									{
										stype = cur.EType;
										log.Error("Path:" + path + " reader:" + reader + " Missing 'type' attribute");
									}
									// An unnamed record of the current entry's type updates that
									// entry. Otherwise the nearest ancestor of that type receives
									// the attributes. If none exists, no entry is created and the
									// attributes go to cur.
									if (sname == null)
									{ // no overleading on atomic ops, as common thing can occure
										if (cur.EType == stype) sname = cur.Name;
										else
										{
											LogEntry searcher = cur.GetParent();
											for (; searcher != null && searcher.EType != stype; searcher = searcher.GetParent())
											{
											}
											if (searcher != null)
											{
												upperEntry = searcher;
												stype = searcher.EType;
											}
										}
									}
									// A nested record always creates an entry, normally as a
									// sibling of cur. Only a Test arriving while cur is an open
									// Test becomes its child.
									if (snested != null)
									{ // cannot envelope any other op
										LogEntry cprn = cur.GetParent();
										if (stype == "Test"
											&& (cur.EType == "Test" && !cur.Closed)
											)
										{
											cprn = cur;
										}
										cur = new LogEntry(cprn);
										cur.Name = sname;
										cur.EType = stype;
										entries.Add(cur);
									}
									else
									{
										// Records whose parent is found here: a record under an
										// open container cur becomes its child. Otherwise the walk
										// climbs past atomic and closed ancestors to the first
										// open one. For example, a step after step/scenario/open
										// Test T lands under T. A closing record whose type and
										// name match an ancestor reuses it instead.
										if (atomic || cur.EType != stype)
										{
											if (sname != null)
											{
												bool create = true;
												LogEntry searcher = cur.GetParent();
												if (!cur.IsAtomic() && !cur.Closed)
												{
													searcher = cur;
												}
												else
												{
													while (searcher != null)
													{

														if (searcher.EType == stype
															&& searcher.Name == sname
															&& sclosed != null)
														{
															create = false;
															cur = searcher;
															break;
														}
														else
															if (searcher.IsAtomic() || searcher.Closed)
																searcher = searcher.GetParent();
															else
																break;
													}
												}
												//has not found the same op in uncompleted state
												if (create)
												{
													// If the walk ran past the session, the new entry is
													// attached to cur.
													if (searcher == null)
														searcher = cur;
													cur = new LogEntry(searcher);
													cur.EType = stype;
													cur.Name = sname;
													entries.Add(cur);
												}
											}
										}
										else
										{
											// A same-typed container record with a different name
											// starts a sibling; one with the same name just
											// updates cur.
											if (sname != null && cur.Name != null && sname != cur.Name)
											{ // updated step name
												cur = new LogEntry(cur.GetParent());
												cur.Name = sname;
												cur.EType = stype;
												entries.Add(cur);
											}
										}
									}
									// Attributes go to the ancestor found by type if there is one,
									// otherwise to the current record's entry.
									if (upperEntry == null)
										upperEntry = cur;// as the primary target is this op
													  // now apply all properties to create all possible links
													  
									foreach (string zn in hs.Keys)
									{
										// Every attribute is stored on the entry and counted in
										// the session's per-type and overall attribute tables.
										upperEntry.SetAttr(zn, "" + hs[zn]);
										upperEntry.GetParentSession().SetTypeAttribute(upperEntry.EType, zn);
									}

									string at = (string)hs["at"];
									if (at != null)
									{
										try
										{
											// Parsed with the current culture. A start not later
											// than the previous maximum becomes that maximum plus
											// one tick, so two records both at the same time keep
											// their file order. A parse failure leaves Start
											// unchanged.
											upperEntry.Start = DateTime.ParseExact(at, DT_PARSE_FORMATS,
												DateTimeFormatInfo.CurrentInfo, DateTimeStyles.AllowWhiteSpaces);
											if (upperEntry.Start <= maxDataTime)
												upperEntry.Start = maxDataTime.AddTicks(1);
											// The Start setter has already raised End to at least
											// Start and pushed it up the parent chain.
											maxDataTime = upperEntry.End;
										}
										catch (Exception ex)
										{
											log.Debug("Parse error:", ex);
										}
									}
									string status = (string)hs["status"];
									if (status != null)
									{
										LogStatus lstatus = LogStatus.Info;
										// IndexOf == 0 means the status starts with the word, so
										// "Passed" counts as Pass.
										if (status.IndexOf("Pass") == 0) lstatus = LogStatus.Pass;
										else if (status.IndexOf("Fail") == 0) lstatus = LogStatus.Fail;
										upperEntry.Status = lstatus;
										// A status record makes its target entry current, so the
										// next records attach relative to it.
										cur = upperEntry;
									}
									if (scomment != null)
										upperEntry.Comment = scomment;
									if (spath != null)
										upperEntry.Path = spath;
									if (sclosed != null)
									{
										// Closing moves cur to the parent, so the following
										// records become siblings; the session has no parent and
										// stays current.
										upperEntry.Closed = true;
										if (upperEntry.GetParent() != null)
											cur = upperEntry.GetParent();
									}
								}
								break;
                            // End tags change nothing: structure comes only from the attributes,
                            // not from element nesting.
                            case XmlNodeType.EndElement:
                                // Do not process.
								string item1 = reader.Name;
                                if (item1 == "log") continue;
								break;
							// Text goes to the latest data element, even if other elements have
							// come in between.
							case XmlNodeType.Text: // This is a text node
								if (dataCur != null)
								{
									dataCur.EData = reader.Value;
								}
								break;
							case XmlNodeType.Attribute: // This is an attribute
								break;
                        }
                    }
                }
            }
			catch (Exception e)
			{
				// Errors whose message starts with "Root" are ignored silently. Others show a
				// message box and are written to a timestamped crash file in the working
				// directory. Either way the session is returned with whatever was read.
				if (e.Message.IndexOf("Root") != 0)
				{
					Err("The file could not be read:" + e.Message);
					Log log = new Log("crash " + DateTime.Now.ToString("dd.MM.yy HH-mm-ss") + ".log", false);
					log.WriteLine(e.ToString());
				}
			}
			finally
			{
				// Closes the file whether parsing finished or threw.
				if (file != null) file.Close();
			}
			return sess;
		}
	}
}
