-- DranoTor schema and stored procedures for SQL Server, run by the installer in the DranoTor database.
CREATE TABLE SchemaVersion (
	Version NVARCHAR(20) NOT NULL PRIMARY KEY,
	Applied DATETIME NOT NULL
);

CREATE TABLE [User] (
	UserID INT IDENTITY NOT NULL PRIMARY KEY,
	BuiltIn SMALLINT NOT NULL DEFAULT 0,
	Created DATETIME NULL,
	CreatedBy INT NULL,
	FirstName NVARCHAR(100) NULL,
	LastName NVARCHAR(100) NULL,
	EmailAddress NVARCHAR(255) NULL,
	IMAddress NVARCHAR(255) NULL,
	JobTitle NVARCHAR(100) NULL,
	ReportsTo INT NULL,
	IsEnabled SMALLINT NOT NULL DEFAULT 1,
	IsHidden SMALLINT NOT NULL DEFAULT 0,
	UserName NVARCHAR(100) NOT NULL,
	StatusID INT NULL,
	StatusLastMod DATETIME NULL,
	UserIdle SMALLINT NOT NULL DEFAULT 0,
	DueBack DATETIME NULL,
	DueBackIgnoreTime SMALLINT NOT NULL DEFAULT 0,
	StatusComments NVARCHAR(1000) NULL,
	DeletedBy INT NULL,
	DeletedDateTime DATETIME NULL,
	LocalPwd NVARCHAR(100) NULL,
	AllowRememberPassword SMALLINT NOT NULL DEFAULT 1,
	AllowChangePassword SMALLINT NOT NULL DEFAULT 1,
	RequiresPassword SMALLINT NOT NULL DEFAULT 1,
	Notes NVARCHAR(MAX) NULL,
	LocationID INT NULL,
	StartOfDay DATETIME NULL,
	EndOfDay DATETIME NULL,
	CONSTRAINT UQ_User_UserName UNIQUE (UserName)
);

CREATE TABLE Dept (
	DeptID INT IDENTITY NOT NULL PRIMARY KEY,
	Created DATETIME NULL,
	CreatedBy INT NULL,
	Name NVARCHAR(100) NULL,
	Description NVARCHAR(255) NULL,
	DeletedBy INT NULL,
	DeletedDateTime DATETIME NULL,
	Notes NVARCHAR(MAX) NULL
);

CREATE TABLE DeptMember (
	DeptID INT NOT NULL,
	UserID INT NOT NULL,
	PRIMARY KEY (DeptID, UserID)
);

CREATE TABLE Role (
	RoleID INT IDENTITY NOT NULL PRIMARY KEY,
	Name NVARCHAR(100) NOT NULL,
	Description NVARCHAR(255) NULL,
	CONSTRAINT UQ_Role_Name UNIQUE (Name)
);

CREATE TABLE RoleMember (
	RoleID INT NOT NULL,
	UserID INT NOT NULL,
	PRIMARY KEY (RoleID, UserID)
);

CREATE TABLE AddressType (
	AddressTypeID INT IDENTITY NOT NULL PRIMARY KEY,
	Created DATETIME NULL,
	CreatedBy INT NULL,
	Name NVARCHAR(100) NULL,
	Description NVARCHAR(255) NULL,
	DeletedBy INT NULL,
	DeletedDateTime DATETIME NULL,
	BuiltIn SMALLINT NOT NULL DEFAULT 0
);

CREATE TABLE Address (
	AddressID INT IDENTITY NOT NULL PRIMARY KEY,
	UserID INT NOT NULL,
	AddressTypeID INT NOT NULL,
	Created DATETIME NULL,
	CreatedBy INT NULL,
	Address1 NVARCHAR(255) NULL,
	Address2 NVARCHAR(255) NULL,
	Address3 NVARCHAR(255) NULL,
	City NVARCHAR(100) NULL,
	State NVARCHAR(100) NULL,
	ZipCode NVARCHAR(20) NULL,
	CountryCode NVARCHAR(10) NULL,
	Notes NVARCHAR(MAX) NULL,
	IsPrimary SMALLINT NOT NULL DEFAULT 0,
	DeletedBy INT NULL,
	DeletedDateTime DATETIME NULL
);

CREATE TABLE PhoneType (
	PhoneTypeID INT IDENTITY NOT NULL PRIMARY KEY,
	Created DATETIME NULL,
	CreatedBy INT NULL,
	Name NVARCHAR(100) NULL,
	Description NVARCHAR(255) NULL,
	DeletedBy INT NULL,
	DeletedDateTime DATETIME NULL,
	BuiltIn SMALLINT NOT NULL DEFAULT 0
);

CREATE TABLE PhoneNum (
	PhoneNumID INT IDENTITY NOT NULL PRIMARY KEY,
	Created DATETIME NOT NULL,
	CreatedBy INT NULL,
	UserID INT NOT NULL,
	PhoneTypeID INT NULL,
	Number NVARCHAR(50) NULL,
	Extension NVARCHAR(20) NULL,
	IsPrimary SMALLINT NOT NULL DEFAULT 0,
	DeletedBy INT NULL,
	DeletedDateTime DATETIME NULL
);

CREATE TABLE StatusType (
	StatusTypeID INT IDENTITY NOT NULL PRIMARY KEY,
	Name NVARCHAR(100) NOT NULL,
	ForeColor NVARCHAR(50) NULL,
	BackColor NVARCHAR(50) NULL
);

CREATE TABLE Status (
	StatusID INT IDENTITY NOT NULL PRIMARY KEY,
	StatusTypeID INT NULL,
	Created DATETIME NULL,
	CreatedBy INT NULL,
	Name NVARCHAR(100) NULL,
	BuiltIn SMALLINT NOT NULL DEFAULT 0,
	DeletedBy INT NULL,
	DeletedDateTime DATETIME NULL,
	StatusImageName NVARCHAR(255) NULL
);

CREATE TABLE UserStatusHistory (
	UserStatusHistoryID INT IDENTITY NOT NULL PRIMARY KEY,
	UserID INT NOT NULL,
	StatusID INT NULL,
	UserIdle SMALLINT NOT NULL DEFAULT 0,
	DueBack DATETIME NULL,
	DueBackIgnoreTime SMALLINT NOT NULL DEFAULT 0,
	StatusComments NVARCHAR(1000) NULL,
	Created DATETIME NULL,
	CreatedBy INT NULL
);

