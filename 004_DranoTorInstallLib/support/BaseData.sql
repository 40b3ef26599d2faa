-- DranoTor base data for SQL Server, run by the installer after Complete.sql; the installer then adds the admin user.
INSERT INTO SchemaVersion (Version, Applied) VALUES ('1.6.0.0', GETDATE());

SET IDENTITY_INSERT Role ON;
INSERT INTO Role (RoleID, Name, Description) VALUES
	(1, 'Administrator', 'Full access to every setting and all data'),
	(2, 'Manager', 'Supervises a department'),
	(3, 'UserMgt', 'Creates and edits users and their status'),
	(4, 'StatusMgt', 'Changes the status of other users'),
	(5, 'ReportViewer', 'Views reports such as status history');
SET IDENTITY_INSERT Role OFF;

SET IDENTITY_INSERT StatusType ON;
INSERT INTO StatusType (StatusTypeID, Name, ForeColor, BackColor) VALUES
	(1, 'In', 'Black', 'LightGreen'),
	(2, 'Out', 'White', 'Red'),
	(3, 'Unavailable', 'Black', 'Yellow');
SET IDENTITY_INSERT StatusType OFF;

SET IDENTITY_INSERT Status ON;
INSERT INTO Status (StatusID, StatusTypeID, Created, CreatedBy, Name, BuiltIn, StatusImageName) VALUES
	(1, 1, GETDATE(), -1, 'In', 1, 'In.gif'),
	(2, 2, GETDATE(), -1, 'Out', 1, 'Out.gif'),
	(3, 3, GETDATE(), -1, 'Unavailable', 1, 'Unavailable.gif');
SET IDENTITY_INSERT Status OFF;

INSERT INTO AddressType (Created, CreatedBy, Name, Description, BuiltIn) VALUES
	(GETDATE(), -1, 'Work', 'Work address', 1),
	(GETDATE(), -1, 'Home', 'Home address', 1),
	(GETDATE(), -1, 'Office', 'Office address (the directory import files addresses under it)', 1);

INSERT INTO PhoneType (Created, CreatedBy, Name, Description, BuiltIn) VALUES
	(GETDATE(), -1, 'Work', 'Work phone', 1),
	(GETDATE(), -1, 'Home', 'Home phone', 1),
	(GETDATE(), -1, 'Mobile', 'Mobile phone', 1),
	(GETDATE(), -1, 'Fax', 'Fax', 1),
	(GETDATE(), -1, 'Office', 'Office phone (the directory import files phone numbers under it)', 1);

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
	('SchemaVersion', '1.6.0.0');
