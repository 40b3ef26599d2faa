-- Stored procedures called by 003_DranoTorDataAccess (and SP_InstallAdminUser from 004).
-- Parameter names are the names 003 sends without the @; MySqlConnector binds by name and
-- requires every declared parameter to be sent. A parameter shadows a column of the same name,
-- so column references are always qualified with a table alias.
-- Insert procedures return the new id in an INT variable (LAST_INSERT_ID() is BIGINT).
-- Soft deletes set DeletedDateTime (now if the caller sent none) and DeletedBy; lists leave
-- deleted rows out, lookups by id still return them.

DELIMITER //

-- ---------------------------------------------------------------- Address
CREATE OR REPLACE PROCEDURE SP_GetAddress(IN AddressID INT)
BEGIN
	SELECT a.*, t.Name AS AddressType
	FROM Address a LEFT JOIN AddressType t ON t.AddressTypeID = a.AddressTypeID
	WHERE a.AddressID = AddressID;
END //

CREATE OR REPLACE PROCEDURE SP_GetAddressesByUserID(IN UserID INT)
BEGIN
	SELECT a.*, t.Name AS AddressType
	FROM Address a LEFT JOIN AddressType t ON t.AddressTypeID = a.AddressTypeID
	WHERE a.UserID = UserID AND a.DeletedDateTime IS NULL
	ORDER BY a.IsPrimary DESC, a.AddressID;
END //

CREATE OR REPLACE PROCEDURE SP_DeleteAddress(IN AddressID INT, IN DeletedDateTime DATETIME, IN DeletedBy INT)
BEGIN
	UPDATE Address a SET a.DeletedDateTime = IFNULL(DeletedDateTime, NOW()), a.DeletedBy = DeletedBy
	WHERE a.AddressID = AddressID;
END //

CREATE OR REPLACE PROCEDURE SP_InsertAddress(IN AddressTypeID INT, IN Created DATETIME, IN CreatedBy INT,
	IN Address1 VARCHAR(255), IN Address2 VARCHAR(255), IN Address3 VARCHAR(255), IN City VARCHAR(100),
	IN State VARCHAR(100), IN ZipCode VARCHAR(20), IN CountryCode VARCHAR(10), IN Notes TEXT,
	IN IsPrimary SMALLINT, IN UserID INT)
BEGIN
	DECLARE v INT;
	INSERT INTO Address (AddressTypeID, Created, CreatedBy, Address1, Address2, Address3, City, State,
		ZipCode, CountryCode, Notes, IsPrimary, UserID)
	VALUES (AddressTypeID, Created, CreatedBy, Address1, Address2, Address3, City, State,
		ZipCode, CountryCode, Notes, IsPrimary, UserID);
	SET v = LAST_INSERT_ID();
	SELECT v AS AddressID;
END //

CREATE OR REPLACE PROCEDURE SP_UpdateAddress(IN AddressID INT, IN AddressTypeID INT,
	IN Address1 VARCHAR(255), IN Address2 VARCHAR(255), IN Address3 VARCHAR(255), IN City VARCHAR(100),
	IN State VARCHAR(100), IN ZipCode VARCHAR(20), IN CountryCode VARCHAR(10), IN Notes TEXT,
	IN IsPrimary SMALLINT)
BEGIN
	UPDATE Address a SET a.AddressTypeID = AddressTypeID, a.Address1 = Address1, a.Address2 = Address2,
		a.Address3 = Address3, a.City = City, a.State = State, a.ZipCode = ZipCode,
		a.CountryCode = CountryCode, a.Notes = Notes, a.IsPrimary = IsPrimary
	WHERE a.AddressID = AddressID;
END //

-- ---------------------------------------------------------------- AddressType
CREATE OR REPLACE PROCEDURE SP_GetAddressTypes()
BEGIN
	SELECT t.* FROM AddressType t WHERE t.DeletedDateTime IS NULL ORDER BY t.Name;
END //

CREATE OR REPLACE PROCEDURE SP_GetAddressType(IN Name VARCHAR(100))
BEGIN
	SELECT t.* FROM AddressType t WHERE t.Name = Name AND t.DeletedDateTime IS NULL
	ORDER BY t.AddressTypeID;
END //

CREATE OR REPLACE PROCEDURE SP_DeleteAddressType(IN AddressTypeID INT, IN DeletedBy INT, IN DeletedDateTime DATETIME)
BEGIN
	UPDATE AddressType t SET t.DeletedDateTime = IFNULL(DeletedDateTime, NOW()), t.DeletedBy = DeletedBy
	WHERE t.AddressTypeID = AddressTypeID AND t.BuiltIn = 0;
END //

CREATE OR REPLACE PROCEDURE SP_UpdateAddressType(IN AddressTypeID INT, IN Name VARCHAR(100), IN Description VARCHAR(255))
BEGIN
	UPDATE AddressType t SET t.Name = Name, t.Description = Description
	WHERE t.AddressTypeID = AddressTypeID;
END //

CREATE OR REPLACE PROCEDURE SP_InsertAddressType(IN Created DATETIME, IN CreatedBy INT, IN Name VARCHAR(100), IN Description VARCHAR(255))
BEGIN
	DECLARE v INT;
	INSERT INTO AddressType (Created, CreatedBy, Name, Description) VALUES (Created, CreatedBy, Name, Description);
	SET v = LAST_INSERT_ID();
	SELECT v AS AddressTypeID;
END //

-- ---------------------------------------------------------------- Comment
CREATE OR REPLACE PROCEDURE SP_GetPublicComments()
BEGIN
	SELECT c.* FROM `Comment` c
	WHERE (c.UserID IS NULL OR c.UserID = -1) AND c.DeletedDateTime IS NULL
	ORDER BY c.`Comment`;
END //