CREATE TABLE StatusWatch (
	StatusWatchID INT IDENTITY NOT NULL PRIMARY KEY,
	ObserverUserID INT NOT NULL,
	SubjectUserID INT NOT NULL,
	ObserveIn SMALLINT NOT NULL DEFAULT 0,
	ObserveOut SMALLINT NOT NULL DEFAULT 0,
	ObserveUnavailable SMALLINT NOT NULL DEFAULT 0,
	ObserveIgnoreIdle SMALLINT NOT NULL DEFAULT 0
);

CREATE TABLE Note (
	NoteID INT IDENTITY NOT NULL PRIMARY KEY,
	UserID INT NOT NULL,
	Created DATETIME NULL,
	CreatedBy INT NULL,
	Subject NVARCHAR(255) NULL,
	NoteText NVARCHAR(MAX) NULL,
	RecipientList NVARCHAR(MAX) NULL,
	DateRead DATETIME NULL,
	DeletedBy INT NULL,
	DeletedDateTime DATETIME NULL,
	SentDateTime DATETIME NULL,
	IsDraft SMALLINT NOT NULL DEFAULT 0
);

CREATE TABLE Comment (
	CommentID INT IDENTITY NOT NULL PRIMARY KEY,
	CreatedBy INT NULL,
	Created DATETIME NULL,
	Comment NVARCHAR(1000) NULL,
	UserID INT NULL,
	UseCounter INT NOT NULL DEFAULT 0,
	DeletedBy INT NULL,
	DeletedDateTime DATETIME NULL
);

CREATE TABLE EmailMessage (
	EmailMessageID INT IDENTITY NOT NULL PRIMARY KEY,
	OriginEmailAddr NVARCHAR(255) NULL,
	OriginName NVARCHAR(255) NULL,
	DestEmailAddr NVARCHAR(255) NULL,
	DestEmailAddrCC NVARCHAR(255) NULL,
	DestEmailAddrBCC NVARCHAR(255) NULL,
	Subject NVARCHAR(255) NULL,
	MessageBody NVARCHAR(MAX) NULL,
	Created DATETIME NULL,
	SentDateTime DATETIME NULL,
	LastSendAttempt DATETIME NULL,
	RetryCounter INT NOT NULL DEFAULT 0,
	IsActive SMALLINT NOT NULL DEFAULT 1,
	ErrorMessage NVARCHAR(MAX) NULL
);

CREATE TABLE SystemNotification (
	SystemNotificationID INT IDENTITY NOT NULL PRIMARY KEY,
	Created DATETIME NULL,
	ShortDescrip NVARCHAR(255) NULL,
	LongDescrip NVARCHAR(MAX) NULL,
	URL NVARCHAR(1000) NULL,
	IdentString NVARCHAR(255) NULL
);

CREATE TABLE SiteConfig (
	SiteConfigID INT IDENTITY NOT NULL PRIMARY KEY,
	Name NVARCHAR(100) NOT NULL,
	Value NVARCHAR(MAX) NOT NULL,
	CONSTRAINT UQ_SiteConfig_Name UNIQUE (Name)
);

CREATE TABLE Location (
	LocationID INT IDENTITY NOT NULL PRIMARY KEY,
	Name NVARCHAR(100) NULL,
	Description NVARCHAR(255) NULL,
	ContactInfo NVARCHAR(MAX) NULL,
	Created DATETIME NULL,
	CreatedBy INT NULL,
	DeletedBy INT NULL,
	DeletedDateTime DATETIME NULL
);

CREATE TABLE UserImage (
	UserImageID INT IDENTITY NOT NULL PRIMARY KEY,
	UserID INT NOT NULL,
	Created DATETIME NULL,
	UploadedBy INT NULL,
	ImageFileName NVARCHAR(255) NULL,
	UploadedFileName NVARCHAR(255) NULL,
	Description NVARCHAR(255) NULL
);
GO

CREATE PROCEDURE SP_GetAddress @AddressID INT AS
	SELECT a.*, t.Name AS AddressType
	FROM Address a LEFT JOIN AddressType t ON t.AddressTypeID = a.AddressTypeID
	WHERE a.AddressID = @AddressID;
GO

CREATE PROCEDURE SP_GetAddressesByUserID @UserID INT AS
	SELECT a.*, t.Name AS AddressType
	FROM Address a LEFT JOIN AddressType t ON t.AddressTypeID = a.AddressTypeID
	WHERE a.UserID = @UserID AND a.DeletedDateTime IS NULL
	ORDER BY a.IsPrimary DESC, a.AddressID;
GO

CREATE PROCEDURE SP_DeleteAddress @AddressID INT, @DeletedDateTime DATETIME, @DeletedBy INT AS
	UPDATE Address SET DeletedDateTime = ISNULL(@DeletedDateTime, GETDATE()), DeletedBy = @DeletedBy
	WHERE AddressID = @AddressID;
GO

CREATE PROCEDURE SP_InsertAddress @AddressTypeID INT, @Created DATETIME, @CreatedBy INT,
	@Address1 NVARCHAR(255), @Address2 NVARCHAR(255), @Address3 NVARCHAR(255), @City NVARCHAR(100),
	@State NVARCHAR(100), @ZipCode NVARCHAR(20), @CountryCode NVARCHAR(10), @Notes NVARCHAR(MAX),
	@IsPrimary SMALLINT, @UserID INT AS
	INSERT INTO Address (AddressTypeID, Created, CreatedBy, Address1, Address2, Address3, City, State,
		ZipCode, CountryCode, Notes, IsPrimary, UserID)
	VALUES (@AddressTypeID, @Created, @CreatedBy, @Address1, @Address2, @Address3, @City, @State,
		@ZipCode, @CountryCode, @Notes, @IsPrimary, @UserID);
	SELECT CAST(SCOPE_IDENTITY() AS INT) AS AddressID;
GO

