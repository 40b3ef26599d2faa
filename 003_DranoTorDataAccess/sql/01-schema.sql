-- DranoTor schema for MariaDB. Loaded by scripts/setup-db into an empty database.
-- Ids are signed INT (the C# code unboxes them with (int)); flags are SMALLINT NOT NULL
-- (DBHelper.GetSafeBool reads Int16 and has no NULL check); dates are DATETIME.
-- Soft-deleted rows carry DeletedDateTime/DeletedBy. "No value" ids from the C# side are -1
-- and are stored as sent, so there are no foreign keys.

CREATE TABLE SchemaVersion (
	Version VARCHAR(20) NOT NULL PRIMARY KEY,
	Applied DATETIME NOT NULL
);

CREATE TABLE `User` (
	UserID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
	BuiltIn SMALLINT NOT NULL DEFAULT 0,
	Created DATETIME NULL,
	CreatedBy INT NULL,
	FirstName VARCHAR(100) NULL,
	LastName VARCHAR(100) NULL,
	EmailAddress VARCHAR(255) NULL,
	IMAddress VARCHAR(255) NULL,
	JobTitle VARCHAR(100) NULL,
	ReportsTo INT NULL,
	IsEnabled SMALLINT NOT NULL DEFAULT 1,
	IsHidden SMALLINT NOT NULL DEFAULT 0,
	UserName VARCHAR(100) NOT NULL,
	StatusID INT NULL,
	StatusLastMod DATETIME NULL,
	UserIdle SMALLINT NOT NULL DEFAULT 0,
	DueBack DATETIME NULL,
	DueBackIgnoreTime SMALLINT NOT NULL DEFAULT 0,
	StatusComments VARCHAR(1000) NULL,
	DeletedBy INT NULL,
	DeletedDateTime DATETIME NULL,
	LocalPwd VARCHAR(100) NULL,
	AllowRememberPassword SMALLINT NOT NULL DEFAULT 1,
	AllowChangePassword SMALLINT NOT NULL DEFAULT 1,
	RequiresPassword SMALLINT NOT NULL DEFAULT 1,
	Notes TEXT NULL,
	LocationID INT NULL,
	StartOfDay DATETIME NULL,
	EndOfDay DATETIME NULL,
	UNIQUE KEY UQ_User_UserName (UserName)
);

CREATE TABLE Dept (
	DeptID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
	Created DATETIME NULL,
	CreatedBy INT NULL,
	Name VARCHAR(100) NULL,
	Description VARCHAR(255) NULL,
	DeletedBy INT NULL,
	DeletedDateTime DATETIME NULL,
	Notes TEXT NULL
);

CREATE TABLE DeptMember (
	DeptID INT NOT NULL,
	UserID INT NOT NULL,
	PRIMARY KEY (DeptID, UserID)
);

CREATE TABLE Role (
	RoleID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
	Name VARCHAR(100) NOT NULL,
	Description VARCHAR(255) NULL,
	UNIQUE KEY UQ_Role_Name (Name)
);

CREATE TABLE RoleMember (
	RoleID INT NOT NULL,
	UserID INT NOT NULL,
	PRIMARY KEY (RoleID, UserID)
);

CREATE TABLE AddressType (
	AddressTypeID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
	Created DATETIME NULL,
	CreatedBy INT NULL,
	Name VARCHAR(100) NULL,
	Description VARCHAR(255) NULL,
	DeletedBy INT NULL,
	DeletedDateTime DATETIME NULL,
	BuiltIn SMALLINT NOT NULL DEFAULT 0
);

CREATE TABLE Address (
	AddressID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
	UserID INT NOT NULL,
	AddressTypeID INT NOT NULL,
	Created DATETIME NULL,
	CreatedBy INT NULL,
	Address1 VARCHAR(255) NULL,
	Address2 VARCHAR(255) NULL,
	Address3 VARCHAR(255) NULL,
	City VARCHAR(100) NULL,
	State VARCHAR(100) NULL,
	ZipCode VARCHAR(20) NULL,
	CountryCode VARCHAR(10) NULL,
	Notes TEXT NULL,
	IsPrimary SMALLINT NOT NULL DEFAULT 0,
	DeletedBy INT NULL,
	DeletedDateTime DATETIME NULL
);

CREATE TABLE PhoneType (
	PhoneTypeID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
	Created DATETIME NULL,
	CreatedBy INT NULL,
	Name VARCHAR(100) NULL,
	Description VARCHAR(255) NULL,
	DeletedBy INT NULL,
	DeletedDateTime DATETIME NULL,
	BuiltIn SMALLINT NOT NULL DEFAULT 0
);

-- Created is NOT NULL: PhoneNumFactory reads it with GetDateTime, which throws on NULL.
CREATE TABLE PhoneNum (
	PhoneNumID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
	Created DATETIME NOT NULL,
	CreatedBy INT NULL,
	UserID INT NOT NULL,
	PhoneTypeID INT NULL,
	Number VARCHAR(50) NULL,
	Extension VARCHAR(20) NULL,
	IsPrimary SMALLINT NOT NULL DEFAULT 0,
	DeletedBy INT NULL,
	DeletedDateTime DATETIME NULL
);

-- ForeColor/BackColor are System.Drawing known colour names.
CREATE TABLE StatusType (
	StatusTypeID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
	Name VARCHAR(100) NOT NULL,
	ForeColor VARCHAR(50) NULL,
	BackColor VARCHAR(50) NULL
);

CREATE TABLE Status (
	StatusID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
	StatusTypeID INT NULL,
	Created DATETIME NULL,
	CreatedBy INT NULL,
	Name VARCHAR(100) NULL,
	BuiltIn SMALLINT NOT NULL DEFAULT 0,
	DeletedBy INT NULL,
	DeletedDateTime DATETIME NULL,
	StatusImageName VARCHAR(255) NULL
);

CREATE TABLE UserStatusHistory (
	UserStatusHistoryID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
	UserID INT NOT NULL,
	StatusID INT NULL,
	UserIdle SMALLINT NOT NULL DEFAULT 0,
	DueBack DATETIME NULL,
	DueBackIgnoreTime SMALLINT NOT NULL DEFAULT 0,
	StatusComments VARCHAR(1000) NULL,
	Created DATETIME NULL,
	CreatedBy INT NULL
);

CREATE TABLE StatusWatch (
	StatusWatchID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
	ObserverUserID INT NOT NULL,
	SubjectUserID INT NOT NULL,
	ObserveIn SMALLINT NOT NULL DEFAULT 0,
	ObserveOut SMALLINT NOT NULL DEFAULT 0,
	ObserveUnavailable SMALLINT NOT NULL DEFAULT 0,
	ObserveIgnoreIdle SMALLINT NOT NULL DEFAULT 0
);

-- UserID is the owner: the recipient of a sent note, the author of a draft.
CREATE TABLE Note (
	NoteID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
	UserID INT NOT NULL,
	Created DATETIME NULL,
	CreatedBy INT NULL,
	Subject VARCHAR(255) NULL,
	NoteText TEXT NULL,
	RecipientList TEXT NULL,
	DateRead DATETIME NULL,
	DeletedBy INT NULL,
	DeletedDateTime DATETIME NULL,
	SentDateTime DATETIME NULL,
	IsDraft SMALLINT NOT NULL DEFAULT 0
);

-- UserID is the owner of a private comment; -1 (or NULL) marks a public one.
CREATE TABLE `Comment` (
	CommentID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
	CreatedBy INT NULL,
	Created DATETIME NULL,
	`Comment` VARCHAR(1000) NULL,
	UserID INT NULL,
	UseCounter INT NOT NULL DEFAULT 0,
	DeletedBy INT NULL,
	DeletedDateTime DATETIME NULL
);

CREATE TABLE EmailMessage (
	EmailMessageID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
	OriginEmailAddr VARCHAR(255) NULL,
	OriginName VARCHAR(255) NULL,
	DestEmailAddr VARCHAR(255) NULL,
	DestEmailAddrCC VARCHAR(255) NULL,
	DestEmailAddrBCC VARCHAR(255) NULL,
	Subject VARCHAR(255) NULL,
	MessageBody TEXT NULL,
	Created DATETIME NULL,
	SentDateTime DATETIME NULL,
	LastSendAttempt DATETIME NULL,
	RetryCounter INT NOT NULL DEFAULT 0,
	IsActive SMALLINT NOT NULL DEFAULT 1,
	ErrorMessage TEXT NULL
);

CREATE TABLE SystemNotification (
	SystemNotificationID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
	Created DATETIME NULL,
	ShortDescrip VARCHAR(255) NULL,
	LongDescrip TEXT NULL,
	URL VARCHAR(1000) NULL,
	IdentString VARCHAR(255) NULL
);

-- Name is the member name of an enum in 001's SiteConfigConstants.
CREATE TABLE SiteConfig (
	SiteConfigID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
	Name VARCHAR(100) NOT NULL,
	Value TEXT NOT NULL,
	UNIQUE KEY UQ_SiteConfig_Name (Name)
);

CREATE TABLE Location (
	LocationID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
	Name VARCHAR(100) NULL,
	Description VARCHAR(255) NULL,
	ContactInfo TEXT NULL,
	Created DATETIME NULL,
	CreatedBy INT NULL,
	DeletedBy INT NULL,
	DeletedDateTime DATETIME NULL
);

CREATE TABLE UserImage (
	UserImageID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
	UserID INT NOT NULL,
	Created DATETIME NULL,
	UploadedBy INT NULL,
	ImageFileName VARCHAR(255) NULL,
	UploadedFileName VARCHAR(255) NULL,
	Description VARCHAR(255) NULL
);
