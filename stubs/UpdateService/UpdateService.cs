// Stand-in for the vendor's update web service, which can't be had: answers NewerVersionAvailable by comparing
// the version asked about with LatestVersion from this site's Web.config. UpdateService.asmx serves both SOAP
// namespaces the product's proxies use: the Watchdog's and the site's About page's.
using System;
using System.Configuration;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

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

	/// <summary>One endpoint for both proxies: the SOAPAction picks the method, each in its proxy's namespace.</summary>
	[WebService(Namespace = Watchdog)]
	public class UpdateService : WebService
	{
		const string Watchdog = "http://www.vendor.example/updates/", Site = "http://updates.statusvendor.example/updates/";

		[WebMethod]
		[SoapDocumentMethod(Watchdog + "NewerVersionAvailable", RequestNamespace = Watchdog, ResponseNamespace = Watchdog)]
		public bool NewerVersionAvailable(string CustomerVersion, out string CurrentVersion, out string ReleaseNotesURL, out string DownloadURL)
		{
			return Latest.Check(CustomerVersion, out CurrentVersion, out ReleaseNotesURL, out DownloadURL);
		}

		[WebMethod(MessageName = "SiteNewerVersionAvailable")]
		[SoapDocumentMethod(Site + "NewerVersionAvailable", RequestNamespace = Site, ResponseNamespace = Site,
			RequestElementName = "NewerVersionAvailable", ResponseElementName = "NewerVersionAvailableResponse")]
		[return: XmlElement("NewerVersionAvailableResult")]
		public bool SiteNewerVersionAvailable(string CustomerVersion, out string CurrentVersion, out string ReleaseNotesURL, out string DownloadURL)
		{
			return Latest.Check(CustomerVersion, out CurrentVersion, out ReleaseNotesURL, out DownloadURL);
		}
	}
}
