-- Base data: roles, built-in status types/statuses, address and phone types, site settings,
-- the built-in admin user and the schema version.

INSERT INTO SchemaVersion (Version, Applied) VALUES ('1.6.0.0', NOW());

-- Role names are the members of DranoTor.Common.Constants.RoleName (None is not a row).
INSERT INTO Role (RoleID, Name, Description) VALUES
	(1, 'Administrator', 'Full access to every setting and all data'),
	(2, 'Manager', 'Supervises a department'),
	(3, 'UserMgt', 'Creates and edits users and their status'),
	(4, 'StatusMgt', 'Changes the status of other users'),
	(5, 'ReportViewer', 'Views reports such as status history');

-- The clients match the type names In, Out and Unavailable, and pick the built-in statuses of
-- the same names (UserStatusController.BuiltInStatus { In, Out, Unavailable }).
INSERT INTO StatusType (StatusTypeID, Name, ForeColor, BackColor) VALUES
	(1, 'In', 'Black', 'LightGreen'),
	(2, 'Out', 'White', 'Red'),
	(3, 'Unavailable', 'Black', 'Yellow');

INSERT INTO Status (StatusID, StatusTypeID, Created, CreatedBy, Name, BuiltIn, StatusImageName) VALUES
	(1, 1, NOW(), -1, 'In', 1, 'In.gif'),
	(2, 2, NOW(), -1, 'Out', 1, 'Out.gif'),
	(3, 3, NOW(), -1, 'Unavailable', 1, 'Unavailable.gif');

INSERT INTO AddressType (Created, CreatedBy, Name, Description, BuiltIn) VALUES
	(NOW(), -1, 'Work', 'Work address', 1),
	(NOW(), -1, 'Home', 'Home address', 1),
	(NOW(), -1, 'Office', 'Office address (the directory import files addresses under it)', 1);

INSERT INTO PhoneType (Created, CreatedBy, Name, Description, BuiltIn) VALUES
	(NOW(), -1, 'Work', 'Work phone', 1),
	(NOW(), -1, 'Home', 'Home phone', 1),
	(NOW(), -1, 'Mobile', 'Mobile phone', 1),
	(NOW(), -1, 'Fax', 'Fax', 1),
	(NOW(), -1, 'Office', 'Office phone (the directory import files phone numbers under it)', 1);

-- One row per member of the enums in 001's SiteConfigConstants; values from SiteConfigDefaults.
-- SMTPServer is a host name only: the watchdog takes the port from its SMTPPort setting.
INSERT INTO SiteConfig (Name, Value) VALUES
	('CompanyName', ''),
	('CompanyContactInfo', ''),
	('CompanyPolicyInfo', ''),
	('DefaultIPAccessLevel', '0'),
	('EnableDailySummaryEmails', '0'),
	('DailySummaryEmailAddress', ''),
	('MaxAlertCount', '50'),
	('AutoCheckForUpdates', '1'),
	('MaxUserImgFileSizeKb', '512'),
	('AllowClientLoginUserSelection', '1'),
	('SMTPServer', '127.0.0.1'),
	('SMTPUser', ''),
	('SMTPPassword', ''),
	('SMTPFromAddress', 'dranotor@localhost.localdomain'),
	('SMTPFromName', 'DranoTor'),
	('MaxRetry', '5'),
	('DeleteSuccessfullySentEmails', '1'),
	('DeletePermanentlyFailedEmails', '0'),
	('PruneStatusHistoryAfterDays', '90'),
	('PruneDeletedNotesAfterDays', '30'),
	('AutoDeleteOldNotesAfterDays', '0'),
	('AutoDeleteReadNotesOnly', '1'),
	-- read by the installer's upgrade step (004 InstallStepConfigDB)
	('SchemaVersion', '1.6.0.0');

-- Built-in administrator: user admin, password admin (LocalPwd = lowercase hex SHA-1 of "admin").
CALL SP_InstallAdminUser(NOW(), 'System', 'Administrator', 'dranotor@localhost.localdomain', 'admin',
	'd033e22ae348aeb5660fc2140aec35850c4da997');
