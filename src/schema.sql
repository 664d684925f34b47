-- Database QUAVARIAOnlieDB: schema kssonlineadm and the tables that KSSDBDataContext maps.
CREATE SCHEMA [kssonlineadm]
GO

CREATE TABLE [kssonlineadm].[tblA1Cate] (
	[a1CateId] INT IDENTITY(1,1) PRIMARY KEY,
	[a1CateName] NVARCHAR(150) NOT NULL,
	[createBy] NVARCHAR(50) NOT NULL,
	[isDisable] BIT NOT NULL,
	[created] DATETIME NULL
)
GO

CREATE TABLE [kssonlineadm].[tblA1CateLocation] (
	[a1CateId] INT NOT NULL REFERENCES [kssonlineadm].[tblA1Cate] ([a1CateId]) ON DELETE CASCADE,
	[locationId] NVARCHAR(4) NOT NULL,
	[isDisable] BIT NOT NULL,
	PRIMARY KEY ([a1CateId], [locationId])
)
GO

CREATE TABLE [kssonlineadm].[tblA1Item] (
	[a1ItemId] INT IDENTITY(1,1) PRIMARY KEY,
	[a1CateId] INT NOT NULL,
	[a1ItemName] NVARCHAR(150) NOT NULL,
	[createBy] NVARCHAR(50) NOT NULL,
	[isDisable] BIT NOT NULL,
	[created] DATETIME NULL
)
GO

CREATE TABLE [kssonlineadm].[tblA1ItemLocation] (
	[a1ItemId] INT NOT NULL REFERENCES [kssonlineadm].[tblA1Item] ([a1ItemId]) ON DELETE CASCADE,
	[locationId] NVARCHAR(4) NOT NULL,
	[isDisable] BIT NOT NULL,
	PRIMARY KEY ([a1ItemId], [locationId])
)
GO

CREATE TABLE [kssonlineadm].[tblA1MeasurementCate] (
	[a1MeasurementCateId] INT IDENTITY(1,1) PRIMARY KEY,
	[a1MeasurementCateName] NVARCHAR(150) NOT NULL,
	[createBy] NVARCHAR(50) NOT NULL,
	[isDisable] BIT NULL
)
GO

CREATE TABLE [kssonlineadm].[tblMeasurementCateLocation] (
	[a1MeasurementCateId] INT NOT NULL REFERENCES [kssonlineadm].[tblA1MeasurementCate] ([a1MeasurementCateId]) ON DELETE CASCADE,
	[locationID] NVARCHAR(4) NOT NULL,
	[isDisable] BIT NOT NULL,
	PRIMARY KEY ([a1MeasurementCateId], [locationID])
)
GO

CREATE TABLE [kssonlineadm].[tbla1MeasurementItem] (
	[a1MeasurementItemId] INT IDENTITY(1,1) PRIMARY KEY,
	[a1MeasurementCateId] INT NOT NULL,
	[a1MeasurementItemName] NVARCHAR(150) NOT NULL,
	[createBy] NVARCHAR(50) NOT NULL,
	[score] INT NOT NULL,
	[isDisable] BIT NOT NULL
)
GO

CREATE TABLE [kssonlineadm].[tblMeasurementItemLocation] (
	[a1MeasurementItemId] INT NOT NULL REFERENCES [kssonlineadm].[tbla1MeasurementItem] ([a1MeasurementItemId]) ON DELETE CASCADE,
	[locationID] NVARCHAR(4) NOT NULL,
	[isDisable] BIT NOT NULL,
	PRIMARY KEY ([a1MeasurementItemId], [locationID])
)
GO

CREATE TABLE [kssonlineadm].[tblTagCate] (
	[tagCateId] INT IDENTITY(1,1) PRIMARY KEY,
	[tagCateName] NVARCHAR(150) NOT NULL,
	[createBy] NVARCHAR(50) NULL,
	[isDisable] BIT NOT NULL,
	[created] DATETIME NULL
)
GO

CREATE TABLE [kssonlineadm].[tblTag] (
	[tagId] INT IDENTITY(1,1) PRIMARY KEY,
	[tagCateId] INT NOT NULL REFERENCES [kssonlineadm].[tblTagCate] ([tagCateId])
)
GO

CREATE TABLE [kssonlineadm].[tblLog] (
	[logId] INT IDENTITY(1,1) PRIMARY KEY
)
GO

CREATE TABLE [kssonlineadm].[tblDoc] (
	[docId] INT IDENTITY(1,1) PRIMARY KEY
)
GO
