/*
 * End-to-end tests, through ApiFixture, for categories, projects and their privilege groups,
 * corporate document types and next serial numbers. Each test class has its own fixture and
 * databases, but tests within a class share them and may run in any order. So each test uses names
 * of its own (Nile, Oasis, Coast, Bridge, Dam) and looks codes up by name. Results are checked in
 * the API replies and directly in the Archive and ArchiveLog databases.
 */
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Xunit;

namespace Archive.Tests
{
    public class CorporateSetupTests : IClassFixture<ApiFixture>
    {
        private readonly ApiFixture _api;

        public CorporateSetupTests(ApiFixture api)
        {
            _api = api;
        }

        /// <summary>
        /// The post's reply body is not used; the new code is read back by name. Names must be
        /// unique in the class's database, since Scalar takes the first match.
        /// </summary>
        private async Task<long> AddCategory(string name, int countryCode, int cityCode, bool isActive = true)
        {
            (await _api.Post("Category", new { SerialNo = "1", Name = name, Arabic_Name = name + " ع", IsActive = isActive, CountryCode = countryCode, CityCode = cityCode })).Ok();
            return (long)_api.Scalar($"SELECT CategoryCode FROM Categories WHERE Name = '{name}'");
        }

        /// <summary>
        /// A project is created under a category and read back by its name, like AddCategory.
        /// </summary>
        private async Task<long> AddProject(string name, long categoryCode)
        {
            (await _api.Post("Project", new { SerialNo = "1", Name = name, Arabic_Name = name + " ع", IsActive = true, CategoryCode = categoryCode })).Ok();
            return (long)_api.Scalar($"SELECT ProjectCode FROM Projects WHERE Name = '{name}'");
        }

        [Fact]
        public async Task CategoriesAreAddedEditedSearchedListedAndDeleted()
        {
            var cairo = await AddCategory("Nile", 1, 1);
            var riyadh = await AddCategory("Desert", 2, 3);
            await AddCategory("Closed", 2, 3, isActive: false);
            // An empty Name is rejected by model validation. The message comes back under
            // errors.Name.
            var unnamed = await _api.Post("Category", new { SerialNo = "1", Name = "", Arabic_Name = "ع", IsActive = true, CountryCode = 1, CityCode = 1 });
            Assert.Equal(HttpStatusCode.BadRequest, unnamed.Status);
            Assert.Equal("The name is required.", (string)unnamed["errors"]["Name"][0]);
            (await _api.Put("Category", new { CategoryCode = cairo, SerialNo = "1", Name = "Delta", Arabic_Name = "الدلتا", IsActive = true, CountryCode = 1, CityCode = 2 })).Ok();

            Assert.Equal("Delta", (string)(await _api.Get($"Category/{cairo}")).Ok()["name"]);
            // Desert and the inactive Closed both have country 2, so count is 2. With a page size
            // of 1, the first page shows only Desert.
            var byCountry = (await _api.Post("Category/GetAllCategorySearch", new { SerchCountryCode = 2, PagingRequest = new { Page = 1, PageSize = 1 } })).Ok();
            Assert.Equal(2, (int)byCountry["count"]);
            Assert.Equal(new[] { "Desert" }, byCountry.Names());
            // The list holds active categories only, so Closed is missing.
            var active = (await _api.Get("Category/GetCategoryList")).Ok().Names();
            Assert.Contains("Delta", active);
            Assert.DoesNotContain("Closed", active);
            // With the Arabic culture, the city name comes back in Arabic for city 2 of country 1,
            // where Delta was moved by the edit.
            var withNames = (await _api.Get("Category/GetCategoryWithContryAndCityList", culture: "ar")).Ok();
            Assert.Equal("الإسكندرية", (string)withNames.Items.Single(i => (string)i["name"] == "Delta")["cityName"]);

            (await _api.Delete($"Category/{riyadh}")).Ok();
            // A deleted category answers with the not-exist message as plain text.
            Assert.Equal("The data does not exist.", (await _api.Get($"Category/{riyadh}")).Text);
        }

        [Fact]
        public async Task QuickSearchSetsTheOtherFiltersAside()
        {
            await AddCategory("Oasis", 1, 1);

            // The quick search ignores SerchCountryCode 2. Oasis, in country 1, is still found.
            var quick = (await _api.Post("Category/GetAllCategorySearch", new { IsQuickSearch = true, SrchQuickSearch = "Oasis", SerchCountryCode = 2 })).Ok();
            Assert.Equal(new[] { "Oasis" }, quick.Names());
            // No category in this class's database has country 2 and city 2. The search answers
            // with the not-exist message rather than an empty page.
            var filtered = await _api.Post("Category/GetAllCategorySearch", new { SerchCountryCode = 2, SerchCityCode = 2 });
            Assert.Equal("The data does not exist.", filtered.Text);
        }

