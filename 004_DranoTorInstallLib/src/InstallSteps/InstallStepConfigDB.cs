/*
 * Creates or upgrades the DranoTor database by running SQL script files from the support folder
 * through SQLServerHelper, with connection and account values taken from InterviewData. Install
 * picks the path: when no existing database is named, it runs the schema and base-data scripts and
 * creates the admin account; otherwise it calls Upgrade and then updates the admin account.
 * Upgrade reads the stored SchemaVersion and runs the needed upgrade scripts in order. Both paths
 * end by storing SMTP settings, and Remove does nothing.
 */
using System;
using System.Collections.Generic;

using DranoTor.InstallLib;

namespace DranoTor.InstallLib.InstallSteps
{
  class InstallStepConfigDB : IInstallStep
  {
    #region ManualInstallSupportFiles

    /// <summary>
    /// Each path is built when the step is constructed, by joining the SupportDir registry value
    /// with the file name; if GetSupportDir returns empty, each path is just the bare file name.
    /// </summary>
    readonly string _ConfigBatchFile = Globals.GetSupportFilePath("Complete.sql");
    readonly string _BaseDataFile = Globals.GetSupportFilePath("BaseData.sql");
    readonly string _Upgrade_v10_v15 = Globals.GetSupportFilePath("v10-v15.sql");
    readonly string _Upgrade_v15_v16 = Globals.GetSupportFilePath("v15-v16.sql");
    #endregion

    #region IInstallStep Members

    /// <summary>
    /// Execute
    /// </summary>
    public void Install()
    {
      //Create
      if (string.IsNullOrEmpty(InterviewData.ExistingOSDatabase))
      {
        InitEntitiesData();
        InitDranoTorAdminAccount();
      }
      //Upgrade
      else
      {
        // If the schema version cannot be read, Upgrade throws, so the admin update and SMTP
        // settings below are skipped.
        Upgrade();
        UpdateOfficeStatuAdminAccount();
      }

      //Place these in site config; ignore empty strings
      InitDranoTorSMTPSettings();
    }

    /// <summary>
    /// Returns false, and Remove is empty, so this step leaves the database untouched.
    /// </summary>
    public bool Removable()
    {
      return false;
    }

    public void Remove()
    {
    }

    public bool Upgradeable()
    {
      return true;
    }

    public void Upgrade()
    {
      //Upgrade routine.
      string ExistingSchemaVersion = SQLServerHelper.GetSiteConfigEntry(InterviewData.DBDranoTorConnString,"SchemaVersion");
      if ( string.IsNullOrEmpty(ExistingSchemaVersion) )
      {
        throw new Exception("Failed to determine existing schema version; upgrade process cannot proceed");
      }

      List<string> ScriptsToRun = new List<string>();

      switch (ExistingSchemaVersion)
      {
        case "1.0.0.0":
        case "1.0.0.1":
        {
          ScriptsToRun.Add(_Upgrade_v10_v15);
          ScriptsToRun.Add(_Upgrade_v15_v16);
        } break;
        case "1.5.0.0":
        {
          ScriptsToRun.Add(_Upgrade_v15_v16);
        } break;
      }

      foreach (string ScriptFile in ScriptsToRun)
      {
        InstallLogger.WriteLine("Executing database UPGRADE script: {0}", ScriptFile);
        SQLServerHelper.ExecuteSqlScriptFile(ScriptFile, InterviewData.DBDranoTorConnString);
      }
    }



    public string Description
    {
      get { return "DranoTor database schema and default data"; }
    }
    #endregion

    #region Private Methods
    private void InitEntitiesData()
    {
      //Schema and entities
      InstallLogger.WriteLine("Executing database entity creation script: {0}", _ConfigBatchFile);
      SQLServerHelper.ExecuteSqlScriptFile(_ConfigBatchFile, InterviewData.DBDranoTorConnString);

      //Base data
      InstallLogger.WriteLine("Installing default data into database: {0}", _BaseDataFile);
      SQLServerHelper.ExecuteSqlScriptFile(_BaseDataFile, InterviewData.DBDranoTorConnString);
    }

    private static void InitDranoTorAdminAccount()
    {
      InstallLogger.WriteLine("Creating DranoTor admin user account: {0}", InterviewData.OSAdminAccount);
      SQLServerHelper.CreateDranoTorAdminUser(InterviewData.DBDranoTorConnString,
                                                                       InterviewData.OSAdminAccount,
                                                                       InterviewData.OSAdminFirstName,
                                                                       InterviewData.OSAdminLastName,
                                                                       InterviewData.OSAdminPassword,
                                                                       InterviewData.OSAdminEmailAddress);

    }

    /// <summary>
    /// Runs on the upgrade path in place of creation, passing the same interview values to update
    /// the existing account.
    /// </summary>
    private static void UpdateOfficeStatuAdminAccount()
    {
      InstallLogger.WriteLine("Updating DranoTor admin user account: {0}", InterviewData.OSAdminAccount);
      SQLServerHelper.UpdateDranoTorAdminUser(InterviewData.DBDranoTorConnString,
                                                                       InterviewData.OSAdminAccount,
                                                                       InterviewData.OSAdminFirstName,
                                                                       InterviewData.OSAdminLastName,
                                                                       InterviewData.OSAdminPassword,
                                                                       InterviewData.OSAdminEmailAddress);

    }

    /// <summary>
    /// Settings are stored only when both the server and the from address are non-empty; if either
    /// is missing, neither entry is written and any existing values stay.
    /// </summary>
    private static void InitDranoTorSMTPSettings()
    {
      //Key 1 - SMTP server
      if ((!string.IsNullOrEmpty(InterviewData.OSSMTPServer))&&(!string.IsNullOrEmpty(InterviewData.OSSMTPFromAddress)))
      {
        InstallLogger.WriteLine("Storing SMTP server address: {0}", InterviewData.OSSMTPServer);
        SQLServerHelper.SetSiteConfigEntry(InterviewData.DBDranoTorConnString, "SMTPServer", InterviewData.OSSMTPServer);

        //Key 2 - SMTP from address
        InstallLogger.WriteLine("Storing SMTP from address: {0}", InterviewData.OSSMTPFromAddress);
        SQLServerHelper.SetSiteConfigEntry(InterviewData.DBDranoTorConnString, "SMTPFromAddress", InterviewData.OSSMTPFromAddress);        
      }
    }
    #endregion
  }
}