CREATE PROCEDURE SP_UpdateAddress @AddressID INT, @AddressTypeID INT,
	@Address1 NVARCHAR(255), @Address2 NVARCHAR(255), @Address3 NVARCHAR(255), @City NVARCHAR(100),
	@State NVARCHAR(100), @ZipCode NVARCHAR(20), @CountryCode NVARCHAR(10), @Notes NVARCHAR(MAX),
	@IsPrimary SMALLINT AS
	UPDATE Address SET AddressTypeID = @AddressTypeID, Address1 = @Address1, Address2 = @Address2,
		Address3 = @Address3, City = @City, State = @State, ZipCode = @ZipCode,
		CountryCode = @CountryCode, Notes = @Notes, IsPrimary = @IsPrimary
	WHERE AddressID = @AddressID;
GO

CREATE PROCEDURE SP_GetAddressTypes AS
	SELECT * FROM AddressType WHERE DeletedDateTime IS NULL ORDER BY Name;
GO

CREATE PROCEDURE SP_GetAddressType @Name NVARCHAR(100) AS
	SELECT * FROM AddressType WHERE Name = @Name AND DeletedDateTime IS NULL ORDER BY AddressTypeID;
GO

CREATE PROCEDURE SP_DeleteAddressType @AddressTypeID INT, @DeletedBy INT, @DeletedDateTime DATETIME AS
	UPDATE AddressType SET DeletedDateTime = ISNULL(@DeletedDateTime, GETDATE()), DeletedBy = @DeletedBy
	WHERE AddressTypeID = @AddressTypeID AND BuiltIn = 0;
GO

CREATE PROCEDURE SP_UpdateAddressType @AddressTypeID INT, @Name NVARCHAR(100), @Description NVARCHAR(255) AS
	UPDATE AddressType SET Name = @Name, Description = @Description WHERE AddressTypeID = @AddressTypeID;
GO

CREATE PROCEDURE SP_InsertAddressType @Created DATETIME, @CreatedBy INT, @Name NVARCHAR(100), @Description NVARCHAR(255) AS
	INSERT INTO AddressType (Created, CreatedBy, Name, Description) VALUES (@Created, @CreatedBy, @Name, @Description);
	SELECT CAST(SCOPE_IDENTITY() AS INT) AS AddressTypeID;
GO

CREATE PROCEDURE SP_GetPublicComments AS
	SELECT * FROM Comment WHERE (UserID IS NULL OR UserID = -1) AND DeletedDateTime IS NULL ORDER BY Comment;
GO

CREATE PROCEDURE SP_GetComment @CommentID INT, @IncrementUseCounter SMALLINT AS
	IF @IncrementUseCounter <> 0
		UPDATE Comment SET UseCounter = UseCounter + 1 WHERE CommentID = @CommentID;
	SELECT * FROM Comment WHERE CommentID = @CommentID;
GO

CREATE PROCEDURE SP_UpdateComment @CommentID INT, @Comment NVARCHAR(1000), @UserID INT AS
	UPDATE Comment SET Comment = @Comment, UserID = @UserID WHERE CommentID = @CommentID;
GO

CREATE PROCEDURE SP_InsertComment @CreatedBy INT, @Created DATETIME, @Comment NVARCHAR(1000), @UserID INT AS
	INSERT INTO Comment (CreatedBy, Created, Comment, UserID) VALUES (@CreatedBy, @Created, @Comment, @UserID);
	SELECT CAST(SCOPE_IDENTITY() AS INT) AS CommentID;
GO

CREATE PROCEDURE SP_DeleteComment @CommentID INT, @DeletedBy INT, @DeletedDateTime DATETIME AS
	UPDATE Comment SET DeletedDateTime = ISNULL(@DeletedDateTime, GETDATE()), DeletedBy = @DeletedBy
	WHERE CommentID = @CommentID;
GO

CREATE PROCEDURE SP_GetDeptByName @Name NVARCHAR(100) AS
	SELECT * FROM Dept WHERE Name = @Name AND DeletedDateTime IS NULL ORDER BY DeptID;
GO

CREATE PROCEDURE SP_GetUserDepts @UserID INT AS
	SELECT d.* FROM Dept d JOIN DeptMember m ON m.DeptID = d.DeptID
	WHERE m.UserID = @UserID AND d.DeletedDateTime IS NULL ORDER BY d.Name;
GO

CREATE PROCEDURE SP_GetDept @DeptID INT AS
	SELECT * FROM Dept WHERE DeptID = @DeptID;
GO

CREATE PROCEDURE SP_GetDepts AS
	SELECT * FROM Dept WHERE DeletedDateTime IS NULL ORDER BY Name;
GO

CREATE PROCEDURE SP_InsertDept @Created DATETIME, @CreatedBy INT, @Name NVARCHAR(100),
	@Description NVARCHAR(255), @Notes NVARCHAR(MAX) AS
	INSERT INTO Dept (Created, CreatedBy, Name, Description, Notes) VALUES (@Created, @CreatedBy, @Name, @Description, @Notes);
	SELECT CAST(SCOPE_IDENTITY() AS INT) AS DeptID;
GO

CREATE PROCEDURE SP_UpdateDept @DeptID INT, @Name NVARCHAR(100), @Description NVARCHAR(255), @Notes NVARCHAR(MAX) AS
	UPDATE Dept SET Name = @Name, Description = @Description, Notes = @Notes WHERE DeptID = @DeptID;
GO

CREATE PROCEDURE SP_InsertDeptMember @DeptID INT, @UserName NVARCHAR(100) AS
	INSERT INTO DeptMember (DeptID, UserID)
	SELECT @DeptID, u.UserID FROM [User] u WHERE u.UserName = @UserName
		AND NOT EXISTS (SELECT 1 FROM DeptMember m WHERE m.DeptID = @DeptID AND m.UserID = u.UserID);
GO

CREATE PROCEDURE SP_DeleteDeptMember @DeptID INT, @UserName NVARCHAR(100) AS
	DELETE m FROM DeptMember m JOIN [User] u ON u.UserID = m.UserID
	WHERE m.DeptID = @DeptID AND u.UserName = @UserName;
GO

CREATE PROCEDURE SP_DeleteDept @DeptID INT, @DeletedDateTime DATETIME, @DeletedBy INT AS
	UPDATE Dept SET DeletedDateTime = ISNULL(@DeletedDateTime, GETDATE()), DeletedBy = @DeletedBy
	WHERE DeptID = @DeptID;
GO

CREATE PROCEDURE SP_GetActiveEmailMessages AS
	SELECT * FROM EmailMessage WHERE IsActive = 1 ORDER BY EmailMessageID;
