-- Install.sql: creates the repository schema in the Oracle schema named by the repository configuration
-- (<VISUAL_GUARD_SCHEMA> is replaced by it before the script runs; the schema, a database user, must exist).
-- Written from the queries of this assembly: one table per kind of object, the serialized object in "Data" beside the
-- columns the queries filter and sort on (flags the queries send as '1'/'0' are CHAR(1), the user flags NUMBER(1));
-- the sequence of the event log ids, the UTCSYSDATE function the table statistics read; the schema version row.
-- Statements are separated by --GO lines and sent one at a time.

CREATE TABLE "<VISUAL_GUARD_SCHEMA>"."vg_Repository" (
	"Id" NVARCHAR2(256) NOT NULL,
	"Version" NVARCHAR2(50),
	"Name" NVARCHAR2(256),
	"Data" BLOB,
	"LastModification" TIMESTAMP NOT NULL,
	CONSTRAINT "PK_vg_Repository" PRIMARY KEY ("Id")
)
--GO

CREATE TABLE "<VISUAL_GUARD_SCHEMA>"."vg_Applications" (
	"Id" NVARCHAR2(256) NOT NULL,
	"Name" NVARCHAR2(256) NOT NULL,
	"Data" BLOB NOT NULL,
	"LastModification" TIMESTAMP NOT NULL,
	CONSTRAINT "PK_vg_Applications" PRIMARY KEY ("Id")
)
--GO

CREATE TABLE "<VISUAL_GUARD_SCHEMA>"."vg_Roles" (
	"Id" NVARCHAR2(256) NOT NULL,
	"Name" NVARCHAR2(256) NOT NULL,
	"AppId" NVARCHAR2(256),
	"Data" BLOB NOT NULL,
	"LastModification" TIMESTAMP NOT NULL,
	CONSTRAINT "PK_vg_Roles" PRIMARY KEY ("Id")
)
--GO

CREATE TABLE "<VISUAL_GUARD_SCHEMA>"."vg_Permissions" (
	"Id" NVARCHAR2(256) NOT NULL,
	"Name" NVARCHAR2(256) NOT NULL,
	"AppId" NVARCHAR2(256),
	"Data" BLOB NOT NULL,
	"LastModification" TIMESTAMP NOT NULL,
	CONSTRAINT "PK_vg_Permissions" PRIMARY KEY ("Id")
)
--GO

CREATE TABLE "<VISUAL_GUARD_SCHEMA>"."vg_PermissionSets" (
	"Id" NVARCHAR2(256) NOT NULL,
	"Name" NVARCHAR2(256) NOT NULL,
	"AppId" NVARCHAR2(256),
	"Data" BLOB NOT NULL,
	"LastModification" TIMESTAMP NOT NULL,
	CONSTRAINT "PK_vg_PermissionSets" PRIMARY KEY ("Id")
)
--GO

CREATE TABLE "<VISUAL_GUARD_SCHEMA>"."vg_Folders" (
	"Id" NVARCHAR2(256) NOT NULL,
	"Name" NVARCHAR2(256) NOT NULL,
	"ParentId" NVARCHAR2(256),
	"Data" BLOB NOT NULL,
	"LastModification" TIMESTAMP NOT NULL,
	CONSTRAINT "PK_vg_Folders" PRIMARY KEY ("Id")
)
--GO

CREATE TABLE "<VISUAL_GUARD_SCHEMA>"."vg_Credentials" (
	"Id" NVARCHAR2(256) NOT NULL,
	"Data" BLOB NOT NULL,
	"LastModification" TIMESTAMP NOT NULL,
	CONSTRAINT "PK_vg_Credentials" PRIMARY KEY ("Id")
)
--GO

CREATE TABLE "<VISUAL_GUARD_SCHEMA>"."vg_Users" (
	"Id" NVARCHAR2(256) NOT NULL,
	"Name" NVARCHAR2(256) NOT NULL,
	"Email" NVARCHAR2(256),
	"Data" BLOB NOT NULL,
	"LastModification" TIMESTAMP NOT NULL,
	"IsApproved" NUMBER(1),
	"IsLocked" NUMBER(1),
	"ModuleName" NVARCHAR2(256),
	"CreationDate" TIMESTAMP,
	CONSTRAINT "PK_vg_Users" PRIMARY KEY ("Id")
)
--GO

