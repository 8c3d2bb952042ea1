-- SQL Server stand-in (not the product's code): the outside tables of the branch database, run
-- after the stand-in has created the model's tables. First the tables that HRContext excludes from
-- migrations (columns as the framework's entities map them), then the tables that only the code's
-- raw SQL reads, then the rows the jobs need.

CREATE TABLE AppModule (
    AppModuleCode INTEGER PRIMARY KEY
);

CREATE TABLE ConfigParameter (
    ConfigKey TEXT COLLATE NOCASE PRIMARY KEY, ConfigValue TEXT
);

CREATE TABLE HRStatus (
    HRStatusCode INTEGER PRIMARY KEY, HRActive INTEGER NOT NULL
);

CREATE TABLE SecurityUser (
    SecurityUserCode INTEGER PRIMARY KEY, Arabic_Name TEXT, DefaultMenuCode INTEGER, Email TEXT, EmployeeCode INTEGER,
    IsActive INTEGER NOT NULL, IsAdmin INTEGER NOT NULL, IsEditable INTEGER NOT NULL, Lang TEXT, MaxStorageSize INTEGER,
    Name TEXT, Password TEXT, RecieveEmailNotifications INTEGER NOT NULL, SecurityGroupCode INTEGER NOT NULL,
    SecurityLevel INTEGER NOT NULL, SignaturePhoto TEXT, Skin TEXT, UserImage TEXT, UserName TEXT, UserTypeCode INTEGER
);

CREATE TABLE SystemMenu (
    SystemMenuCode INTEGER PRIMARY KEY, ActionName TEXT, Arabic_Name TEXT NOT NULL, ControllerName TEXT, HTTPMethod TEXT,
    ImageURL TEXT, IsVisible INTEGER NOT NULL, Name TEXT NOT NULL, ParentID INTEGER, Sequence INTEGER,
    ShowInPrivilegePage INTEGER NOT NULL
);

CREATE TABLE CostCenter (
    CostCenter TEXT PRIMARY KEY, Name TEXT, Arabic_Name TEXT, Closed INTEGER
);

CREATE TABLE VacationEffect (
    VacationEffectCode INTEGER PRIMARY KEY, Name TEXT, Arabic_Name TEXT
);

CREATE TABLE Periods (
    Period INTEGER PRIMARY KEY, Name TEXT, Arabic_Name TEXT
);

CREATE TABLE VacationSpecialBalance (
    Serial REAL PRIMARY KEY, EmployeeCode INTEGER, SpecialDate DATETIME, PYear INTEGER, Period INTEGER, Balance REAL,
    Reason TEXT, AddBy INTEGER, AddDate DATETIME, LastChangeBy INTEGER, ChangeDate DATETIME, VacationCollectCode INTEGER,
    VacationEffectCode INTEGER
);

INSERT INTO ConfigParameter (ConfigKey, ConfigValue) VALUES
    ('ReadTimeAttandancePayRoll', 'false'), ('WFShowHijriDate', 'false'), ('LocationManadatory', 'false'),
    ('HR_ResignationAllowedWithKeeping', 'false'), ('HR_ResignedWithinTheMonth', 'false');

-- HRActive 1 = active, 0 = resigned (SharedKernel.Global.Constants.HRStatusTableValue).
INSERT INTO HRStatus (HRStatusCode, HRActive) VALUES (1, 1), (2, 0);

INSERT INTO SecurityUser (SecurityUserCode, Name, Arabic_Name, UserName, IsActive, IsAdmin, IsEditable,
    RecieveEmailNotifications, SecurityGroupCode, SecurityLevel)
VALUES (1, 'Administrator', 'مدير النظام', 'admin', 1, 1, 1, 0, 1, 1);

INSERT INTO SystemMenu (SystemMenuCode, Name, Arabic_Name, IsVisible, ShowInPrivilegePage)
VALUES (1, 'Human Resources', 'الموارد البشرية', 1, 1);
