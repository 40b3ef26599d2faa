using System;

namespace Infralution.Licensing
{
	internal class EncryptedLicense : System.ComponentModel.License
	{
		private string _key;

		private ushort _serialNo;

		private string _productInfo;

		public EncryptedLicense(string key, ushort serialNo, string productInfo)
		{
			_key = key;
			_serialNo = serialNo;
			_productInfo = productInfo;
		}

		public override string LicenseKey
		{
			get { return _key; }
		}

		public string ProductInfo
		{
			get { return _productInfo; }
		}

		public ushort SerialNo
		{
			get { return _serialNo; }
		}

		public override void Dispose()
		{
		}

		/// <summary>
		/// Computes a checksum for the specified string
		/// </summary>
        public static string Checksum(string input)
        {
            // A null input hashes as 0, so its checksum is "0".
            int hashCode = input == null ? 0 : HashString(input);
            
            // scale it into a positive 3-digit integer
            hashCode = Math.Abs(hashCode % 1000);
            // Taking the remainder before Math.Abs keeps the value within -999..999, so Math.Abs
            // cannot overflow on int.MinValue. The result is 0 to 999 and is not zero-padded, e.g.
            // 7 gives "7".
            return hashCode.ToString();
        }

        /// <summary>
        /// Get a simple hash code of the specified string
        /// </summary>
        private static int HashString(string szStr)
        {
            int dwHash = 5381;
            for (int i = 0; i < szStr.Length; i++)
            {
                int c = szStr[i];
                // Shift binds tighter than +, and + tighter than ^, so this is (hash * 33) xor c;
                // overflow wraps unless checked arithmetic is enabled.
                dwHash = (dwHash << 5) + dwHash ^ c;
            }
            return dwHash;
        }
	}
}
