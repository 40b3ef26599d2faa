/*
 * Drives the running site over raw HTTP: Send makes one request without following redirects and
 * returns the body with its status and Location, error statuses included. LogIn and Soap build on
 * Send for the login form and the SOAP service, and AdminPageRulesTests also calls it. The tests
 * check the redirect to login, login success and failure, the error display, menu and breadcrumb
 * links, and the service's header and argument logins.
 */
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace DranoTor.Tests.Web
{
    /// <summary>
    /// Against the running site (scripts/start-site: http://127.0.0.1:8080/, which .ci/run starts).
    /// </summary>
    public class SiteTests
    {
        private const string Site = "http://127.0.0.1:8080/";
        private const string AdminHash = "d033e22ae348aeb5660fc2140aec35850c4da997"; // SHA1 of "admin"

        /// <summary>
        /// A null form sends a GET; a soapAction switches the POST to an XML body and adds the
        /// quoted SOAPAction header under the service namespace. Redirects are not followed so
        /// tests can assert Found and read Location.
        /// </summary>
        internal static string Send(string url, CookieContainer jar, string form, out HttpStatusCode status, out string location,
            string soapAction = null)
        {
            var req = (HttpWebRequest)WebRequest.Create(Site + url);
            req.AllowAutoRedirect = false;
            req.CookieContainer = jar;
            // 100000 milliseconds, that is 100 seconds per request.
            req.Timeout = 100000;
            if (form != null)
            {
                req.Method = "POST";
                req.ContentType = soapAction == null ? "application/x-www-form-urlencoded" : "text/xml; charset=utf-8";
                if (soapAction != null) req.Headers.Add("SOAPAction", "\"http://dranotor.example/" + soapAction + "\"");
                byte[] data = Encoding.UTF8.GetBytes(form);
                using (Stream s = req.GetRequestStream()) s.Write(data, 0, data.Length);
            }
            HttpWebResponse resp;
            try { resp = (HttpWebResponse)req.GetResponse(); }
            catch (WebException ex) when (ex.Response != null) { resp = (HttpWebResponse)ex.Response; }
            using (resp)
            using (var r = new StreamReader(resp.GetResponseStream()))
            {
                status = resp.StatusCode;
                location = resp.Headers["Location"];
                return r.ReadToEnd();
            }
        }

        private static string Soap(string method, string header, string body, out HttpStatusCode status)
        {
            // The envelope declares the d prefix for the service namespace, which callers use in
            // their header and body.
            string env = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" " +
                "xmlns:d=\"http://dranotor.example/\"><soap:Header>" + header + "</soap:Header><soap:Body>" + body + "</soap:Body></soap:Envelope>";
            string location;
            // No cookie jar: the SOAP calls authenticate only through the header or the method
            // arguments.
            return Send("service.asmx", null, env, out status, out location, method);
        }

        /// <summary>
        /// Fetches login.aspx for __VIEWSTATE and __EVENTVALIDATION, then posts the credentials
        /// with the button's name and value so the page handles it as a click. User and password go
        /// into the form as given, not URL-encoded.
        /// </summary>
        private static string LogIn(CookieContainer jar, string user, string password, out HttpStatusCode status, out string location)
        {
            string page = Send("login.aspx", jar, null, out status, out location);
            string form = "TextBoxUserName=" + user + "&TextBoxPassword=" + password + "&ButtonLogIn=Log+In";
            foreach (string field in new[] { "__VIEWSTATE", "__EVENTVALIDATION" })
                form += "&" + field + "=" + WebUtility.UrlEncode(Regex.Match(page, "id=\"" + field + "\" value=\"([^\"]*)\"").Groups[1].Value);
            return Send("login.aspx", jar, form, out status, out location);
        }

        [Fact]
        public void AdminLogsInAndSeesHomeWithTheMenuAndAWrongPasswordIsRefused()
        {
            HttpStatusCode status;
            string location;
            var jar = new CookieContainer();
            Send("Home.aspx", jar, null, out status, out location);
            // An anonymous request to Home must redirect to the login page.
            Assert.Equal(HttpStatusCode.Found, status);
            Assert.Contains("login.aspx", location);

            string refused = LogIn(jar, "admin", "wrong", out status, out location);
            // A refused login renders the page again with 200 and the message rather than
            // redirecting.
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("attempted authentication with invalid password", refused);

            LogIn(jar, "admin", "admin", out status, out location);
            // A good login answers with a redirect and leaves the auth cookie in the jar.
            Assert.Equal(HttpStatusCode.Found, status);
            string home = Send("Home.aspx", jar, null, out status, out location);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Matches("Logged in as</span>\\s*<span[^>]*>admin<", home);
            Assert.Contains("days are left", home);
            Assert.Contains(">System Notifications</a>", home); // the site map menu

            // Every menu link, and every breadcrumb link of a page under a page that needs an id, opens without an error.
            var links = Regex.Matches(home, "href=\"/([^\"]+\\.aspx)\"").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
            // AddressID=-1 with UserID=1 opens a new-address page whose breadcrumb parent is
            // UserEdit for user 1, a page that needs an id.
            string address = Send("users/AddressEdit.aspx?AddressID=-1&UserID=1", jar, null, out status, out location);
            // Cuts the text from the breadcrumb control to its skip-link anchor, so only
            // breadcrumb links are gathered.
            string crumbs = address.Substring(address.IndexOf("SiteMapPath1"));
            crumbs = crumbs.Substring(0, crumbs.IndexOf("SiteMapPath1_SkipLink\"></a>"));
            Assert.Contains("href=\"/users/UserEdit.aspx?UserID=1\"", crumbs);
            // Takes root-relative hrefs without a fragment from the breadcrumb.
            links.AddRange(Regex.Matches(crumbs, "href=\"/([^\"#]+)\"").Cast<Match>().Select(m => m.Groups[1].Value));
            foreach (string link in links)
            {
                string page = Send(link, jar, null, out status, out location);
                // TextBoxErrMsg marks the error display, which can come back with 200, so status
                // alone is not enough.
                Assert.True(status == HttpStatusCode.OK && !page.Contains("TextBoxErrMsg"), link + ": " + status);
            }
        }

        [Fact]
        public void AnErrorIsShownByDisplayError()
        {
            HttpStatusCode status;
            string location;
            var jar = new CookieContainer();
            LogIn(jar, "admin", "admin", out status, out location);
            string page = Send("status/NoSuchPage.aspx", jar, null, out status, out location);
            Assert.Contains("TextBoxErrMsg", page);
            // &#39; is the HTML encoding of an apostrophe.
            Assert.Contains("value=\"The file &#39;/status/NoSuchPage.aspx&#39; does not exist.\"", page);
        }

        [Fact]
        public void AuthExtensionLetsOnlyAValidHeaderThrough()
        {
            HttpStatusCode status;
            string noHeader = Soap("GetStatusTypes", "", "<d:GetStatusTypes/>", out status);
            // A missing header gives a SOAP fault with status 500 and faultcode soap:Client.
            Assert.Equal(HttpStatusCode.InternalServerError, status);
            Assert.Contains("<faultcode>soap:Client</faultcode><faultstring>Unauthorized access attempt; SOAP authentication header missing", noHeader);

            // Replacing each 'd' with 'e' keeps the length but no longer matches the stored hash,
            // so only the password is wrong.
            string badHeader = Soap("GetStatusTypes", "<d:AuthHeader><d:UserName>admin</d:UserName><d:Password>" + AdminHash.Replace('d', 'e') +
                "</d:Password></d:AuthHeader>", "<d:GetStatusTypes/>", out status);
            Assert.Contains("<faultcode>soap:Client</faultcode><faultstring>Username \"admin\" attempted authentication with invalid password.", badHeader);

            string ok = Soap("GetStatusTypes", "<d:AuthHeader><d:UserName>admin</d:UserName><d:Password>" + AdminHash +
                "</d:Password></d:AuthHeader>", "<d:GetStatusTypes/>", out status);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("<GetStatusTypesResponse", ok);
            Assert.Contains("<StatusTypeID>", ok);
        }

        [Fact]
        public void AuthUserReturnsTheIdentityOfAValidLoginOnly()
        {
            HttpStatusCode status;
            // AuthUser takes the credentials as method arguments with an empty header; the element
            // names must match the service's parameter names as spelled.
            string ok = Soap("AuthUser", "", "<d:AuthUser><d:sCiperUserName>admin</d:sCiperUserName><d:sCipherPassword>" + AdminHash +
                "</d:sCipherPassword></d:AuthUser>", out status);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("<UserName>admin</UserName>", ok);
            Assert.Contains("<Name>Administrator</Name>", ok);

            // The plain password in place of its hash is refused, here with faultcode soap:Server
            // rather than the header check's soap:Client.
            string refused = Soap("AuthUser", "", "<d:AuthUser><d:sCiperUserName>admin</d:sCiperUserName><d:sCipherPassword>admin" +
                "</d:sCipherPassword></d:AuthUser>", out status);
            Assert.Contains("<faultcode>soap:Server</faultcode>", refused);
        }
    }
}