CREATE OR REPLACE PROCEDURE SP_GetComment(IN CommentID INT, IN IncrementUseCounter SMALLINT)
BEGIN
	IF IncrementUseCounter <> 0 THEN
		UPDATE `Comment` c SET c.UseCounter = c.UseCounter + 1 WHERE c.CommentID = CommentID;
	END IF;
	SELECT c.* FROM `Comment` c WHERE c.CommentID = CommentID;
END //

CREATE OR REPLACE PROCEDURE SP_UpdateComment(IN CommentID INT, IN `Comment` VARCHAR(1000), IN UserID INT)
BEGIN
	UPDATE `Comment` c SET c.`Comment` = `Comment`, c.UserID = UserID WHERE c.CommentID = CommentID;
END //

CREATE OR REPLACE PROCEDURE SP_InsertComment(IN CreatedBy INT, IN Created DATETIME, IN `Comment` VARCHAR(1000), IN UserID INT)
BEGIN
	DECLARE v INT;
	INSERT INTO `Comment` (CreatedBy, Created, `Comment`, UserID) VALUES (CreatedBy, Created, `Comment`, UserID);
	SET v = LAST_INSERT_ID();
	SELECT v AS CommentID;
END //

CREATE OR REPLACE PROCEDURE SP_DeleteComment(IN CommentID INT, IN DeletedBy INT, IN DeletedDateTime DATETIME)
BEGIN
	UPDATE `Comment` c SET c.DeletedDateTime = IFNULL(DeletedDateTime, NOW()), c.DeletedBy = DeletedBy
	WHERE c.CommentID = CommentID;
END //

-- ---------------------------------------------------------------- Dept
CREATE OR REPLACE PROCEDURE SP_GetDeptByName(IN Name VARCHAR(100))
BEGIN
	SELECT d.* FROM Dept d WHERE d.Name = Name AND d.DeletedDateTime IS NULL ORDER BY d.DeptID;
END //

CREATE OR REPLACE PROCEDURE SP_GetUserDepts(IN UserID INT)
BEGIN
	SELECT d.* FROM Dept d JOIN DeptMember m ON m.DeptID = d.DeptID
	WHERE m.UserID = UserID AND d.DeletedDateTime IS NULL ORDER BY d.Name;
END //

CREATE OR REPLACE PROCEDURE SP_GetDept(IN DeptID INT)
BEGIN
	SELECT d.* FROM Dept d WHERE d.DeptID = DeptID;
END //

CREATE OR REPLACE PROCEDURE SP_GetDepts()
BEGIN
	SELECT d.* FROM Dept d WHERE d.DeletedDateTime IS NULL ORDER BY d.Name;
END //

CREATE OR REPLACE PROCEDURE SP_InsertDept(IN Created DATETIME, IN CreatedBy INT, IN Name VARCHAR(100),
	IN Description VARCHAR(255), IN Notes TEXT)
BEGIN
	DECLARE v INT;
	INSERT INTO Dept (Created, CreatedBy, Name, Description, Notes) VALUES (Created, CreatedBy, Name, Description, Notes);
	SET v = LAST_INSERT_ID();
	SELECT v AS DeptID;
END //

CREATE OR REPLACE PROCEDURE SP_UpdateDept(IN DeptID INT, IN Name VARCHAR(100), IN Description VARCHAR(255), IN Notes TEXT)
BEGIN
	UPDATE Dept d SET d.Name = Name, d.Description = Description, d.Notes = Notes WHERE d.DeptID = DeptID;
END //

CREATE OR REPLACE PROCEDURE SP_InsertDeptMember(IN DeptID INT, IN UserName VARCHAR(100))
BEGIN
	INSERT IGNORE INTO DeptMember (DeptID, UserID)
	SELECT DeptID, u.UserID FROM `User` u WHERE u.UserName = UserName;
END //

CREATE OR REPLACE PROCEDURE SP_DeleteDeptMember(IN DeptID INT, IN UserName VARCHAR(100))
BEGIN
	DELETE m FROM DeptMember m JOIN `User` u ON u.UserID = m.UserID
	WHERE m.DeptID = DeptID AND u.UserName = UserName;
END //

CREATE OR REPLACE PROCEDURE SP_DeleteDept(IN DeptID INT, IN DeletedDateTime DATETIME, IN DeletedBy INT)
BEGIN
	UPDATE Dept d SET d.DeletedDateTime = IFNULL(DeletedDateTime, NOW()), d.DeletedBy = DeletedBy
	WHERE d.DeptID = DeptID;
END //

-- ---------------------------------------------------------------- EmailMessage
CREATE OR REPLACE PROCEDURE SP_GetActiveEmailMessages()
BEGIN
	SELECT e.* FROM EmailMessage e WHERE e.IsActive = 1 ORDER BY e.EmailMessageID;
END //

-- SuccessesOnly = 1: inactive messages that were sent; 0: inactive ones that never were.
CREATE OR REPLACE PROCEDURE SP_DeleteInActiveEmailMessages(IN SuccessesOnly SMALLINT)
BEGIN
	DELETE e FROM EmailMessage e
	WHERE e.IsActive = 0 AND (e.SentDateTime IS NOT NULL) = (SuccessesOnly <> 0);
END //

CREATE OR REPLACE PROCEDURE SP_DeleteEmailMessage(IN EmailMessageID INT)
BEGIN
	DELETE e FROM EmailMessage e WHERE e.EmailMessageID = EmailMessageID;
END //

CREATE OR REPLACE PROCEDURE SP_UpdateEmailMessage(IN EmailMessageID INT, IN SentDateTime DATETIME,
	IN LastSendAttempt DATETIME, IN RetryCounter INT, IN IsActive SMALLINT, IN ErrorMessage TEXT)
