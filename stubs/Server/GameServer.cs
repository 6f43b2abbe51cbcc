// Stands in for the game server (the wiz_server PHP endpoints): an HttpListener on 127.0.0.1 that
// decrypts the client's bsJsonForm body and answers in bsSession's framing (header line, body line).
// Everything it is told is kept in memory: users, the session (the user of the last bridge_login or
// bridge_user_create, as the client carries no session id), friends, friend requests, gifts, serial
// codes, who took whose invite code, NPC parties, purchase transactions and the const master data.
// It serves the log-in (version_check, bridge_login, bridge_user_create, user_data_insert,
// user_data_get, user_online_data_get, local_user_data_get), the master download
// (post_master_tb[_first].php), friends (friend_list/search/request/accept_request/refuse_request/
// remove), mail_online_receive, serial_input (a serial code, or another user's invite code),
// user_name_change, sync_npc_online, sync_all_online, user_ref_data_get, session_keep, logout, user_remove,
// purchase_verify and purchase_deposit, and the web view's pages (a GET under /wiz_server/Web/: the
// HTML files in Web/ beside it). There is no store to check a receipt with, so a deposit is
// never paid. No co-op dungeon can exist here: the co-op requests get ERROR, as any page not served.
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
		public const int SESSION_DISABLE = 7;
		public const int FRIEND_ACCEPT_REQUEST_USER_NOT_EXIST = 165;
		public const int FRIEND_ACCEPT_REQUEST_REQUEST_NOT_EXIST = 166;
		public const int FRIEND_REFUSE_REQUEST_REQUEST_NOT_FOUND = 169;
		public const int FRIEND_REFUSE_REQUEST_REQUEST_NOT_OWN = 170;
		public const int FRIEND_REMOVE_NOT_FRIEND = 171;
		public const int FRIEND_REQUEST_ALREADY_FRIEND = 174;
		public const int FRIEND_REQUEST_ALREADY_REQUESTED = 175;
		public const int FRIEND_REQUEST_REQUEST_TO_ONESELF = 176;
		public const int FRIEND_REQUEST_ALREADY_REQUESTED_FROM_TARGET = 177;
		public const int FRIEND_SEARCH_INVALID_FRIEND_CODE = 178;
		public const int FRIEND_SEARCH_USER_NOT_FOUND = 179;
		public const int FRIEND_SEARCH_FRIEND_ALREADY = 180;
		public const int PURCHASE_DEPOSIT_INVALID_TRANS_ID = 238;
		public const int PURCHASE_DEPOSIT_EMPTY_RECEIPT = 239;
		public const int PURCHASE_DEPOSIT_DUPLICATE_PURCHASE = 241;
		public const int PURCHASE_DEPOSIT_DIFFERENT_PRODUCT_ID = 242;
		public const int PURCHASE_DEPOSIT_INVALID_RECEIPT = 243;
		public const int PURCHASE_VERIFY_PRODUCT_NOT_FOUND = 244;
		public const int SERIAL_INPUT_INVALID_SERIAL = 267;
		public const int SERIAL_INPUT_USED_SERIAL = 268;
		public const int USER_NAME_CHANGE_ERROR_USER_NAME_NONE = 61;
		public const int USER_NAME_CHANGE_ERROR_USER_NAME_OVER = 63;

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
			public string ref_data;		// its reference data as the client serialized it (sync_npc_online)
			public string party_data;	// its NPC party as the client serialized it (sync_npc_online)
			public int invited_by;		// user_id whose invite code it took
			public readonly Dictionary<int, string> friends = new Dictionary<int, string>();	// user_id -> insert_date
			public readonly List<JsonData> gifts = new List<JsonData>();
		}

		public class FriendRequest
		{
			public long request_id;
			public int from_user_id;
			public int to_user_id;
			public string request_date;
		}

		public class SerialCode
		{
			public readonly List<JsonData> items = new List<JsonData>();
			public readonly HashSet<int> used_by = new HashSet<int>();
		}

		public class Transaction
		{
			public string bridge_trans_id;
			public int user_id;
			public string product_id;
			public bool deposited;
		}

		HttpListener m_listener;
		Thread m_thread;
		readonly Dictionary<string, User> m_users = new Dictionary<string, User>();
		int m_lastUserId;
		User m_session;
		readonly List<FriendRequest> m_requests = new List<FriendRequest>();
		long m_lastRequestId;
		long m_lastGiftId;
		readonly Dictionary<string, SerialCode> m_serials = new Dictionary<string, SerialCode>();
		readonly Dictionary<string, Transaction> m_transactions = new Dictionary<string, Transaction>();
		int m_lastTransId;
		readonly Dictionary<string, string> m_masterConst = new Dictionary<string, string>();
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

		/// <summary>The stored account of a user id, or null.</summary>
		public User FindUserById(int user_id)
		{
			lock (m_users)
			{
				foreach (User u in m_users.Values)
				{
					if (u.user_id == user_id) return u;
				}
				return null;
			}
		}

		/// <summary>Registers a serial code; each user may take it once and gets one gift of the given contents.</summary>
		public void AddSerialCode(string code, int gift_type, int contents_type, long variable_id, int count)
		{
			lock (m_users)
			{
				SerialCode serial;
				if (!m_serials.TryGetValue(code, out serial)) m_serials[code] = serial = new SerialCode();
				serial.items.Add(GiftContents(gift_type, contents_type, variable_id, count));
			}
		}

		/// <summary>Sets the record (one JSON object line) of a const master table, e.g. "ConstTable".</summary>
		public void SetMasterConst(string tb_name, string record_json)
		{
			lock (m_users) { m_masterConst[tb_name] = record_json; }
		}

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
			if (ctx.Request.HttpMethod == "GET" && ctx.Request.Url.AbsolutePath.StartsWith("/wiz_server/Web/"))
			{
				Page(ctx, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Web", php));
				return;
			}
			string cipher;
			using (StreamReader r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8)) { cipher = r.ReadToEnd(); }
			string key = ctx.Request.Headers["X-SSKey"] == "1" ? SharedSecurityKey : m_formKey;
			string plain = bsEncription.DecryptRJ256(key, m_formIv, cipher).TrimEnd('\0');

			int result;
			string body;
			string payload = null;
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
				lock (m_users) { result = Answer(php, req, out body, out payload); }
			}

			JsonData header = new JsonData();
			header["version"] = 1;
			header["result"] = result;
			header["unix_time"] = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
			header["debug_log"] = log;
			byte[] bytes = Encoding.UTF8.GetBytes(header.ToJson() + "\n" + body + "\n" + (payload ?? ""));
			ctx.Response.StatusCode = 200;
			ctx.Response.ContentType = "text/plain; charset=utf-8";
			ctx.Response.ContentLength64 = bytes.Length;
			ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
			ctx.Response.OutputStream.Close();
		}

		/// <summary>A page of the game's web view (campaigns): the file of that name in Web/ beside the server, or 404.</summary>
		static void Page(HttpListenerContext ctx, string file)
		{
			bool found = File.Exists(file);
			byte[] bytes = found ? File.ReadAllBytes(file) : new byte[0];
			ctx.Response.StatusCode = found ? 200 : 404;
			ctx.Response.ContentType = "text/html; charset=utf-8";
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

		static string Date(DateTime t)
		{
			return t.ToString("yyyy-MM-dd HH:mm:ss");
		}

		static JsonData Arr()
		{
			JsonData a = new JsonData();
			a.SetJsonType(JsonType.Array);
			return a;
		}

		static JsonData Copy(JsonData j)
		{
			return JsonMapper.ToObject(j.ToJson());
		}

		static JsonData GiftContents(int gift_type, int contents_type, long variable_id, int count)
		{
			JsonData g = new JsonData();
			g["gift_type"] = gift_type;
			g["contents_type"] = contents_type;
			g["variable_id"] = variable_id;
			g["count"] = count;
			g["string_gift_id"] = 0;
			return g;
		}

		/// <summary>Puts a gift of the given contents into the user's gift table and returns the record.</summary>
		JsonData GiveGift(User user, JsonData contents)
		{
			JsonData g = Copy(contents);
			string now = Date(DateTime.Now);
			g["id"] = ++m_lastGiftId;
			g["user_id"] = user.user_id;
			g["is_received"] = 0;
			g["insert_date"] = now;
			g["update_date"] = now;
			g["end_date"] = Date(DateTime.Now.AddDays(30));
			user.gifts.Add(g);
			return g;
		}

		static JsonData Gifts(List<JsonData> list)
		{
			JsonData a = Arr();
			foreach (JsonData g in list) a.Add(Copy(g));
			return a;
		}

		/// <summary>The user's reference data: what it last sent, else what the server knows of it.</summary>
		static string RefData(User user)
		{
			if (!string.IsNullOrEmpty(user.ref_data)) return user.ref_data;
			JsonData j = new JsonData();
			j["user_id"] = (long)user.user_id;
			j["name"] = user.user_name;
			j["level"] = 0;
			j["face"] = 0;
			j["total_attack"] = 0;
			j["total_defense"] = 0;
			return j.ToJson();
		}

		static JsonData DataString(string data)
		{
			JsonData j = new JsonData();
			j["data"] = data;
			return j;
		}

		JsonData FriendList(User user)
		{
			JsonData a = Arr();
			foreach (KeyValuePair<int, string> f in user.friends)
			{
				JsonData j = new JsonData();
				j["user_id"] = f.Key;
				j["insert_date"] = f.Value;
				a.Add(j);
			}
			return a;
		}

		JsonData RequestsTo(User user)
		{
			JsonData a = Arr();
			foreach (FriendRequest r in m_requests)
			{
				if (r.to_user_id != user.user_id) continue;
				JsonData j = new JsonData();
				j["request_id"] = r.request_id;
				j["user_id"] = r.from_user_id;
				j["request_date"] = r.request_date;
				a.Add(j);
			}
			return a;
		}

		JsonData RequestedBy(User user)
		{
			JsonData a = Arr();
			foreach (FriendRequest r in m_requests)
			{
				if (r.from_user_id == user.user_id) a.Add(r.to_user_id);
			}
			return a;
		}

		/// <summary>The users the user knows: its friends and those who sent it a request.</summary>
		List<User> KnownUsers(User user)
		{
			List<User> list = new List<User>();
			foreach (int id in user.friends.Keys)
			{
				User u = FindUserById(id);
				if (u != null && !list.Contains(u)) list.Add(u);
			}
			foreach (FriendRequest r in m_requests)
			{
				if (r.to_user_id != user.user_id) continue;
				User u = FindUserById(r.from_user_id);
				if (u != null && !list.Contains(u)) list.Add(u);
			}
			return list;
		}

		JsonData RefStrings(User user)
		{
			JsonData a = Arr();
			foreach (User u in KnownUsers(user)) a.Add(DataString(RefData(u)));
			return a;
		}

		void FillFriends(JsonData b, User user)
		{
			b["friend_list"] = FriendList(user);
			b["friend_request_array"] = RequestsTo(user);
			b["friend_requested_list"] = RequestedBy(user);
			b["user_reference_data_array"] = RefStrings(user);
		}

		/// <summary>Other users' NPC parties, one a floor from floor 1, at most count.</summary>
		JsonData NpcParties(User user, int count)
		{
			JsonData a = Arr();
			foreach (User u in m_users.Values)
			{
				if (a.Count >= count) break;
				if (u == user || string.IsNullOrEmpty(u.party_data)) continue;
				JsonData party = JsonMapper.ToObject(u.party_data);
				party["floor_no"] = a.Count + 1;
				a.Add(DataString(party.ToJson()));
			}
			return a;
		}

		FriendRequest FindRequest(long request_id)
		{
			return m_requests.Find(r => r.request_id == request_id);
		}

		void RemoveUser(User user)
		{
			m_users.Remove(user.native_user_id);
			m_requests.RemoveAll(r => r.from_user_id == user.user_id || r.to_user_id == user.user_id);
			foreach (User u in m_users.Values) u.friends.Remove(user.user_id);
			if (m_session == user) m_session = null;
		}

		/// <summary>The const master tables asked for (all when none is named), as chunks: a head line and one record line each.</summary>
		string MasterConstChunks(JsonData req)
		{
			StringBuilder sb = new StringBuilder();
			int kind = 0;
			foreach (KeyValuePair<string, string> t in m_masterConst)
			{
				bool named = false;
				foreach (string key in m_masterConst.Keys) if (req.ContainsKey(key)) named = true;
				if (named && !req.ContainsKey(t.Key)) continue;
				JsonData chunk = new JsonData();
				chunk["kind"] = ++kind;
				chunk["record_num"] = 1;
				chunk["tb_name"] = t.Key;
				sb.Append(chunk.ToJson()).Append('\n').Append(t.Value).Append('\n');
			}
			return sb.ToString();
		}

		int Answer(string php, JsonData req, out string body, out string payload)
		{
			body = "{}";
			payload = null;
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
				m_session = user;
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
				m_session = user;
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
				FillFriends(b, user);
				b["npc_party_data_array"] = NpcParties(user, int.MaxValue);
				break;

			case "post_master_tb_first.php":
			case "post_master_tb.php":
				if (php == "post_master_tb.php" && m_session == null) return SESSION_DISABLE;
				payload = Str(req, "is_const") == "1" ? MasterConstChunks(req) : "{\"TableUpdateDate\":[]}";
				break;

			case "user_remove.php":
				user = FindUser(Str(req, "native_user_id"));
				if (user == null) return ERROR;
				RemoveUser(user);
				b["val"] = 1;
				break;

			default:
				user = m_session;
				if (user == null) return SESSION_DISABLE;
				return AnswerSession(php, req, user, b, out body);
			}
			body = b.ToJson();
			return OK;
		}

		/// <summary>The requests of a logged-in user (the session's).</summary>
		int AnswerSession(string php, JsonData req, User user, JsonData b, out string body)
		{
			body = "{}";
			User target;
			FriendRequest request;
			switch (php)
			{
			case "session_keep.php":
				break;

			case "logout.php":
				m_session = null;
				break;

			case "friend_list.php":
				b["friend_list"] = FriendList(user);
				b["user_reference_data_array"] = RefStrings(user);
				break;

			case "friend_search.php":
			{
				int code;
				if (!int.TryParse(Str(req, "friend_code"), out code)) return FRIEND_SEARCH_INVALID_FRIEND_CODE;
				target = null;
				foreach (User u in m_users.Values) if (u.friend_code == code) target = u;
				if (target == null || target == user) return FRIEND_SEARCH_USER_NOT_FOUND;
				if (user.friends.ContainsKey(target.user_id)) return FRIEND_SEARCH_FRIEND_ALREADY;
				b["user_info"] = DataString(RefData(target));
				b["friend_list"] = FriendList(user);
				b["user_reference_data_array"] = RefStrings(user);
				break;
			}

			case "friend_request.php":
			{
				int id = Int(req, "target_user_id");
				target = FindUserById(id);
				if (target == null) return ERROR;
				if (target == user) return FRIEND_REQUEST_REQUEST_TO_ONESELF;
				if (user.friends.ContainsKey(id)) return FRIEND_REQUEST_ALREADY_FRIEND;
				if (m_requests.Exists(r => r.from_user_id == user.user_id && r.to_user_id == id)) return FRIEND_REQUEST_ALREADY_REQUESTED;
				if (m_requests.Exists(r => r.from_user_id == id && r.to_user_id == user.user_id)) return FRIEND_REQUEST_ALREADY_REQUESTED_FROM_TARGET;
				request = new FriendRequest();
				request.request_id = ++m_lastRequestId;
				request.from_user_id = user.user_id;
				request.to_user_id = id;
				request.request_date = Date(DateTime.Now);
				m_requests.Add(request);
				FillFriends(b, user);
				break;
			}

			case "friend_accept_request.php":
				request = FindRequest(Int(req, "request_id"));
				if (request == null || request.to_user_id != user.user_id) return FRIEND_ACCEPT_REQUEST_REQUEST_NOT_EXIST;
				target = FindUserById(request.from_user_id);
				if (target == null) return FRIEND_ACCEPT_REQUEST_USER_NOT_EXIST;
				m_requests.Remove(request);
				user.friends[target.user_id] = target.friends[user.user_id] = Date(DateTime.Now);
				b["friend_list"] = FriendList(user);
				b["user_reference_data_array"] = RefStrings(user);
				b["friend_request_array"] = RequestsTo(user);
				break;

			case "friend_refuse_request.php":
				request = FindRequest(Int(req, "request_id"));
				if (request == null) return FRIEND_REFUSE_REQUEST_REQUEST_NOT_FOUND;
				if (request.to_user_id != user.user_id) return FRIEND_REFUSE_REQUEST_REQUEST_NOT_OWN;
				m_requests.Remove(request);
				b["friend_list"] = FriendList(user);
				b["user_reference_data_array"] = RefStrings(user);
				b["friend_request_array"] = RequestsTo(user);
				break;

			case "friend_remove.php":
			{
				int id = Int(req, "target_user_id");
				if (!user.friends.ContainsKey(id)) return FRIEND_REMOVE_NOT_FRIEND;
				user.friends.Remove(id);
				target = FindUserById(id);
				if (target != null) target.friends.Remove(user.user_id);
				b["friend_list"] = FriendList(user);
				b["user_reference_data_array"] = RefStrings(user);
				break;
			}

			case "mail_online_receive.php":
				b["friend_request_array"] = RequestsTo(user);
				b["user_reference_data_array"] = RefStrings(user);
				break;

			case "user_ref_data_get.php":
			{
				JsonData a = Arr();
				foreach (User u in KnownUsers(user)) a.Add(JsonMapper.ToObject(RefData(u)));
				b["user_reference_data_array"] = a;
				break;
			}

			case "sync_npc_online.php":
			case "sync_all_online.php":
			{
				JsonData data = req.ContainsKey("request_data") ? req["request_data"] : null;
				if (data == null || !data.IsObject) return ERROR;
				if (php == "sync_all_online.php") break;	// the others' references it holds: nothing to keep
				user.party_data = Str(data, "party_data");
				user.ref_data = Str(data, "ref_data");
				b["npc_party_data_array"] = NpcParties(user, Int(data, "floor_count"));
				break;
			}

			case "user_name_change.php":
			{
				string name = Str(req, "user_name");
				if (string.IsNullOrEmpty(name)) return USER_NAME_CHANGE_ERROR_USER_NAME_NONE;
				if (name.Length > USER_NAME_MAX) return USER_NAME_CHANGE_ERROR_USER_NAME_OVER;
				user.user_name = name;
				break;
			}

			case "serial_input.php":
			{
				string code = Str(req, "serial_code") ?? "";
				List<JsonData> gained = new List<JsonData>();
				target = null;
				foreach (User u in m_users.Values) if (u.invite_code == code && u != user) target = u;
				SerialCode serial;
				if (target != null)
				{
					// Another user's invite code: one invite a user.
					if (user.invited_by != 0) return SERIAL_INPUT_USED_SERIAL;
					user.invited_by = target.user_id;
				}
				else
				{
					if (!m_serials.TryGetValue(code, out serial)) return SERIAL_INPUT_INVALID_SERIAL;
					if (serial.used_by.Contains(user.user_id)) return SERIAL_INPUT_USED_SERIAL;
					serial.used_by.Add(user.user_id);
					foreach (JsonData item in serial.items) gained.Add(GiveGift(user, item));
				}
				b["gift_table_array"] = Gifts(user.gifts);
				b["gain_items"] = Gifts(gained);
				break;
			}

			case "purchase_verify.php":
			{
				string product_id = Str(req, "product_id");
				if (string.IsNullOrEmpty(product_id)) return PURCHASE_VERIFY_PRODUCT_NOT_FOUND;
				Transaction t = new Transaction();
				t.bridge_trans_id = "T" + (++m_lastTransId).ToString("D8");
				t.user_id = user.user_id;
				t.product_id = product_id;
				m_transactions[t.bridge_trans_id] = t;
				b["bridge_trans_id"] = t.bridge_trans_id;
				b["product_id"] = product_id;
				break;
			}

			case "purchase_deposit.php":
			{
				Transaction t;
				if (!m_transactions.TryGetValue(Str(req, "bridge_trans_id") ?? "", out t) || t.user_id != user.user_id) return PURCHASE_DEPOSIT_INVALID_TRANS_ID;
				if (t.deposited) return PURCHASE_DEPOSIT_DUPLICATE_PURCHASE;
				if (string.IsNullOrEmpty(Str(req, "purchase_info"))) return PURCHASE_DEPOSIT_EMPTY_RECEIPT;
				// No store here to confirm the receipt with: nothing was paid.
				return PURCHASE_DEPOSIT_INVALID_RECEIPT;
			}

			default:
				return ERROR;
			}
			body = b.ToJson();
			return OK;
		}
	}

	public static class Program
	{
		/// <summary>Server.exe [port]: serves until Enter is pressed, on the host's default port 8080 unless told another.</summary>
		public static void Main(string[] args)
		{
			int port = args.Length > 0 ? int.Parse(args[0]) : 8080;
			using (GameServer server = new GameServer(port))
			{
				server.Start();
				Console.WriteLine("WIZ_SERVER=" + server.BaseUrl);
				Console.ReadLine();
			}
		}
	}
}