        [Fact]
        public async Task ProjectsTakeTheirPlaceFromTheCategoryAndTakeTheirPrivilegeGroupsAlong()
        {
            var category = await AddCategory("Coast", 2, 3);
            var project = await AddProject("Harbour", category);
            var other = await AddProject("Marina", category);
            // The project takes country 2 and city 3 from its category, though its post named
            // neither.
            Assert.Equal(new object[] { 2L, 3L }, _api.Rows("Archive", $"SELECT CountryCode, CityCode FROM Projects WHERE ProjectCode = {project}")[0]);
            (await _api.Put("Project", new { ProjectCode = other, SerialNo = "9", Name = "Marina bay", Arabic_Name = "المرسى", IsActive = false, CategoryCode = category })).Ok();

            Assert.Equal("Marina bay", (string)(await _api.Get($"Project/{other}")).Ok()["name"]);
            Assert.Contains("Harbour", (await _api.Get("Project/GetProjectList")).Ok().Names());
            // Marina bay was made inactive by the edit, so the list drops it.
            Assert.DoesNotContain("Marina bay", (await _api.Get("Project/GetProjectList")).Ok().Names());
            // Searching for the category's name finds both of its projects, each showing the
            // category's city.
            var search = (await _api.Post("Project/GetAllProjectSearch", new { IsQuickSearch = true, SrchQuickSearch = "Coast" })).Ok();
            Assert.Equal(new[] { "Riyadh", "Riyadh" }, search.Names("cityName"));
            // The serials present are "9" and "1" (the other tests here only add projects with
            // serial 1). The next serial is 10, which shows a numeric maximum plus one.
            Assert.Equal("10", (await _api.Get("Project/GetProjectNextSerial")).Ok().Json.ToString());

            (await _api.Post("Project/SaveProjectPrivilegeGroup", new { EntityCode = project, SecurityGroupCode = 2, PrivilegeGroupUserDetails = new[] { 2 } })).Ok();
            (await _api.Delete($"Project/{project}")).Ok();
            // Deleting the project also removes its privilege groups, and leaves no user-detail
            // rows without their group.
            Assert.Equal(0L, _api.Scalar($"SELECT COUNT(*) FROM PrivilegeGroups WHERE EntityCode = {project} AND PrivilegeRelatedCode = 1"));
            Assert.Equal(0L, _api.Scalar("SELECT COUNT(*) FROM PrivilegeGroupUserDetails WHERE PrivilegeGroupCode NOT IN (SELECT PrivilegeGroupCode FROM PrivilegeGroups)"));
        }

