using System;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using System.DirectoryServices;
using Microsoft.Win32;

namespace DranoTor.InstallLib
{
  public static class SecurityHelper
  {
    #region External Structures & Definitions
    // Local Machine 'AD' flags (not in System.DirectoryServices)
    private const int UF_PASSWD_CANT_CHANGE = 0x0040;
    /// <summary>
    /// userFlags bits are combined with OR. For example, 0x0040 | 0x10000 | 0x0200 gives 0x10240.
    /// </summary>
    private const int UF_NORMAL_ACCOUNT = 0x0200;
    private const int UF_DISABLED_ACCOUNT = 0x0002;
    private const int UF_NOEXPIRE_PWD = 0x10000;
    #endregion

    #region Public Methods
    /// <summary>
    /// Grant a user full control over a local machine registry key
    /// </summary>
    /// <param name="UserDomain"></param>
    /// <param name="RegPath"></param>
    public static void  GrantUserRegistryFullControl(string UserDomain, string RegPath)
    {
      // CreateSubKey opens the key if it already exists, so existing and new keys are handled
      // alike.
      RegistryKey K = Registry.LocalMachine.CreateSubKey(RegPath);
      if (K == null)
      {
        throw new Exception(string.Format("Failed to grant user {0} appropriate registry access to {1}", UserDomain, RegPath));            
      }

      RegistrySecurity S = K.GetAccessControl();
      // With these inheritance flags the rule covers the key and every subkey beneath it.
      RegistryAccessRule A = new RegistryAccessRule(UserDomain, RegistryRights.FullControl,
        InheritanceFlags.ContainerInherit|InheritanceFlags.ObjectInherit,PropagationFlags.None,AccessControlType.Allow);
      S.AddAccessRule(A);

      K.SetAccessControl(S);      
    }

    /// <summary>
    /// Grant a user full control over a folder
    /// </summary>
    /// <param name="UserDomain"></param>
    /// <param name="FullPath"></param>
    public static void  GrantUserFolderFullControl(string UserDomain, string FullPath)
    {
      // Trailing backslashes are dropped, so "C:\App\" becomes "C:\App".
      FullPath = FullPath.TrimEnd(new char[] { '\\' });

      DirectoryInfo D = new DirectoryInfo(FullPath);
      // The existing rules are read first, so adding one keeps the entries already on the folder.
      DirectorySecurity DS = D.GetAccessControl();

      DS.AddAccessRule(new FileSystemAccessRule(UserDomain, FileSystemRights.FullControl,
                                                 InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                                                 PropagationFlags.None, AccessControlType.Allow));

      D.SetAccessControl(DS);
    }


    /// <summary>
    /// Validate credentials
    /// </summary>
    /// <param name="UserName"></param>
    /// <param name="Password"></param>
    /// <param name="LogOnTo"></param>
    public static void  ValidateAuthCredentials(string UserName, string Password, string LogOnTo)
    {
      string MachPath = string.Format("WinNT://{0}", LogOnTo);
      // Constructing the entry does not contact the machine. The method returns normally only if
      // the bind below succeeds; bad credentials surface as an exception.
      using (DirectoryEntry entry = new DirectoryEntry(MachPath, UserName, Password, AuthenticationTypes.None))
      {
        // bind to the native AdsObject to force authentication.
        Object obj = entry.NativeGuid;
      }
    }


    /// <summary>
    /// Add user to a local group
    /// </summary>
    /// <param name="UserPath"></param>
    /// <param name="GroupName"> Group name to add user to</param>
    /// <param name="LogOnTo"></param>
    public static void  AddUserToGroup(string UserPath, string GroupName, string LogOnTo)
    {
      string MachPath = string.Format("WinNT://{0}", LogOnTo);
      using (DirectoryEntry dirEntry = new DirectoryEntry(MachPath))
      {
        // Find throws if the group does not exist. UserPath must be a full WinNT path.
        using (DirectoryEntry grpEntry = dirEntry.Children.Find(GroupName, "group"))
        {
          grpEntry.Invoke("Add", new object[] { UserPath });
        }
      }
    }


    /// <summary>
    /// Test that a Windows account can be created, then remove it again
    /// </summary>
    /// <param name="UserName"></param>
    /// <param name="Password"></param>
    /// <param name="LogOnTo"></param>
    public static void  TestNewUserCreation(string UserName, string Password, string LogOnTo)
    {
      string MachPath = string.Format("WinNT://{0}", LogOnTo);
      using (DirectoryEntry dirEntry = new DirectoryEntry(MachPath))
      {
        // The test account is created disabled, with a password the user cannot change. The commit
        // applies the machine's naming and password rules, and the account is then removed.
        using (DirectoryEntry newUser = dirEntry.Children.Add(UserName, "user"))
        {
          newUser.Properties["description"].Add("DranoTor User Account");
          newUser.Properties["userFlags"].Add(UF_PASSWD_CANT_CHANGE | UF_DISABLED_ACCOUNT);
          newUser.Invoke("SetPassword", Password);
          newUser.CommitChanges();

          dirEntry.Children.Remove(newUser);
        }
      }
    }

    /// <summary>
    /// Delete an account
    /// </summary>
    /// <param name="UserName"></param>
    /// <param name="LogOnTo"></param>
    public static void  DeleteWindowsAccount(string UserName, string LogOnTo)
    {
      string MachPath = string.Format("WinNT://{0}", LogOnTo);
      using (DirectoryEntry dirEntry = new DirectoryEntry(MachPath))
      {
        // Find throws when the user is absent, so deleting a missing account is an error, not a
        // no-op.
        using (DirectoryEntry distUser = dirEntry.Children.Find(UserName, "user"))
        {
          dirEntry.Children.Remove(distUser);
        }
      }
    }


    /// <summary>
    /// Create Windows account
    /// </summary>
    /// <param name="UserName"></param>
    /// <param name="Password"></param>
    /// <param name="LogOnTo"></param>
    /// <returns>Path of the new account.</returns>
    public static string  CreateWindowsAccount(string UserName, string Password, string LogOnTo)
    {
      string MachPath = string.Format("WinNT://{0}", LogOnTo);
      using (DirectoryEntry dirEntry = new DirectoryEntry(MachPath))
      {
        using (DirectoryEntry newUser = dirEntry.Children.Add(UserName, "user"))
        {
          newUser.Properties["description"].Add("DranoTor User Account");
          newUser.Properties["userFlags"].Add(UF_PASSWD_CANT_CHANGE | UF_NOEXPIRE_PWD | UF_NORMAL_ACCOUNT);
          newUser.Invoke("SetPassword", Password);
          newUser.CommitChanges();

          // This is the WinNT path of the new account, in the form AddUserToGroup expects as
          // UserPath.
          return newUser.Path;
        }
      }
    }
    #endregion
  }
}
