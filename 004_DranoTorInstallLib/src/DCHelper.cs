using System;
using System.Runtime.InteropServices;

namespace DranoTor.InstallLib
{
    /// <summary>
    /// Helper class for domain controller related functions
    /// </summary>
    public class DCHelper
    {
        /// <summary>
        /// DsGetDcName returns a Win32 error code, where 0 means success.
        /// </summary>
        private const int STATUS_SUCCESS = 0x000000;

        /// <summary>
        /// Implements the DsGetDcName Win32 API method.
        /// </summary>
        [DllImport("Netapi32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true)]
        private static extern Int32 DsGetDcName(
                        [MarshalAs(UnmanagedType.LPTStr)] String ComputerName,
                        [MarshalAs(UnmanagedType.LPTStr)] String DomainName,
                        [In] Int32 DomainGuid,
                        [MarshalAs(UnmanagedType.LPTStr)] String SiteName,
                        UInt32 Flags,
                        out IntPtr pDOMAIN_CONTROLLER_INFO
             );

        /// <summary>
        /// Implements the NetApiBufferFree Win32 API method.
        /// </summary>
        [DllImport("Netapi32.dll", SetLastError = true)]
        private static extern Int32 NetApiBufferFree(IntPtr Buffer);

        /// <summary>
        /// Win32 API Constants for the various flags used in the DsGetDcName function.
        /// </summary>
        public enum DSGETDCNAME_FLAGS : uint
        {
            DS_FORCE_REDISCOVERY = 0x00000001,   
            DS_DIRECTORY_SERVICE_REQUIRED = 0x00000010,   
            DS_DIRECTORY_SERVICE_PREFERRED = 0x00000020,   
            DS_GC_SERVER_REQUIRED = 0x00000040,   
            DS_PDC_REQUIRED = 0x00000080,   
            DS_BACKGROUND_ONLY = 0x00000100,   
            DS_IP_REQUIRED = 0x00000200,   
            DS_KDC_REQUIRED = 0x00000400,   
            DS_TIMESERV_REQUIRED = 0x00000800,   
            DS_WRITABLE_REQUIRED = 0x00001000,   
            DS_GOOD_TIMESERV_PREFERRED = 0x00002000,   
            DS_AVOID_SELF = 0x00004000,   
            DS_ONLY_LDAP_NEEDED = 0x00008000,   
            DS_IS_FLAT_NAME = 0x00010000,   
            DS_IS_DNS_NAME = 0x00020000,   
            DS_RETURN_DNS_NAME = 0x40000000,   
            /// <summary>
            /// This value sets the high bit, so the enum needs uint as its underlying type.
            /// </summary>
            DS_RETURN_FLAT_NAME = 0x80000000
        }

        /// <summary>  
        /// Win32 API constant structure representing the parameters/flags need to 
        /// describe a domain controller as defined by the DsGetDcName function.
        /// </summary>  
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct DOMAIN_CONTROLLER_INFO
        {
            /// <summary>
            /// The struct is Unicode, which matches the Auto CharSet of DsGetDcName on NT-based
            /// Windows. The field order must follow the native DOMAIN_CONTROLLER_INFO layout.
            /// </summary>
            [MarshalAs(UnmanagedType.LPTStr)] public String DomainControllerName;
            [MarshalAs(UnmanagedType.LPTStr)] public String DomainControllerAddress;
            public UInt32 DomainControllerAddressType;
            public Guid DomainGuid;
            [MarshalAs(UnmanagedType.LPTStr)] public String DomainName;
            [MarshalAs(UnmanagedType.LPTStr)] public String DnsForestName;
            public UInt32 Flags;
            [MarshalAs(UnmanagedType.LPTStr)] public String DcSiteName;
            [MarshalAs(UnmanagedType.LPTStr)] public String ClientSiteName;
        }

        /// <summary>
        /// Retrieves the flat domain name for the specified DNS domain optionally from a remote machine.
        /// </summary>
        /// <param name="DomainName"></param>
        /// <param name="ComputerName"></param>
        public static DOMAIN_CONTROLLER_INFO GetFlatDomain(string DomainName, string ComputerName)
        {
            // DS_IS_DNS_NAME says the input is a DNS name, and DS_RETURN_FLAT_NAME asks for the
            // flat (NetBIOS) name in DomainName.
            const UInt32 flags = (UInt32)DSGETDCNAME_FLAGS.DS_RETURN_FLAT_NAME |
		                                       (UInt32)DSGETDCNAME_FLAGS.DS_IS_DNS_NAME;

            DOMAIN_CONTROLLER_INFO retStruct;

            IntPtr ptrDci = IntPtr.Zero;
            try
            {
                // A null ComputerName runs the lookup locally. The site name is passed as an empty
                // string.
                int fldErr = DCHelper.DsGetDcName(ComputerName, DomainName, 0, "", flags, out ptrDci);
                
                if (fldErr == STATUS_SUCCESS)
                {
                    // PtrToStructure copies the strings into managed memory, so the native buffer
                    // can be freed in finally.
                    retStruct = (DOMAIN_CONTROLLER_INFO)Marshal.PtrToStructure(ptrDci, typeof(DOMAIN_CONTROLLER_INFO));          
                }
                else
                {
                    // lookup API failed
                    throw new System.ComponentModel.Win32Exception(fldErr);
                }
            }
            finally
            {
                // free the memory in any case
                DCHelper.NetApiBufferFree(ptrDci);
            }
            return retStruct;
        }



    }
}
