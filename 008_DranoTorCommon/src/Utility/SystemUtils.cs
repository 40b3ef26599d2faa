using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace DranoTor.Common.Utility
{
	public static class SystemUtils
	{
		[DllImport("psapi.dll")]
		private static extern bool EmptyWorkingSet(IntPtr hProcess);

		/// <summary>
		/// Collects garbage and asks the system to trim this process's working set; where the
		/// system has no such call, the collection alone is done.
		/// </summary>
		public static void TrimWorkingSet()
		{
			GC.Collect();
			GC.WaitForPendingFinalizers();
			try
			{
				EmptyWorkingSet(Process.GetCurrentProcess().Handle);
			}
			catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
			{
			}
		}
	}
}
