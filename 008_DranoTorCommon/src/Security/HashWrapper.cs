using System.Security.Cryptography;
using System.Text;

namespace DranoTor.Common.Security
{
	public static class HashWrapper
	{
		/// <summary>
		/// The SHA1 hash of the password's UTF-8 bytes, as lowercase hex.
		/// </summary>
		public static string GetPasswordHash(string plainText)
		{
			using (SHA1 sha = SHA1.Create())
			{
				StringBuilder hex = new StringBuilder(40);
				foreach (byte b in sha.ComputeHash(Encoding.UTF8.GetBytes(plainText ?? string.Empty)))
				{
					hex.Append(b.ToString("x2"));
				}
				return hex.ToString();
			}
		}
	}
}
