// Stand-in for the protocol server: starts the HTTP listener on 127.0.0.1, keeps the sessions and
// routes each request to the locator, runner, xmldb and file services, the CGI transfer endpoints,
// the session information page and the job folders.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;

namespace ProtocolServer
{
	public partial class StandInServer
	{
		class User
		{
			public string Name;
			public string Password;
			public string[] Groups;
			public string[] Permissions;
		}

		class Session
		{
			public string Id;
			public string User;
			public string ClientType;
			public bool Gssapi;
			public DateTime Expires;
		}

		private HttpListener listener = new HttpListener();
		private string serverRoot;
		private string localRoot;
		private string usersDir;
		private string jobsDir;
		private string xmldbDir;
		private string generation;
		private Dictionary<string, string> settings = new Dictionary<string, string>();
		private Dictionary<string, User> users = new Dictionary<string, User>();
		private Dictionary<string, Session> sessions = new Dictionary<string, Session>();
		private object sync = new object();

		public int Port { get; private set; }

		public string Root { get { return "http://127.0.0.1:" + Port; } }

		public string LocatorUrl { get { return Root + "/evvitec/locator"; } }

		/// <summary>
		/// Copies the data folder (null = the data folder beside this assembly) into a fresh temporary
		/// server root and listens on 127.0.0.1:port (0 = a free port) as the given generation:
		/// "current", "5.x" or "4.5".
		/// </summary>
		public static StandInServer Start(int port, string dataFolder = null, string generation = "current")
		{
			if (generation != "current" && generation != "5.x" && generation != "4.5")
			{
				throw new ArgumentException("generation must be current, 5.x or 4.5");
			}
			if (port == 0)
			{
				TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
				probe.Start();
				port = ((IPEndPoint)probe.LocalEndpoint).Port;
				probe.Stop();
			}
			if (dataFolder == null)
			{
				dataFolder = Path.Combine(Path.GetDirectoryName(new Uri(typeof(StandInServer).Assembly.CodeBase).LocalPath), "data");
			}
			StandInServer server = new StandInServer();
			server.Port = port;
			server.generation = generation;
			server.Load(dataFolder);
			server.listener.Prefixes.Add(server.Root + "/");
			server.listener.Start();
			Thread accept = new Thread(server.Accept);
			accept.IsBackground = true;
			accept.Start();
			return server;
		}

		/// <summary>Stops listening and the running jobs, and deletes the temporary server root.</summary>
		public void Stop()
		{
			listener.Close();
			StopAllJobs();
			try
			{
				Directory.Delete(serverRoot, true);
			}
			catch (IOException)
			{
			}
		}

		public static void Main(string[] args)
		{
			int port = 9944;
			string data = null;
			string generation = "current";
			for (int i = 0; i + 1 < args.Length; i += 2)
			{
				switch (args[i])
				{
				case "--port":
					port = int.Parse(args[i + 1]);
					break;
				case "--data":
					data = args[i + 1];
					break;
				case "--generation":
					generation = args[i + 1];
					break;
				}
			}
			StandInServer server = Start(port, data, generation);
			Console.WriteLine("Stand-in protocol server (" + generation + ") listening: " + server.LocatorUrl);
			Console.WriteLine("Press Enter or Ctrl+C to stop.");
			ManualResetEvent stop = new ManualResetEvent(false);
			Console.CancelKeyPress += (sender, e) =>
			{
				e.Cancel = true;
				stop.Set();
			};
			// Without console input (started in the background) it runs until killed.
			Thread enter = new Thread(() =>
			{
				if (Console.ReadLine() != null)
				{
					stop.Set();
				}
			});
			enter.IsBackground = true;
			enter.Start();
			stop.WaitOne();
			server.Stop();
		}

		private void Load(string dataFolder)
		{
			serverRoot = Path.Combine(Path.GetTempPath(), "protocolserver-" + Guid.NewGuid().ToString("N"));
			CopyFolder(dataFolder, serverRoot);
			localRoot = Path.Combine(serverRoot, "web");
			usersDir = Path.Combine(localRoot, "users");
			jobsDir = Path.Combine(localRoot, "jobs");
			xmldbDir = Path.Combine(serverRoot, "xmldb");
			Directory.CreateDirectory(usersDir);
			Directory.CreateDirectory(jobsDir);
			foreach (string[] words in DataLines("settings.txt"))
			{
				settings[words[0]] = words[1];
			}
			foreach (string[] words in DataLines("users.txt"))
			{
				User user = new User();
				user.Name = words[0];
				user.Password = words[1];
				user.Groups = words[2].Split(',');
				user.Permissions = words[3].Split(',');
				users[user.Name] = user;
			}
		}

		/// <summary>The lines of a data file without its comment lines, split at spaces.</summary>
		private List<string[]> DataLines(string name)
		{
			List<string[]> lines = new List<string[]>();
			foreach (string line in File.ReadAllLines(Path.Combine(serverRoot, name)))
			{
				if (line.Trim().Length > 0 && !line.StartsWith("#"))
				{
					lines.Add(line.Split(new char[] { ' ' }, 4, StringSplitOptions.RemoveEmptyEntries));
				}
			}
			return lines;
		}

