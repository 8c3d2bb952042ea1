-- SQL Server stand-in (not the product's code): the log database "HRLog", created by the
-- stand-in with the file. The audit rows of the framework's AuditingDataRepository.

CREATE TABLE AuditData (
    Id INTEGER PRIMARY KEY AUTOINCREMENT, TableName TEXT, KeyValues TEXT, Action TEXT, OldValues TEXT, NewValues TEXT,
    UserCode INT, UserDescription TEXT, UserDescriptionAr TEXT, MenuCode INT, MenuDescription TEXT,
    MenuDescriptionAr TEXT, IPAddress TEXT, WinUserName TEXT, ActionDate DATETIME
);