BEGIN
	UPDATE EmailMessage e SET e.SentDateTime = SentDateTime, e.LastSendAttempt = LastSendAttempt,
		e.RetryCounter = RetryCounter, e.IsActive = IsActive, e.ErrorMessage = ErrorMessage
	WHERE e.EmailMessageID = EmailMessageID;
END //

CREATE OR REPLACE PROCEDURE SP_InsertEmailMessage(IN OriginEmailAddr VARCHAR(255), IN OriginName VARCHAR(255),
	IN DestEmailAddr VARCHAR(255), IN DestEmailAddrCC VARCHAR(255), IN DestEmailAddrBCC VARCHAR(255),
	IN Subject VARCHAR(255), IN MessageBody TEXT, IN Created DATETIME)
BEGIN
	DECLARE v INT;
	INSERT INTO EmailMessage (OriginEmailAddr, OriginName, DestEmailAddr, DestEmailAddrCC, DestEmailAddrBCC,
		Subject, MessageBody, Created)
	VALUES (OriginEmailAddr, OriginName, DestEmailAddr, DestEmailAddrCC, DestEmailAddrBCC,
		Subject, MessageBody, Created);
	SET v = LAST_INSERT_ID();
	SELECT v AS EmailMessageID;
END //

-- ---------------------------------------------------------------- Location
CREATE OR REPLACE PROCEDURE SP_GetLocations()
BEGIN
	SELECT l.* FROM Location l WHERE l.DeletedDateTime IS NULL ORDER BY l.Name;
END //

CREATE OR REPLACE PROCEDURE SP_InsertLocation(IN Name VARCHAR(100), IN Description VARCHAR(255),
	IN ContactInfo TEXT, IN Created DATETIME, IN CreatedBy INT)
BEGIN
	DECLARE v INT;
	INSERT INTO Location (Name, Description, ContactInfo, Created, CreatedBy)
	VALUES (Name, Description, ContactInfo, Created, CreatedBy);
	SET v = LAST_INSERT_ID();
	SELECT v AS LocationID;
END //

CREATE OR REPLACE PROCEDURE SP_DeleteLocation(IN LocationID INT, IN DeletedDateTime DATETIME, IN DeletedBy INT)
BEGIN
	UPDATE Location l SET l.DeletedDateTime = IFNULL(DeletedDateTime, NOW()), l.DeletedBy = DeletedBy
	WHERE l.LocationID = LocationID;
END //

CREATE OR REPLACE PROCEDURE SP_GetLocationByID(IN LocationID INT)
BEGIN
	SELECT l.* FROM Location l WHERE l.LocationID = LocationID;
END //

CREATE OR REPLACE PROCEDURE SP_UpdateLocation(IN LocationID INT, IN Name VARCHAR(100), IN Description VARCHAR(255), IN ContactInfo TEXT)
BEGIN
	UPDATE Location l SET l.Name = Name, l.Description = Description, l.ContactInfo = ContactInfo
	WHERE l.LocationID = LocationID;
END //

-- ---------------------------------------------------------------- Note
-- Inbox: sent notes owned by the user; drafts: unsent notes owned by their author.
CREATE OR REPLACE PROCEDURE SP_GetNotesForUser(IN UserID INT)
BEGIN
	SELECT n.*, s.FirstName AS SenderFirstName, s.LastName AS SenderLastName
	FROM Note n LEFT JOIN `User` s ON s.UserID = n.CreatedBy
	WHERE n.UserID = UserID AND n.IsDraft = 0 AND n.DeletedDateTime IS NULL
	ORDER BY n.SentDateTime DESC, n.NoteID DESC;
END //

CREATE OR REPLACE PROCEDURE SP_GetDeletedNotesForUser(IN UserID INT)
BEGIN
	SELECT n.*, s.FirstName AS SenderFirstName, s.LastName AS SenderLastName
	FROM Note n LEFT JOIN `User` s ON s.UserID = n.CreatedBy
	WHERE n.UserID = UserID AND n.DeletedDateTime IS NOT NULL
	ORDER BY n.DeletedDateTime DESC, n.NoteID DESC;
END //

CREATE OR REPLACE PROCEDURE SP_GetDraftNotesForUser(IN UserID INT)
BEGIN
	SELECT n.*, s.FirstName AS SenderFirstName, s.LastName AS SenderLastName
	FROM Note n LEFT JOIN `User` s ON s.UserID = n.CreatedBy
	WHERE n.UserID = UserID AND n.IsDraft = 1 AND n.DeletedDateTime IS NULL
	ORDER BY n.Created DESC, n.NoteID DESC;
END //

CREATE OR REPLACE PROCEDURE SP_GetUnreadNotesForUser(IN UserID INT)
BEGIN
	SELECT n.*, s.FirstName AS SenderFirstName, s.LastName AS SenderLastName
	FROM Note n LEFT JOIN `User` s ON s.UserID = n.CreatedBy
	WHERE n.UserID = UserID AND n.IsDraft = 0 AND n.DeletedDateTime IS NULL AND n.DateRead IS NULL
	ORDER BY n.SentDateTime DESC, n.NoteID DESC;
END //

-- Keeps the first read time.
CREATE OR REPLACE PROCEDURE SP_GetNoteMarkRead(IN NoteID INT, IN DateRead DATETIME)
BEGIN
	UPDATE Note n SET n.DateRead = DateRead WHERE n.NoteID = NoteID AND n.DateRead IS NULL AND n.IsDraft = 0;
	SELECT n.*, s.FirstName AS SenderFirstName, s.LastName AS SenderLastName
	FROM Note n LEFT JOIN `User` s ON s.UserID = n.CreatedBy
	WHERE n.NoteID = NoteID;
END //

CREATE OR REPLACE PROCEDURE SP_UpdateNote(IN NoteID INT, IN Created DATETIME, IN CreatedBy INT,
	IN Subject VARCHAR(255), IN NoteText TEXT, IN RecipientList TEXT, IN UserID INT,
	IN SentDateTime DATETIME, IN IsDraft SMALLINT)
