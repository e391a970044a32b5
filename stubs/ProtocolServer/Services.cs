// Stand-in for the protocol server: the locator, xmldb and file services. The component database
// is the xmldb folder of the server root (a folder per database folder, an XML file per protocol or
// component); the file service works on paths inside the local root.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace ProtocolServer
{
	public partial class StandInServer
	{
		/// <summary>Struct name of a name/values pair: the 4.5 generation calls it ParameterValue.</summary>
		private string PairType
		{
			get { return generation == "4.5" ? "ParameterValue" : "NameValuePair"; }
		}

		private Structs Pairs(IEnumerable<KeyValuePair<string, string[]>> pairs)
		{
			Structs result = new Structs(PairType);
			foreach (KeyValuePair<string, string[]> pair in pairs)
			{
				result.Items.Add(new Struct(PairType, "name", pair.Key, "values", pair.Value));
			}
			return result;
		}

		private static KeyValuePair<string, string[]> Pair(string name, string value)
		{
			return new KeyValuePair<string, string[]>(name, new string[] { value });
		}

		/// <summary>The endpoints GetEndpoint names (the AUTH... names give the same services).</summary>
		private static readonly Dictionary<string, string> endpoints = new Dictionary<string, string>
		{
			{ "LOCATORENDPOINT", "/evvitec/locator" }, { "RUNNERENDPOINT", "/evvitec/runner" },
			{ "XMLDBENDPOINT", "/evvitec/xmldb" }, { "FILEENDPOINT", "/evvitec/file" },
			{ "UPLOADENDPOINT", "/evvitec-bin/UploadFile" }, { "DOWNLOADENDPOINT", "/evvitec-bin/DownloadFile" },
		};

		/// <summary>The locator; as the auth locator it opens a session for the integrated user.</summary>
		private object[] Locator(SoapCall call, bool auth)
		{
			Session session;
			switch (call.Operation)
			{
			case "ListMethods":
				string methods = "ListMethods;Login;GetValidSessionID;GetConfigurationSettings;GetEndpoint;GetAllJobs;CheckPipelinePilotClientVersion";
				return Out("methods", generation == "current" ? methods + ";GetValidSessionID2;CheckClientTypeCompatibility" : methods);
			case "CheckPipelinePilotClientVersion":
			case "CheckClientTypeCompatibility":
				return Out("return", ServerInfo(call.Str("clientVersion")));
			case "Login":
				User user;
				if (!users.TryGetValue(call.Str("name") ?? "", out user) || user.Password != call.Str("password"))
				{
					throw new Fault("Invalid user name or password.\nUser: " + call.Str("name"));
				}
				return Out("sessionID", NewSession(user.Name, call.Str("clientType") ?? "", false).Id);
			case "GetValidSessionID":
				session = Renew(NeedSession(call));
				return Out("validSessionID", session.Id, "username", session.User);
			case "GetValidSessionID2":
				if (auth && string.IsNullOrEmpty(call.Str("sessionID")) && string.IsNullOrEmpty(call.HeaderSession))
				{
					session = NewSession(settings["integrated-user"], call.Str("clientType") ?? "", true);
				}
				else
				{
					session = Renew(NeedSession(call));
				}
				return Out("response", Pairs(new KeyValuePair<string, string[]>[] {
					Pair("sessionid", session.Id), Pair("username", session.User),
					Pair("isgssapi", session.Gssapi ? "true" : "false"), Pair("sessionidclienttype", session.ClientType) }));
			case "GetConfigurationSettings":
				List<KeyValuePair<string, string[]>> config = new List<KeyValuePair<string, string[]>>();
				config.Add(Pair("ROOT", Root));
				config.Add(Pair("LOCALROOT", localRoot));
				config.Add(Pair("USERDIRECTORY", usersDir));
				config.Add(Pair("JOBSDIRECTORY", jobsDir));
				config.Add(Pair("TEMPROOT", Root + "/jobs"));
				config.Add(Pair("SERVERVERSION", settings["version-" + generation]));
				config.Add(Pair("SERVEROS", Environment.OSVersion.Platform.ToString()));
				config.Add(Pair("BLOCKINGJOBTIMEOUT", settings["blocking-timeout-ms"]));
				if (generation == "current")
				{
					config.Add(Pair("AUTHLOCATORENDPOINT", Root + "/auth/evvitec/locator"));
				}
				return Out("settings", Pairs(config));
			case "GetEndpoint":
				string name = call.Str("name") ?? "";
				string path;
				if (!endpoints.TryGetValue(name.Replace("AUTH", ""), out path))
				{
					throw new Fault("Unknown endpoint: " + name);
				}
				return Out("url", Root + (name == "AUTHLOCATORENDPOINT" ? "/auth" : "") + path);
			case "GetAllJobs":
				return Out("jobsArray", AllJobs(NeedSession(call)));
			}
			throw new Fault("Unknown operation: " + call.Operation);
		}

		private Struct ServerInfo(string clientVersion)
		{
			Version server = new Version(settings["version-" + generation]);
			Version client;
			if (!Version.TryParse(clientVersion ?? "", out client))
			{
				throw new Fault("Not a version: " + clientVersion);
			}
			int order = client.CompareTo(server);
			return new Struct("ServerInfo", "serverApiVersion", server.Major, "serverVersion", server.ToString(),
				"versionComparisonEnum", new EnumValue("VersionComparison", order < 0 ? "ClientIsOlderThanServer" : order == 0 ? "ClientIsSameAsServer" : "ClientIsNewerThanServer"),
				"clientCompatibleEnum", new EnumValue("VersionCompatibility", client.Major == server.Major ? "CompatibilityTrue" : "CompatibilityFalse"),
				"clientInstallDownloadsPermitted", false);
		}

		private object[] Xmldb(SoapCall call)
		{
			Session session = NeedSession(call);
			string folder;
			switch (call.Operation)
			{
			case "FindUser":
				return Out("user", session.User);
			case "GetCalculableProperties":
				return Out("properties", File.ReadAllLines(Path.Combine(serverRoot, "properties.txt")).Where(l => l.Length > 0 && !l.StartsWith("#")).ToArray());
			case "CreateFolder":
				Directory.CreateDirectory(DbPath(call.Str("folder")));
				return Out();
			case "DeleteFolder":
				folder = DbFolder(call.Str("folder"));
				if (folder == xmldbDir)
				{
					throw new Fault("The root folder cannot be deleted.");
				}
				Directory.Delete(folder, call.Bool("recursive"));
				return Out();
			case "MoveFolder":
				folder = DbFolder(call.Str("oldLocation"));
				Directory.Move(folder, Path.Combine(DbFolder(call.Str("newLocation")), Path.GetFileName(folder)));
				return Out();
			case "MoveComponent":
				string file = DbFile(call.Str("oldLocation"));
				File.Move(file, Path.Combine(DbFolder(call.Str("newLocation")), Path.GetFileName(file)));
				return Out();
			case "FindComponentPath":
				string found = Directory.GetFiles(xmldbDir, call.Str("componentName") + ".xml", SearchOption.AllDirectories).FirstOrDefault();
				return Out("path", found == null ? "" : DbName(found));
			case "GetComponentNames":
			case "GetProtocolNames":
				List<string> names = new List<string>();
				foreach (string path in Directory.GetFiles(DbFolder(call.Str("folder")), "*.xml").OrderBy(p => p))
				{
					if (call.Operation == "GetComponentNames" || Definition(path).Name == "protocol")
					{
						names.Add(Path.GetFileNameWithoutExtension(path));
					}
				}
				return Out("names", names.ToArray());
			case "GetFolderNames":
				return Out("names", Directory.GetDirectories(DbFolder(call.Str("folder"))).OrderBy(p => p).Select(Path.GetFileName).ToArray());
			case "GetComponentInfo":
				return Out("return", ComponentInfo(call.Str("componentName"), "ComponentInfo", "ParameterInfo"));
			case "GetComponentInfo2":
				return Out("return", ComponentInfo(call.Str("componentName"), "ComponentInfo2", "ParameterInfo2"));
			case "FindParameterInfo2":
				foreach (XmlElement p in Definition(DbFile(call.Str("componentName"))).GetElementsByTagName("parameter"))
				{
					if (p.GetAttribute("name") == call.Str("parameterName"))
					{
						return Out("return", ParameterInfo(p, "ParameterInfo2"));
					}
				}
				throw new Fault("Unknown parameter: " + call.Str("parameterName") + "\nComponent: " + call.Str("componentName"));
			case "GetXMLDBFolderContents":
				StringBuilder xml = new StringBuilder();
				XmlWriterSettings ws = new XmlWriterSettings();
				ws.OmitXmlDeclaration = true;
				using (XmlWriter w = XmlWriter.Create(xml, ws))
				{
					WriteFolder(w, DbFolder(call.Str("folder")), call.Str("folder") ?? "");
				}
				return Out("contents", xml.ToString());
			}
			throw new Fault("Unknown operation: " + call.Operation);
		}

		/// <summary>A folder of the component database: its folders, then its items; an empty folder closes itself.</summary>
		private static void WriteFolder(XmlWriter w, string folder, string name)
		{
			w.WriteStartElement("folder");
			w.WriteAttributeString("name", name);
			foreach (string sub in Directory.GetDirectories(folder).OrderBy(p => p))
			{
				WriteFolder(w, sub, Path.GetFileName(sub));
			}
			foreach (string file in Directory.GetFiles(folder, "*.xml").OrderBy(p => p))
			{
				w.WriteStartElement("item");
				w.WriteAttributeString("name", Path.GetFileNameWithoutExtension(file));
				w.WriteEndElement();
			}
			w.WriteEndElement();
		}

		private string DbPath(string name)
		{
			return InsideFolder(xmldbDir, (name ?? "").Trim('/'));
		}

		private string DbFolder(string name)
		{
			string folder = DbPath(name);
			if (!Directory.Exists(folder))
			{
				throw new Fault("Unknown folder: " + name);
			}
			return folder;
		}

		private string DbFile(string name)
		{
			string file = DbPath(name) + ".xml";
			if (!File.Exists(file))
			{
				throw new Fault("Unknown protocol: " + name);
			}
			return file;
		}

		/// <summary>The database name of a definition file, e.g. "/Protocols/Examples/Sum".</summary>
		private string DbName(string file)
		{
			return file.Substring(xmldbDir.Length, file.Length - xmldbDir.Length - 4).Replace(Path.DirectorySeparatorChar, '/');
		}

		private static XmlElement Definition(string file)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(file);
			return doc.DocumentElement;
		}

		private Struct ComponentInfo(string name, string type, string parameterType)
		{
			XmlElement definition = Definition(DbFile(name));
			Structs parameters = new Structs(parameterType);
			foreach (XmlElement p in definition.GetElementsByTagName("parameter"))
			{
				parameters.Items.Add(ParameterInfo(p, parameterType));
			}
			return new Struct(type, "fullName", name.Trim('/'), "description", Text(definition, "description"),
				"usage", Text(definition, "usage"), "comment", Text(definition, "comment"), "parameters", parameters);
		}

		private static Struct ParameterInfo(XmlElement p, string type)
		{
			Struct info = new Struct(type, "name", p.GetAttribute("name"), "type", p.GetAttribute("type"),
				"class", p.GetAttribute("class"), "help", Text(p, "help"), "values", Texts(p, "value"),
				"legalValues", Texts(p, "legal"), "required", p.GetAttribute("required") == "true",
				"multipleSelect", p.GetAttribute("multiple") == "true");
			if (type == "ParameterInfo2")
			{
				info.Fields.Add(new KeyValuePair<string, object>("members", new string[0]));
				info.Fields.Add(new KeyValuePair<string, object>("implementation", false));
			}
			return info;
		}

		private static string Text(XmlElement parent, string name)
		{
			XmlNode node = parent.SelectSingleNode(name);
			return node == null ? "" : node.InnerText.Trim();
		}

		private static string[] Texts(XmlElement parent, string name)
		{
			return parent.SelectNodes(name).Cast<XmlNode>().Select(n => n.InnerText).ToArray();
		}

		private object[] FileService(SoapCall call)
		{
			NeedSession(call);
			string name = call.Str("folderPath") ?? call.Str("filePath") ?? call.Str("sourcePath") ?? call.Str("destinationPath");
			string path = call.Operation == "GetShortcuts" ? null : LocalPath(name);
			switch (call.Operation)
			{
			case "DoesFileExist":
				return Out("result", File.Exists(path) || Directory.Exists(path));
			case "GetFolderContents":
				if (!Directory.Exists(path))
				{
					throw new Fault("Unknown folder: " + name);
				}
				Structs contents = new Structs("FileData");
				foreach (string entry in Directory.GetFileSystemEntries(path).OrderBy(p => p))
				{
					bool isFolder = Directory.Exists(entry);
					contents.Items.Add(new Struct("FileData", "name", Path.GetFileName(entry), "isFolder", isFolder,
						"size", isFolder ? "0" : new FileInfo(entry).Length.ToString(),
						"lastModified", File.GetLastWriteTimeUtc(entry).ToString("o")));
				}
				return Out("folderContents", contents);
			case "DownloadFile":
				if (!File.Exists(path))
				{
					throw new Fault("Unknown file: " + name);
				}
				return Out("data", File.ReadAllBytes(path));
			case "UploadFile":
				Directory.CreateDirectory(Path.GetDirectoryName(path));
				byte[] data = call.Bytes("data");
				using (FileStream stream = new FileStream(path, call.Bool("append") ? FileMode.Append : FileMode.Create))
				{
					stream.Write(data, 0, data.Length);
				}
				return Out();
			case "DeleteFile":
				if (Directory.Exists(path))
				{
					Directory.Delete(path, true);
				}
				else if (File.Exists(path))
				{
					File.Delete(path);
				}
				else
				{
					throw new Fault("Unknown file: " + name);
				}
				return Out();
			case "GetShortcuts":
				// A descriptor's path relative to the local root is answered as an absolute server path.
				List<string> shortcuts = new List<string>();
				foreach (string line in File.ReadAllLines(Path.Combine(serverRoot, "shortcuts.txt")))
				{
					int start = line.IndexOf('<') + 1;
					int end = line.IndexOf(">;<");
					if (!line.StartsWith("#") && start > 0 && end > start)
					{
						shortcuts.Add(line.Substring(0, start) + LocalPath(line.Substring(start, end - start)) + line.Substring(end));
					}
				}
				return Out("shortcuts", shortcuts.ToArray());
			}
			throw new Fault("Unknown operation: " + call.Operation);
		}
	}
}
