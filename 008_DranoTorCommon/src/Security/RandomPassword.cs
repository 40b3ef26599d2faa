/*
 * Builds a random password of letters and digits, taking both its length and its characters from
 * one buffer of cryptographic random bytes.
 */
using System.Security.Cryptography;

namespace DranoTor.Common.Security
{
	public static class RandomPassword
	{
		private const string _Chars = "abcdefghjkmnpqrstuvwxyzABCDEFGHJKLMNPQRSTUVWXYZ23456789";

		/// <summary>
		/// A random password of minLength to maxLength letters and digits.
		/// </summary>
		public static string Generate(int minLength, int maxLength)
		{
			using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
			{
				byte[] bytes = new byte[maxLength + 1];
				rng.GetBytes(bytes);
				// Byte maxLength picks the length: with min 8, max 12 and byte 203, the length is
				// 8 + 203 % 5 = 11.
				int length = minLength + bytes[maxLength] % (maxLength - minLength + 1);
				char[] password = new char[length];
				for (int i = 0; i < length; i++)
				{
					password[i] = _Chars[bytes[i] % _Chars.Length];
				}
				return new string(password);
			}
		}
	}
}
