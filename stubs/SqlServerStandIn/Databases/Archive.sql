-- SQL Server stand-in: the Archive database as SQLite, every table that the EF model maps at its
-- latest shape (as EF Core's SQLite provider writes it), the tables that the given SQL reads, the
-- nine migrations recorded as applied and the reference rows that the look-ups need.
-- The datetime defaults (1/1)/1970 and (12/12)/2112 are 0, which SQL Server reads as 1900-01-01.
CREATE TABLE "ArcEmp_DocumentTypes" (
    "DocumentTypeCode" INTEGER NOT NULL CONSTRAINT "PK_ArcEmp_DocumentTypes" PRIMARY KEY AUTOINCREMENT,
    "Name" TEXT NULL,
    "Arabic_Name" TEXT NULL,
    "ShortName" TEXT NULL,
    "IsAvailableToEmployee" INTEGER NOT NULL,
    "Audit_ModifiedBy" INTEGER NULL,
    "Audit_ModificationDate" datetime NULL,
    "Audit_CreatedBy" INTEGER NULL,
    "Audit_CreationDate" datetime NULL
);
CREATE TABLE "Country" (
    "CountryCode" INTEGER NOT NULL CONSTRAINT "PK_Country" PRIMARY KEY AUTOINCREMENT,
    "Name" TEXT NOT NULL,
    "Arabic_Name" TEXT NOT NULL
);
CREATE TABLE "DocumentTypes" (
    "DocumentTypeCode" INTEGER NOT NULL CONSTRAINT "PK_DocumentTypes" PRIMARY KEY AUTOINCREMENT,
    "SerialNo" TEXT NOT NULL,
    "Name" TEXT NOT NULL,
    "Arabic_Name" TEXT NOT NULL,
    "IsActive" INTEGER NOT NULL,
    "AllowMultipleFileUploads" INTEGER NOT NULL,
    "StartAndEndDate" INTEGER NOT NULL,
    "ExpiredReminderDays" INTEGER NULL,
    "IsReminder" INTEGER NOT NULL,
    "NeedApprove" INTEGER NOT NULL,
    "ModifiedBy" INTEGER NULL,
    "ModificationDate" datetime NULL,
    "CreatedBy" INTEGER NOT NULL,
    "CreationDate" datetime NOT NULL
);
CREATE TABLE "Employees" (
    "EmployeeCode" INTEGER NOT NULL CONSTRAINT "PK_Employees" PRIMARY KEY,
    "Name" TEXT NULL,
    "Arabic_Name" TEXT NULL,
    "Sex" INTEGER NULL DEFAULT (((0))),
    "BirthDate" datetime NULL DEFAULT '1900-01-01 00:00:00',
    "BirthDateHijri" TEXT NULL,
    "BirthCityCode" INTEGER NULL DEFAULT (((0))),
    "BirthDestination" TEXT NULL,
    "BirthDestinationArabic" TEXT NULL,
    "LocationCode" INTEGER NULL DEFAULT (((1))),
    "DivisionCode" TEXT NULL,
    "DepartmentCode" TEXT NULL,
    "SectionCode" TEXT NULL,
    "PositionCode" TEXT NULL,
    "LevelCode" INTEGER NULL DEFAULT (((0))),
    "LokerNumber" REAL NULL DEFAULT (((0))),
    "IDTypeCode" INTEGER NULL,
    "IdIssueFrom" TEXT NULL,
    "IdIssueFromArabic" TEXT NULL,
    "IdNumber" TEXT NULL,
    "IDpolice_station" TEXT NULL,
    "IdCityCode" INTEGER NULL,
    "IdIssueDate" datetime NULL,
    "IdExpireDate" datetime NULL,
    "Blood" TEXT NULL,
    "Children_Number" INTEGER NULL DEFAULT (((0))),
    "ContractCode" INTEGER NULL DEFAULT (((1))),
    "HiringDate" datetime NULL,
    "HiringDateHijri" TEXT NULL,
    "ContractDate" datetime NULL,
    "ContractDateHijri" TEXT NULL,
    "ContractExpireDate" datetime NULL,
    "ContractExpireDateHijri" TEXT NULL,
    "ProbationDate" datetime NULL,
    "ProbationDateHijri" TEXT NULL,
    "ExperienceDate" datetime NULL,
    "ExperienceDateHijri" TEXT NULL,
    "NextWageReviewDate" datetime NULL,
    "LastWage" datetime NULL,
    "LastWageHijri" TEXT NULL,
    "ChainDate" datetime NULL,
    "InsuranceCode" INTEGER NULL DEFAULT (((0))),
    "InsuranceNumber" REAL NULL,
    "InsureDateHijri" TEXT NULL,
    "ReligionCode" INTEGER NULL DEFAULT (((1))),
    "NationalityCode" INTEGER NULL DEFAULT (((1))),
    "TotalSalary" REAL NULL DEFAULT (((0))),
    "MaritalCode" INTEGER NULL DEFAULT (((1))),
    "RestaurantCode" INTEGER NULL,
    "GeneralTypeCode" INTEGER NULL DEFAULT (((1))),
    "CurrencyCode" INTEGER NULL DEFAULT (((0))),
    "TempValue" REAL NULL,
    "New" INTEGER NULL DEFAULT (((0))),
    "ResignationCode" INTEGER NULL DEFAULT (((0))),
    "ResignationDate" datetime NULL DEFAULT '1900-01-01 00:00:00',
    "ResignationDateHijri" TEXT NULL,
    "Hirable" INTEGER NULL DEFAULT (((0))),
    "ResignationComment" TEXT NULL,
    "BankCode" INTEGER NULL DEFAULT (((0))),
    "BankAccountNumber" TEXT NULL,
    "MedicalId" TEXT NULL,
    "Active" INTEGER NULL DEFAULT (((1))),
    "GuestCode" INTEGER NULL DEFAULT (((0))),
    "CityCode" INTEGER NULL DEFAULT (((0))),
    "EngFullAddress" TEXT NULL,
    "ArabicFullAddress" TEXT NULL,
    "OldFullAddress" TEXT NULL,
    "Area" TEXT NULL,
    "Police_Station" TEXT NULL,
    "EngArea" TEXT NULL,
    "EngPolice_Station" TEXT NULL,
    "Minimum12" REAL NULL DEFAULT (((0))),
    "FixedServeCharge" REAL NULL DEFAULT (((0))),
    "MotherName" TEXT NULL,
    "Telephone" TEXT NULL,
    "Mobile" TEXT NULL,
    "EMail" TEXT NULL,
    "CurrPercent" REAL NULL,
    "Hidden" INTEGER NULL DEFAULT (((0))),
    "Transfer" INTEGER NULL DEFAULT (((0))),
    "VacationCalcCode" INTEGER NULL DEFAULT (((0))),
    "DayRate" REAL NULL DEFAULT (((0))),
    "AccountCode" TEXT NULL DEFAULT (((0))),
    "CostCenter" TEXT NULL DEFAULT (((0))),
    "AccountHours" TEXT NULL,
    "OldSalary" REAL NULL DEFAULT (((0))),
    "RoomNumber" TEXT NULL,
    "RetestMedical" INTEGER NULL DEFAULT (((0))),
    "Liveinsurance" REAL NULL,
    "BasicSalary" REAL NULL DEFAULT (((0))),
    "AutoGrossUpTo" REAL NULL,
    "ServiceFixedFactor" REAL NULL,
    "Cola" REAL NULL,
    "Otherallowance" REAL NULL,
    "StopPayment" INTEGER NULL DEFAULT (((0))),
    "NotApplicableToHolidayAllowance" INTEGER NULL DEFAULT (((0))),
    "TaskForce" INTEGER NULL DEFAULT (((0))),
    "ExSalary" REAL NULL,
    "Security" INTEGER NULL,
    "ColleagueBox" INTEGER NULL DEFAULT (((0))),
    "StopSalaryReason" TEXT NULL,
    "NotApplicableToTransportationAllowance" INTEGER NULL DEFAULT (((0))),
    "StopSalary" INTEGER NULL DEFAULT (((0))),
    "ResignationPostingDate" datetime NULL,
    "ResignationPostingDateHijri" TEXT NULL,
    "NoTaxAbsolution" INTEGER NULL DEFAULT (((0))),
    "NoTaxes" INTEGER NULL DEFAULT (((0))),
    "OutofattendanceMachine" INTEGER NULL DEFAULT (((0))),
    "NoGrossForTaxes" INTEGER NULL DEFAULT (((0))),
    "StopServiceCharge" INTEGER NULL DEFAULT (((0))),
    "NoGrossForinsurance" INTEGER NULL DEFAULT (((0))),
    "TaxsForNotResident" INTEGER NULL DEFAULT (((0))),
    "PensionCode" INTEGER NULL,
    "GrossUpCode" INTEGER NULL,
    "StopPaymentThisMonthOnly" INTEGER NULL DEFAULT (((0))),
    "SpecialID" TEXT NULL,
    "TimeRuleCode" INTEGER NULL,
    "EmployeeType" INTEGER NULL,
    "WorkHoures" REAL NULL,
    "SickOld" REAL NULL,
    "TaxTypeCode" INTEGER NULL,
    "HRStatusCode" INTEGER NULL,
    "PayStatusCode" INTEGER NULL,
    "KeepHimActiveForOneMonth" INTEGER NULL,
    "PostingRecordDate" datetime NULL,
    "LastMyoffsetBoll" REAL NULL,
    "EmployeeGradeCode" INTEGER NULL,
    "ProjectCode" INTEGER NULL,
    "OrganizationStructureCode" INTEGER NULL
);
CREATE TABLE "SecurityGroup" (
    "SecurityGroupCode" INTEGER NOT NULL CONSTRAINT "PK_SecurityGroup" PRIMARY KEY AUTOINCREMENT,
    "Name" TEXT NOT NULL,
    "Arabic_Name" TEXT NOT NULL,
    "IsEditable" INTEGER NOT NULL,
    "IsDefault" INTEGER NOT NULL,
    "PasswordPolicyCode" INTEGER NULL
);
CREATE TABLE "SecurityUser" (
    "SecurityUserCode" INTEGER NOT NULL CONSTRAINT "PK_SecurityUsers" PRIMARY KEY AUTOINCREMENT,
    "SecurityGroupCode" INTEGER NOT NULL,
    "UserName" TEXT NOT NULL,
    "Password" TEXT NOT NULL,
    "IsActive" INTEGER NOT NULL,
    "IsAdmin" INTEGER NOT NULL,
    "Lang" TEXT NOT NULL DEFAULT (('ar')),
    "Skin" TEXT NOT NULL DEFAULT (('skin-2')),
    "Name" TEXT NOT NULL,
    "Arabic_Name" TEXT NOT NULL,
    "UserImage" TEXT NULL,
    "IsEditable" INTEGER NOT NULL,
    "Email" TEXT NULL,
    "RecieveEmailNotifications" INTEGER NOT NULL,
    "EmployeeCode" INTEGER NULL,
    "UserTypeCode" INTEGER NULL,
    "DefaultMenuCode" INTEGER NULL,
    "MaxStorageSize" INTEGER NULL,
    "SecurityLevel" INTEGER NOT NULL,
    "SignaturePhoto" TEXT NULL,
    "IsFirstLogin" INTEGER NOT NULL DEFAULT (((1)))
);
CREATE TABLE "SecurityUserEmployee" (
    "SecurityUserEmployeeCode" INTEGER NOT NULL CONSTRAINT "PK_SecurityUserEmployee" PRIMARY KEY AUTOINCREMENT,
    "SecurityUserCode" INTEGER NOT NULL,
    "EmployeeCode" INTEGER NOT NULL,
    "LocationCode" INTEGER NOT NULL,
    "FullOption" INTEGER NOT NULL
);
CREATE TABLE "SystemMenu" (
    "SystemMenuCode" INTEGER NOT NULL CONSTRAINT "PK_SystemMenu" PRIMARY KEY AUTOINCREMENT,
    "Name" TEXT NULL,
    "Arabic_Name" TEXT NULL,
    "ParentID" INTEGER NULL,
    "ControllerName" TEXT NULL,
    "ActionName" TEXT NULL,
    "ImageURL" TEXT NULL,
    "HTTPMethod" TEXT NULL,
    "Sequence" INTEGER NULL,
    "IsVisible" INTEGER NOT NULL,
    "ShowInPrivilegePage" INTEGER NOT NULL
);
CREATE TABLE "UserType" (
    "UserTypeCode" INTEGER NOT NULL CONSTRAINT "PK_UserType" PRIMARY KEY AUTOINCREMENT,
    "Name" TEXT NOT NULL,
    "Arabic_Name" TEXT NOT NULL,
    "HaveEmployee" INTEGER NULL,
    "OrganizationCategoryCode" INTEGER NULL,
    "IsVisible" INTEGER NOT NULL DEFAULT (((1)))
);
CREATE TABLE "City" (
    "CityCode" INTEGER NOT NULL CONSTRAINT "PK_City" PRIMARY KEY AUTOINCREMENT,
    "Name" TEXT NOT NULL,
    "Arabic_Name" TEXT NOT NULL,
    "CountryCode" INTEGER NOT NULL,
    CONSTRAINT "FK_City_Country_CountryCode" FOREIGN KEY ("CountryCode") REFERENCES "Country" ("CountryCode") ON DELETE CASCADE
);
CREATE TABLE "DocumentTypeUserTypes" (
    "DocumentTypeUserTypeCode" INTEGER NOT NULL CONSTRAINT "PK_DocumentTypeUserTypes" PRIMARY KEY AUTOINCREMENT,
    "DocumentTypeCode" INTEGER NOT NULL,
    "UserTypeCode" INTEGER NOT NULL,
    CONSTRAINT "FK_DocumentTypeUserTypes_DocumentTypes_DocumentTypeCode" FOREIGN KEY ("DocumentTypeCode") REFERENCES "DocumentTypes" ("DocumentTypeCode") ON DELETE RESTRICT
);
CREATE TABLE "ArcEmp_Documents" (
    "DocumentCode" INTEGER NOT NULL CONSTRAINT "PK_ArcEmp_Documents" PRIMARY KEY AUTOINCREMENT,
    "DocumentTypeCode" INTEGER NOT NULL,
    "EmployeeCode" INTEGER NOT NULL,
    "FileDescription" TEXT NULL,
    "FileName" TEXT NULL,
    "FileExtension" TEXT NULL,
    "Audit_ModifiedBy" INTEGER NULL,
    "Audit_ModificationDate" datetime NULL,
    "Audit_CreatedBy" INTEGER NULL,
    "Audit_CreationDate" datetime NULL,
    CONSTRAINT "FK_ArcEmp_Documents_ArcEmp_DocumentTypes_DocumentTypeCode" FOREIGN KEY ("DocumentTypeCode") REFERENCES "ArcEmp_DocumentTypes" ("DocumentTypeCode") ON DELETE RESTRICT,
    CONSTRAINT "FK_ArcEmp_Documents_Employees_EmployeeCode" FOREIGN KEY ("EmployeeCode") REFERENCES "Employees" ("EmployeeCode")
);
CREATE TABLE "PrivilegeGroups" (
    "PrivilegeGroupCode" INTEGER NOT NULL CONSTRAINT "PK_PrivilegeGroups" PRIMARY KEY AUTOINCREMENT,
    "EntityCode" INTEGER NOT NULL,
    "SecurityGroupCode" INTEGER NOT NULL,
    "AllUser" INTEGER NOT NULL,
    "PrivilegeRelatedCode" INTEGER NOT NULL,
    "ModifiedBy" INTEGER NULL,
    "ModificationDate" datetime NULL,
    "CreatedBy" INTEGER NOT NULL,
    "CreationDate" datetime NOT NULL,
    CONSTRAINT "FK_PrivilegeGroups_SecurityGroup_SecurityGroupCode" FOREIGN KEY ("SecurityGroupCode") REFERENCES "SecurityGroup" ("SecurityGroupCode") ON DELETE RESTRICT
);
CREATE TABLE "Categories" (
    "CategoryCode" INTEGER NOT NULL CONSTRAINT "PK_Categories" PRIMARY KEY AUTOINCREMENT,
    "SerialNo" TEXT NOT NULL,
    "Name" TEXT NOT NULL,
    "Arabic_Name" TEXT NOT NULL,
    "IsActive" INTEGER NOT NULL,
    "CountryCode" INTEGER NOT NULL,
    "CityCode" INTEGER NOT NULL,
    "ModifiedBy" INTEGER NULL,
    "ModificationDate" datetime NULL,
    "CreatedBy" INTEGER NOT NULL,
    "CreationDate" datetime NOT NULL,
    CONSTRAINT "FK_Categories_City_CityCode" FOREIGN KEY ("CityCode") REFERENCES "City" ("CityCode") ON DELETE RESTRICT,
    CONSTRAINT "FK_Categories_Country_CountryCode" FOREIGN KEY ("CountryCode") REFERENCES "Country" ("CountryCode") ON DELETE RESTRICT
);
CREATE TABLE "PrivilegeGroupUserDetails" (
    "PrivilegeGroupDetailUserCode" INTEGER NOT NULL CONSTRAINT "PK_PrivilegeGroupUserDetails" PRIMARY KEY AUTOINCREMENT,
    "PrivilegeGroupCode" INTEGER NOT NULL,
    "UserCode" INTEGER NOT NULL,
    CONSTRAINT "FK_PrivilegeGroupUserDetails_PrivilegeGroups_PrivilegeGroupCode" FOREIGN KEY ("PrivilegeGroupCode") REFERENCES "PrivilegeGroups" ("PrivilegeGroupCode") ON DELETE RESTRICT
);
CREATE TABLE "Projects" (
    "ProjectCode" INTEGER NOT NULL CONSTRAINT "PK_Projects" PRIMARY KEY AUTOINCREMENT,
    "SerialNo" TEXT NOT NULL,
    "Name" TEXT NOT NULL,
    "Arabic_Name" TEXT NOT NULL,
    "IsActive" INTEGER NOT NULL,
    "CountryCode" INTEGER NOT NULL,
    "CityCode" INTEGER NOT NULL,
    "CategoryCode" INTEGER NOT NULL,
    "ModifiedBy" INTEGER NULL,
    "ModificationDate" datetime NULL,
    "CreatedBy" INTEGER NOT NULL,
    "CreationDate" datetime NOT NULL,
    CONSTRAINT "FK_Projects_Categories_CategoryCode" FOREIGN KEY ("CategoryCode") REFERENCES "Categories" ("CategoryCode") ON DELETE RESTRICT,
    CONSTRAINT "FK_Projects_City_CityCode" FOREIGN KEY ("CityCode") REFERENCES "City" ("CityCode") ON DELETE RESTRICT,
    CONSTRAINT "FK_Projects_Country_CountryCode" FOREIGN KEY ("CountryCode") REFERENCES "Country" ("CountryCode") ON DELETE RESTRICT
);
CREATE TABLE "ProjectDocuments" (
    "ProjectDocumentCode" INTEGER NOT NULL CONSTRAINT "PK_ProjectDocuments" PRIMARY KEY AUTOINCREMENT,
    "SerialNo" TEXT NOT NULL,
    "Description" TEXT NOT NULL,
    "Note" TEXT NULL,
    "CountryCode" INTEGER NOT NULL,
    "CityCode" INTEGER NOT NULL,
    "CategoryCode" INTEGER NOT NULL,
    "ProjectCode" INTEGER NOT NULL,
    "DocumentTypeCode" INTEGER NOT NULL,
    "StartDate" datetime NULL,
    "EndDate" datetime NULL,
    "IsBlocked" INTEGER NOT NULL DEFAULT 0,
    "ModifiedBy" INTEGER NULL,
    "ModificationDate" datetime NULL,
    "CreatedBy" INTEGER NOT NULL,
    "CreationDate" datetime NOT NULL,
    CONSTRAINT "FK_ProjectDocuments_Categories_CategoryCode" FOREIGN KEY ("CategoryCode") REFERENCES "Categories" ("CategoryCode") ON DELETE RESTRICT,
    CONSTRAINT "FK_ProjectDocuments_City_CityCode" FOREIGN KEY ("CityCode") REFERENCES "City" ("CityCode") ON DELETE RESTRICT,
    CONSTRAINT "FK_ProjectDocuments_Country_CountryCode" FOREIGN KEY ("CountryCode") REFERENCES "Country" ("CountryCode") ON DELETE RESTRICT,
    CONSTRAINT "FK_ProjectDocuments_DocumentTypes_DocumentTypeCode" FOREIGN KEY ("DocumentTypeCode") REFERENCES "DocumentTypes" ("DocumentTypeCode") ON DELETE RESTRICT,
    CONSTRAINT "FK_ProjectDocuments_Projects_ProjectCode" FOREIGN KEY ("ProjectCode") REFERENCES "Projects" ("ProjectCode") ON DELETE RESTRICT
);
CREATE TABLE "RequestDocuments" (
    "RequestDocumentCode" INTEGER NOT NULL CONSTRAINT "PK_RequestDocuments" PRIMARY KEY AUTOINCREMENT,
    "ProjectDocumentCode" INTEGER NOT NULL,
    "UserCode" INTEGER NOT NULL,
    "RequestDate" datetime NOT NULL,
    "RequestStatus" INTEGER NOT NULL,
    "ApproveRequestDate" datetime NULL,
    "ApproveRequestUserCode" INTEGER NULL,
    "UploadeStatus" INTEGER NULL,
    "UploadeDate" datetime NULL,
    "ApproveUploadeDate" datetime NULL,
    "ApproveUploadeUserCode" INTEGER NULL,
    "SendToManager" INTEGER NOT NULL,
    CONSTRAINT "FK_RequestDocuments_ProjectDocuments_ProjectDocumentCode" FOREIGN KEY ("ProjectDocumentCode") REFERENCES "ProjectDocuments" ("ProjectDocumentCode") ON DELETE RESTRICT
);
CREATE TABLE "ProjectDocumentFiles" (
    "ProjectDocumentFileCode" INTEGER NOT NULL CONSTRAINT "PK_ProjectDocumentFiles" PRIMARY KEY AUTOINCREMENT,
    "ProjectDocumentCode" INTEGER NOT NULL,
    "FileName" TEXT NOT NULL,
    "FileDescription" TEXT NULL,
    "RequestDocumentCode" INTEGER NULL,
    "IsActive" INTEGER NOT NULL DEFAULT 0,
    CONSTRAINT "FK_ProjectDocumentFiles_ProjectDocuments_ProjectDocumentCode" FOREIGN KEY ("ProjectDocumentCode") REFERENCES "ProjectDocuments" ("ProjectDocumentCode") ON DELETE RESTRICT,
    CONSTRAINT "FK_ProjectDocumentFiles_RequestDocuments_RequestDocumentCode" FOREIGN KEY ("RequestDocumentCode") REFERENCES "RequestDocuments" ("RequestDocumentCode") ON DELETE RESTRICT
);
CREATE INDEX "IX_ArcEmp_Documents_DocumentTypeCode" ON "ArcEmp_Documents" ("DocumentTypeCode");
CREATE INDEX "IX_ArcEmp_Documents_EmployeeCode" ON "ArcEmp_Documents" ("EmployeeCode");
CREATE INDEX "IX_Categories_CityCode" ON "Categories" ("CityCode");
CREATE INDEX "IX_Categories_CountryCode" ON "Categories" ("CountryCode");
CREATE INDEX "IX_City_CountryCode" ON "City" ("CountryCode");
CREATE INDEX "IX_DocumentTypeUserTypes_DocumentTypeCode" ON "DocumentTypeUserTypes" ("DocumentTypeCode");
CREATE INDEX "IX_PrivilegeGroups_SecurityGroupCode" ON "PrivilegeGroups" ("SecurityGroupCode");
CREATE INDEX "IX_PrivilegeGroupUserDetails_PrivilegeGroupCode" ON "PrivilegeGroupUserDetails" ("PrivilegeGroupCode");
CREATE INDEX "IX_ProjectDocumentFiles_ProjectDocumentCode" ON "ProjectDocumentFiles" ("ProjectDocumentCode");
CREATE INDEX "IX_ProjectDocumentFiles_RequestDocumentCode" ON "ProjectDocumentFiles" ("RequestDocumentCode");
CREATE INDEX "IX_ProjectDocuments_CategoryCode" ON "ProjectDocuments" ("CategoryCode");
CREATE INDEX "IX_ProjectDocuments_CityCode" ON "ProjectDocuments" ("CityCode");
CREATE INDEX "IX_ProjectDocuments_CountryCode" ON "ProjectDocuments" ("CountryCode");
CREATE INDEX "IX_ProjectDocuments_DocumentTypeCode" ON "ProjectDocuments" ("DocumentTypeCode");
CREATE INDEX "IX_ProjectDocuments_ProjectCode" ON "ProjectDocuments" ("ProjectCode");
CREATE INDEX "IX_Projects_CategoryCode" ON "Projects" ("CategoryCode");
CREATE INDEX "IX_Projects_CityCode" ON "Projects" ("CityCode");
CREATE INDEX "IX_Projects_CountryCode" ON "Projects" ("CountryCode");
CREATE INDEX "IX_RequestDocuments_ProjectDocumentCode" ON "RequestDocuments" ("ProjectDocumentCode");
CREATE UNIQUE INDEX "UC_UserName" ON "SecurityUser" ("UserName");

CREATE TABLE "ConfigParameter" (
    "ConfigKey" TEXT NOT NULL CONSTRAINT "PK_ConfigParameter" PRIMARY KEY,
    "ConfigValue" TEXT NULL
);

-- Read by Procedures/GetPaginatedArchiveRequests.sql.
CREATE TABLE "RequestTypes" (
    "RequestTypeCode" INTEGER NOT NULL CONSTRAINT "PK_RequestTypes" PRIMARY KEY,
    "Name" TEXT NOT NULL,
    "Arabic_Name" TEXT NOT NULL,
    "ArchTypeCode" INTEGER NOT NULL
);
CREATE TABLE "EmployeeRequests" (
    "RequestId" INTEGER NOT NULL CONSTRAINT "PK_EmployeeRequests" PRIMARY KEY AUTOINCREMENT,
    "EmployeeCode" INTEGER NOT NULL,
    "RequestTypeCode" INTEGER NOT NULL,
    "DepartmentApproval" INTEGER NOT NULL,
    "FromDate" datetime NOT NULL,
    "ToDate" datetime NOT NULL,
    "CreationDate" datetime NULL,
    "FileName" TEXT NULL
);

CREATE TABLE "__EFMigrationsHistory" (
    "MigrationId" TEXT NOT NULL CONSTRAINT "PK___EFMigrationsHistory" PRIMARY KEY,
    "ProductVersion" TEXT NOT NULL
);
INSERT INTO "__EFMigrationsHistory" VALUES
    ('20210412094715_AddArcEmpDocumentTypeTable', '8.0.8'),
    ('20210509082852_AddDocumentRelationEmployee', '8.0.8'),
    ('20210509150210_AddSecurityUserEmployee', '8.0.8'),
    ('20250223105353_UserTypeAndUpdateDocumentType', '8.0.8'),
    ('20250225091401_AddArcPrivilegeGroup', '8.0.8'),
    ('20250305101339_updatePrivaLorDocumentTypeUserTypes', '8.0.8'),
    ('20250311102553_AddProjectDocumentRequest', '8.0.8'),
    ('20250318131730_updateProjectDocumentDto', '8.0.8'),
    ('20250603081744_updateProjectDocumentFileAddDescription', '8.0.8');

INSERT INTO "ConfigParameter" VALUES ('AzureWorked', 'false'), ('WFStartUserTypeIndex', '37'), ('WFMaxUserTypeIndex', '39');

INSERT INTO "Country" VALUES (1, 'Egypt', 'مصر'), (2, 'Saudi Arabia', 'السعودية');
INSERT INTO "City" VALUES (1, 'Cairo', 'القاهرة', 1), (2, 'Alexandria', 'الإسكندرية', 1), (3, 'Riyadh', 'الرياض', 2);

INSERT INTO "UserType" ("UserTypeCode", "Name", "Arabic_Name", "IsVisible") VALUES
    (1, 'Section manager', 'مدير القسم', 1),
    (10, 'HR manager', 'مدير الموارد البشرية', 1),
    (11, 'FC manager', 'المدير المالي', 1),
    (12, 'General manager', 'المدير العام', 1),
    (13, 'CEO', 'الرئيس التنفيذي', 1),
    (37, 'Project manager', 'مدير المشروع', 1),
    (38, 'Accountant', 'المحاسب', 1),
    (39, 'Payroll division manager', 'مدير قسم الرواتب', 0);

INSERT INTO "SecurityGroup" VALUES (1, 'Administrators', 'المديرون', 0, 1, NULL), (2, 'Archive users', 'مستخدمو الأرشيف', 1, 0, NULL);

INSERT INTO "Employees" ("EmployeeCode", "Name", "Arabic_Name") VALUES
    (1, 'Ahmed Nabil', 'أحمد نبيل'), (2, 'Sara Ali', 'سارة علي'), (3, 'Mona Adel', 'منى عادل');

INSERT INTO "SecurityUser" ("SecurityUserCode", "SecurityGroupCode", "UserName", "Password", "IsActive", "IsAdmin", "Name",
    "Arabic_Name", "IsEditable", "RecieveEmailNotifications", "EmployeeCode", "UserTypeCode", "SecurityLevel") VALUES
    (1, 1, 'admin', '-', 1, 1, 'Administrator', 'المدير', 0, 0, 1, 10, 1),
    (2, 2, 'sara', '-', 1, 0, 'Sara Ali', 'سارة علي', 1, 0, 2, 37, 1),
    (3, 2, 'omar', '-', 1, 0, 'Omar Hassan', 'عمر حسن', 1, 0, NULL, 38, 1),
    (4, 2, 'former', '-', 0, 0, 'Former user', 'مستخدم سابق', 1, 0, NULL, NULL, 1);

INSERT INTO "SecurityUserEmployee" ("SecurityUserCode", "EmployeeCode", "LocationCode", "FullOption") VALUES (1, 2, 1, 1), (1, 3, 1, 1);

INSERT INTO "SystemMenu" ("SystemMenuCode", "Name", "Arabic_Name", "IsVisible", "ShowInPrivilegePage") VALUES
    (1, 'Archive', 'الأرشيف', 1, 1), (2, 'Corporate archive', 'أرشيف الشركة', 1, 1);

INSERT INTO "RequestTypes" VALUES (1, 'Vacation', 'إجازة', 1), (2, 'Loan', 'سلفة', 2);
INSERT INTO "EmployeeRequests" ("EmployeeCode", "RequestTypeCode", "DepartmentApproval", "FromDate", "ToDate", "CreationDate", "FileName") VALUES
    (1, 1, 1, '2026-01-04 00:00:00', '2026-01-08 00:00:00', '2026-01-01 09:00:00', 'vacation-1.pdf'),
    (2, 1, 1, '2026-02-01 00:00:00', '2026-02-03 00:00:00', '2026-01-20 09:00:00', 'vacation-2.pdf'),
    (2, 2, 0, '2026-03-01 00:00:00', '2026-03-01 00:00:00', '2026-02-25 09:00:00', NULL);