CREATE TABLE "<VISUAL_GUARD_SCHEMA>"."vg_Users_Roles" (
	"Id" NVARCHAR2(256) NOT NULL,
	"UserId" NVARCHAR2(256) NOT NULL,
	"RoleId" NVARCHAR2(256) NOT NULL,
	"ApplicationId" NVARCHAR2(256),
	CONSTRAINT "PK_vg_Users_Roles" PRIMARY KEY ("Id")
)
--GO

CREATE TABLE "<VISUAL_GUARD_SCHEMA>"."vg_Group" (
	"Id" NVARCHAR2(256) NOT NULL,
	"Name" NVARCHAR2(256) NOT NULL,
	"LastModification" TIMESTAMP NOT NULL,
	"Description" NCLOB,
	"Data" BLOB,
	"ParentGroupId" NVARCHAR2(256),
	"Priority" NUMBER(10),
	"Data1" NCLOB,
	"Data2" NCLOB,
	"Data3" NCLOB,
	"HierarchyCode" NVARCHAR2(2000),
	"IsMultiUserProfileSupported" CHAR(1),
	CONSTRAINT "PK_vg_Group" PRIMARY KEY ("Id")
)
--GO

CREATE TABLE "<VISUAL_GUARD_SCHEMA>"."vg_Group_Users" (
	"GroupId" NVARCHAR2(256) NOT NULL,
	"UserId" NVARCHAR2(256) NOT NULL,
	CONSTRAINT "PK_vg_Group_Users" PRIMARY KEY ("GroupId", "UserId")
)
--GO

CREATE TABLE "<VISUAL_GUARD_SCHEMA>"."vg_Group_Roles" (
	"Id" NVARCHAR2(256) NOT NULL,
	"GroupId" NVARCHAR2(256) NOT NULL,
	"RoleId" NVARCHAR2(256) NOT NULL,
	"ApplicationId" NVARCHAR2(256),
	"IsAssignedToDescendantGroups" CHAR(1),
	CONSTRAINT "PK_vg_Group_Roles" PRIMARY KEY ("Id")
)
--GO

CREATE TABLE "<VISUAL_GUARD_SCHEMA>"."vg_Log" (
	"Id" NUMBER(19) NOT NULL,
	"EventId" NUMBER(10) NOT NULL,
	"ApplicationId" NVARCHAR2(256),
	"UserId" NVARCHAR2(256),
	"UserName" NVARCHAR2(256),
	"MachineName" NVARCHAR2(256),
	"Title" NVARCHAR2(256),
	"Message" NVARCHAR2(2000),
	"Severity" NUMBER(10),
	"Data" BLOB,
	"DBTimeStamp" TIMESTAMP NOT NULL,
	CONSTRAINT "PK_vg_Log" PRIMARY KEY ("Id")
)
--GO

CREATE TABLE "<VISUAL_GUARD_SCHEMA>"."vg_Tokens" (
	"Token" NVARCHAR2(256) NOT NULL,
	"UserId" NVARCHAR2(256),
	"AppId" NVARCHAR2(256),
	"CreatedDate" TIMESTAMP NOT NULL,
	"UpdatedDate" TIMESTAMP NOT NULL,
	"SecureData" BLOB,
	"InfoData" BLOB,
	CONSTRAINT "PK_vg_Tokens" PRIMARY KEY ("Token")
)
--GO

CREATE TABLE "<VISUAL_GUARD_SCHEMA>"."vg_WebPortal" (
	"Id" NVARCHAR2(256) NOT NULL,
	"Name" NVARCHAR2(256) NOT NULL,
	"Value" CLOB,
	CONSTRAINT "PK_vg_WebPortal" PRIMARY KEY ("Id", "Name")
)
--GO

CREATE TABLE "<VISUAL_GUARD_SCHEMA>"."vg_WebUserInterface" (
	"Id" NVARCHAR2(256) NOT NULL,
	"CompanyName" NCLOB,
	"CompanyUrl" NCLOB,
	"CSSDATA" NCLOB,
	"LogoImg" BLOB,
	"LogoExtension" NVARCHAR2(50),
	"IsActive" NUMBER(5),
	"Type" NUMBER(5),
	"LastModification" TIMESTAMP NOT NULL,
	"Data" BLOB,
	CONSTRAINT "PK_vg_WebUserInterface" PRIMARY KEY ("Id")
)
--GO