BEGIN
	UPDATE Note n SET n.Created = Created, n.CreatedBy = CreatedBy, n.Subject = Subject, n.NoteText = NoteText,
		n.RecipientList = RecipientList, n.UserID = UserID, n.SentDateTime = SentDateTime, n.IsDraft = IsDraft
	WHERE n.NoteID = NoteID;
	SELECT n.NoteID FROM Note n WHERE n.NoteID = NoteID;
END //

CREATE OR REPLACE PROCEDURE SP_InsertNote(IN Created DATETIME, IN CreatedBy INT, IN Subject VARCHAR(255),
	IN NoteText TEXT, IN RecipientList TEXT, IN UserID INT, IN SentDateTime DATETIME, IN IsDraft SMALLINT)
BEGIN
	DECLARE v INT;
	INSERT INTO Note (Created, CreatedBy, Subject, NoteText, RecipientList, UserID, SentDateTime, IsDraft)
	VALUES (Created, CreatedBy, Subject, NoteText, RecipientList, UserID, SentDateTime, IsDraft);
	SET v = LAST_INSERT_ID();
	SELECT v AS NoteID;
END //

CREATE OR REPLACE PROCEDURE SP_RestoreNote(IN NoteID INT)
BEGIN
	UPDATE Note n SET n.DeletedDateTime = NULL, n.DeletedBy = NULL WHERE n.NoteID = NoteID;
END //

CREATE OR REPLACE PROCEDURE SP_DeleteNote(IN NoteID INT, IN DeletedBy INT, IN DeletedDateTime DATETIME)
BEGIN
	UPDATE Note n SET n.DeletedDateTime = IFNULL(DeletedDateTime, NOW()), n.DeletedBy = DeletedBy
	WHERE n.NoteID = NoteID;
END //

-- Permanently removes the user's notes deleted before OlderThan; the row count is logged.
CREATE OR REPLACE PROCEDURE SP_PruneDeletedUserNotes(IN UserID INT, IN OlderThan DATETIME)
BEGIN
	DELETE n FROM Note n
	WHERE n.UserID = UserID AND n.DeletedDateTime IS NOT NULL AND n.DeletedDateTime < OlderThan;
END //

-- ---------------------------------------------------------------- PhoneNum
CREATE OR REPLACE PROCEDURE SP_GetPhoneNum(IN PhoneNumId INT)
BEGIN
	SELECT p.*, t.Name AS PhoneTypeName
	FROM PhoneNum p LEFT JOIN PhoneType t ON t.PhoneTypeID = p.PhoneTypeID
	WHERE p.PhoneNumID = PhoneNumId;
END //

-- Primary number first: the status board shows only the first row.
CREATE OR REPLACE PROCEDURE SP_GetPhoneNumsByUserID(IN UserID INT)
BEGIN
	SELECT p.*, t.Name AS PhoneTypeName
	FROM PhoneNum p LEFT JOIN PhoneType t ON t.PhoneTypeID = p.PhoneTypeID
	WHERE p.UserID = UserID AND p.DeletedDateTime IS NULL
	ORDER BY p.IsPrimary DESC, p.PhoneNumID;
END //

CREATE OR REPLACE PROCEDURE SP_GetPhoneNums()
BEGIN
	SELECT p.*, t.Name AS PhoneTypeName
	FROM PhoneNum p LEFT JOIN PhoneType t ON t.PhoneTypeID = p.PhoneTypeID
	WHERE p.DeletedDateTime IS NULL
	ORDER BY p.UserID, p.IsPrimary DESC, p.PhoneNumID;
END //

CREATE OR REPLACE PROCEDURE SP_DeletePhoneNum(IN PhoneNumID INT, IN DeletedBy INT, IN DeletedDateTime DATETIME)
BEGIN
	UPDATE PhoneNum p SET p.DeletedDateTime = IFNULL(DeletedDateTime, NOW()), p.DeletedBy = DeletedBy
	WHERE p.PhoneNumID = PhoneNumID;
END //

CREATE OR REPLACE PROCEDURE SP_UpdatePhoneNum(IN PhoneNumID INT, IN Number VARCHAR(50), IN Extension VARCHAR(20),
	IN IsPrimary SMALLINT, IN PhoneTypeID INT)
BEGIN
	UPDATE PhoneNum p SET p.Number = Number, p.Extension = Extension, p.IsPrimary = IsPrimary,
		p.PhoneTypeID = PhoneTypeID
	WHERE p.PhoneNumID = PhoneNumID;
END //

CREATE OR REPLACE PROCEDURE SP_InsertPhoneNum(IN Created DATETIME, IN CreatedBy INT, IN UserID INT,
	IN PhoneTypeID INT, IN Number VARCHAR(50), IN Extension VARCHAR(20), IN IsPrimary SMALLINT)
BEGIN
	DECLARE v INT;
	INSERT INTO PhoneNum (Created, CreatedBy, UserID, PhoneTypeID, Number, Extension, IsPrimary)
	VALUES (IFNULL(Created, NOW()), CreatedBy, UserID, PhoneTypeID, Number, Extension, IsPrimary);
	SET v = LAST_INSERT_ID();
	SELECT v AS PhoneNumID;
END //

-- ---------------------------------------------------------------- PhoneType
CREATE OR REPLACE PROCEDURE SP_GetPhoneTypes()
BEGIN
	SELECT t.* FROM PhoneType t WHERE t.DeletedDateTime IS NULL ORDER BY t.Name;
END //

CREATE OR REPLACE PROCEDURE SP_GetPhoneType(IN Name VARCHAR(100))
BEGIN
	SELECT t.* FROM PhoneType t WHERE t.Name = Name AND t.DeletedDateTime IS NULL ORDER BY t.PhoneTypeID;
