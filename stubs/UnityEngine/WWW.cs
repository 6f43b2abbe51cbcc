// Stands in for the Unity engine's WWW and WWWForm: real HTTP (and file://) through System.Net on a background thread.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace UnityEngine
{
	public sealed class WWW : IDisposable
	{
		private readonly string m_Url;
		private readonly Thread m_Thread;
		private volatile bool m_Done;
		private volatile WebRequest m_Request;
		private byte[] m_Bytes;
		private string m_Error;
		private Dictionary<string, string> m_ResponseHeaders = new Dictionary<string, string>();
		private Texture2D m_Texture;

		public WWW(string url) : this(url, null, (IDictionary)null) { }

		public WWW(string url, byte[] postData) : this(url, postData, (IDictionary)null) { }

		public WWW(string url, byte[] postData, Hashtable headers) : this(url, postData, (IDictionary)headers) { }

		public WWW(string url, byte[] postData, Dictionary<string, string> headers) : this(url, postData, (IDictionary)headers) { }

		public WWW(string url, WWWForm form) : this(url, form.data, (IDictionary)form.headers) { }

		private WWW(string url, byte[] postData, IDictionary headers)
		{
			m_Url = url;
			Dictionary<string, string> h = new Dictionary<string, string>();
			if (headers != null)
			{
				foreach (DictionaryEntry e in headers) { h[Convert.ToString(e.Key)] = Convert.ToString(e.Value); }
			}
			m_Thread = new Thread(() => Fetch(postData, h));
			m_Thread.IsBackground = true;
			m_Thread.Start();
		}

		private void Fetch(byte[] postData, Dictionary<string, string> headers)
		{
			try
			{
				WebRequest req = WebRequest.Create(m_Url);
				m_Request = req;
				HttpWebRequest http = req as HttpWebRequest;
				if (postData != null)
				{
					req.Method = "POST";
					req.ContentType = "application/x-www-form-urlencoded";
				}
				foreach (KeyValuePair<string, string> kv in headers)
				{
					if (http != null && string.Equals(kv.Key, "Content-Type", StringComparison.OrdinalIgnoreCase)) { http.ContentType = kv.Value; }
					else if (http != null && string.Equals(kv.Key, "User-Agent", StringComparison.OrdinalIgnoreCase)) { http.UserAgent = kv.Value; }
					else if (http != null && string.Equals(kv.Key, "Accept", StringComparison.OrdinalIgnoreCase)) { http.Accept = kv.Value; }
					else if (!WebHeaderCollection.IsRestricted(kv.Key)) { req.Headers[kv.Key] = kv.Value; }
				}
				if (postData != null)
				{
					req.ContentLength = postData.Length;
					using (Stream s = req.GetRequestStream()) { s.Write(postData, 0, postData.Length); }
				}
				using (WebResponse resp = req.GetResponse())
				{
					ReadResponse(resp);
				}
			}
			catch (WebException e)
			{
				HttpWebResponse resp = e.Response as HttpWebResponse;
				if (resp != null)
				{
					using (resp)
					{
						m_Error = (int)resp.StatusCode + " " + resp.StatusDescription;
						try { ReadResponse(resp); }
						catch (Exception) { }
					}
				}
				else
				{
					m_Error = e.Message;
				}
			}
			catch (Exception e)
			{
				m_Error = e.Message;
			}
			finally
			{
				m_Done = true;
			}
		}

		// The engine gives header names in upper case and the status line as STATUS.
		private void ReadResponse(WebResponse resp)
		{
			Dictionary<string, string> h = new Dictionary<string, string>();
			HttpWebResponse http = resp as HttpWebResponse;
			if (http != null) { h["STATUS"] = "HTTP/" + http.ProtocolVersion + " " + (int)http.StatusCode + " " + http.StatusDescription; }
			foreach (string key in resp.Headers.AllKeys) { h[key.ToUpperInvariant()] = resp.Headers[key]; }
			using (Stream s = resp.GetResponseStream())
			using (MemoryStream ms = new MemoryStream())
			{
				s.CopyTo(ms);
				m_Bytes = ms.ToArray();
			}
			m_ResponseHeaders = h;
		}

		// As the engine of this era: reading the result waits for the download.
		private void Wait()
		{
			if (!m_Done) { m_Thread.Join(); }
		}

		public bool isDone { get { return m_Done; } }
		/// <summary>
		/// Only 0 or 1 here, where Unity reports fractions while the download runs.
		/// </summary>
		public float progress { get { return m_Done ? 1f : 0f; } }
		public string error { get { Wait(); return m_Error; } }
		public byte[] bytes { get { Wait(); return m_Bytes ?? new byte[0]; } }
		public string text { get { Wait(); return m_Bytes == null ? string.Empty : Encoding.UTF8.GetString(m_Bytes); } }
		public Dictionary<string, string> responseHeaders { get { Wait(); return m_ResponseHeaders; } }

		// Images are not decoded here: a blank texture.
		public Texture2D texture
		{
			get
			{
				Wait();
				if ((object)m_Texture == null) { m_Texture = new Texture2D(1, 1, TextureFormat.ARGB32, false); }
				return m_Texture;
			}
		}

		public void Dispose()
		{
			WebRequest req = m_Request;
			if (!m_Done && req != null)
			{
				try { req.Abort(); } catch (Exception) { }
			}
		}
	}

	public sealed class WWWForm
	{
		private StringBuilder m_Data = new StringBuilder();

		public void AddField(string fieldName, string value)
		{
			if (m_Data.Length > 0) { m_Data.Append('&'); }
			m_Data.Append(Uri.EscapeDataString(fieldName)).Append('=').Append(Uri.EscapeDataString(value ?? string.Empty));
		}

		public void AddField(string fieldName, int i) { AddField(fieldName, i.ToString()); }

		public Hashtable headers
		{
			get
			{
				Hashtable h = new Hashtable();
				h["Content-Type"] = "application/x-www-form-urlencoded";
				return h;
			}
		}

		public byte[] data { get { return Encoding.UTF8.GetBytes(m_Data.ToString()); } }
	}
}
