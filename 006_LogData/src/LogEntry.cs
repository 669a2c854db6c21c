/*
 * Параметры:
 * 
 * <log> - имя сессии
 * <test> - имя теста
 * <req> - имя требования
 * <scenario> - сценарий тестировани
 * <comment> - комментарии
 * <path> - путь к подробному описанию выполнения скрипта
 * <nested> - имеет вложенные записи (или нет)
 * <additional> - дополнительная информация
 * <data> - данные
 * <unprocessed> - попавшие на обработку данные
 * <failed-file> - имя файла с упавшими данными
 * 
 * <at> - время события
 * <status> - статус записи о событии
 * <client> - имя клиента с которого осуществлялась запись
 * <server> - имя сервера на который отсылались данные
 * <count> - число пакетов
 * 
 * Запись подразделяется на сессию и её записи. Записи бывают нескольких типов, определяющих связь между записями 
 * и их уровень, а также сложность записи
 * 
 * Type                Level           Since          Parent                 Nested  
 * -------------------------------------------------------------------------------------
 * log                 Session         v1.0           N/A                    тесты
 * test                0               v1.0           сессия                 опционально
 * req                 0               v1.1           сессия или тест        опционально
 * scenario            1               v1.0           тест                   нет
 * step                2               v1.0           сценарий               опционально
 * note                2- ...          v1.1           любой                  нет
 * 
 * Записи scenario, step, note не имеют вложенных записей и фиксируются единообразно  
 * <log 
 * type="scenario"              тип записи
 * | name="srv-sync"            имя записи
 * | status="Pass"              результат
 * | comment=""                 комментарий
 * | path=""                    путь к файлу с описанием процесса
 * | at="2005-03-31 12:13:34.109"   время
 * />
 * 
 * Примечания:
 * - Время: Время является важнейшим параметром записи. Каждый тест, scenario и step регистрируют время своего выполнения.
 *   При этом время выполнения каждого контейнера должно охватывать время выполнения всех вложенных в него контейнеров.
 *   Если используются параллельные потоки, то возможно нарушение порядка по времени записей в логфайле. Такие записи
 *   перемещаются в зависимости от вложенности в соответствии с временем события (атрибут at)
 * - Использование классификатора позволит в будущем избавить от требования нахождения name по всей глубине вложенности
 *   тонкость реализации в том, что между классификаторами есть нелинейные зависимости: test и req - разнонаправленные.
 *
 */

using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Collections.Generic;

namespace LogData
{
	/// <summary>
	/// Сессия - это перечень записей
	/// 
	/// </summary>
	public class LogSession : LogEntry
	{
		private Dictionary<string, List<string>> typeAttributes = new Dictionary<string, List<string>>();
		private Dictionary<string, int> allAttributes = new Dictionary<string, int>();
		private System.Collections.Hashtable AllRemarks = new System.Collections.Hashtable();
		public LogEntryList entries = new LogEntryList();

		public LogSession() : base(null)
		{
			EType = "Session";
		}