        [Fact]
        public async Task PrivilegeGroupsOfProjectsAndDocumentTypesAreListedAddedEditedAndRemoved()
        {
            var project = await AddProject("Bridge", await AddCategory("River", 1, 1));
            (await _api.Post("Project/SaveProjectPrivilegeGroup", new { EntityCode = project, SecurityGroupCode = 1 })).Ok();
            (await _api.Post("Project/SaveProjectPrivilegeGroup", new { EntityCode = project, SecurityGroupCode = 2 })).Ok();
            (await _api.Post("PrivaLorDocumentType/SaveDocumentTypePrivilegeGroup", new { EntityCode = project, SecurityGroupCode = 2 })).Ok();
            Assert.Contains("Bridge", (await _api.Get("ProjectDocument/GetProjectListByPrivileg", 2)).Ok().Names());

            var groups = (await _api.Get($"Project/GetProjectPrivilegeGroup?entityCode={project}")).Ok();
            // Groups saved without user details come back with allUser true.
            Assert.Equal(new[] { true, true }, groups.Items.Select(i => (bool)i["allUser"]));
            // The second group is the one for security group 2. It is narrowed to user 3 below.
            var narrowed = (int)groups.Items[1]["privilegeGroupCode"];
            (await _api.Post("Project/SaveProjectPrivilegeGroup", new { PrivilegeGroupCode = narrowed, EntityCode = project, SecurityGroupCode = 2, PrivilegeGroupUserDetails = new[] { 3 } })).Ok();
            Assert.Equal(new[] { 3 }, (await _api.Get($"ArchiveCommon/GetPrivilegeGroupUserDetail?privilegeGroupCode={narrowed}")).Ok().Items.Select(i => (int)i));
            Assert.Contains("Bridge", (await _api.Get("ProjectDocument/GetProjectListByPrivileg", 3)).Ok().Names());
            // After narrowing, user 3 sees Bridge and user 2 no longer does.
            Assert.DoesNotContain("Bridge", (await _api.Get("ProjectDocument/GetProjectListByPrivileg", 2)).Ok().Names());
            // The audit log holds the new user-detail row. Its values are compact JSON, hence no
            // space after the colon.
            Assert.NotEqual(0L, _api.Rows("ArchiveLog", "SELECT COUNT(*) FROM AuditData WHERE TableName = 'PrivilegeGroupUserDetails' AND NewValues LIKE '%\"UserCode\":3%'")[0][0]);

            // Single holds because this entity has exactly one document-type group.
            var documentTypeGroup = (int)(await _api.Get($"PrivaLorDocumentType/GetDocumentTypePrivilegeGroup?entityCode={project}")).Ok().Items.Single()["privilegeGroupCode"];
            (await _api.Post("PrivaLorDocumentType/SaveDocumentTypePrivilegeGroup", new { PrivilegeGroupCode = documentTypeGroup, EntityCode = project, SecurityGroupCode = 1 })).Ok();
            Assert.Equal(1, (int)(await _api.Get($"PrivaLorDocumentType/GetDocumentTypePrivilegeGroup?entityCode={project}")).Ok().Items.Single()["securityGroupCode"]);
            // An unknown group code gives 400 with the not-exist message.
            var missing = await _api.Post("Project/SaveProjectPrivilegeGroup", new { PrivilegeGroupCode = 9999, EntityCode = 9999, SecurityGroupCode = 2 });
            Assert.Equal((HttpStatusCode.BadRequest, "The data does not exist."), (missing.Status, missing.Text));
            (await _api.Delete($"PrivaLorDocumentType/RemoveDocumentTypePrivilegeGroup?id={documentTypeGroup}")).Ok();
            Assert.Empty((await _api.Get($"PrivaLorDocumentType/GetDocumentTypePrivilegeGroup?entityCode={project}")).Ok().Items);
            // Removing the document-type group leaves the project's two groups in place.
            Assert.Equal(2, (await _api.Get($"Project/GetProjectPrivilegeGroup?entityCode={project}")).Ok().Items.Count);
            (await _api.Delete($"Project/RemoveProjectPrivilegeGroup?id={narrowed}")).Ok();
            Assert.Single((await _api.Get($"Project/GetProjectPrivilegeGroup?entityCode={project}")).Ok().Items);
            // The doc-type group's change and deletion, and the project group's deletion, must
            // each be logged with old values holding the code. The trailing comma keeps code 1
            // from matching 12.
            foreach (var (action, code) in new[] { ("Modified", documentTypeGroup), ("Deleted", documentTypeGroup), ("Deleted", narrowed) })
                Assert.NotEqual(0L, _api.Rows("ArchiveLog", $"SELECT COUNT(*) FROM AuditData WHERE TableName = 'PrivilegeGroups' AND Action = '{action}' AND OldValues LIKE '%\"PrivilegeGroupCode\":{code},%'")[0][0]);
        }

        [Fact]
        public async Task ASecurityGroupHasOnePrivilegeEntryAnEntity()
        {
            var project = await AddProject("Dam", await AddCategory("Lake", 1, 1));
            (await _api.Post("Project/SaveProjectPrivilegeGroup", new { EntityCode = project, SecurityGroupCode = 2 })).Ok();

            // The same security group and project a second time is refused, with or without user
            // details.
            var again = await _api.Post("Project/SaveProjectPrivilegeGroup", new { EntityCode = project, SecurityGroupCode = 2, PrivilegeGroupUserDetails = new[] { 3 } });

            Assert.Equal((HttpStatusCode.BadRequest, "This security group already has a privilege entry."), (again.Status, again.Text));
            (await _api.Post("PrivaLorDocumentType/SaveDocumentTypePrivilegeGroup", new { EntityCode = project, SecurityGroupCode = 2 })).Ok();
        }

