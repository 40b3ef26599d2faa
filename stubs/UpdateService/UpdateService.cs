// Stand-in for the vendor's update web service, which can't be had: answers NewerVersionAvailable by comparing
// the version asked about with LatestVersion from this site's Web.config. Two .asmx front it, one per SOAP
// namespace the product's proxies use: UpdateService.asmx (the Watchdog) and web/UpdateService.asmx (the site's About page).
using System;
using System.Configuration;
using System.Web.Services;

namespace UpdateService.Stub
{
	static class Latest
	{
		public static bool Check(string customerVersion, out string currentVersion, out string releaseNotesUrl, out string downloadUrl)
		{
			currentVersion = ConfigurationManager.AppSettings["LatestVersion"];
			releaseNotesUrl = ConfigurationManager.AppSettings["ReleaseNotesURL"];
			downloadUrl = ConfigurationManager.AppSettings["DownloadURL"];
			return new Version(currentVersion) > new Version(customerVersion);
		}
	}

	[WebService(Namespace = "http://www.vendor.example/updates/")]
	public class WatchdogUpdateService : WebService
	{
		[WebMethod]
		public bool NewerVersionAvailable(string CustomerVersion, out string CurrentVersion, out string ReleaseNotesURL, out string DownloadURL)
		{
			return Latest.Check(CustomerVersion, out CurrentVersion, out ReleaseNotesURL, out DownloadURL);
		}
	}

	[WebService(Namespace = "http://updates.statusvendor.example/updates/")]
	public class SiteUpdateService : WebService
	{
		[WebMethod]
		public bool NewerVersionAvailable(string CustomerVersion, out string CurrentVersion, out string ReleaseNotesURL, out string DownloadURL)
		{
			return Latest.Check(CustomerVersion, out CurrentVersion, out ReleaseNotesURL, out DownloadURL);
		}
	}
}
