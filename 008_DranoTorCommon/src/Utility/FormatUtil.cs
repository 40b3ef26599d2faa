using System;

namespace DranoTor.Common.Utility
{
	public static class FormatUtil
	{
		/// <summary>
		/// A date and time as the user's culture shows them, short date and short time.
		/// </summary>
		public static string GetDateTimeDisplay(DateTime value)
		{
			return value.ToShortDateString() + " " + value.ToShortTimeString();
		}
	}
}
