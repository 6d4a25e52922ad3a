-- SQL Server stand-in: the ERP's client database as SQLite, with one branch.
CREATE TABLE "Branches" (
    "BranchId" INTEGER NOT NULL CONSTRAINT "PK_Branches" PRIMARY KEY,
    "BranchName" TEXT NOT NULL,
    "DCenterFolderName" TEXT NOT NULL,
    "PayrollServerName" TEXT NULL,
    "PayrollDataBaseName" TEXT NULL,
    "LogDatabaseName" TEXT NOT NULL
);
CREATE TABLE "AppSettingsBranches" (
    "BranchId" INTEGER NOT NULL,
    "AppSettingId" INTEGER NOT NULL,
    "ValueSetting" TEXT NULL,
    CONSTRAINT "PK_AppSettingsBranches" PRIMARY KEY ("BranchId", "AppSettingId")
);
INSERT INTO "Branches" VALUES (1, 'Main branch', 'Branch1', 'App_Data', 'Payroll', 'ArchiveLog');
INSERT INTO "AppSettingsBranches" VALUES (1, 3, 'EG');