END //

CREATE OR REPLACE PROCEDURE SP_UpdatePhoneType(IN PhoneTypeID INT, IN Name VARCHAR(100), IN Description VARCHAR(255))
BEGIN
	UPDATE PhoneType t SET t.Name = Name, t.Description = Description WHERE t.PhoneTypeID = PhoneTypeID;
END //

CREATE OR REPLACE PROCEDURE SP_InsertPhoneType(IN Created DATETIME, IN CreatedBy INT, IN Name VARCHAR(100), IN Description VARCHAR(255))
BEGIN
	DECLARE v INT;
	INSERT INTO PhoneType (Created, CreatedBy, Name, Description) VALUES (Created, CreatedBy, Name, Description);
	SET v = LAST_INSERT_ID();
	SELECT v AS PhoneTypeID;
END //

CREATE OR REPLACE PROCEDURE SP_DeletePhoneType(IN PhoneTypeID INT, IN DeletedBy INT, IN DeletedDateTime DATETIME)
BEGIN
	UPDATE PhoneType t SET t.DeletedDateTime = IFNULL(DeletedDateTime, NOW()), t.DeletedBy = DeletedBy
	WHERE t.PhoneTypeID = PhoneTypeID AND t.BuiltIn = 0;
END //

-- ---------------------------------------------------------------- Role
CREATE OR REPLACE PROCEDURE SP_GetRolesByUserName(IN UserName VARCHAR(100))
BEGIN
	SELECT r.RoleID, r.Name, r.Description
	FROM Role r JOIN RoleMember m ON m.RoleID = r.RoleID JOIN `User` u ON u.UserID = m.UserID
	WHERE u.UserName = UserName ORDER BY r.Name;
END //

-- The schema has no rights: every right name is unknown, so the list is always empty.
CREATE OR REPLACE PROCEDURE SP_GetRolesWithRight(IN RightName VARCHAR(100))
BEGIN
	SELECT r.RoleID, r.Name, r.Description FROM Role r WHERE FALSE;
END //

CREATE OR REPLACE PROCEDURE SP_GetRoles()
BEGIN
	SELECT r.RoleID, r.Name, r.Description FROM Role r ORDER BY r.Name;
END //

CREATE OR REPLACE PROCEDURE SP_DeleteRoleMember(IN RoleName VARCHAR(100), IN UserName VARCHAR(100))
BEGIN
	DELETE m FROM RoleMember m JOIN Role r ON r.RoleID = m.RoleID JOIN `User` u ON u.UserID = m.UserID
	WHERE r.Name = RoleName AND u.UserName = UserName;
END //

CREATE OR REPLACE PROCEDURE SP_InsertRoleMember(IN RoleName VARCHAR(100), IN UserName VARCHAR(100))
BEGIN
	INSERT IGNORE INTO RoleMember (RoleID, UserID)
	SELECT r.RoleID, u.UserID FROM Role r JOIN `User` u ON u.UserName = UserName WHERE r.Name = RoleName;
END //

-- ---------------------------------------------------------------- SiteConfig
CREATE OR REPLACE PROCEDURE SP_GetSiteConfig(IN Name VARCHAR(100))
BEGIN
	SELECT c.Value FROM SiteConfig c WHERE c.Name = Name;
END //

CREATE OR REPLACE PROCEDURE SP_SetSiteConfig(IN Name VARCHAR(100), IN Value TEXT)
BEGIN
	IF EXISTS (SELECT 1 FROM SiteConfig c WHERE c.Name = Name) THEN
		UPDATE SiteConfig c SET c.Value = IFNULL(Value, '') WHERE c.Name = Name;
	ELSE
		INSERT INTO SiteConfig (Name, Value) VALUES (Name, IFNULL(Value, ''));
	END IF;
END //

CREATE OR REPLACE PROCEDURE SP_GetSiteConfigMap()
BEGIN
	SELECT c.SiteConfigID, c.Name, c.Value FROM SiteConfig c ORDER BY c.Name;
END //

-- ---------------------------------------------------------------- Status, StatusType
CREATE OR REPLACE PROCEDURE SP_GetStatuses()
BEGIN
	SELECT s.*, t.Name AS StatusTypeName, t.ForeColor, t.BackColor
	FROM Status s LEFT JOIN StatusType t ON t.StatusTypeID = s.StatusTypeID
	WHERE s.DeletedDateTime IS NULL
	ORDER BY s.StatusTypeID, s.Name;
END //

CREATE OR REPLACE PROCEDURE SP_GetStatus(IN StatusID INT)
BEGIN
	SELECT s.*, t.Name AS StatusTypeName, t.ForeColor, t.BackColor
	FROM Status s LEFT JOIN StatusType t ON t.StatusTypeID = s.StatusTypeID
	WHERE s.StatusID = StatusID;
END //

CREATE OR REPLACE PROCEDURE SP_DeleteStatus(IN StatusID INT, IN DeletedBy INT, IN DeletedDateTime DATETIME)
BEGIN
	UPDATE Status s SET s.DeletedDateTime = IFNULL(DeletedDateTime, NOW()), s.DeletedBy = DeletedBy
	WHERE s.StatusID = StatusID AND s.BuiltIn = 0;
END //

CREATE OR REPLACE PROCEDURE SP_UpdateStatus(IN StatusID INT, IN StatusTypeID INT, IN Name VARCHAR(100), IN StatusImageName VARCHAR(255))
BEGIN
	UPDATE Status s SET s.StatusTypeID = StatusTypeID, s.Name = Name, s.StatusImageName = StatusImageName
	WHERE s.StatusID = StatusID;
END //

CREATE OR REPLACE PROCEDURE SP_InsertStatus(IN StatusTypeID INT, IN Created DATETIME, IN CreatedBy INT,
	IN Name VARCHAR(100), IN StatusImageName VARCHAR(255))
