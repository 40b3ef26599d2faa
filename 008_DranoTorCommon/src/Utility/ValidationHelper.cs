/*
 * Accepts addresses with one @, no whitespace, and a dot with text either side after it.
 */
using System.Text.RegularExpressions;

namespace DranoTor.Common.Utility
{
	public static class ValidationHelper
	{
		private static readonly Regex _EmailAddress = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s]+$");

		public static bool IsEmailAddressValid(string address)
		{
			return !string.IsNullOrEmpty(address) && _EmailAddress.IsMatch(address);
		}
	}
}