CREATE TABLE "<VISUAL_GUARD_SCHEMA>"."vg_Domains" (
	"Id" NVARCHAR2(256) NOT NULL,
	"DomainName" NVARCHAR2(256) NOT NULL,
	"DomainUserName" NVARCHAR2(256),
	"DomainPassword" NVARCHAR2(1024),
	"LastModification" TIMESTAMP NOT NULL,
	"Data" BLOB,
	CONSTRAINT "PK_vg_Domains" PRIMARY KEY ("Id")
)
--GO

CREATE TABLE "<VISUAL_GUARD_SCHEMA>"."vg_AdfsServer" (
	"Id" NVARCHAR2(256) NOT NULL,
	"Name" NVARCHAR2(256),
	"Description" NCLOB,
	"Url" NCLOB,
	"LastModification" TIMESTAMP NOT NULL,
	"RelyingPartyURL" NCLOB,
	"CertificatePrivate" BLOB,
	"CertificateSigning" BLOB,
	"CertificateEncryption" BLOB,
	"CertificatePassword" BLOB,
	"Data" BLOB,
	CONSTRAINT "PK_vg_AdfsServer" PRIMARY KEY ("Id")
)
--GO

CREATE TABLE "<VISUAL_GUARD_SCHEMA>"."vg_AuthenticationRequests" (
	"Id" NVARCHAR2(256) NOT NULL,
	"LogId" NVARCHAR2(256),
	"CreationDate" TIMESTAMP NOT NULL,
	"Status" NUMBER(19),
	"LastModification" TIMESTAMP NOT NULL,
	"Data" BLOB,
	CONSTRAINT "PK_vg_AuthenticationRequests" PRIMARY KEY ("Id")
)
--GO

CREATE TABLE "<VISUAL_GUARD_SCHEMA>"."vg_AuthenticationOptions" (
	"Id" NVARCHAR2(256) NOT NULL,
	"Name" NVARCHAR2(256),
	"Description" NCLOB,
	"LastModification" TIMESTAMP NOT NULL,
	"Data" BLOB,
	CONSTRAINT "PK_vg_AuthenticationOptions" PRIMARY KEY ("Id")
)
--GO

CREATE TABLE "<VISUAL_GUARD_SCHEMA>"."vg_IdentityServer" (
	"Id" NVARCHAR2(256) NOT NULL,
	"Name" NVARCHAR2(256),
	"Description" NCLOB,
	"LastModification" TIMESTAMP NOT NULL,
	"Data" BLOB,
	CONSTRAINT "PK_vg_IdentityServer" PRIMARY KEY ("Id")
)
--GO

CREATE TABLE "<VISUAL_GUARD_SCHEMA>"."vg_IdentityAppClient" (
	"Id" NVARCHAR2(256) NOT NULL,
	"AppId" NVARCHAR2(256),
	"Name" NVARCHAR2(256),
	"PlatformType" NVARCHAR2(100),
	"Description" NCLOB,
	"LastModification" TIMESTAMP NOT NULL,
	"Data" BLOB,
	CONSTRAINT "PK_vg_IdentityAppClient" PRIMARY KEY ("Id")
)
--GO

CREATE TABLE "<VISUAL_GUARD_SCHEMA>"."vg_DistributedTransient" (
	"DataId" NVARCHAR2(256) NOT NULL,
	"DataKey" NVARCHAR2(450),
	"Type" NVARCHAR2(256),
	"Data" BLOB,
	"CreationTime" TIMESTAMP,
	"Expiration" TIMESTAMP,
	"LastModification" TIMESTAMP NOT NULL,
	CONSTRAINT "PK_vg_DistributedTransient" PRIMARY KEY ("DataId")
)
--GO