		private static void CopyFolder(string from, string to)
		{
			Directory.CreateDirectory(to);
			foreach (string file in Directory.GetFiles(from))
			{
				File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
			}
			foreach (string folder in Directory.GetDirectories(from))
			{
				CopyFolder(folder, Path.Combine(to, Path.GetFileName(folder)));
			}
		}

		private void Accept()
		{
			while (true)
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
				Thread serve = new Thread(() => Serve(context));
				serve.IsBackground = true;
				serve.Start();
			}
		}

		private void Serve(HttpListenerContext context)
		{
			HttpListenerResponse response = context.Response;
			try
			{
				string path = context.Request.Url.AbsolutePath;
				if (path.StartsWith("/evvitec/") || path == "/auth/evvitec/locator")
				{
					ServeSoap(context, path);
				}
				else if (path == "/evvitec-bin/UploadFile")
				{
					UploadViaCgi(context);
				}
				else if (path == "/evvitec-bin/DownloadFile")
				{
					DownloadViaCgi(context);
				}
				else if (path == "/security/sessions/current")
				{
					SessionInfo(context);
				}
				else if (path.StartsWith("/jobs/"))
				{
					Send(response, 200, File.ReadAllBytes(InsideFolder(jobsDir, Uri.UnescapeDataString(path.Substring(6)))), "application/octet-stream");
				}
				else
				{
					Send(response, 404, Encoding.UTF8.GetBytes("Not found: " + path), "text/plain");
				}
			}
			catch (Exception e)
			{
				int status = e is FileNotFoundException || e is DirectoryNotFoundException ? 404 : e is Fault ? 403 : 500;
				Send(response, status, Encoding.UTF8.GetBytes(e.Message), "text/plain");
			}
		}

		private static void Send(HttpListenerResponse response, int status, byte[] body, string contentType)
		{
			response.StatusCode = status;
			response.ContentType = contentType;
			response.ContentLength64 = body.Length;
			response.OutputStream.Write(body, 0, body.Length);
			response.Close();
		}

		private void ServeSoap(HttpListenerContext context, string path)
		{
			SoapCall call = SoapCall.Read(context.Request.InputStream);
			call.HeaderSession = context.Request.Headers["X-Pilot-Session"];
			byte[] body;
			int status = 200;
			try
			{
				object[] result;
				switch (path)
				{
				case "/evvitec/locator":
					result = Locator(call, false);
					break;
				case "/auth/evvitec/locator":
					result = Locator(call, true);
					break;
				case "/evvitec/runner":
					result = Runner(call);
					break;
				case "/evvitec/xmldb":
					result = Xmldb(call);
					break;
				case "/evvitec/file":
					result = FileService(call);
					break;
				default:
					throw new Fault("Unknown service: " + path);
				}
				body = SoapWriter.Response(call.Operation, result);
			}
			catch (Exception e)
			{
				status = 500;
				body = SoapWriter.FaultResponse(e.Message + "\n" + "Operation: " + call.Operation + " (" + path + ")");
			}
			Send(context.Response, status, body, "text/xml; charset=utf-8");
		}

		/// <summary>Returns the element names and values of a response.</summary>
		private static object[] Out(params object[] namesAndValues)
		{
			return namesAndValues;
		}

		private Session NewSession(string user, string clientType, bool gssapi)
		{
			Session session = new Session();
			session.Id = Guid.NewGuid().ToString("N");
			session.User = user;
			session.ClientType = clientType.StartsWith("{evsatia} ") ? clientType.Substring(10) : clientType;
			session.Gssapi = gssapi;
			Directory.CreateDirectory(Path.Combine(usersDir, user));
			lock (sync)
			{
				sessions[session.Id] = session;
			}
			return Renew(session);
		}

		private Session Renew(Session session)
		{
			session.Expires = DateTime.UtcNow.AddMinutes(int.Parse(settings["session-minutes"]));
			return session;
		}

		/// <summary>The session named by the id, or by the X-Pilot-Session header when the id is empty.</summary>
		private Session FindSession(string id, string headerId)
		{
			if (string.IsNullOrEmpty(id))
			{
				id = headerId;
			}
			Session session;
			lock (sync)
			{
				if (id == null || !sessions.TryGetValue(id, out session) || session.Expires < DateTime.UtcNow)
				{
					throw new Fault("Invalid session: " + id);
				}
			}
			return session;
		}

		private Session NeedSession(SoapCall call)
		{
			return FindSession(call.Str("sessionID"), call.HeaderSession);
		}