GO

CREATE PROCEDURE SP_DeleteInActiveEmailMessages @SuccessesOnly SMALLINT AS
	DELETE FROM EmailMessage
	WHERE IsActive = 0 AND ((@SuccessesOnly <> 0 AND SentDateTime IS NOT NULL) OR (@SuccessesOnly = 0 AND SentDateTime IS NULL));
GO

CREATE PROCEDURE SP_DeleteEmailMessage @EmailMessageID INT AS
	DELETE FROM EmailMessage WHERE EmailMessageID = @EmailMessageID;
GO

CREATE PROCEDURE SP_UpdateEmailMessage @EmailMessageID INT, @SentDateTime DATETIME,
	@LastSendAttempt DATETIME, @RetryCounter INT, @IsActive SMALLINT, @ErrorMessage NVARCHAR(MAX) AS
	UPDATE EmailMessage SET SentDateTime = @SentDateTime, LastSendAttempt = @LastSendAttempt,
		RetryCounter = @RetryCounter, IsActive = @IsActive, ErrorMessage = @ErrorMessage
	WHERE EmailMessageID = @EmailMessageID;
GO

CREATE PROCEDURE SP_InsertEmailMessage @OriginEmailAddr NVARCHAR(255), @OriginName NVARCHAR(255),
	@DestEmailAddr NVARCHAR(255), @DestEmailAddrCC NVARCHAR(255), @DestEmailAddrBCC NVARCHAR(255),
	@Subject NVARCHAR(255), @MessageBody NVARCHAR(MAX), @Created DATETIME AS
	INSERT INTO EmailMessage (OriginEmailAddr, OriginName, DestEmailAddr, DestEmailAddrCC, DestEmailAddrBCC,
		Subject, MessageBody, Created)
	VALUES (@OriginEmailAddr, @OriginName, @DestEmailAddr, @DestEmailAddrCC, @DestEmailAddrBCC,
		@Subject, @MessageBody, @Created);
	SELECT CAST(SCOPE_IDENTITY() AS INT) AS EmailMessageID;
GO

CREATE PROCEDURE SP_GetLocations AS
	SELECT * FROM Location WHERE DeletedDateTime IS NULL ORDER BY Name;
GO

CREATE PROCEDURE SP_InsertLocation @Name NVARCHAR(100), @Description NVARCHAR(255),
	@ContactInfo NVARCHAR(MAX), @Created DATETIME, @CreatedBy INT AS
	INSERT INTO Location (Name, Description, ContactInfo, Created, CreatedBy)
	VALUES (@Name, @Description, @ContactInfo, @Created, @CreatedBy);
	SELECT CAST(SCOPE_IDENTITY() AS INT) AS LocationID;
GO

CREATE PROCEDURE SP_DeleteLocation @LocationID INT, @DeletedDateTime DATETIME, @DeletedBy INT AS
	UPDATE Location SET DeletedDateTime = ISNULL(@DeletedDateTime, GETDATE()), DeletedBy = @DeletedBy
	WHERE LocationID = @LocationID;
GO

CREATE PROCEDURE SP_GetLocationByID @LocationID INT AS
	SELECT * FROM Location WHERE LocationID = @LocationID;
GO

CREATE PROCEDURE SP_UpdateLocation @LocationID INT, @Name NVARCHAR(100), @Description NVARCHAR(255), @ContactInfo NVARCHAR(MAX) AS
	UPDATE Location SET Name = @Name, Description = @Description, ContactInfo = @ContactInfo
	WHERE LocationID = @LocationID;
GO

CREATE PROCEDURE SP_GetNotesForUser @UserID INT AS
	SELECT n.*, s.FirstName AS SenderFirstName, s.LastName AS SenderLastName
	FROM Note n LEFT JOIN [User] s ON s.UserID = n.CreatedBy
	WHERE n.UserID = @UserID AND n.IsDraft = 0 AND n.DeletedDateTime IS NULL
	ORDER BY n.SentDateTime DESC, n.NoteID DESC;
GO

CREATE PROCEDURE SP_GetDeletedNotesForUser @UserID INT AS
	SELECT n.*, s.FirstName AS SenderFirstName, s.LastName AS SenderLastName
	FROM Note n LEFT JOIN [User] s ON s.UserID = n.CreatedBy
	WHERE n.UserID = @UserID AND n.DeletedDateTime IS NOT NULL
	ORDER BY n.DeletedDateTime DESC, n.NoteID DESC;
GO

CREATE PROCEDURE SP_GetDraftNotesForUser @UserID INT AS
	SELECT n.*, s.FirstName AS SenderFirstName, s.LastName AS SenderLastName
	FROM Note n LEFT JOIN [User] s ON s.UserID = n.CreatedBy
	WHERE n.UserID = @UserID AND n.IsDraft = 1 AND n.DeletedDateTime IS NULL
	ORDER BY n.Created DESC, n.NoteID DESC;
GO

CREATE PROCEDURE SP_GetUnreadNotesForUser @UserID INT AS
	SELECT n.*, s.FirstName AS SenderFirstName, s.LastName AS SenderLastName
	FROM Note n LEFT JOIN [User] s ON s.UserID = n.CreatedBy
	WHERE n.UserID = @UserID AND n.IsDraft = 0 AND n.DeletedDateTime IS NULL AND n.DateRead IS NULL
	ORDER BY n.SentDateTime DESC, n.NoteID DESC;
GO

CREATE PROCEDURE SP_GetNoteMarkRead @NoteID INT, @DateRead DATETIME AS
	UPDATE Note SET DateRead = @DateRead WHERE NoteID = @NoteID AND DateRead IS NULL AND IsDraft = 0;
	SELECT n.*, s.FirstName AS SenderFirstName, s.LastName AS SenderLastName
	FROM Note n LEFT JOIN [User] s ON s.UserID = n.CreatedBy
	WHERE n.NoteID = @NoteID;
GO

