-- SQL Server stand-in (not the product's code): the ERP client database "DALTATO.ERP_Client",
-- created by the stand-in with the file. One branch whose payroll and log databases are stand-in
-- databases in the same folder ({folder} becomes that folder); its serial is not 0, so its leaves
-- ask the payroll recalculation service to recalculate.

CREATE TABLE Branches (
    BranchId INTEGER PRIMARY KEY, Serial INTEGER, DCenterFolderName TEXT, PayrollServerName TEXT,
    PayrollDataBaseName TEXT, LogDatabaseName TEXT
);
INSERT INTO Branches (BranchId, Serial, DCenterFolderName, PayrollServerName, PayrollDataBaseName, LogDatabaseName)
VALUES (1, 1, 'Branch1', 'sqlite:{folder}', 'Payroll', 'HRLog');

CREATE TABLE AppSettingsBranches (
    BranchId INTEGER, AppSettingId INTEGER, ValueSetting TEXT,
    PRIMARY KEY (BranchId, AppSettingId)
);
-- Setting 3 is the branch's country code.
INSERT INTO AppSettingsBranches (BranchId, AppSettingId, ValueSetting) VALUES (1, 3, 'EG');