		/// <summary>GET /security/sessions/current: the session's properties as a proplist.</summary>
		private void SessionInfo(HttpListenerContext context)
		{
			Session session = FindSession(null, context.Request.Headers["X-Pilot-Session"]);
			User user = users[session.User];
			StringBuilder xml = new StringBuilder();
			XmlWriterSettings ws = new XmlWriterSettings();
			ws.OmitXmlDeclaration = true;
			using (XmlWriter w = XmlWriter.Create(xml, ws))
			{
				w.WriteStartElement("proplist", "http://www.EvviTec.com/");
				string[] props = { "username", user.Name, "clienttype", session.ClientType, "expirationtime", session.Expires.ToString("o"), "spnego", session.Gssapi ? "true" : "false" };
				for (int i = 0; i < props.Length; i += 2)
				{
					w.WriteStartElement("propval");
					w.WriteAttributeString("name", props[i]);
					w.WriteString(props[i + 1]);
					w.WriteEndElement();
				}
				WriteList(w, "group", user.Groups);
				WriteList(w, "permission", user.Permissions);
				w.WriteEndElement();
			}
			Send(context.Response, 200, Encoding.UTF8.GetBytes(xml.ToString()), "application/xml");
		}

		private static void WriteList(XmlWriter w, string name, string[] values)
		{
			w.WriteStartElement("mpropval");
			w.WriteAttributeString("name", name);
			foreach (string value in values)
			{
				w.WriteElementString("value", value);
			}
			w.WriteEndElement();
		}

		/// <summary>
		/// POST of multipart/form-data with the sections FileName, SID (left out under integrated
		/// sign-in, where the X-Pilot-Session header names the session) and file, whose body is
		/// deflated behind a two-byte zlib header.
		/// </summary>
		private void UploadViaCgi(HttpListenerContext context)
		{
			MemoryStream all = new MemoryStream();
			context.Request.InputStream.CopyTo(all);
			byte[] body = all.ToArray();
			string contentType = context.Request.ContentType;
			byte[] boundary = Encoding.ASCII.GetBytes("--" + contentType.Substring(contentType.IndexOf("boundary=") + 9));
			Dictionary<string, byte[]> sections = new Dictionary<string, byte[]>();
			int mark = IndexOf(body, boundary, 0);
			while (mark >= 0)
			{
				int start = mark + boundary.Length + 2;
				int next = IndexOf(body, boundary, start);
				if (next < 0)
				{
					break;
				}
				int headerEnd = IndexOf(body, Encoding.ASCII.GetBytes("\r\n\r\n"), start);
				string headers = Encoding.ASCII.GetString(body, start, headerEnd - start);
				int nameAt = headers.IndexOf("name=\"") + 6;
				byte[] data = new byte[next - 2 - (headerEnd + 4)];
				Array.Copy(body, headerEnd + 4, data, 0, data.Length);
				if (headers.Contains("Content-Encoding: deflate"))
				{
					data = Inflate(data);
				}
				sections[headers.Substring(nameAt, headers.IndexOf('"', nameAt) - nameAt)] = data;
				mark = next;
			}
			string sid = sections.ContainsKey("SID") ? Encoding.UTF8.GetString(sections["SID"]) : null;
			FindSession(sid, context.Request.Headers["X-Pilot-Session"]);
			string target = LocalPath(Encoding.UTF8.GetString(sections["FileName"]));
			Directory.CreateDirectory(Path.GetDirectoryName(target));
			File.WriteAllBytes(target, sections["file"]);
			Send(context.Response, 200, Encoding.UTF8.GetBytes("Uploaded " + target), "text/plain");
		}

		/// <summary>GET ?filename=..&amp;compress=1&amp;SID=..; compressed as a zlib header and raw deflate data.</summary>
		private void DownloadViaCgi(HttpListenerContext context)
		{
			HttpListenerRequest request = context.Request;
			FindSession(request.QueryString["SID"], request.Headers["X-Pilot-Session"]);
			byte[] data = File.ReadAllBytes(LocalPath(request.QueryString["filename"]));
			if (request.QueryString["compress"] == "1")
			{
				MemoryStream packed = new MemoryStream();
				packed.WriteByte(0x78);
				packed.WriteByte(0x9C);
				using (DeflateStream deflate = new DeflateStream(packed, CompressionMode.Compress, true))
				{
					deflate.Write(data, 0, data.Length);
				}
				data = packed.ToArray();
				context.Response.AddHeader("Content-Encoding", "deflate");
			}
			Send(context.Response, 200, data, "application/octet-stream");
		}

		private static byte[] Inflate(byte[] data)
		{
			MemoryStream plain = new MemoryStream();
			using (DeflateStream inflate = new DeflateStream(new MemoryStream(data, 2, data.Length - 2), CompressionMode.Decompress))
			{
				inflate.CopyTo(plain);
			}
			return plain.ToArray();
		}

		private static int IndexOf(byte[] data, byte[] pattern, int from)
		{
			for (int i = from; i <= data.Length - pattern.Length; i++)
			{
				int j = 0;
				while (j < pattern.Length && data[i + j] == pattern[j])
				{
					j++;
				}
				if (j == pattern.Length)
				{
					return i;
				}
			}
			return -1;
		}

		/// <summary>A server path (absolute, or relative to the local root) that must lie inside the local root.</summary>
		private string LocalPath(string path)
		{
			return InsideFolder(localRoot, path);
		}

		private static string InsideFolder(string folder, string path)
		{
			string full = Path.GetFullPath(Path.Combine(folder, path ?? ""));
			if (full != folder && !full.StartsWith(folder + Path.DirectorySeparatorChar))
			{
				throw new Fault("Path outside the server root: " + path);
			}
			return full;
		}
	}
}
