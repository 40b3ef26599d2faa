/*
 * Site settings are name/value pairs. They are read one at a time, written one at a time, or
 * loaded all together as SiteConfig objects, each through its own stored procedure.
 */
using System.Collections.Generic;
using System.Data.Common;
using DranoTor.Data;

namespace DranoTor.DataAccess
{
    /*
     * Handles all interaction with SQL database for the site configuration object (SiteConfig).
     */
    class SiteConfigFactory : FactoryBase
    {
        /// <summary>
        /// Returns null when no row matches Name; otherwise returns whatever GetSafeString yields
        /// for Value. Returning inside both using blocks still disposes the reader and the command.
        /// </summary>
        public string GetValue(string Name)
        {
            using (DbCommand command = DbHelper.GetCommandSP("SP_GetSiteConfig"))
            {
                DBHelper.AddCmdParamString(command, "@Name", Name);

                using (DbDataReader dr = DbHelper.ExecuteReader(command))
                {
                    if (dr.Read())
                    {
                        return DBHelper.GetSafeString(dr, "Value");
                    }
                    else
                    {
                        return null;
                    }
                }
            }
        }

        /// <summary>
        /// Sends Name and Value to a single procedure. Nothing is read back, so whether it inserts
        /// or overwrites is decided by the procedure.
        /// </summary>
        public void SetValue(string Name, string Value)
        {
            using (DbCommand command = DbHelper.GetCommandSP("SP_SetSiteConfig"))
            {
                DBHelper.AddCmdParamString(command, "@Name", Name);
                DBHelper.AddCmdParamString(command, "@Value", Value);

                DbHelper.ExecuteNonQuery(command);
            }
        }

        /// <summary>
        /// Returns a list, possibly empty, with one SiteConfig per row. A NULL SiteConfigID throws
        /// InvalidCastException on the cast.
        /// </summary>
        public List<SiteConfig> GetSiteConfigMap()
        {
            List<SiteConfig> siteConfigs = new List<SiteConfig>();
            using (DbCommand command = DbHelper.GetCommandSP("SP_GetSiteConfigMap"))
            {
                using (DbDataReader dr = DbHelper.ExecuteReader(command))
                {
                    while (dr.Read())
                    {
                        SiteConfig config = new SiteConfig
                        {
                            SiteConfigID = (int)dr["SiteConfigID"],
                            Name = DBHelper.GetSafeString(dr, "Name"),
                            Value = DBHelper.GetSafeString(dr, "Value")
                        };

                        siteConfigs.Add(config);
                    }
                }
            }
            return siteConfigs;
        }
    }
}
