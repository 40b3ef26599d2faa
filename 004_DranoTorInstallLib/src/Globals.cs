using System;
using System.Runtime.InteropServices;
using System.Text;
using System.IO;
using System.DirectoryServices;
using System.Management;

using DranoTor.Common.Utility;

namespace DranoTor.InstallLib
{
	/// <summary>
	/// Globals class, basically for common strings and wrapper methods.
	/// </summary>
  public static class Globals
	{
    #region External Definitions

    [DllImport("mscoree.dll")]
    static extern int GetCORSystemDirectory([MarshalAs(UnmanagedType.LPWStr)] StringBuilder  pbuffer, int cchBuffer, ref int dwlength );
    
    //We'll use this to retreive the .NET version
    [DllImport("mscoree.dll")]
    static extern int GetCORVersion([MarshalAs(UnmanagedType.LPWStr)] StringBuilder pbuffer, int cchBuffer, ref int dwlength );


    [DllImport("kernel32.dll", CharSet=CharSet.Auto, SetLastError=true)]
      static extern bool GetComputerNameEx(COMPUTER_NAME_FORMAT NameType, 
      [Out]System.Text.StringBuilder lpBuffer,ref UInt32 lpnSize);

    /// <summary>
    /// Members are passed to the API as integers, so their order must keep the Win32 values 0 to 7.
    /// </summary>
    enum COMPUTER_NAME_FORMAT
    {    
      ComputerNameNetBIOS,
      ComputerNameDnsHostname,
      ComputerNameDnsDomain,
      ComputerNameDnsFullyQualified,
      ComputerNamePhysicalNetBIOS,
      ComputerNamePhysicalDnsHostname,
      ComputerNamePhysicalDnsDomain,
      ComputerNamePhysicalDnsFullyQualified
    };  
    

    #endregion

    #region Initialization
    private const string _SoftwareTitle = "DranoTor";

    public static string SoftwareTitle
    {
      get { return _SoftwareTitle; }
    }
    #endregion

    #region Utility Methods
    
    /// <summary>
    /// Get base support folder.
    /// </summary>
    /// <returns></returns>
    public static string GetSupportDir()
    {
      // The support, app and web roots are read from the "Install" registry section. Each yields
      // an empty string when its value is absent.
      return WinRegistry.GetString("Install", "SupportDir", string.Empty);
    }

    /// <summary>
    /// Get full path to support file
    /// </summary>
    /// <param name="FileName"></param>
    /// <returns></returns>
    public static string GetSupportFilePath(string FileName)
    {
      return Path.Combine(GetSupportDir(),FileName);
    }


    /// <summary>
    /// Get App root
    /// </summary>
    /// <returns></returns>
    public static string GetAppRoot()
    {
      return WinRegistry.GetString("Install", "AppRoot", string.Empty);
    }

    /// <summary>
    /// Return the web root
    /// </summary>
    /// <returns></returns>
    public static string GetWebRoot()
    {
      return WinRegistry.GetString("Install", "WebRoot", string.Empty);
    }


    /// <summary>
    /// Get dot net install path
    /// </summary>
    /// <returns></returns>
    public static string GetDotNetInstallPath()
    {
      // lgh goes in as the buffer capacity in characters and comes back as the length written.
      int lgh=512;
      StringBuilder buf = new StringBuilder(lgh);
      GetCORSystemDirectory(buf, lgh, ref lgh);

      return buf.ToString();
    }

    /// <summary>
    /// Get .Net framework verion
    /// </summary>
    /// <returns></returns>
    public static string GetDotNetFrameworkVersion()
    {
      int lgh=512;
      StringBuilder buf = new StringBuilder(lgh);
      GetCORVersion(buf, lgh, ref lgh);

      return buf.ToString();
    }

    /// <summary>
    /// Returns the fully qualified DNS name of this computer.
    /// </summary>
    /// <returns></returns>
    public static string GetFullyQualifiedComputerName()
    {
      // The size is in characters: capacity on input, length written on output. If 260 is too
      // small the call fails and an empty string is returned.
      StringBuilder sb = new StringBuilder(260);
      UInt32 size = (UInt32) 260;
      if (GetComputerNameEx(COMPUTER_NAME_FORMAT.ComputerNamePhysicalDnsFullyQualified,sb,ref size))
      {
        return sb.ToString();
      }
      
      return String.Empty;
      }

    //-----------------------------------------------------------------------------
    // This gets a Win32_ComputerSystem Mgmt object & return its associated domain
    //-----------------------------------------------------------------------------
    public static string GetMachineDomain(string ComputerName)
    {
      try
      {
        // Any failure here returns an empty string instead of throwing. That covers an unknown
        // machine, denied access or a null domain value.
        using (ManagementObject mgmtObj = new ManagementObject("\\\\" + ComputerName + "\\root\\cimv2:Win32_ComputerSystem.Name='" + ComputerName + "'"))
        {
          mgmtObj.Get();
          return mgmtObj["domain"].ToString();
        }
      }
      catch (Exception)
      {
        return string.Empty;
      }
    }

    #endregion

	}
}