		public override string ToString()
		{
			return Name;
		}
		public Dictionary<string, List<string>> TypeAttributes
		{
			get
			{
				return typeAttributes;
			}
		}
		public Dictionary<string, int> AllAttributes
		{
			get
			{
				return allAttributes;
			}
		}
		/// <summary>
		/// typeAttributes holds each name once per type, while AllAttributes counts every call.
		/// Example: ("Test","at") twice and ("Step","at") once give Test:[at], Step:[at] and
		/// AllAttributes["at"] = 3.
		/// </summary>
		public void SetTypeAttribute(string stype, string attr)
		{
			if (!typeAttributes.ContainsKey(stype))
				typeAttributes[stype] = new List<string>();
			if (!typeAttributes[stype].Contains(attr))
				typeAttributes[stype].Add(attr);
			if (!AllAttributes.ContainsKey(attr))
				AllAttributes[attr] = 1;
			else
				AllAttributes[attr]++;
		}
		/// <summary>
		/// Default file sits beside the log: "run.log" gives "run.log.comments.txt". The file is
		/// overwritten, and blank remarks are not written.
		/// </summary>
		public void SaveAllRemarks(string path)
		{
			if (path == null)
				path = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(this.Path), System.IO.Path.GetFileName(this.Path) + ".comments.txt");
			using (StreamWriter outfile = File.CreateText(path))
			{
				foreach (string item in AllRemarks.Keys)
				{
					string remark = "" + AllRemarks[item];
					if (remark != null && remark.Trim().Length > 0)
						outfile.WriteLine(item + "=" + AllRemarks[item]);
				}
			}
		}
		public void LoadAllRemarks(string path)
		{
			// Unlike save, an empty or blank path also falls back to the default file.
			if (path == null || path.Trim().Length == 0)
				path = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(this.Path), System.IO.Path.GetFileName(this.Path) + ".comments.txt");
			if (!File.Exists(path))
				return;
			using (StreamReader file = new StreamReader(path))
			{
				string line;
				while ((line = file.ReadLine()) != null)
				{
					// Split at the first '=', so a name cannot contain '=' but a remark can. Lines
					// without '=' are skipped; a later line overrides an earlier one for the same
					// name.
					int s = line.IndexOf("=");
					if (s < 0)
						continue;
					string item = line.Substring(0, s);
					string remark = line.Substring(s + 1);
					SetRemark(item, remark);
				}
			}
		}
		public string GetRemark(string name)
		{
			if (AllRemarks.ContainsKey(name))
				return "" + AllRemarks[name];
			else return "";
		}
		public void SetRemark(string name, string value)
		{
			AllRemarks[name] = value;
		}
	}

	public class LogEntry
	{
		#region log4net
		private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		#endregion
		private Dictionary<string, string> allAttrs = new Dictionary<string, string>();
		public Dictionary<string, string> AllAttrs
		{
			get
			{
				return this.allAttrs;
			}
			set
			{
				this.allAttrs = value;
			}
		}
		public string GetAttr(string name)
		{
			if (allAttrs.ContainsKey(name))
				return allAttrs[name];
			else return null;
		}
		public void SetAttr(string name, string value)
		{
			allAttrs[name] = value;
		}

		public string etype;
		public string name;
		private List<LogEntry> children = new List<LogEntry>();
		private LogEntry parent = null;
		private DateTime startTime = DateTime.MinValue;
		private DateTime endTime = DateTime.MinValue;
		private LogStatus status = LogStatus.Info;
		private string comment;
		private bool closed = false;
		private LogDataEntryList data;

		private string path;


		public LogEntry GetParent()
		{
			return parent;
		}
		/// <summary>
		/// A session returns itself.
		/// </summary>
		public LogSession GetParentSession()
		{
			LogEntry entry = this;
			while (entry != null && !(entry is LogSession))
			{
				entry = entry.GetParent();
			}
			return entry as LogSession;
		}

		/// <summary>
		/// Only Test, Req and Session can hold open children. A null type counts as atomic, so it
		/// is always Closed.
		/// </summary>
		public bool IsAtomic()
		{
			return !(etype == "Test" || etype == "Req" || etype == "Session");
		}

		/// <summary>
		/// Attaching adds this entry to the parent's children; assigning again adds it again.
		/// </summary>
		public LogEntry Parent
		{
			set
			{
				parent = value;
				if (parent != null)
					parent.children.Add(this);
			}
		}
		public LogEntry(LogEntry parent)
		{
			Parent = parent;
		}

		/// <summary>
		/// A container's time must cover its children. Setting Start raises this End to at least
		/// Start, then pushes End up every ancestor. Example: parent End 10:00, child Start 10:05
		/// gives child End 10:05 and parent End 10:05. End is only ever raised on ancestors, never
		/// lowered.
		/// </summary>
		public DateTime Start
		{
			set
			{
				startTime = value;
				if (endTime < startTime) endTime = startTime;
				if (parent != null && parent.End < endTime) parent.End = endTime;
			}
			get
			{
				return startTime;
			}
		}
		public DateTime End
		{
			set
			{
				endTime = value;
				if (parent != null && parent.End < endTime) parent.End = endTime;
			}
			get
			{
				return endTime;
			}
		}
		public string EType
		{
			set { etype = value; }
			get { return etype; }
		}
		public string Name
		{
			set { name = value; }
			get { return name; }
		}
		public string Test
		{
			get { return NameOf("Test"); }
		}
		public string Req
		{
			get { return NameOf("Req"); }
		}
		/// <summary>
		/// Starts at this entry itself; "" when neither it nor any ancestor has that type.
		/// </summary>
		public string NameOf(string stype)
		{
			string name = "";
			LogEntry entry = this;
			while (entry != null && entry.EType != stype)
			{
				entry = entry.GetParent();
			}
			if (entry != null)
				name = entry.Name;
			return name;
		}
		public string Session
		{
			get { return NameOf("Session"); }
		}
		/// <summary>
		/// Session name excluded. Example: Test "T1", Scenario "S", step "Item3" give "T1.S.Item3".
		/// </summary>
		public string FullName
		{
			get
			{
				string name = this.name;
				LogEntry entry = this.parent;
				while (entry != null && entry.EType != "Session")
				{
					name = entry.Name + "." + name;
					entry = entry.GetParent();
				}
				return name;
			}
		}

		/// <summary>
		/// An unclosed container always reports Fail. A closed Pass or Info entry reports Fail if
		/// any descendant does, checked recursively. Other stored statuses are returned as set.
		/// </summary>
		public LogStatus Status
		{
			get
			{
				if (!this.Closed)
					return LogStatus.Fail;
				else
					if (this.status == LogStatus.Pass
						|| this.status == LogStatus.Info
						)
				{
					if (this.children.Count > 0)
					{
						foreach (LogEntry entry in this.children)
						{
							if (entry.Status == LogStatus.Fail)
								return LogStatus.Fail;
						}
					}
				}
				return this.status;
			}
			set
			{
				this.status = value;
			}
		}
		/// <summary>
		/// Remarks are keyed by FullName, so entries with the same FullName share one remark.
		/// Without a session, reads give "" and writes are dropped.
		/// </summary>
		public string Remark
		{
			get
			{
				if (GetParentSession() == null)
					return "";
				return GetParentSession().GetRemark(this.FullName);
			}
			set
			{
				if (GetParentSession() != null)
					GetParentSession().SetRemark(this.FullName, value);
			}

		}

		public string Comment
		{
			get
			{
				// Unclosed containers get this prefix, which marks a run that ended before its
				// closing record.
				if (!this.Closed)
					return "Unexpectedly terminated\n" + comment;
				return this.comment;
			}
			set
			{
				this.comment = value;
			}
		}

		public bool Closed
		{
			get
			{
				return closed || IsAtomic();
			}
			set
			{
				this.closed = value;
			}
		}
		public LogDataEntryList Data
		{
			get
			{
				if (data == null)
					data = new LogDataEntryList();
				return data;
			}
		}
		/// <summary>
		/// Does not create the list, unlike Data.
		/// </summary>
		public bool HasData()
		{
			return data != null && data.Count > 0;
		}

		public string Path
		{
			get
			{
				return path;
			}
			set
			{
				path = value;
			}
		}
		public override string ToString()
		{
			return "LE:" + Name + "/" + EType + "//" + parent.Name + "/" + parent.EType;
		}
	}

	public class LogEntryList : System.Collections.Generic.List<LogEntry>
	{
	}
	public class LogDataEntryList : System.Collections.Generic.List<LogDataEntry>
	{
	}

	/// <summary>
	/// Описатель данных, ассоциированных с событием  
	/// </summary>
	public class LogDataEntry
	{
		#region log4net
		private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		#endregion
		private Dictionary<string, string> allAttrs = new Dictionary<string, string>();
		public Dictionary<string, string> AllAttrs
		{
			get
			{
				return this.allAttrs;
			}
			set
			{
				this.allAttrs = value;
			}
		}
		public string GetAttr(string name)
		{
			if (allAttrs.ContainsKey(name))
				return allAttrs[name];
			else return null;
		}
		public void SetAttr(string name, string value)
		{
			allAttrs[name] = value;
		}

		private string etype;
		private string edata;

		public string EType
		{
			set
			{
				etype = value;
			}
			get
			{
				return etype;
			}
		}
		public string EData
		{
			set
			{
				edata = value;
			}
			get
			{
				return edata;
			}
		}

	}

	#region enums
	/// <summary>
	/// Статусы записей
	/// </summary>
	public enum LogStatus : int { 
		Pass, 
		Fail, 
		Info, 
		Untested, 
		VeryLastStatus 
	};
	#endregion

}