CREATE PROCEDURE SP_UpdateNote @NoteID INT, @Created DATETIME, @CreatedBy INT,
	@Subject NVARCHAR(255), @NoteText NVARCHAR(MAX), @RecipientList NVARCHAR(MAX), @UserID INT,
	@SentDateTime DATETIME, @IsDraft SMALLINT AS
	UPDATE Note SET Created = @Created, CreatedBy = @CreatedBy, Subject = @Subject, NoteText = @NoteText,
		RecipientList = @RecipientList, UserID = @UserID, SentDateTime = @SentDateTime, IsDraft = @IsDraft
	WHERE NoteID = @NoteID;
	SELECT NoteID FROM Note WHERE NoteID = @NoteID;
GO

CREATE PROCEDURE SP_InsertNote @Created DATETIME, @CreatedBy INT, @Subject NVARCHAR(255),
	@NoteText NVARCHAR(MAX), @RecipientList NVARCHAR(MAX), @UserID INT, @SentDateTime DATETIME, @IsDraft SMALLINT AS
	INSERT INTO Note (Created, CreatedBy, Subject, NoteText, RecipientList, UserID, SentDateTime, IsDraft)
	VALUES (@Created, @CreatedBy, @Subject, @NoteText, @RecipientList, @UserID, @SentDateTime, @IsDraft);
	SELECT CAST(SCOPE_IDENTITY() AS INT) AS NoteID;
GO

CREATE PROCEDURE SP_RestoreNote @NoteID INT AS
	UPDATE Note SET DeletedDateTime = NULL, DeletedBy = NULL WHERE NoteID = @NoteID;
GO

CREATE PROCEDURE SP_DeleteNote @NoteID INT, @DeletedBy INT, @DeletedDateTime DATETIME AS
	UPDATE Note SET DeletedDateTime = ISNULL(@DeletedDateTime, GETDATE()), DeletedBy = @DeletedBy
	WHERE NoteID = @NoteID;
GO

CREATE PROCEDURE SP_PruneDeletedUserNotes @UserID INT, @OlderThan DATETIME AS
	DELETE FROM Note WHERE UserID = @UserID AND DeletedDateTime IS NOT NULL AND DeletedDateTime < @OlderThan;
GO

CREATE PROCEDURE SP_GetPhoneNum @PhoneNumId INT AS
	SELECT p.*, t.Name AS PhoneTypeName
	FROM PhoneNum p LEFT JOIN PhoneType t ON t.PhoneTypeID = p.PhoneTypeID
	WHERE p.PhoneNumID = @PhoneNumId;
GO

CREATE PROCEDURE SP_GetPhoneNumsByUserID @UserID INT AS
	SELECT p.*, t.Name AS PhoneTypeName
	FROM PhoneNum p LEFT JOIN PhoneType t ON t.PhoneTypeID = p.PhoneTypeID
	WHERE p.UserID = @UserID AND p.DeletedDateTime IS NULL
	ORDER BY p.IsPrimary DESC, p.PhoneNumID;
GO

CREATE PROCEDURE SP_GetPhoneNums AS
	SELECT p.*, t.Name AS PhoneTypeName
	FROM PhoneNum p LEFT JOIN PhoneType t ON t.PhoneTypeID = p.PhoneTypeID
	WHERE p.DeletedDateTime IS NULL
	ORDER BY p.UserID, p.IsPrimary DESC, p.PhoneNumID;
GO

CREATE PROCEDURE SP_DeletePhoneNum @PhoneNumID INT, @DeletedBy INT, @DeletedDateTime DATETIME AS
	UPDATE PhoneNum SET DeletedDateTime = ISNULL(@DeletedDateTime, GETDATE()), DeletedBy = @DeletedBy
	WHERE PhoneNumID = @PhoneNumID;
GO

CREATE PROCEDURE SP_UpdatePhoneNum @PhoneNumID INT, @Number NVARCHAR(50), @Extension NVARCHAR(20),
	@IsPrimary SMALLINT, @PhoneTypeID INT AS
	UPDATE PhoneNum SET Number = @Number, Extension = @Extension, IsPrimary = @IsPrimary, PhoneTypeID = @PhoneTypeID
	WHERE PhoneNumID = @PhoneNumID;
GO

CREATE PROCEDURE SP_InsertPhoneNum @Created DATETIME, @CreatedBy INT, @UserID INT,
	@PhoneTypeID INT, @Number NVARCHAR(50), @Extension NVARCHAR(20), @IsPrimary SMALLINT AS
	INSERT INTO PhoneNum (Created, CreatedBy, UserID, PhoneTypeID, Number, Extension, IsPrimary)
	VALUES (ISNULL(@Created, GETDATE()), @CreatedBy, @UserID, @PhoneTypeID, @Number, @Extension, @IsPrimary);
	SELECT CAST(SCOPE_IDENTITY() AS INT) AS PhoneNumID;
GO

CREATE PROCEDURE SP_GetPhoneTypes AS
	SELECT * FROM PhoneType WHERE DeletedDateTime IS NULL ORDER BY Name;
GO

CREATE PROCEDURE SP_GetPhoneType @Name NVARCHAR(100) AS
	SELECT * FROM PhoneType WHERE Name = @Name AND DeletedDateTime IS NULL ORDER BY PhoneTypeID;
GO

CREATE PROCEDURE SP_UpdatePhoneType @PhoneTypeID INT, @Name NVARCHAR(100), @Description NVARCHAR(255) AS
	UPDATE PhoneType SET Name = @Name, Description = @Description WHERE PhoneTypeID = @PhoneTypeID;
GO

CREATE PROCEDURE SP_InsertPhoneType @Created DATETIME, @CreatedBy INT, @Name NVARCHAR(100), @Description NVARCHAR(255) AS
	INSERT INTO PhoneType (Created, CreatedBy, Name, Description) VALUES (@Created, @CreatedBy, @Name, @Description);
	SELECT CAST(SCOPE_IDENTITY() AS INT) AS PhoneTypeID;
GO

CREATE PROCEDURE SP_DeletePhoneType @PhoneTypeID INT, @DeletedBy INT, @DeletedDateTime DATETIME AS
	UPDATE PhoneType SET DeletedDateTime = ISNULL(@DeletedDateTime, GETDATE()), DeletedBy = @DeletedBy
	WHERE PhoneTypeID = @PhoneTypeID AND BuiltIn = 0;
GO

CREATE PROCEDURE SP_GetRolesByUserName @UserName NVARCHAR(100) AS
	SELECT r.RoleID, r.Name, r.Description
	FROM Role r JOIN RoleMember m ON m.RoleID = r.RoleID JOIN [User] u ON u.UserID = m.UserID
	WHERE u.UserName = @UserName ORDER BY r.Name;
