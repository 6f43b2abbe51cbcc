// Stands in for the game server (the wiz_server PHP endpoints): an HttpListener on 127.0.0.1 that
// decrypts the client's bsJsonForm body and answers in bsSession's framing (header line, body line).
// Users are kept in memory. For now it serves the log-in: version_check, bridge_login,
// bridge_user_create, user_data_insert, user_data_get, user_online_data_get, local_user_data_get.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using LitJson;

namespace WizServer
{
	public class GameServer : IDisposable
	{
		// Response codes (the numbers of Table.eResponseCodeTable)
		public const int OK = 1;
		public const int ERROR = 3;
		public const int MAINTENANCE = 4;
		public const int CLIENT_VERSION_OLD = 12;
		public const int BRIDGE_LOGIN_WIZ_UNREGISTERED = 70;
		public const int BRIDGE_USER_CREATE_WIZ_USER_DUPLICATE = 76;
		public const int BRIDGE_USER_CREATE_ERROR_USER_NAME_OVER = 78;

		public const int USER_NAME_MAX = 16;

		/// <summary>
		/// A stored account.
		/// </summary>
		public class User
		{
			public int user_id;
			public string user_name;
			public int friend_code;
			public string invite_code;
			public int user_data_created;
			public string native_user_id;
			public string user_data;	// the user data body the client registered (JSON)
		}

		HttpListener m_listener;
		Thread m_thread;
		readonly Dictionary<string, User> m_users = new Dictionary<string, User>();
		int m_lastUserId;
		readonly string m_formKey;
		readonly string m_formIv;

		public int Port { get; private set; }
		public string BaseUrl { get { return "http://127.0.0.1:" + Port + "/wiz_server/"; } }

		/// <summary>Clients older than this get CLIENT_VERSION_OLD from version_check.</summary>
		public int MinClientVersion = 0;
		/// <summary>While set, every request is answered MAINTENANCE.</summary>
		public bool Maintenance;
		/// <summary>The key the client sets with SetSharedSecurityKey (requests sent with "X-SSKey: 1").</summary>
		public string SharedSecurityKey = "YOUR_SHARED_SECURITY_KEY";

