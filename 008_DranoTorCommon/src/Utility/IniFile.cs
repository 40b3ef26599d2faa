using System;
using System.IO;

namespace DranoTor.Common.Utility
{
	/// <summary>
	/// Reads values from a Windows-style .ini file: [section] headers and key=value lines.
	/// </summary>
	public class IniFile
	{
		private readonly string _Path;

		public IniFile(string path)
		{
			_Path = path;
		}

		/// <summary>
		/// The value, or an empty string when the file, section or key is missing.
		/// </summary>
		public string IniReadValue(string section, string key)
		{
			if (!File.Exists(_Path))
			{
				return string.Empty;
			}
			bool inSection = false;
			foreach (string rawLine in File.ReadAllLines(_Path))
			{
				string line = rawLine.Trim();
				if (line.StartsWith("[") && line.EndsWith("]"))
				{
					inSection = string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
					continue;
				}
				int eq = line.IndexOf('=');
				if (inSection && eq > 0 && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
				{
					return line.Substring(eq + 1).Trim();
				}
			}
			return string.Empty;
		}
	}
}
