-- SQL Server stand-in: the audit log database as SQLite; one row a saved change.
CREATE TABLE "AuditData" (
    "AuditDataCode" INTEGER NOT NULL CONSTRAINT "PK_AuditData" PRIMARY KEY AUTOINCREMENT,
    "UserCode" INTEGER NOT NULL,
    "UserDescription" TEXT NULL,
    "UserDescriptionAr" TEXT NULL,
    "MenuCode" INTEGER NOT NULL,
    "MenuDescription" TEXT NULL,
    "MenuDescriptionAr" TEXT NULL,
    "IPAddress" TEXT NULL,
    "UserNameWin" TEXT NULL,
    "TableName" TEXT NULL,
    "Action" TEXT NOT NULL,
    "OldValues" TEXT NULL,
    "NewValues" TEXT NULL,
    "ActionDate" datetime NOT NULL
);
