using System.Reflection;

namespace DranoTor.WinClient.Utility
{
    public static class ClientVersionHelper
    {
        /// <summary>
        /// Gets the current client application version.
        /// </summary>
        public static string GetClientVersion()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
    }
}
