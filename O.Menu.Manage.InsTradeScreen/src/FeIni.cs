/*
 * Reads and writes one INI file through the Win32 private-profile functions, and the constructor
 * creates an empty file when none exists. Values are read into fixed-size buffers, and key lists
 * and section names are parsed from null-separated blocks. Missing or blank values fall back to
 * the caller's default.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace O.Menu.Manage.InsTradeScreen
{
	#region FeIni

	public class FeIni
	{
		[DllImport("Kernel32.dll", CharSet = CharSet.Ansi)]
		public static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

		[DllImport("Kernel32.dll", CharSet = CharSet.Ansi)]
		public static extern long WritePrivateProfileSection(string section, string list, string filePath);

		[DllImport("Kernel32.dll", CharSet = CharSet.Ansi)]
		public static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

		[DllImport("Kernel32.dll", CharSet = CharSet.Ansi)]
		public static extern int GetPrivateProfileSectionNames(IntPtr lpszReturnBuffer, int nSize, string filePath);

		[DllImport("Kernel32.dll", CharSet = CharSet.Ansi)]
		public static extern int GetPrivateProfileSection(string lpAppName, byte[] lpReturnedString, int nSize, string filePath);

		public FeIni(string file)
		{
			_bufSize = 512;
			if (!File.Exists(file))
			{
				FileStream fs = File.Open(file, FileMode.OpenOrCreate, FileAccess.Write, FileShare.Read);
				fs.Close();
			}
			_file = file;
		}

		#region public methods

		public void Write(string section, string key, string value)
		{
			WritePrivateProfileString(section, key, value, _file);
		}

		/// <summary>
		/// Each pair ends with a null character and the marshalled string adds one more, which
		/// gives the double-null list the section API needs; the section's previous contents are
		/// replaced.
		/// </summary>
		public void WriteList(string section, Dictionary<string, string> list)
		{
			StringBuilder builder = new StringBuilder();
			foreach (var one in list)
			{
				builder.Append(one.Key + "=" + one.Value + "\0");
			}
			string sectionData = builder.ToString();
			WritePrivateProfileSection(section, sectionData, _file);
		}

		public string Read(string section, string key, string def)
		{
			// Values longer than the 512-character buffer come back cut short.
			StringBuilder builder = new StringBuilder(_bufSize);
			GetPrivateProfileString(section, key, def, builder, _bufSize, _file);

			string value = builder.ToString();
			// A stored value made only of spaces is treated as absent and returns def.
			if (value.Trim() == "")
				value = def;

			return value;
		}

		public int ReadInt(string section, string key, int def)
		{
			string valueText = Read(section, key, def.ToString());
			int val;
			// For example, "12" gives 12, while "abc" gives def.
			if (int.TryParse(valueText, out val))
				return val;

			return def;
		}

		public Dictionary<string, string> ReadList(string section, bool isReversal = false)
		{
			byte[] bytes = new byte[65535];

			GetPrivateProfileSection(section, bytes, bytes.Length, _file);
			string allValues = Encoding.Default.GetString(bytes);

			// Unused buffer bytes are zeros, so the split yields many empty strings, which the
			// loop skips.
			string[] lines = allValues.Split('\0');
			Dictionary<string, string> result = new Dictionary<string, string>();
			foreach (string line in lines)
			{
				if (line == string.Empty)
					continue;

				string key;
				string value;
				// Splits at the first '=', so "a=b=c" gives key "a" and value "b=c"; a line
				// without '=' becomes a key with an empty value.
				int index = line.IndexOf('=');
				if (index == -1)
				{
					key = line;
					value = "";
				}
				else
				{
					key = line.Substring(0, index);
					value = line.Substring(index + 1, line.Length - index - 1);
				}

				if (isReversal)
				{
					string tmp = key;
					key = value;
					value = tmp;
				}

				// With isReversal, values become keys, so when two entries share a value only the
				// first one is kept.
				if (!result.ContainsKey(key))
					result.Add(key, value);
			}

			return result;
		}

		public List<string> ReadSections()
		{
			List<string> result = new List<string>();
			int bufferSize = 32767;
			IntPtr pBuffer = Marshal.AllocCoTaskMem(bufferSize);

			int copied = GetPrivateProfileSectionNames(pBuffer, bufferSize, _file);
			if (copied == 0)
			{
				Marshal.FreeCoTaskMem(pBuffer);
				return result;
			}

			String names = Marshal.PtrToStringAnsi(pBuffer, copied).ToString();
			Marshal.FreeCoTaskMem(pBuffer);

			// The count excludes only the final terminator. For "A\0B\0\0", copied is 4, the trim
			// gives "A\0B", and the split gives A and B.
			string apps = names.Substring(0, names.Length - 1);
			string[] lines = apps.Split('\0');
			result.AddRange(lines);

			return result;
		}

		public bool DeleteSection(string section)
		{
			// Passing a null key deletes the whole section, and a nonzero return means success.
			return !(WritePrivateProfileString(section, null, null, _file) == 0);
		}
	
		#endregion

		#region private members

		string _file;
		int _bufSize;

		#endregion
	}

	#endregion
}
