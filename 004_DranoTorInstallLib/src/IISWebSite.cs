/*
 * Holds the IIS website settings picked during the install and turns them into the URL shown to
 * the user and stored by the installer. DisplayURL builds the address from the host binding or the
 * computer's name, then adds the port and the virtual directory when needed. DisplayNameUrl puts
 * the site's ServerComment in front of that URL. The result also depends on the shared static
 * InterviewData.CreateVDir flag, so the same object can give a different URL if that flag changes.
 */
using System;
using System.Text;

namespace DranoTor.InstallLib
{
    public class IISWebSite
    {
        /// <summary>
        /// Every field starts as an empty string, so the IsNullOrEmpty checks in DisplayURL treat
        /// an unset value as absent.
        /// </summary>
        private string _SiteName = string.Empty;
        private string _VirtualDirName = string.Empty;
        private string _SitePath = string.Empty;
        private string _ServerComment = string.Empty;
        private string _AnonymousUserName = string.Empty;
        private string _ServerBindingIP = string.Empty;
        private string _ServerBindingHostName = string.Empty;
        /// <summary>
        /// The port is kept as text and DisplayURL compares it to "80" as a string, not as a
        /// number.
        /// </summary>
        private string _ServerBindingPort = string.Empty;

        public string SiteName
        {
            get { return _SiteName; }
            set { _SiteName = value; }
        }

        public string VirtualDirName
        {
            get { return _VirtualDirName; }
            set { _VirtualDirName = value; }
        }

        public string SitePath
        {
            get 
            {
                return _SitePath; 
            }
            set 
            { 
                _SitePath = value; 
            }
        }

        public string ServerComment
        {
            get { return _ServerComment; }
            set { _ServerComment = value; }
        }

        public string AnonymousUserName
        {
            get { return _AnonymousUserName; }
            set { _AnonymousUserName = value; }
        }

        public string ServerBindingIP
        {
            get { return _ServerBindingIP; }
            set { _ServerBindingIP = value; }
        }

        public string ServerBindingHostName
        {
            get { return _ServerBindingHostName; }
            set { _ServerBindingHostName = value; }
        }

        public string ServerBindingPort
        {
            get { return _ServerBindingPort; }
            set { _ServerBindingPort = value; }
        }

        public string DisplayNameUrl
        {
            get
            {
                return string.Format("{0} [{1}]", ServerComment, DisplayURL);
            }
        }

        public string DisplayURL
        {
            get
            {
                StringBuilder sb = new StringBuilder();

                // http://
                sb.AppendFormat("http://");
                
                // HostName (optional)
                if (!string.IsNullOrEmpty(ServerBindingHostName))
                {
                        // A host header binding is used exactly as entered, with no lower-casing.
                        sb.Append(ServerBindingHostName);
                }
                else
                {
                    // Grab FQN
                    string FQN =  Globals.GetFullyQualifiedComputerName();

                    // The fully qualified name is used only when it is non-empty and the machine
                    // name differs from the user's domain name. In every other case the short
                    // machine name is used.
                    if ( !string.IsNullOrEmpty(FQN) &&
                       (Environment.MachineName != System.Environment.UserDomainName) )
                    {
                        sb.AppendFormat("{0}", FQN.ToLower());
                    }
                    else
                    {
                        sb.Append(Environment.MachineName.ToLower());
                    }
                }

                // Port (optional)
                if (!string.IsNullOrEmpty(ServerBindingPort) && ServerBindingPort != "80")
                {
                    // For example, "8080" gives ":8080", while an empty port or "80" adds nothing.
                    sb.AppendFormat(":{0}", ServerBindingPort);
                }

                // VDir (optional)
                if (InterviewData.CreateVDir && !string.IsNullOrEmpty(VirtualDirName))
                {
                    // The directory is appended only when CreateVDir is set, which matches
                    // InstallStepIISVDir attaching to the site root otherwise.
                    sb.AppendFormat("/{0}", VirtualDirName);
                }

                return sb.ToString();
            }
        }

    }
}