GO

CREATE PROCEDURE SP_GetRolesWithRight @RightName NVARCHAR(100) AS
	SELECT RoleID, Name, Description FROM Role WHERE 1 = 0;
GO

CREATE PROCEDURE SP_GetRoles AS
	SELECT RoleID, Name, Description FROM Role ORDER BY Name;
GO

CREATE PROCEDURE SP_DeleteRoleMember @RoleName NVARCHAR(100), @UserName NVARCHAR(100) AS
	DELETE m FROM RoleMember m JOIN Role r ON r.RoleID = m.RoleID JOIN [User] u ON u.UserID = m.UserID
	WHERE r.Name = @RoleName AND u.UserName = @UserName;
GO

CREATE PROCEDURE SP_InsertRoleMember @RoleName NVARCHAR(100), @UserName NVARCHAR(100) AS
	INSERT INTO RoleMember (RoleID, UserID)
	SELECT r.RoleID, u.UserID FROM Role r JOIN [User] u ON u.UserName = @UserName WHERE r.Name = @RoleName
		AND NOT EXISTS (SELECT 1 FROM RoleMember m WHERE m.RoleID = r.RoleID AND m.UserID = u.UserID);
GO

CREATE PROCEDURE SP_GetSiteConfig @Name NVARCHAR(100) AS
	SELECT Value FROM SiteConfig WHERE Name = @Name;
GO

CREATE PROCEDURE SP_SetSiteConfig @Name NVARCHAR(100), @Value NVARCHAR(MAX) AS
	IF EXISTS (SELECT 1 FROM SiteConfig WHERE Name = @Name)
		UPDATE SiteConfig SET Value = ISNULL(@Value, '') WHERE Name = @Name;
	ELSE
		INSERT INTO SiteConfig (Name, Value) VALUES (@Name, ISNULL(@Value, ''));
GO

CREATE PROCEDURE SP_GetSiteConfigMap AS
	SELECT SiteConfigID, Name, Value FROM SiteConfig ORDER BY Name;
GO

CREATE PROCEDURE SP_GetStatuses AS
	SELECT s.*, t.Name AS StatusTypeName, t.ForeColor, t.BackColor
	FROM Status s LEFT JOIN StatusType t ON t.StatusTypeID = s.StatusTypeID
	WHERE s.DeletedDateTime IS NULL
	ORDER BY s.StatusTypeID, s.Name;
GO

CREATE PROCEDURE SP_GetStatus @StatusID INT AS
	SELECT s.*, t.Name AS StatusTypeName, t.ForeColor, t.BackColor
	FROM Status s LEFT JOIN StatusType t ON t.StatusTypeID = s.StatusTypeID
	WHERE s.StatusID = @StatusID;
GO

CREATE PROCEDURE SP_DeleteStatus @StatusID INT, @DeletedBy INT, @DeletedDateTime DATETIME AS
	UPDATE Status SET DeletedDateTime = ISNULL(@DeletedDateTime, GETDATE()), DeletedBy = @DeletedBy
	WHERE StatusID = @StatusID AND BuiltIn = 0;
GO

CREATE PROCEDURE SP_UpdateStatus @StatusID INT, @StatusTypeID INT, @Name NVARCHAR(100), @StatusImageName NVARCHAR(255) AS
	UPDATE Status SET StatusTypeID = @StatusTypeID, Name = @Name, StatusImageName = @StatusImageName
	WHERE StatusID = @StatusID;
GO

CREATE PROCEDURE SP_InsertStatus @StatusTypeID INT, @Created DATETIME, @CreatedBy INT,
	@Name NVARCHAR(100), @StatusImageName NVARCHAR(255) AS
	INSERT INTO Status (StatusTypeID, Created, CreatedBy, Name, StatusImageName)
	VALUES (@StatusTypeID, @Created, @CreatedBy, @Name, @StatusImageName);
	SELECT CAST(SCOPE_IDENTITY() AS INT) AS StatusID;
GO

CREATE PROCEDURE SP_GetStatusTypes AS
	SELECT StatusTypeID, Name, ForeColor, BackColor FROM StatusType ORDER BY StatusTypeID;
GO

CREATE PROCEDURE SP_GetStatusType @StatusTypeID INT AS
	SELECT StatusTypeID, Name, ForeColor, BackColor FROM StatusType WHERE StatusTypeID = @StatusTypeID;
GO

CREATE PROCEDURE SP_UpdateStatusType @StatusTypeID INT, @Name NVARCHAR(100), @ForeColor NVARCHAR(50), @BackColor NVARCHAR(50) AS
	UPDATE StatusType SET Name = @Name, ForeColor = @ForeColor, BackColor = @BackColor
	WHERE StatusTypeID = @StatusTypeID;
GO

CREATE PROCEDURE SP_GetStatusWatchsByObserverID @ObserverUserID INT AS
	SELECT * FROM StatusWatch WHERE ObserverUserID = @ObserverUserID ORDER BY StatusWatchID;
GO

CREATE PROCEDURE SP_GetStatusWatchByObserverSubject @ObserverUserID INT, @SubjectUserID INT AS
	SELECT * FROM StatusWatch WHERE ObserverUserID = @ObserverUserID AND SubjectUserID = @SubjectUserID
	ORDER BY StatusWatchID;
GO

CREATE PROCEDURE SP_InsertStatusWatch @ObserverUserID INT, @SubjectUserID INT, @ObserveIn SMALLINT,
	@ObserveOut SMALLINT, @ObserveUnavailable SMALLINT, @ObserveIgnoreIdle SMALLINT AS
	INSERT INTO StatusWatch (ObserverUserID, SubjectUserID, ObserveIn, ObserveOut, ObserveUnavailable, ObserveIgnoreIdle)
	VALUES (@ObserverUserID, @SubjectUserID, @ObserveIn, @ObserveOut, @ObserveUnavailable, @ObserveIgnoreIdle);
	SELECT CAST(SCOPE_IDENTITY() AS INT) AS StatusWatchID;
GO