        [Fact]
        public async Task CorporateDocumentTypesAreAddedEditedSearchedListedAndDeleted()
        {
            (await _api.Post("PrivaLorDocumentType", new { SerialNo = "4", Name = "Invoice", Arabic_Name = "فاتورة", IsActive = true, NeedApprove = true, UserTypes = new[] { 37 } })).Ok();
            (await _api.Post("PrivaLorDocumentType", new { SerialNo = "5", Name = "Memo", Arabic_Name = "مذكرة", IsActive = false })).Ok();
            var invoice = (long)_api.Scalar("SELECT DocumentTypeCode FROM DocumentTypes WHERE Name = 'Invoice'");
            (await _api.Put("PrivaLorDocumentType", new { DocumentTypeCode = invoice, SerialNo = "4", Name = "Invoice", Arabic_Name = "فاتورة", IsActive = true, AllowMultipleFileUploads = true, NeedApprove = true, UserTypes = new[] { 37, 38 } })).Ok();

            // The edit turned on multiple uploads and replaced the user types with 37 and 38.
            var read = (await _api.Get($"PrivaLorDocumentType/{invoice}")).Ok();
            Assert.True((bool)read["allowMultipleFileUploads"]);
            Assert.Equal(new[] { 37, 38 }, read["userTypes"].AsArray().Select(u => (int)u));
            // The quick search matches the Arabic name, and it finds inactive types too.
            Assert.Equal(new[] { "Memo" }, (await _api.Post("PrivaLorDocumentType/GetAllPrivaLorDocumentTypeSearch", new { IsQuickSearch = true, SrchQuickSearch = "مذكرة" })).Ok().Names());
            Assert.Contains("Invoice", (await _api.Get("PrivaLorDocumentType/GetPrivaLorDocumentTypeList")).Ok().Names());
            Assert.DoesNotContain("Memo", (await _api.Get("PrivaLorDocumentType/GetPrivaLorDocumentTypeList")).Ok().Names());
            // With serials 4, 5 and Lease's 1 present, the next serial is 6.
            Assert.Equal("6", (await _api.Get("PrivaLorDocumentType/GetPrivaLorDocumentTypeNextSerial")).Ok().Json.ToString());

            (await _api.Delete($"PrivaLorDocumentType/{invoice}")).Ok();
            // Deleting Invoice removes its user-type rows. The whole table is empty because no
            // other type in this class kept user types.
            Assert.Equal(0L, _api.Scalar("SELECT COUNT(*) FROM DocumentTypeUserTypes"));
        }

        [Fact]
        public async Task ATypeThatNeedsApprovalNamesItsApprovingUserTypes()
        {
            // A type that needs approval must name at least one user type; an empty list gives
            // 400.
            var add = await _api.Post("PrivaLorDocumentType", new { SerialNo = "1", Name = "Lease", Arabic_Name = "إيجار", NeedApprove = true, UserTypes = new int[0] });
            Assert.Equal((HttpStatusCode.BadRequest, "Select at least one user type."), (add.Status, add.Text));

            (await _api.Post("PrivaLorDocumentType", new { SerialNo = "1", Name = "Lease", Arabic_Name = "إيجار", NeedApprove = false })).Ok();
            var lease = (long)_api.Scalar("SELECT DocumentTypeCode FROM DocumentTypes WHERE Name = 'Lease'");
            var edit = await _api.Put("PrivaLorDocumentType", new { DocumentTypeCode = lease, SerialNo = "1", Name = "Lease", Arabic_Name = "إيجار", NeedApprove = true });
            Assert.Equal("Select at least one user type.", edit.Text);
            // The refused edit leaves NeedApprove stored as 0, SQLite's form of false.
            Assert.Equal(0L, _api.Scalar($"SELECT NeedApprove FROM DocumentTypes WHERE DocumentTypeCode = {lease}"));
        }
    }

    /// <summary>
    /// A class of its own gets a fresh fixture, so the Categories table starts empty here.
    /// </summary>
    public class SerialTests : IClassFixture<ApiFixture>
    {
        private readonly ApiFixture _api;

        public SerialTests(ApiFixture api)
        {
            _api = api;
        }

        [Fact]
        public async Task TheNextSerialIsOneWithNoneAndTenAfterNine()
        {
            Assert.Equal("1", (await _api.Get("Category/GetNextSerialCategory")).Ok().Json.ToString());

            (await _api.Post("Category", new { SerialNo = "9", Name = "Ninth", Arabic_Name = "التاسع", IsActive = true, CountryCode = 1, CityCode = 1 })).Ok();

            // After serial "9", the next serial is "10": the increment is numeric, not
            // string-based.
            Assert.Equal("10", (await _api.Get("Category/GetNextSerialCategory")).Ok().Json.ToString());
        }
    }
}