BEGIN
	DECLARE v INT;
	INSERT INTO Status (StatusTypeID, Created, CreatedBy, Name, StatusImageName)
	VALUES (StatusTypeID, Created, CreatedBy, Name, StatusImageName);
	SET v = LAST_INSERT_ID();
	SELECT v AS StatusID;
END //

CREATE OR REPLACE PROCEDURE SP_GetStatusTypes()
BEGIN
	SELECT t.StatusTypeID, t.Name, t.ForeColor, t.BackColor FROM StatusType t ORDER BY t.StatusTypeID;
END //

CREATE OR REPLACE PROCEDURE SP_GetStatusType(IN StatusTypeID INT)
BEGIN
	SELECT t.StatusTypeID, t.Name, t.ForeColor, t.BackColor FROM StatusType t WHERE t.StatusTypeID = StatusTypeID;
END //

CREATE OR REPLACE PROCEDURE SP_UpdateStatusType(IN StatusTypeID INT, IN Name VARCHAR(100), IN ForeColor VARCHAR(50), IN BackColor VARCHAR(50))
BEGIN
	UPDATE StatusType t SET t.Name = Name, t.ForeColor = ForeColor, t.BackColor = BackColor
	WHERE t.StatusTypeID = StatusTypeID;
END //

-- ---------------------------------------------------------------- StatusWatch
CREATE OR REPLACE PROCEDURE SP_GetStatusWatchsByObserverID(IN ObserverUserID INT)
BEGIN
	SELECT w.* FROM StatusWatch w WHERE w.ObserverUserID = ObserverUserID ORDER BY w.StatusWatchID;
END //

CREATE OR REPLACE PROCEDURE SP_GetStatusWatchByObserverSubject(IN ObserverUserID INT, IN SubjectUserID INT)
BEGIN
	SELECT w.* FROM StatusWatch w WHERE w.ObserverUserID = ObserverUserID AND w.SubjectUserID = SubjectUserID
	ORDER BY w.StatusWatchID;
END //

CREATE OR REPLACE PROCEDURE SP_InsertStatusWatch(IN ObserverUserID INT, IN SubjectUserID INT, IN ObserveIn SMALLINT,
	IN ObserveOut SMALLINT, IN ObserveUnavailable SMALLINT, IN ObserveIgnoreIdle SMALLINT)
BEGIN
	DECLARE v INT;
	INSERT INTO StatusWatch (ObserverUserID, SubjectUserID, ObserveIn, ObserveOut, ObserveUnavailable, ObserveIgnoreIdle)
	VALUES (ObserverUserID, SubjectUserID, ObserveIn, ObserveOut, ObserveUnavailable, ObserveIgnoreIdle);
	SET v = LAST_INSERT_ID();
	SELECT v AS StatusWatchID;
END //

CREATE OR REPLACE PROCEDURE SP_UpdateStatusWatch(IN ObserverUserID INT, IN SubjectUserID INT, IN ObserveIn SMALLINT,
	IN ObserveOut SMALLINT, IN ObserveUnavailable SMALLINT, IN ObserveIgnoreIdle SMALLINT)
BEGIN
	UPDATE StatusWatch w SET w.ObserveIn = ObserveIn, w.ObserveOut = ObserveOut,
		w.ObserveUnavailable = ObserveUnavailable, w.ObserveIgnoreIdle = ObserveIgnoreIdle
	WHERE w.ObserverUserID = ObserverUserID AND w.SubjectUserID = SubjectUserID;
END //

CREATE OR REPLACE PROCEDURE SP_DeleteStatusWatch(IN StatusWatchID INT)
BEGIN
	DELETE w FROM StatusWatch w WHERE w.StatusWatchID = StatusWatchID;
END //

-- ---------------------------------------------------------------- SystemNotification
CREATE OR REPLACE PROCEDURE SP_GetSystemNotifications()
BEGIN
	SELECT n.SystemNotificationID, n.Created, n.ShortDescrip, n.LongDescrip, n.URL
	FROM SystemNotification n ORDER BY n.Created DESC, n.SystemNotificationID DESC;
END //

CREATE OR REPLACE PROCEDURE SP_DeleteAllSystemNotifications()
BEGIN
	DELETE FROM SystemNotification;
END //

CREATE OR REPLACE PROCEDURE SP_DeleteSystemNotification(IN SystemNotificationID INT)
BEGIN
	DELETE n FROM SystemNotification n WHERE n.SystemNotificationID = SystemNotificationID;
END //

CREATE OR REPLACE PROCEDURE SP_GetSystemNotificationExists(IN IdentString VARCHAR(255))
BEGIN
	SELECT n.SystemNotificationID FROM SystemNotification n WHERE n.IdentString = IdentString LIMIT 1;
END //

CREATE OR REPLACE PROCEDURE SP_InsertSystemNotification(IN Created DATETIME, IN ShortDescrip VARCHAR(255),
	IN LongDescrip TEXT, IN URL VARCHAR(1000), IN IdentString VARCHAR(255))
BEGIN
	DECLARE v INT;
	INSERT INTO SystemNotification (Created, ShortDescrip, LongDescrip, URL, IdentString)
	VALUES (Created, ShortDescrip, LongDescrip, URL, IdentString);
	SET v = LAST_INSERT_ID();
	SELECT v AS SystemNotificationID;
END //

-- ---------------------------------------------------------------- User
CREATE OR REPLACE PROCEDURE SP_GetUserIDByName(IN UserName VARCHAR(100))
BEGIN
	SELECT u.UserID FROM `User` u WHERE u.UserName = UserName AND u.DeletedDateTime IS NULL;
END //

CREATE OR REPLACE PROCEDURE SP_GetUserDetails(IN UserID INT)
BEGIN
	SELECT u.* FROM `User` u WHERE u.UserID = UserID;
