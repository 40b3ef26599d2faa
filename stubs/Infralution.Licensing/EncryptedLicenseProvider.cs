// Stand-in for the licence provider library, which can't be had here. It holds no key
// check of its own: it refuses every key, so the product stays in its trial.
using System.ComponentModel;

namespace Infralution.Licensing
{
	public class EncryptedLicenseProvider
	{
		/// <summary>
		/// Always null: no key is valid.
		/// </summary>
		public License ValidateLicenseKey(string licenseParameters, string licenseKey)
		{
			return null;
		}
	}
}