		public GameServer(int port = 0)
		{
			Port = port > 0 ? port : FreePort();
			// The form key and iv are the project's own (bsJsonForm).
			m_formKey = (string)typeof(bsJsonForm).GetField("form_ky", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
			m_formIv = (string)typeof(bsJsonForm).GetField("form_iv", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
		}

		static int FreePort()
		{
			TcpListener l = new TcpListener(IPAddress.Loopback, 0);
			l.Start();
			int port = ((IPEndPoint)l.LocalEndpoint).Port;
			l.Stop();
			return port;
		}

		public void Start()
		{
			m_listener = new HttpListener();
			m_listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
			m_listener.Start();
			m_thread = new Thread(Loop);
			m_thread.IsBackground = true;
			m_thread.Start();
		}

		public void Stop()
		{
			if (m_listener == null) return;
			m_listener.Stop();
			m_listener.Close();
			m_listener = null;
		}

		public void Dispose() { Stop(); }

		/// <summary>The stored account of a device id, or null.</summary>
		public User FindUser(string native_user_id)
		{
			lock (m_users)
			{
				User user;
				return m_users.TryGetValue(native_user_id ?? "", out user) ? user : null;
			}
		}

		public int UserCount { get { lock (m_users) { return m_users.Count; } } }

		void Loop()
		{
			while (m_listener != null && m_listener.IsListening)
			{
				HttpListenerContext ctx;
				try { ctx = m_listener.GetContext(); }
				catch { break; }
				try { Handle(ctx); }
				catch (Exception e)
				{
					Console.Error.WriteLine("GameServer: " + e);
					try { ctx.Response.Abort(); } catch { }
				}
			}
		}

		void Handle(HttpListenerContext ctx)
		{
			string php = Path.GetFileName(ctx.Request.Url.AbsolutePath);
			string cipher;
			using (StreamReader r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8)) { cipher = r.ReadToEnd(); }
			string key = ctx.Request.Headers["X-SSKey"] == "1" ? SharedSecurityKey : m_formKey;
			string plain = bsEncription.DecryptRJ256(key, m_formIv, cipher).TrimEnd('\0');

			int result;
			string body;
			string log = php;
			JsonData req = null;
			try { req = JsonMapper.ToObject(plain); } catch { }
			if (req == null || !req.IsObject)
			{
				result = ERROR; body = "{}"; log = php + ": bad request body";
			}
			else if (Maintenance)
			{
				result = MAINTENANCE; body = "{}";
			}
			else
			{
				lock (m_users) { result = Answer(php, req, out body); }
			}

			JsonData header = new JsonData();
			header["version"] = 1;
			header["result"] = result;
			header["unix_time"] = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
			header["debug_log"] = log;
			byte[] bytes = Encoding.UTF8.GetBytes(header.ToJson() + "\n" + body + "\n");
			ctx.Response.StatusCode = 200;
			ctx.Response.ContentType = "text/plain; charset=utf-8";
			ctx.Response.ContentLength64 = bytes.Length;
			ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
			ctx.Response.OutputStream.Close();
		}

		static string Str(JsonData req, string name)
		{
			if (!req.ContainsKey(name) || req[name] == null) return null;
			return req[name].IsString ? (string)req[name] : req[name].ToJson();
		}

		static int Int(JsonData req, string name)
		{
			string s = Str(req, name);
			int v;
			return int.TryParse(s, out v) ? v : 0;
		}

		static JsonData UserJson(User user)
		{
			JsonData j = new JsonData();
			j["user_id"] = user.user_id;
			j["user_name"] = user.user_name;
			j["friend_code"] = user.friend_code;
			j["invite_code"] = user.invite_code;
			j["user_data_created"] = user.user_data_created;
			return j;
		}

		int Answer(string php, JsonData req, out string body)
		{
			body = "{}";
			JsonData b = new JsonData();
			b.SetJsonType(JsonType.Object);
			User user;
			switch (php)
			{
			case "version_check.php":
				if (Int(req, "client_version") < MinClientVersion) return CLIENT_VERSION_OLD;
				b["redirect_wiz_server"] = "";
				break;

			case "bridge_login.php":
				user = FindUser(Str(req, "native_session_id"));
				if (user == null) return BRIDGE_LOGIN_WIZ_UNREGISTERED;
				b["is_session_enable"] = true;
				b["user"] = UserJson(user);
				break;

			case "bridge_user_create.php":
			{
				string id = Str(req, "native_user_id");
				string name = Str(req, "user_name");
				if (string.IsNullOrEmpty(id)) return ERROR;
				if (string.IsNullOrEmpty(name) || name.Length > USER_NAME_MAX) return BRIDGE_USER_CREATE_ERROR_USER_NAME_OVER;
				if (FindUser(id) != null) return BRIDGE_USER_CREATE_WIZ_USER_DUPLICATE;
				user = new User();
				user.user_id = ++m_lastUserId;
				user.user_name = name;
				user.friend_code = 100000000 + user.user_id;
				user.invite_code = "INV" + user.user_id.ToString("D6");
				user.native_user_id = id;
				user.user_data_created = 0;
				m_users[id] = user;
				b["user"] = UserJson(user);
				break;
			}

			case "user_data_insert.php":
				user = FindUser(Str(req, "native_user_id"));
				if (user == null) return ERROR;
				user.user_data = req.ContainsKey("user_data") && req["user_data"] != null ? req["user_data"].ToJson() : null;
				user.user_data_created = 1;
				break;

			case "user_data_get.php":
			case "local_user_data_get.php":
				user = FindUser(Str(req, "native_user_id"));
				if (user == null) return ERROR;
				body = user.user_data ?? "{}";
				return OK;

			case "user_online_data_get.php":
				user = FindUser(Str(req, "native_user_id"));
				if (user == null) return ERROR;
				foreach (string list in new[] { "friend_list", "friend_request_array", "friend_requested_list", "user_reference_data_array", "npc_party_data_array" })
				{
					JsonData a = new JsonData();
					a.SetJsonType(JsonType.Array);
					b[list] = a;
				}
				break;

			default:
				return ERROR;
			}
			body = b.ToJson();
			return OK;
		}
	}

	public static class Program
	{
		/// <summary>Server.exe [port]: serves until Enter is pressed.</summary>
		public static void Main(string[] args)
		{
			int port = args.Length > 0 ? int.Parse(args[0]) : 0;
			using (GameServer server = new GameServer(port))
			{
				server.Start();
				Console.WriteLine("WIZ_SERVER=" + server.BaseUrl);
				Console.ReadLine();
			}
		}
	}
}