END //

CREATE OR REPLACE PROCEDURE SP_GetUsers()
BEGIN
	SELECT u.* FROM `User` u WHERE u.DeletedDateTime IS NULL ORDER BY u.LastName, u.FirstName;
END //

CREATE OR REPLACE PROCEDURE SP_GetDeptMembers(IN DeptID INT)
BEGIN
	SELECT u.UserID, u.BuiltIn, u.FirstName, u.LastName, u.UserName, u.IsEnabled, u.IsHidden
	FROM `User` u JOIN DeptMember m ON m.UserID = u.UserID
	WHERE m.DeptID = DeptID AND u.DeletedDateTime IS NULL ORDER BY u.LastName, u.FirstName;
END //

CREATE OR REPLACE PROCEDURE SP_GetDeptNonMembers(IN DeptID INT)
BEGIN
	SELECT u.UserID, u.BuiltIn, u.FirstName, u.LastName, u.UserName, u.IsEnabled, u.IsHidden
	FROM `User` u
	WHERE u.DeletedDateTime IS NULL
		AND NOT EXISTS (SELECT 1 FROM DeptMember m WHERE m.UserID = u.UserID AND m.DeptID = DeptID)
	ORDER BY u.LastName, u.FirstName;
END //

CREATE OR REPLACE PROCEDURE SP_GetRoleMembers(IN RoleName VARCHAR(100))
BEGIN
	SELECT u.UserID, u.BuiltIn, u.FirstName, u.LastName, u.UserName, u.IsEnabled, u.IsHidden
	FROM `User` u JOIN RoleMember m ON m.UserID = u.UserID JOIN Role r ON r.RoleID = m.RoleID
	WHERE r.Name = RoleName AND u.DeletedDateTime IS NULL ORDER BY u.LastName, u.FirstName;
END //

CREATE OR REPLACE PROCEDURE SP_GetRoleNonMembers(IN RoleName VARCHAR(100))
BEGIN
	SELECT u.UserID, u.BuiltIn, u.FirstName, u.LastName, u.UserName, u.IsEnabled, u.IsHidden
	FROM `User` u
	WHERE u.DeletedDateTime IS NULL
		AND NOT EXISTS (SELECT 1 FROM RoleMember m JOIN Role r ON r.RoleID = m.RoleID
			WHERE m.UserID = u.UserID AND r.Name = RoleName)
	ORDER BY u.LastName, u.FirstName;
END //

-- A new user starts with the built-in status "Out".
CREATE OR REPLACE PROCEDURE SP_InsertUser(IN Created DATETIME, IN CreatedBy INT, IN FirstName VARCHAR(100),
	IN LastName VARCHAR(100), IN EmailAddress VARCHAR(255), IN IMAddress VARCHAR(255), IN JobTitle VARCHAR(100),
	IN ReportsTo INT, IN IsEnabled SMALLINT, IN IsHidden SMALLINT, IN UserName VARCHAR(100),
	IN AllowRememberPassword SMALLINT, IN AllowChangePassword SMALLINT, IN RequiresPassword SMALLINT,
	IN Notes TEXT, IN LocationID INT, IN StartOfDay DATETIME, IN EndOfDay DATETIME)
BEGIN
	DECLARE v INT;
	INSERT INTO `User` (Created, CreatedBy, FirstName, LastName, EmailAddress, IMAddress, JobTitle, ReportsTo,
		IsEnabled, IsHidden, UserName, AllowRememberPassword, AllowChangePassword, RequiresPassword, Notes,
		LocationID, StartOfDay, EndOfDay, StatusID, StatusLastMod)
	VALUES (Created, CreatedBy, FirstName, LastName, EmailAddress, IMAddress, JobTitle, ReportsTo,
		IsEnabled, IsHidden, UserName, AllowRememberPassword, AllowChangePassword, RequiresPassword, Notes,
		LocationID, StartOfDay, EndOfDay,
		(SELECT MIN(s.StatusID) FROM Status s WHERE s.BuiltIn = 1 AND s.Name = 'Out'), Created);
	SET v = LAST_INSERT_ID();
	SELECT v AS UserID;
END //

CREATE OR REPLACE PROCEDURE SP_UpdateUser(IN UserID INT, IN FirstName VARCHAR(100),
	IN LastName VARCHAR(100), IN EmailAddress VARCHAR(255), IN IMAddress VARCHAR(255), IN JobTitle VARCHAR(100),
	IN ReportsTo INT, IN IsEnabled SMALLINT, IN IsHidden SMALLINT, IN UserName VARCHAR(100),
	IN AllowRememberPassword SMALLINT, IN AllowChangePassword SMALLINT, IN RequiresPassword SMALLINT,
	IN Notes TEXT, IN LocationID INT, IN StartOfDay DATETIME, IN EndOfDay DATETIME)
BEGIN
	UPDATE `User` u SET u.FirstName = FirstName, u.LastName = LastName, u.EmailAddress = EmailAddress,
		u.IMAddress = IMAddress, u.JobTitle = JobTitle, u.ReportsTo = ReportsTo, u.IsEnabled = IsEnabled,
		u.IsHidden = IsHidden, u.UserName = UserName, u.AllowRememberPassword = AllowRememberPassword,
		u.AllowChangePassword = AllowChangePassword, u.RequiresPassword = RequiresPassword, u.Notes = Notes,
		u.LocationID = LocationID, u.StartOfDay = StartOfDay, u.EndOfDay = EndOfDay
	WHERE u.UserID = UserID;
END //

-- Password is already the hash (HashWrapper.GetPasswordHash).
CREATE OR REPLACE PROCEDURE SP_SetUserPassword(IN Password VARCHAR(100), IN UserID INT)
BEGIN
	UPDATE `User` u SET u.LocalPwd = Password WHERE u.UserID = UserID;
END //

