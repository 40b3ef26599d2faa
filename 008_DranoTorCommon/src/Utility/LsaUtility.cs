/*
 * Grants a Windows account a named right through the LSA policy API. The account name is
 * translated to a binary SID, and a policy handle is opened on the local system. The right is then
 * added, and the handle is closed even when adding fails. Any nonzero NTSTATUS becomes a
 * Win32Exception carrying the matching Win32 error code.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace DranoTor.Common.Utility
{
	/// <summary>
	/// Grants an account a right ("SeServiceLogonRight", ...) through the local security authority.
	/// </summary>
	public static class LsaUtility
	{
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct LSA_UNICODE_STRING
		{
			public ushort Length;
			public ushort MaximumLength;
			public string Buffer;
		}

		[StructLayout(LayoutKind.Sequential)]
		private struct LSA_OBJECT_ATTRIBUTES
		{
			public int Length;
			public IntPtr RootDirectory;
			public IntPtr ObjectName;
			public int Attributes;
			public IntPtr SecurityDescriptor;
			public IntPtr SecurityQualityOfService;
		}

		private const int POLICY_ALL_ACCESS = 0x00F0FFF;

		[DllImport("advapi32.dll", PreserveSig = true)]
		private static extern uint LsaOpenPolicy(ref LSA_UNICODE_STRING SystemName, ref LSA_OBJECT_ATTRIBUTES ObjectAttributes, int DesiredAccess, out IntPtr PolicyHandle);

		[DllImport("advapi32.dll", SetLastError = true, PreserveSig = true)]
		private static extern uint LsaAddAccountRights(IntPtr PolicyHandle, byte[] AccountSid, LSA_UNICODE_STRING[] UserRights, int CountOfRights);

		[DllImport("advapi32.dll")]
		private static extern uint LsaClose(IntPtr PolicyHandle);

		[DllImport("advapi32.dll")]
		private static extern int LsaNtStatusToWinError(uint status);

		private static LSA_UNICODE_STRING ToLsaString(string value)
		{
			// Lengths are in bytes, two per UTF-16 char: "SeServiceLogonRight" (19 chars) gives
			// Length 38 and MaximumLength 40, which leaves room for a terminator.
			return new LSA_UNICODE_STRING { Buffer = value, Length = (ushort)(value.Length * 2), MaximumLength = (ushort)((value.Length + 1) * 2) };
		}

		public static void SetRight(string accountName, string privilegeName)
		{
			var account = new System.Security.Principal.NTAccount(accountName);
			// Translate throws when the name cannot be mapped to a SID, before any policy handle
			// is opened.
			var sid = (System.Security.Principal.SecurityIdentifier)account.Translate(typeof(System.Security.Principal.SecurityIdentifier));
			byte[] sidBytes = new byte[sid.BinaryLength];
			sid.GetBinaryForm(sidBytes, 0);

			// A zeroed system name opens the local machine's policy, and the object attributes
			// need only their own size set.
			LSA_UNICODE_STRING system = new LSA_UNICODE_STRING();
			LSA_OBJECT_ATTRIBUTES attributes = new LSA_OBJECT_ATTRIBUTES { Length = Marshal.SizeOf(typeof(LSA_OBJECT_ATTRIBUTES)) };
			IntPtr policy;
			uint status = LsaOpenPolicy(ref system, ref attributes, POLICY_ALL_ACCESS, out policy);
			if (status != 0)
			{
				throw new Win32Exception(LsaNtStatusToWinError(status));
			}
			try
			{
				status = LsaAddAccountRights(policy, sidBytes, new[] { ToLsaString(privilegeName) }, 1);
				if (status != 0)
				{
					throw new Win32Exception(LsaNtStatusToWinError(status));
				}
			}
			finally
			{
				LsaClose(policy);
			}
		}
	}
}
