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

-- The codes that the Employees and Promotions column defaults name (the model's tables); the
-- project's seed code adds Guest 0 and the other seeded lists after this script.
INSERT INTO Location (LocationCode, Name, Arabic_Name) VALUES (0, 'Undefined', 'غير محدد'), (1, 'Head office', 'المركز الرئيسي');
INSERT INTO Levels (LevelCode, Name, Arabic_Name) VALUES (0, 'Undefined', 'غير محدد');
INSERT INTO GeneralTypes (GeneralTypeCode, Name, Arabic_Name) VALUES (1, 'General', 'عام');
INSERT INTO VacationCalculationWays (VacationCalcCode, Name, Arabic_Name) VALUES (0, 'Default', 'افتراضي');
INSERT INTO Currencies (CurrencyCode, Name, Arabic_Name) VALUES (0, 'Local currency', 'العملة المحلية');
INSERT INTO Contract (ContractCode, Name, Arabic_Name) VALUES (1, 'Permanent', 'دائم');
INSERT INTO MaritalStatus (MaritalCode, Name, Arabic_Name) VALUES (1, 'Single', 'أعزب');
INSERT INTO Nationality (NationalityCode, Name, Arabic_Name) VALUES (1, 'Egyptian', 'مصري');
INSERT INTO PromotionReasons (PromotionReasonCode, Name, Arabic_Name) VALUES (0, 'Undefined', 'غير محدد');

-- Other modules' rows that the lookups read (the second of each closed where the lookup leaves
-- closed rows out); positions 1 and 2 are budgeted in section 1.
INSERT INTO BankFileDesign (BankFileNumber, Name, Arabic_Name, FileType, Closed) VALUES (1, 'Bank transfer file', 'ملف التحويل البنكي', 1, 0), (2, 'Old bank file', 'ملف بنكي قديم', 1, 1);
INSERT INTO Accounts (AccountCode, Name, Arabic_Name, Closed) VALUES ('1101', 'Salaries', 'المرتبات', 0), ('1102', 'Old salaries', 'مرتبات قديمة', 1);
INSERT INTO CostCenter (CostCenter, Name, Arabic_Name, Closed) VALUES ('100', 'Administration', 'الإدارة', 0), ('200', 'Old branch', 'فرع قديم', 1);
INSERT INTO SpecialRegister (RegisterSheetCode, Name, Arabic_Name, Closed) VALUES (1, 'Main register', 'السجل الرئيسي', 0), (2, 'Old register', 'سجل قديم', 1);
INSERT INTO Positions (PositionCode, Name, Arabic_Name) VALUES ('1', 'Accountant', 'محاسب'), ('2', 'Clerk', 'كاتب');
INSERT INTO Budget (SectionCode, PositionCode, SerialAuto) VALUES ('1', '1', 1), ('1', '2', 2);

-- The security system links its administrator, user 1, to every employee.
CREATE TRIGGER SecurityUserEmployeeOfAdministrator AFTER INSERT ON Employees
BEGIN
    INSERT INTO SecurityUserEmployee (SecurityUserCode, EmployeeCode, LocationCode, FullOption)
    VALUES (1, NEW.EmployeeCode, IFNULL(NEW.LocationCode, 1), 1);
END;
