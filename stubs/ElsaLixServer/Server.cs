// Stand-in for the test-management server's ImportExport SOAP service: SOAP 1.1 document/literal over HttpListener on loopback, the operations the repository dialogs call, an in-memory store seeded from Store.xml.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace ElsaLixServer
{
	public class Server
	{
		private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
		private static readonly XNamespace Svc = "http://www.branonor.com/ElsaLix/Services/v3.0/";
		private static readonly XNamespace DC = "http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects";
		private static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";

		private class Session
		{
			public bool Authenticated;
			public XElement Project;
		}

		private readonly XElement store;
		private readonly HttpListener listener = new HttpListener();
		private readonly Dictionary<string, Session> sessions = new Dictionary<string, Session>();

		public Server(string prefix, string storeFile)
		{
			store = XElement.Load(storeFile);
			listener.Prefixes.Add(prefix);
		}

		public void Start()
		{
			listener.Start();
			new Thread(Listen) { IsBackground = true }.Start();
		}

		public void Stop()
		{
			listener.Close();
		}

		private void Listen()
		{
			while (listener.IsListening)
			{
				HttpListenerContext context;
				try
				{
					context = listener.GetContext();
				}
				catch (Exception)
				{
					return;
				}
				Handle(context);
			}
		}

		private void Handle(HttpListenerContext context)
		{
			Cookie cookie = context.Request.Cookies["SessionId"];
			string sessionId = cookie != null ? cookie.Value : Guid.NewGuid().ToString("N");
			Session session;
			if (!sessions.TryGetValue(sessionId, out session))
				sessions[sessionId] = session = new Session();
			XElement body;
			try
			{
				XElement request = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
				string op = request.Name.LocalName;
				body = new XElement(Svc + (op + "Response"), Call(op, request, session));
				context.Response.StatusCode = 200;
			}
			catch (Exception ex)
			{
				body = new XElement(Soap + "Fault", new XElement("faultcode", "s:Server"), new XElement("faultstring", ex.Message));
				context.Response.StatusCode = 500;
			}
			XElement envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap),
				new XAttribute(XNamespace.Xmlns + "xsi", Xsi), new XElement(Soap + "Body", body));
			byte[] data = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
			context.Response.ContentType = "text/xml; charset=utf-8";
			context.Response.Headers.Add("Set-Cookie", "SessionId=" + sessionId + "; path=/");
			context.Response.ContentLength64 = data.Length;
			context.Response.OutputStream.Write(data, 0, data.Length);
			context.Response.Close();
		}

		private object Call(string op, XElement request, Session session)
		{
			if (op == "Connection_Authenticate")
			{
				session.Authenticated = store.Elements("user").Any(u => (string)u.Attribute("name") == Arg(request, "userName") && (string)u.Attribute("password") == Arg(request, "password"));
				return Result(op, session.Authenticated ? "true" : "false");
			}
			if (!session.Authenticated)
				throw new InvalidOperationException("Session Not Authenticated");
			switch (op)
			{
				case "Connection_ConnectToProject":
					session.Project = ById(store, "project", Arg(request, "projectId"));
					return Result(op, session.Project != null ? "true" : "false");
				case "Connection_Disconnect":
					session.Authenticated = false;
					session.Project = null;
					return null;
				case "Project_Retrieve":
					return Result(op, store.Elements("project").Select(p => Project(new XElement(DC + "RemoteProject"), p)));
				case "Project_RetrieveById":
					return Result(op, Project(null, ById(store, "project", Arg(request, "projectId"))));
				case "AutomationEngine_RetrieveByToken":
					XElement engine = store.Elements("engine").FirstOrDefault(e => (string)e.Attribute("token") == Arg(request, "token"));
					return engine == null ? Nil(op) : Result(op, new XElement(DC + "AutomationEngineId", (string)engine.Attribute("id")));
			}
			XElement project = session.Project;
			if (project == null)
				throw new InvalidOperationException("Not connected to a project");
			XElement item;
			switch (op)
			{
				case "TestCase_Retrieve":
					return Result(op, project.Elements("testcase").Skip(int.Parse(Arg(request, "startingRow")) - 1).Take(int.Parse(Arg(request, "numberOfRows"))).Select(t => TestCase(new XElement(DC + "RemoteTestCase"), t)));
				case "TestCase_RetrieveByFolder":
					string indent = (string)ById(project, "testcase", Arg(request, "testCaseFolderId")).Attribute("indent");
					return Result(op, project.Elements("testcase").Where(t => ((string)t.Attribute("indent")).StartsWith(indent) && ((string)t.Attribute("indent")).Length > indent.Length).Select(t => TestCase(new XElement(DC + "RemoteTestCase"), t)));
				case "TestCase_RetrieveById":
					return Result(op, TestCase(null, ById(project, "testcase", Arg(request, "testCaseId"))));
				case "TestCase_Update":
					XElement update = request.Element(Svc + "remoteTestCase");
					item = ById(project, "testcase", Field(update, "TestCaseId"));
					item.SetAttributeValue("name", Field(update, "Name"));
					item.SetAttributeValue("attachment", Field(update, "AutomationAttachmentId"));
					item.SetAttributeValue("engine", Field(update, "AutomationEngineId"));
					return null;
				case "Document_RetrieveFolders":
					return Result(op, project.Elements("folder").Select(f => Folder(new XElement(DC + "RemoteDocumentFolder"), f)));
				case "Document_RetrieveFolderById":
					return Result(op, Folder(null, ById(project, "folder", Arg(request, "projectAttachmentFolderId"))));
				case "Document_AddFolder":
					XElement newFolder = request.Element(Svc + "remoteDocumentFolder");
					XElement parent = ById(project, "folder", Field(newFolder, "ParentProjectAttachmentFolderId"));
					int siblings = project.Elements("folder").Count(f => (string)f.Attribute("parent") == (string)parent.Attribute("id"));
					item = new XElement("folder", new XAttribute("id", NextId("folder")), new XAttribute("name", Field(newFolder, "Name")),
						new XAttribute("indent", (string)parent.Attribute("indent") + Segment(siblings)), new XAttribute("parent", (string)parent.Attribute("id")));
					project.Elements("folder").Last().AddAfterSelf(item);
					return Result(op, Folder(null, item));
				case "Document_RetrieveForFolder":
					return Result(op, project.Elements("document").Where(d => (string)d.Attribute("folder") == Arg(request, "folderId"))
						.Skip(int.Parse(Arg(request, "startingRow")) - 1).Take(int.Parse(Arg(request, "numberOfRows"))).Select(d => Document(new XElement(DC + "RemoteDocument"), d)));
				case "Document_RetrieveById":
					return Result(op, Document(null, ById(project, "document", Arg(request, "attachmentId"))));
				case "Document_OpenFile":
					item = ById(project, "document", Arg(request, "attachmentId"));
					return Result(op, item.Elements("version").First(v => (string)v.Attribute("number") == (string)item.Attribute("version")).Value);
				case "Document_AddFile":
					XElement doc = request.Element(Svc + "remoteDocument");
					item = new XElement("document", new XAttribute("id", NextId("document")), new XAttribute("name", Field(doc, "FilenameOrUrl")),
						new XAttribute("folder", Field(doc, "ProjectAttachmentFolderId") ?? (string)project.Element("folder").Attribute("id")), new XAttribute("version", "1"),
						new XElement("version", new XAttribute("number", "1"), new XAttribute("date", DateTime.UtcNow.ToString("o")), Arg(request, "binaryData")));
					project.Add(item);
					return Result(op, Document(null, item));
				case "Document_AddFileVersion":
					XElement version = request.Element(Svc + "remoteDocumentVersion");
					item = ById(project, "document", Field(version, "AttachmentId"));
					XElement added = new XElement("version", new XAttribute("number", Field(version, "VersionNumber")), new XAttribute("date", DateTime.UtcNow.ToString("o")), Arg(request, "binaryData"));
					item.Add(added);
					if (Arg(request, "makeCurrent") == "true")
						item.SetAttributeValue("version", Field(version, "VersionNumber"));
					return Result(op, Version(item, added));
				case "Document_Delete":
					ById(project, "document", Arg(request, "attachmentId")).Remove();
					return null;
			}
			throw new NotSupportedException("Operation not served by this stand-in: " + op);
		}

		private static string Arg(XElement request, string name)
		{
			XElement arg = request.Element(Svc + name);
			return arg == null ? null : arg.Value;
		}

		private static string Field(XElement obj, string name)
		{
			XElement field = obj.Element(DC + name);
			return field == null || field.Value == "" ? null : field.Value;
		}

		private static XElement ById(XElement parent, string kind, string id)
		{
			XElement found = parent.Elements(kind).FirstOrDefault(e => (string)e.Attribute("id") == id);
			if (found == null)
				throw new ArgumentException("No " + kind + " with id " + id);
			return found;
		}

		private int NextId(string kind)
		{
			return store.Descendants(kind).Select(e => (int)e.Attribute("id")).DefaultIfEmpty(0).Max() + 1;
		}

		private static string Segment(int index)
		{
			return "" + (char)('A' + index / 676) + (char)('A' + index / 26 % 26) + (char)('A' + index % 26);
		}

		private static XElement Result(string op, object content)
		{
			return new XElement(Svc + (op + "Result"), content);
		}

		private static XElement Nil(string op)
		{
			return new XElement(Svc + (op + "Result"), new XAttribute(Xsi + "nil", "true"));
		}

		private static object Optional(string name, XAttribute value)
		{
			return value == null || value.Value == "" ? null : new XElement(DC + name, value.Value);
		}

		private static object Project(XElement target, XElement p)
		{
			return Fill(target, new XElement(DC + "Name", (string)p.Attribute("name")), new XElement(DC + "ProjectId", (string)p.Attribute("id")));
		}

		private static object TestCase(XElement target, XElement t)
		{
			return Fill(target, Optional("AutomationAttachmentId", t.Attribute("attachment")), Optional("AutomationEngineId", t.Attribute("engine")),
				new XElement(DC + "Folder", (string)t.Attribute("folder") == "true" ? "true" : "false"), new XElement(DC + "IndentLevel", (string)t.Attribute("indent")),
				new XElement(DC + "Name", (string)t.Attribute("name")), new XElement(DC + "TestCaseId", (string)t.Attribute("id")));
		}

		private static object Folder(XElement target, XElement f)
		{
			return Fill(target, new XElement(DC + "IndentLevel", (string)f.Attribute("indent")), new XElement(DC + "Name", (string)f.Attribute("name")),
				Optional("ParentProjectAttachmentFolderId", f.Attribute("parent")), new XElement(DC + "ProjectAttachmentFolderId", (string)f.Attribute("id")));
		}

		private static object Document(XElement target, XElement d)
		{
			return Fill(target, new XElement(DC + "AttachmentId", (string)d.Attribute("id")), new XElement(DC + "AttachmentTypeId", "1"),
				new XElement(DC + "CurrentVersion", (string)d.Attribute("version")), new XElement(DC + "FilenameOrUrl", (string)d.Attribute("name")),
				new XElement(DC + "ProjectAttachmentFolderId", (string)d.Attribute("folder")));
		}

		private static object Version(XElement d, XElement v)
		{
			return Fill(null, new XElement(DC + "AttachmentId", (string)d.Attribute("id")), new XElement(DC + "FilenameOrUrl", (string)d.Attribute("name")),
				new XElement(DC + "Size", Convert.FromBase64String(v.Value).Length), new XElement(DC + "UploadDate", (string)v.Attribute("date")),
				new XElement(DC + "VersionNumber", (string)v.Attribute("number")));
		}

		private static object Fill(XElement target, params object[] fields)
		{
			if (target == null)
				return fields;
			target.Add(fields);
			return target;
		}
	}
}