CREATE PROCEDURE SP_UpdateStatusWatch @ObserverUserID INT, @SubjectUserID INT, @ObserveIn SMALLINT,
	@ObserveOut SMALLINT, @ObserveUnavailable SMALLINT, @ObserveIgnoreIdle SMALLINT AS
	UPDATE StatusWatch SET ObserveIn = @ObserveIn, ObserveOut = @ObserveOut,
		ObserveUnavailable = @ObserveUnavailable, ObserveIgnoreIdle = @ObserveIgnoreIdle
	WHERE ObserverUserID = @ObserverUserID AND SubjectUserID = @SubjectUserID;
GO

CREATE PROCEDURE SP_DeleteStatusWatch @StatusWatchID INT AS
	DELETE FROM StatusWatch WHERE StatusWatchID = @StatusWatchID;
GO

CREATE PROCEDURE SP_GetSystemNotifications AS
	SELECT SystemNotificationID, Created, ShortDescrip, LongDescrip, URL
	FROM SystemNotification ORDER BY Created DESC, SystemNotificationID DESC;
GO

CREATE PROCEDURE SP_DeleteAllSystemNotifications AS
	DELETE FROM SystemNotification;
GO

CREATE PROCEDURE SP_DeleteSystemNotification @SystemNotificationID INT AS
	DELETE FROM SystemNotification WHERE SystemNotificationID = @SystemNotificationID;
GO

CREATE PROCEDURE SP_GetSystemNotificationExists @IdentString NVARCHAR(255) AS
	SELECT TOP 1 SystemNotificationID FROM SystemNotification WHERE IdentString = @IdentString;
GO

CREATE PROCEDURE SP_InsertSystemNotification @Created DATETIME, @ShortDescrip NVARCHAR(255),
	@LongDescrip NVARCHAR(MAX), @URL NVARCHAR(1000), @IdentString NVARCHAR(255) AS
	INSERT INTO SystemNotification (Created, ShortDescrip, LongDescrip, URL, IdentString)
	VALUES (@Created, @ShortDescrip, @LongDescrip, @URL, @IdentString);
	SELECT CAST(SCOPE_IDENTITY() AS INT) AS SystemNotificationID;
GO

CREATE PROCEDURE SP_GetUserIDByName @UserName NVARCHAR(100) AS
	SELECT UserID FROM [User] WHERE UserName = @UserName AND DeletedDateTime IS NULL;
GO

CREATE PROCEDURE SP_GetUserDetails @UserID INT AS
	SELECT * FROM [User] WHERE UserID = @UserID;
GO

CREATE PROCEDURE SP_GetUsers AS
	SELECT * FROM [User] WHERE DeletedDateTime IS NULL ORDER BY LastName, FirstName;
GO

CREATE PROCEDURE SP_GetDeptMembers @DeptID INT AS
	SELECT u.UserID, u.BuiltIn, u.FirstName, u.LastName, u.UserName, u.IsEnabled, u.IsHidden
	FROM [User] u JOIN DeptMember m ON m.UserID = u.UserID
	WHERE m.DeptID = @DeptID AND u.DeletedDateTime IS NULL ORDER BY u.LastName, u.FirstName;
GO

CREATE PROCEDURE SP_GetDeptNonMembers @DeptID INT AS
	SELECT u.UserID, u.BuiltIn, u.FirstName, u.LastName, u.UserName, u.IsEnabled, u.IsHidden
	FROM [User] u
	WHERE u.DeletedDateTime IS NULL
		AND NOT EXISTS (SELECT 1 FROM DeptMember m WHERE m.UserID = u.UserID AND m.DeptID = @DeptID)
	ORDER BY u.LastName, u.FirstName;
GO

CREATE PROCEDURE SP_GetRoleMembers @RoleName NVARCHAR(100) AS
	SELECT u.UserID, u.BuiltIn, u.FirstName, u.LastName, u.UserName, u.IsEnabled, u.IsHidden
	FROM [User] u JOIN RoleMember m ON m.UserID = u.UserID JOIN Role r ON r.RoleID = m.RoleID
	WHERE r.Name = @RoleName AND u.DeletedDateTime IS NULL ORDER BY u.LastName, u.FirstName;
GO

CREATE PROCEDURE SP_GetRoleNonMembers @RoleName NVARCHAR(100) AS
	SELECT u.UserID, u.BuiltIn, u.FirstName, u.LastName, u.UserName, u.IsEnabled, u.IsHidden
	FROM [User] u
	WHERE u.DeletedDateTime IS NULL
		AND NOT EXISTS (SELECT 1 FROM RoleMember m JOIN Role r ON r.RoleID = m.RoleID
			WHERE m.UserID = u.UserID AND r.Name = @RoleName)
	ORDER BY u.LastName, u.FirstName;
GO

CREATE PROCEDURE SP_InsertUser @Created DATETIME, @CreatedBy INT, @FirstName NVARCHAR(100),
	@LastName NVARCHAR(100), @EmailAddress NVARCHAR(255), @IMAddress NVARCHAR(255), @JobTitle NVARCHAR(100),
	@ReportsTo INT, @IsEnabled SMALLINT, @IsHidden SMALLINT, @UserName NVARCHAR(100),
	@AllowRememberPassword SMALLINT, @AllowChangePassword SMALLINT, @RequiresPassword SMALLINT,
	@Notes NVARCHAR(MAX), @LocationID INT, @StartOfDay DATETIME, @EndOfDay DATETIME AS
	INSERT INTO [User] (Created, CreatedBy, FirstName, LastName, EmailAddress, IMAddress, JobTitle, ReportsTo,
		IsEnabled, IsHidden, UserName, AllowRememberPassword, AllowChangePassword, RequiresPassword, Notes,
		LocationID, StartOfDay, EndOfDay, StatusID, StatusLastMod)
	SELECT @Created, @CreatedBy, @FirstName, @LastName, @EmailAddress, @IMAddress, @JobTitle, @ReportsTo,
		@IsEnabled, @IsHidden, @UserName, @AllowRememberPassword, @AllowChangePassword, @RequiresPassword, @Notes,
		@LocationID, @StartOfDay, @EndOfDay,
		(SELECT MIN(StatusID) FROM Status WHERE BuiltIn = 1 AND Name = 'Out'), @Created;
	SELECT CAST(SCOPE_IDENTITY() AS INT) AS UserID;
GO

