using System;
using System.Globalization;
using Microsoft.Win32;

namespace DranoTor.Common.Utility
{
	/// <summary>
	/// The product's settings in the registry: HKEY_LOCAL_MACHINE\RootRegPath\section\name.
	/// One call at a time: Mono's registry, read from several threads at once, answers some reads
	/// with nothing.
	/// </summary>
	public static class WinRegistry
	{
		public static string RootRegPath = @"SOFTWARE\DranoTor";

		private static readonly object _Sync = new object();

		public static string GetString(string section, string name, string defaultValue)
		{
			lock (_Sync)
			{
				using (RegistryKey key = Registry.LocalMachine.OpenSubKey(RootRegPath + @"\" + section))
				{
					object value = key == null ? null : key.GetValue(name);
					return value == null ? defaultValue : value.ToString();
				}
			}
		}

		public static void SetString(string section, string name, string value)
		{
			lock (_Sync)
			{
				using (RegistryKey key = Registry.LocalMachine.CreateSubKey(RootRegPath + @"\" + section))
				{
					key.SetValue(name, value ?? string.Empty);
				}
			}
		}

		public static int GetInt(string section, string name, int defaultValue)
		{
			int result;
			return int.TryParse(GetString(section, name, null), out result) ? result : defaultValue;
		}

		public static void SetInt(string section, string name, int value)
		{
			lock (_Sync)
			{
				using (RegistryKey key = Registry.LocalMachine.CreateSubKey(RootRegPath + @"\" + section))
				{
					key.SetValue(name, value, RegistryValueKind.DWord);
				}
			}
		}

		/// <summary>
		/// A date kept so that it does not read as one: its ticks, reversed, in base 64.
		/// </summary>
		public static DateTime GetEncodedDate(string section, string name, DateTime defaultValue)
		{
			string stored = GetString(section, name, null);
			try
			{
				char[] digits = System.Text.Encoding.ASCII.GetString(Convert.FromBase64String(stored)).ToCharArray();
				Array.Reverse(digits);
				return new DateTime(long.Parse(new string(digits), CultureInfo.InvariantCulture));
			}
			catch (Exception)
			{
				return defaultValue;
			}
		}

		public static void SetEncodedDate(string section, string name, DateTime value)
		{
			char[] digits = value.Ticks.ToString(CultureInfo.InvariantCulture).ToCharArray();
			Array.Reverse(digits);
			SetString(section, name, Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(digits)));
		}
	}
}
