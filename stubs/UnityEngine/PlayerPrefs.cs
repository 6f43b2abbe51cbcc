// Stands in for the Unity engine's PlayerPrefs: kept in memory, saved to a file under persistentDataPath (read on first use).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		private const string FileName = "PlayerPrefs.txt";

		private static Dictionary<string, object> s_Values;

		private static Dictionary<string, object> Values
		{
			get
			{
				if (s_Values == null) { Load(); }
				return s_Values;
			}
		}

		private static string FilePath { get { return Path.Combine(Application.persistentDataPath, FileName); } }

		// One entry a line: kind (i/f/s), tab, key, tab, value; key and value escaped.
		private static void Load()
		{
			s_Values = new Dictionary<string, object>();
			string path = FilePath;
			if (!File.Exists(path)) { return; }
			foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
			{
				string[] p = line.Split('\t');
				if (p.Length != 3) { continue; }
				string key = Unescape(p[1]);
				string val = Unescape(p[2]);
				switch (p[0])
				{
				case "i": s_Values[key] = int.Parse(val, CultureInfo.InvariantCulture); break;
				case "f": s_Values[key] = float.Parse(val, CultureInfo.InvariantCulture); break;
				default: s_Values[key] = val; break;
				}
			}
		}

		/// <summary>
		/// Only this call writes the file, unlike Unity, which also saves on quit; values set after
		/// the last Save are lost when the process ends.
		/// </summary>
		public static void Save()
		{
			StringBuilder sb = new StringBuilder();
			foreach (KeyValuePair<string, object> kv in Values)
			{
				string kind = kv.Value is int ? "i" : (kv.Value is float ? "f" : "s");
				string val = kv.Value is float ? ((float)kv.Value).ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(kv.Value, CultureInfo.InvariantCulture);
				sb.Append(kind).Append('\t').Append(Escape(kv.Key)).Append('\t').Append(Escape(val)).Append('\n');
			}
			File.WriteAllText(FilePath, sb.ToString(), Encoding.UTF8);
		}

		private static string Escape(string s) { return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r"); }

		private static string Unescape(string s)
		{
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < s.Length; i++)
			{
				char c = s[i];
				if (c == '\\' && i + 1 < s.Length)
				{
					char n = s[++i];
					sb.Append(n == 't' ? '\t' : n == 'n' ? '\n' : n == 'r' ? '\r' : n);
				}
				else { sb.Append(c); }
			}
			return sb.ToString();
		}

		public static int GetInt(string key, int defaultValue)
		{
			object v;
			return Values.TryGetValue(key, out v) && v is int ? (int)v : defaultValue;
		}
		public static void SetInt(string key, int value) { Values[key] = value; }

		public static void SetFloat(string key, float value) { Values[key] = value; }

		public static string GetString(string key, string defaultValue)
		{
			object v;
			return Values.TryGetValue(key, out v) && v is string ? (string)v : defaultValue;
		}
		public static string GetString(string key) { return GetString(key, string.Empty); }
		public static void SetString(string key, string value) { Values[key] = value ?? string.Empty; }

		public static bool HasKey(string key) { return Values.ContainsKey(key); }
		public static void DeleteKey(string key) { Values.Remove(key); }

		// Forgets what is in memory; the file is read again on next use.
		internal static void ResetMemory() { s_Values = null; }
	}
}