CREATE PROCEDURE SP_UpdateUser @UserID INT, @FirstName NVARCHAR(100),
	@LastName NVARCHAR(100), @EmailAddress NVARCHAR(255), @IMAddress NVARCHAR(255), @JobTitle NVARCHAR(100),
	@ReportsTo INT, @IsEnabled SMALLINT, @IsHidden SMALLINT, @UserName NVARCHAR(100),
	@AllowRememberPassword SMALLINT, @AllowChangePassword SMALLINT, @RequiresPassword SMALLINT,
	@Notes NVARCHAR(MAX), @LocationID INT, @StartOfDay DATETIME, @EndOfDay DATETIME AS
	UPDATE [User] SET FirstName = @FirstName, LastName = @LastName, EmailAddress = @EmailAddress,
		IMAddress = @IMAddress, JobTitle = @JobTitle, ReportsTo = @ReportsTo, IsEnabled = @IsEnabled,
		IsHidden = @IsHidden, UserName = @UserName, AllowRememberPassword = @AllowRememberPassword,
		AllowChangePassword = @AllowChangePassword, RequiresPassword = @RequiresPassword, Notes = @Notes,
		LocationID = @LocationID, StartOfDay = @StartOfDay, EndOfDay = @EndOfDay
	WHERE UserID = @UserID;
GO

CREATE PROCEDURE SP_SetUserPassword @Password NVARCHAR(100), @UserID INT AS
	UPDATE [User] SET LocalPwd = @Password WHERE UserID = @UserID;
GO

CREATE PROCEDURE SP_InstallAdminUser @Created DATETIME, @FirstName NVARCHAR(100), @LastName NVARCHAR(100),
	@EmailAddress NVARCHAR(255), @UserName NVARCHAR(100), @LocalPwd NVARCHAR(100) AS
	DECLARE @v INT;
	INSERT INTO [User] (BuiltIn, Created, CreatedBy, FirstName, LastName, EmailAddress, UserName, LocalPwd,
		IsEnabled, IsHidden, RequiresPassword, StatusID, StatusLastMod)
	SELECT 1, @Created, -1, @FirstName, @LastName, @EmailAddress, @UserName, @LocalPwd, 1, 0, 1,
		(SELECT MIN(StatusID) FROM Status WHERE BuiltIn = 1 AND Name = 'Out'), @Created;
	SET @v = SCOPE_IDENTITY();
	INSERT INTO RoleMember (RoleID, UserID) SELECT RoleID, @v FROM Role WHERE Name <> 'Manager';
GO

CREATE PROCEDURE SP_GetUserImages @UserID INT AS
	SELECT * FROM UserImage WHERE UserID = @UserID ORDER BY UserImageID;
GO

CREATE PROCEDURE SP_DeleteUserImage @UserImageID INT AS
	DELETE FROM UserImage WHERE UserImageID = @UserImageID;
GO

CREATE PROCEDURE SP_UpdateUserImage @UserImageID INT, @Description NVARCHAR(255) AS
	UPDATE UserImage SET Description = @Description WHERE UserImageID = @UserImageID;
GO

CREATE PROCEDURE SP_InsertUserImage @UserID INT, @Created DATETIME, @UploadedBy INT,
	@ImageFileName NVARCHAR(255), @UploadedFileName NVARCHAR(255), @Description NVARCHAR(255) AS
	INSERT INTO UserImage (UserID, Created, UploadedBy, ImageFileName, UploadedFileName, Description)
	VALUES (@UserID, @Created, @UploadedBy, @ImageFileName, @UploadedFileName, @Description);
	SELECT CAST(SCOPE_IDENTITY() AS INT) AS UserImageID;
GO

CREATE PROCEDURE SP_UpdateUserStatus @UserID INT, @StatusID INT, @UserIdle SMALLINT,
	@DueBack DATETIME, @DueBackIgnoreTime SMALLINT, @StatusComments NVARCHAR(1000), @StatusLastMod DATETIME AS
	UPDATE [User] SET StatusID = @StatusID, UserIdle = @UserIdle, DueBack = @DueBack,
		DueBackIgnoreTime = @DueBackIgnoreTime, StatusComments = @StatusComments, StatusLastMod = @StatusLastMod
	WHERE UserID = @UserID;
GO

CREATE PROCEDURE SP_GetUserStatusHistory @UserID INT, @StartDate DATETIME, @EndDate DATETIME AS
	SELECT h.*, s.Name AS StatusName, t.Name AS StatusTypeName,
		CONCAT_WS(', ', c.LastName, c.FirstName) AS ChangedBy,
		CONCAT_WS(', ', su.LastName, su.FirstName) AS Name
	FROM (SELECT x.*, LEAD(x.Created) OVER (ORDER BY x.Created, x.UserStatusHistoryID) AS ChangeEnd
		FROM UserStatusHistory x WHERE x.UserID = @UserID) h
	LEFT JOIN Status s ON s.StatusID = h.StatusID
	LEFT JOIN StatusType t ON t.StatusTypeID = s.StatusTypeID
	LEFT JOIN [User] c ON c.UserID = h.CreatedBy
	LEFT JOIN [User] su ON su.UserID = h.UserID
	WHERE (@StartDate IS NULL OR h.ChangeEnd IS NULL OR h.ChangeEnd >= @StartDate)
		AND (@EndDate IS NULL OR h.Created <= @EndDate)
	ORDER BY h.Created, h.UserStatusHistoryID;
GO

CREATE PROCEDURE SP_InsertUserStatusHistory @UserID INT, @StatusID INT, @UserIdle SMALLINT,
	@DueBack DATETIME, @DueBackIgnoreTime SMALLINT, @StatusComments NVARCHAR(1000), @Created DATETIME, @CreatedBy INT AS
	INSERT INTO UserStatusHistory (UserID, StatusID, UserIdle, DueBack, DueBackIgnoreTime, StatusComments, Created, CreatedBy)
	VALUES (@UserID, @StatusID, @UserIdle, @DueBack, @DueBackIgnoreTime, @StatusComments, @Created, @CreatedBy);
	SELECT CAST(SCOPE_IDENTITY() AS INT) AS UserStatusHistoryID;
GO

CREATE PROCEDURE SP_DeleteUserStatusHistory @UserID INT, @OlderThan DATETIME AS
	DELETE FROM UserStatusHistory WHERE UserID = @UserID AND Created < @OlderThan;
GO