CREATE TABLE "<VISUAL_GUARD_SCHEMA>"."vg_UserProfileAttribute" (
	"Id" NVARCHAR2(256) NOT NULL,
	"PropertyName" NVARCHAR2(256) NOT NULL,
	"DisplayName" NVARCHAR2(256),
	"DataType" NUMBER(5),
	"MaxLength" NUMBER(10),
	"DefaultValue" NCLOB,
	"IsVisible" CHAR(1),
	"IsReadOnly" CHAR(1),
	"IsRequired" CHAR(1),
	"AllowSearch" CHAR(1),
	"ViewOrder" NUMBER(10),
	"GroupName" NVARCHAR2(256),
	"ValidationExpression" NVARCHAR2(1024),
	"Description" NCLOB,
	"Data" BLOB,
	"AttributeType" NVARCHAR2(256),
	"VGAttributeInformationType" NVARCHAR2(256),
	"LastModification" TIMESTAMP NOT NULL,
	"IsMultiProfileSupported" CHAR(1),
	CONSTRAINT "PK_vg_UserProfileAttribute" PRIMARY KEY ("Id")
)
--GO

CREATE TABLE "<VISUAL_GUARD_SCHEMA>"."vg_UserProfileValues" (
	"Id" NVARCHAR2(256) NOT NULL,
	"UserId" NVARCHAR2(256) NOT NULL,
	"GroupId" NVARCHAR2(256),
	"AttributeId" NVARCHAR2(256) NOT NULL,
	"AttributeValue" NCLOB,
	"AttributeValueImage" BLOB,
	"LastModification" TIMESTAMP NOT NULL,
	CONSTRAINT "PK_vg_UserProfileValues" PRIMARY KEY ("Id")
)
--GO

CREATE TABLE "<VISUAL_GUARD_SCHEMA>"."vg_RoleProfileAttribute" (
	"Id" NVARCHAR2(256) NOT NULL,
	"PropertyName" NVARCHAR2(256) NOT NULL,
	"DisplayName" NVARCHAR2(256),
	"DataType" NUMBER(5),
	"IsVisible" CHAR(1),
	"IsReadOnly" CHAR(1),
	"IsRequired" CHAR(1),
	"AllowSearch" CHAR(1),
	"ViewOrder" NUMBER(10),
	"GroupName" NVARCHAR2(256),
	"Description" NCLOB,
	"AttributeDefinitionDescription" NCLOB,
	"Data" BLOB,
	"LastModification" TIMESTAMP NOT NULL,
	CONSTRAINT "PK_vg_RoleProfileAttribute" PRIMARY KEY ("Id")
)
--GO

CREATE TABLE "<VISUAL_GUARD_SCHEMA>"."vg_RoleProfileValues" (
	"Id" NVARCHAR2(256) NOT NULL,
	"RoleId" NVARCHAR2(256) NOT NULL,
	"AttributeId" NVARCHAR2(256) NOT NULL,
	"AttributeValue" NCLOB,
	"AttributeValueImage" BLOB,
	"Data" BLOB,
	"LastModification" TIMESTAMP NOT NULL,
	CONSTRAINT "PK_vg_RoleProfileValues" PRIMARY KEY ("Id")
)
--GO

CREATE TABLE "<VISUAL_GUARD_SCHEMA>"."vg_GroupProfileAttribute" (
	"Id" NVARCHAR2(256) NOT NULL,
	"PropertyName" NVARCHAR2(256) NOT NULL,
	"DisplayName" NVARCHAR2(256),
	"DataType" NUMBER(5),
	"IsVisible" CHAR(1),
	"IsReadOnly" CHAR(1),
	"IsRequired" CHAR(1),
	"AllowSearch" CHAR(1),
	"ViewOrder" NUMBER(10),
	"GroupName" NVARCHAR2(256),
	"Description" NCLOB,
	"AttributeDefinitionDescription" NCLOB,
	"Data" BLOB,
	"LastModification" TIMESTAMP NOT NULL,
	CONSTRAINT "PK_vg_GroupProfileAttribute" PRIMARY KEY ("Id")
)
--GO

CREATE TABLE "<VISUAL_GUARD_SCHEMA>"."vg_GroupProfileValues" (
	"Id" NVARCHAR2(256) NOT NULL,
	"GroupId" NVARCHAR2(256) NOT NULL,
	"AttributeId" NVARCHAR2(256) NOT NULL,
	"AttributeValue" NCLOB,
	"AttributeValueImage" BLOB,
	"Data" BLOB,
	"LastModification" TIMESTAMP NOT NULL,
	CONSTRAINT "PK_vg_GroupProfileValues" PRIMARY KEY ("Id")
)
--GO

