namespace DranoTor.BusinessLogic
{
	/// <summary>
	/// Provides constants that can be used to interact with the configurable settings within the
	/// site-wide configuration database table.
	/// 
	/// Changes to this file require a corresponding entry in the database and default config factory implementation.
	/// </summary>
	public static class SiteConfigConstants
	{
		// Changes here need to be reflected in dbo.spInsertConfig and SiteConfigFactory.
		// Defined during PoC
		public enum CompanyInfo
		{
			CompanyName,
			CompanyContactInfo,
			CompanyPolicyInfo
		}

		// Defined during PoC
		public enum Security
		{
			// Summary 'Default IP Permission %d for unspecified IP addresses. (0 (Access Denied), 1 (Read Only), 2 (Full Access))';	
			DefaultIPAccessLevel
		}

		// Defined during PoC
		public static class SiteConfigDefaults
		{
			// EMAIL CONFIG DEFAULTS
			public const int EmailConfig_MaxRetry = 5;
			/// <summary>
			/// Flags are stored as integers, with 1 for true and 0 for false.
			/// </summary>
			public const int EmailConfig_DeleteSuccessfullySentEmails = 1; // True
			public const int EmailConfig_DeletePermanentlyFailedEmails = 0; // False

			// GENERAL CONFIG DEFAULTS
			public const int GeneralConfig_AutoCheckForUpdates = 1; // True
			/// <summary>
			/// The value is in kilobytes, so 512 is half a megabyte.
			/// </summary>
			public const int GeneralConfig_MaxUserImgFileSizeKb = 512;
			/// <summary>
			/// AuthManager passes this default through ToString(), giving "1", and treats only "0"
			/// as disabled.
			/// </summary>
			public const int GeneralConfig_AllowClientLoginUserSelection = 1; // True

			// DATABASE MAINTENANCE DEFAULTS
			public const int DBMaintenance_RetainStatusHistoryDays = 90; // Prune history entries older than 90 days
			public const int DBMaintenance_PruneDeletedNotesAfterDays = 30; // Permanently prune notes delete entries more than 30 days ago.
			public const int DBMaintenance_AutoDeleteOldNotesAfterDays = 0; // Automatically delete notes 'x' amount of days after...
			public const int DBMaintenance_AutoDeleteReadNotesOnly = 1; // ...only if the note has been opened/read.

			// ALERT DEFAULTS - AlertConfig
			public const int AlertConfig_EnableDailySummaryEmails = 0; // False
			public const int AlertConfig_MaxAlertCount = 50;

			// Logging
			public const int Logging_LogFileMaxDays = 15;

			// SECURITY CONFIG DEFAULTS
			public const int Security_DefaultIPAccessLevel = 0;
		}

		// ALERT CONFIG
		public enum AlertConfig
		{
			/// <summary>
			/// The default is AlertConfig_EnableDailySummaryEmails, which is 0, so daily summaries
			/// stay off unless set.
			/// </summary>
			EnableDailySummaryEmails,
			DailySummaryEmailAddress,
			/// <summary>
			/// maximum up-front alert count
			/// </summary>
			MaxAlertCount
		}

		// GENERAL CONFIG
		public enum GeneralConfig
		{
			AutoCheckForUpdates,
			MaxUserImgFileSizeKb,
			AllowClientLoginUserSelection
		}

		// SMTP/EMAIL CONFIG
		public enum EmailConfig
		{
			SMTPServer,
			SMTPUser,
			SMTPPassword,
			SMTPFromAddress,
			SMTPFromName,
			MaxRetry,
			DeleteSuccessfullySentEmails,
			DeletePermanentlyFailedEmails
		}

		// DATABASE MAINTENANCE
		public enum DBMaintenance
		{
			/// <summary>
			/// Its default constant is DBMaintenance_RetainStatusHistoryDays, which is 90.
			/// </summary>
			PruneStatusHistoryAfterDays,
			PruneDeletedNotesAfterDays,
			AutoDeleteOldNotesAfterDays,
			AutoDeleteReadNotesOnly,
		}

		// Values of DBMaintenance.AutoDeleteReadNotesOnly: 1 deletes old notes only once they have been read.
		public enum NoteAutoDeleteCriterias
		{
			/// <summary>
			/// This matches DBMaintenance_AutoDeleteReadNotesOnly's default of 1.
			/// </summary>
			NoteHasBeenRead = 1
		}

	}
}
