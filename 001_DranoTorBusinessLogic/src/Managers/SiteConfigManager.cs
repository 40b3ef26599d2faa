/*
 * Reads and writes named site settings through a SiteConfigFactory, and returns the caller's
 * default whenever the stored value is null or empty. The generic overloads accept any key,
 * usually an enum, and use its ToString text as the setting name. The int overloads convert
 * through the string path, and writes first demand Administrator role membership.
 */
using System;
using System.Collections.Generic;
using DranoTor.Data;
using DranoTor.DataAccess;
using DranoTor.Common.Constants;
using DranoTor.BusinessLogic.Managers;
using DranoTor.BusinessLogic.Utility;

namespace DranoTor.BusinessLogic.Managers
{
    public class SiteConfigManager : Manager
    {
        public SiteConfigManager(UserIdentity ui) : base(ui)
        {
        }
        private readonly SiteConfigFactory _SiteConfigFact = new SiteConfigFactory();

        /// <summary>
        /// Return a setting from the config table.
        /// </summary>
        /// <param name="Name">Name Key</param>
        /// <param name="Default">Default Value to supply if no override is put into the database.</param>
        public string GetValue(string Name, string Default)
        {
            string result = _SiteConfigFact.GetValue(Name);

            // An empty stored string counts as unset, so an empty setting reads back as Default.
            if (string.IsNullOrEmpty(result))
            {
                result = Default;
            }

            Logger.Information("Getting value of system config setting \"{0}\": \"{1}\" (default = \"{2}\")", Name, result, Default);

            return result;
        }

        public string GetValue<T>(T EnumName, string Default)
        {
            return GetValue(EnumName.ToString(), Default);
        }

        public int GetValue<T>(T Name, int Default)
        {
            // This call resolves to the generic string overload, so the default travels as text.
            // For example, a stored "abc" with Default 3 fails int.Parse and returns 3, while
            // nothing stored yields "3" and then 3.
            string stringValue = GetValue(Name, Default.ToString());

            try
            {
                return int.Parse(stringValue);
            }
            catch (Exception)
            {
                return Default;
            }
        }

        public void SetValue<T>(T Name, string Value)
        {
            Logger.Information("Setting system config setting \"{0}\" = \"{1}\"", Name.ToString(), Value);

            // Verify the user has access to perform this operation
            GetAccessControlManager().DemandRoleMembership(RoleName.Administrator);
            _SiteConfigFact.SetValue(Name.ToString(), Value);
        }

        public void SetValue<T>(T Name, int Value)
        {
            // The integer is stored as its decimal text, which the int GetValue overload parses
            // back.
            SetValue(Name, Value.ToString());
        }

        public List<SiteConfig> GetSiteConfigMap()
        {
            return _SiteConfigFact.GetSiteConfigMap();
        }
    }
}