CREATE TABLE "<VISUAL_GUARD_SCHEMA>"."vg_Modules" (
	"Id" NVARCHAR2(256) NOT NULL,
	"LastModification" TIMESTAMP NOT NULL,
	"Data" BLOB,
	"ModuleName" NVARCHAR2(256),
	"IsInternalModule" CHAR(1),
	"Type" NVARCHAR2(256),
	"ModuleTarget" NVARCHAR2(256),
	"ModuleTargetFileName" NVARCHAR2(1024),
	"ModuleInfo" BLOB,
	"ModuleConfigurationInfo" BLOB,
	"ModuleData" BLOB,
	"ModuleProfileAttributes" BLOB,
	"Version" NVARCHAR2(50),
	CONSTRAINT "PK_vg_Modules" PRIMARY KEY ("Id")
)
--GO

CREATE TABLE "<VISUAL_GUARD_SCHEMA>"."vg_ModuleSources" (
	"Id" NVARCHAR2(256) NOT NULL,
	"Data" BLOB,
	"LastModification" TIMESTAMP NOT NULL,
	"FileName" NVARCHAR2(1024),
	"ContainsVGModule" CHAR(1),
	CONSTRAINT "PK_vg_ModuleSources" PRIMARY KEY ("Id")
)
--GO

CREATE TABLE "<VISUAL_GUARD_SCHEMA>"."vg_Module_ModuleSources" (
	"ModuleId" NVARCHAR2(256) NOT NULL,
	"ModuleSourceId" NVARCHAR2(256) NOT NULL,
	CONSTRAINT "PK_vg_Module_ModuleSources" PRIMARY KEY ("ModuleId", "ModuleSourceId")
)
--GO

CREATE TABLE "<VISUAL_GUARD_SCHEMA>"."vg_Module_Profile" (
	"Id" NVARCHAR2(256) NOT NULL,
	"ModuleId" NVARCHAR2(256) NOT NULL,
	"ModuleProfileAttributeId" NVARCHAR2(256),
	"VGProfileAttributeId" NVARCHAR2(256),
	"LastModification" TIMESTAMP NOT NULL,
	CONSTRAINT "PK_vg_Module_Profile" PRIMARY KEY ("Id")
)
--GO

CREATE TABLE "<VISUAL_GUARD_SCHEMA>"."vg_WorkFlowProcess" (
	"Id" NVARCHAR2(256) NOT NULL,
	"Name" NVARCHAR2(256) NOT NULL,
	"Description" NCLOB,
	"IsActive" CHAR(1),
	"IsConcurrency" CHAR(1),
	"TriggerType" NUMBER(10),
	"TraceLevel" NUMBER(10),
	"Data" BLOB,
	"LastModification" TIMESTAMP NOT NULL,
	CONSTRAINT "PK_vg_WorkFlowProcess" PRIMARY KEY ("Id")
)
--GO

CREATE TABLE "<VISUAL_GUARD_SCHEMA>"."vg_WorkFlowProcessInstance" (
	"Id" NVARCHAR2(256) NOT NULL,
	"CurrentNodeName" NVARCHAR2(256),
	"VGWorkFlowProcessId" NVARCHAR2(256) NOT NULL,
	"StartDate" TIMESTAMP,
	"NextMoveOn" TIMESTAMP,
	"Status" NUMBER(10),
	"Log" NCLOB,
	"Data" BLOB,
	"LastModification" TIMESTAMP NOT NULL,
	CONSTRAINT "PK_vg_WorkFlowProcessInstance" PRIMARY KEY ("Id")
)
--GO

CREATE SEQUENCE "<VISUAL_GUARD_SCHEMA>"."vg_Log_SEQ" START WITH 1 INCREMENT BY 1
--GO

CREATE OR REPLACE FUNCTION "<VISUAL_GUARD_SCHEMA>"."UTCSYSDATE" RETURN TIMESTAMP AS
BEGIN
	RETURN SYS_EXTRACT_UTC(SYSTIMESTAMP);
END;
--GO

INSERT INTO "<VISUAL_GUARD_SCHEMA>"."vg_Repository" ("Id", "Version", "Name", "Data", "LastModification") VALUES ('schemaVersion', '2024.9.2607.28', '<VISUAL_GUARD_SCHEMA>', NULL, SYS_EXTRACT_UTC(SYSTIMESTAMP))