-- Called by the installer (004) and by 03-data.sql: the built-in administrator.
CREATE OR REPLACE PROCEDURE SP_InstallAdminUser(IN Created DATETIME, IN FirstName VARCHAR(100), IN LastName VARCHAR(100),
	IN EmailAddress VARCHAR(255), IN UserName VARCHAR(100), IN LocalPwd VARCHAR(100))
BEGIN
	DECLARE v INT;
	INSERT INTO `User` (BuiltIn, Created, CreatedBy, FirstName, LastName, EmailAddress, UserName, LocalPwd,
		IsEnabled, IsHidden, RequiresPassword, StatusID, StatusLastMod)
	VALUES (1, Created, -1, FirstName, LastName, EmailAddress, UserName, LocalPwd, 1, 0, 1,
		(SELECT MIN(s.StatusID) FROM Status s WHERE s.BuiltIn = 1 AND s.Name = 'Out'), Created);
	SET v = LAST_INSERT_ID();
	-- the built-in administrator holds every role but the department manager's
	INSERT INTO RoleMember (RoleID, UserID) SELECT r.RoleID, v FROM Role r WHERE r.Name <> 'Manager';
END //

-- ---------------------------------------------------------------- UserImage
CREATE OR REPLACE PROCEDURE SP_GetUserImages(IN UserID INT)
BEGIN
	SELECT i.* FROM UserImage i WHERE i.UserID = UserID ORDER BY i.UserImageID;
END //

CREATE OR REPLACE PROCEDURE SP_DeleteUserImage(IN UserImageID INT)
BEGIN
	DELETE i FROM UserImage i WHERE i.UserImageID = UserImageID;
END //

CREATE OR REPLACE PROCEDURE SP_UpdateUserImage(IN UserImageID INT, IN Description VARCHAR(255))
BEGIN
	UPDATE UserImage i SET i.Description = Description WHERE i.UserImageID = UserImageID;
END //

CREATE OR REPLACE PROCEDURE SP_InsertUserImage(IN UserID INT, IN Created DATETIME, IN UploadedBy INT,
	IN ImageFileName VARCHAR(255), IN UploadedFileName VARCHAR(255), IN Description VARCHAR(255))
BEGIN
	DECLARE v INT;
	INSERT INTO UserImage (UserID, Created, UploadedBy, ImageFileName, UploadedFileName, Description)
	VALUES (UserID, Created, UploadedBy, ImageFileName, UploadedFileName, Description);
	SET v = LAST_INSERT_ID();
	SELECT v AS UserImageID;
END //

-- ---------------------------------------------------------------- UserStatus, UserStatusHistory
CREATE OR REPLACE PROCEDURE SP_UpdateUserStatus(IN UserID INT, IN StatusID INT, IN UserIdle SMALLINT,
	IN DueBack DATETIME, IN DueBackIgnoreTime SMALLINT, IN StatusComments VARCHAR(1000), IN StatusLastMod DATETIME)
BEGIN
	UPDATE `User` u SET u.StatusID = StatusID, u.UserIdle = UserIdle, u.DueBack = DueBack,
		u.DueBackIgnoreTime = DueBackIgnoreTime, u.StatusComments = StatusComments, u.StatusLastMod = StatusLastMod
	WHERE u.UserID = UserID;
END //

-- A row lasts until the user's next row (ChangeEnd NULL: still current). Rows overlapping
-- StartDate..EndDate are returned. Name is the user's and ChangedBy the changer's "Last, First".
CREATE OR REPLACE PROCEDURE SP_GetUserStatusHistory(IN UserID INT, IN StartDate DATETIME, IN EndDate DATETIME)
BEGIN
	SELECT h.*, s.Name AS StatusName, t.Name AS StatusTypeName,
		CONCAT_WS(', ', c.LastName, c.FirstName) AS ChangedBy,
		CONCAT_WS(', ', su.LastName, su.FirstName) AS Name
	FROM (SELECT x.*, LEAD(x.Created) OVER (ORDER BY x.Created, x.UserStatusHistoryID) AS ChangeEnd
		FROM UserStatusHistory x WHERE x.UserID = UserID) h
	LEFT JOIN Status s ON s.StatusID = h.StatusID
	LEFT JOIN StatusType t ON t.StatusTypeID = s.StatusTypeID
	LEFT JOIN `User` c ON c.UserID = h.CreatedBy
	LEFT JOIN `User` su ON su.UserID = h.UserID
	WHERE (StartDate IS NULL OR h.ChangeEnd IS NULL OR h.ChangeEnd >= StartDate)
		AND (EndDate IS NULL OR h.Created <= EndDate)
	ORDER BY h.Created, h.UserStatusHistoryID;
END //

CREATE OR REPLACE PROCEDURE SP_InsertUserStatusHistory(IN UserID INT, IN StatusID INT, IN UserIdle SMALLINT,
	IN DueBack DATETIME, IN DueBackIgnoreTime SMALLINT, IN StatusComments VARCHAR(1000), IN Created DATETIME, IN CreatedBy INT)
BEGIN
	DECLARE v INT;
	INSERT INTO UserStatusHistory (UserID, StatusID, UserIdle, DueBack, DueBackIgnoreTime, StatusComments, Created, CreatedBy)
	VALUES (UserID, StatusID, UserIdle, DueBack, DueBackIgnoreTime, StatusComments, Created, CreatedBy);
	SET v = LAST_INSERT_ID();
	SELECT v AS UserStatusHistoryID;
END //

-- Removes the user's rows created before OlderThan; the row count is logged.
CREATE OR REPLACE PROCEDURE SP_DeleteUserStatusHistory(IN UserID INT, IN OlderThan DATETIME)
BEGIN
	DELETE h FROM UserStatusHistory h WHERE h.UserID = UserID AND h.Created < OlderThan;
END //

DELIMITER ;
