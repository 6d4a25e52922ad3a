/*
 * Integration tests send HTTP requests to the archive API through a shared ApiFixture, then check
 * the responses and the rows read back from database files under the fixture's folder. They cover
 * startup (the swagger document and choosing a database per request from a header), lookup
 * endpoints, token and privilege checks, and audit logging. All tests share one fixture, so posted
 * data persists between them. Each test therefore filters by its own distinct name, such as
 * 'Signed' or 'Audited', to find its rows whatever order the tests run in.
 */
using DAL.Archive;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Xunit;

namespace Archive.Tests
{
    /// <summary>
    /// IClassFixture makes xUnit build one ApiFixture for every test in this class and hand it to
    /// the constructor.
    /// </summary>
    public class StartAndLookupTests : IClassFixture<ApiFixture>
    {
        private readonly ApiFixture _api;

        public StartAndLookupTests(ApiFixture api)
        {
            _api = api;
        }

        [Fact]
        public async Task StartServesSwaggerAndEachRequestOpensTheDatabaseItsHeadersName()
        {
            Assert.Contains("GetAllApproveDocumentSearch", await _api.CreateClient().GetStringAsync("swagger/v1/swagger.json"));

            var request = new HttpRequestMessage(HttpMethod.Get, "api/ArchiveCommon/GetCountryList");
            // The header names a subfolder that no other test uses, so the assertions below show
            // that this request alone created Archive.db there.
            request.Headers.Add("dbServer", _api.Folder + "/second");
            var response = await _api.CreateClient().SendAsync(request);

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.True(File.Exists(Path.Combine(_api.Folder, "second", "Archive.db")));
            // Nine rows in the migrations history means every migration was applied to the new
            // database, so adding a migration changes this expected count.
            Assert.Equal(9L, _api.Rows("second/Archive", "SELECT COUNT(*) FROM __EFMigrationsHistory")[0][0]);
        }

        [Fact]
        public async Task LookupsListCountriesCitiesUserTypesGroupsAndActiveUsers()
        {
            Assert.Equal(new[] { "Egypt", "Saudi Arabia" }, (await _api.Get("ArchiveCommon/GetCountryList")).Ok().Names());
            Assert.Equal(new[] { "القاهرة", "الإسكندرية" }, (await _api.Get("ArchiveCommon/GetCityList?CountryCode=1")).Ok().Names("arabic_Name"));
            // An unknown country code gives an empty list rather than an error status.
            Assert.Empty((await _api.Get("ArchiveCommon/GetCityList?CountryCode=0")).Ok().Items);
            Assert.Equal("Riyadh", (string)(await _api.Get("ArchiveCommon/GetCityById?cityCode=3")).Ok()["name"]);
            // 10 to 13 always, then the configured 37 to 39 where visible.
            Assert.Equal(new[] { 10, 11, 12, 13, 37, 38 }, (await _api.Get("ArchiveCommon/GetUserTypeAll")).Ok().Items.Select(i => (int)i["userTypeCode"]));
            Assert.Equal(new[] { "Administrators", "Archive users" }, (await _api.Get("ArchiveCommon/GetAllSecurityGroup")).Ok().Names());
            // With the Arabic culture, each expected entry joins the user name and an Arabic
            // display name with " _ ".
            Assert.Equal(new[] { "sara _ سارة علي", "omar _ عمر حسن" },
                (await _api.Get("ArchiveCommon/GetSecurityUserByGroupCode?securityGroupCode=2", culture: "ar")).Ok().Names("userName"));
        }

        [Fact]
        public async Task SignInTokenOpensTheApiAndAMissingTokenOrPrivilegeIsRefused()
        {
            (await _api.Post("Category", new { SerialNo = "1", Name = "Signed", Arabic_Name = "م", IsActive = true, CountryCode = 1, CityCode = 1 })).Ok();
            // The POST response is only checked with Ok() and never parsed, so the new key is read
            // straight from the table.
            var code = (long)_api.Scalar("SELECT CategoryCode FROM Categories WHERE Name = 'Signed'");

            Assert.Equal("Signed", (string)(await _api.Get($"Category/{code}", privileges: new[] { Permissions.ArcCategoryChiled })).Ok()["name"]);
            // user: 0 sends no token, which gives 401, while a token lacking the needed privilege
            // gives 403 instead.
            Assert.Equal(HttpStatusCode.Unauthorized, (await _api.Get($"Category/{code}", user: 0)).Status);
            Assert.Equal(HttpStatusCode.Forbidden, (await _api.Get($"Category/{code}", privileges: new[] { Permissions.ArcCategoryAdd })).Status);
            Assert.Equal(HttpStatusCode.Unauthorized, (await _api.Post("ArcEmpRequest/GetArcEmpRequest", new { }, user: 0)).Status);
            Assert.Equal(HttpStatusCode.Unauthorized, (await _api.Post("ArcEmpDocument/PostList", new object[0], user: 0)).Status);
            Assert.Equal(HttpStatusCode.Unauthorized, (await _api.Post("ProjectDocument/AddRequestProjectDocument?projectDocumentCode=1", null, user: 0)).Status);
            Assert.Equal(HttpStatusCode.Unauthorized, (await _api.Get("ArcEmpDocument/GetForEmployeeProfile?employeeCode=2", user: 0)).Status);
            // Holding only the view privilege is not enough to update a project document.
            Assert.Equal(HttpStatusCode.Forbidden, (await _api.Call(HttpMethod.Put, "ProjectDocument", new { }, privileges: new[] { (int)ArchivePrivileges.ProjectDocumentView })).Status);
            Assert.Equal(HttpStatusCode.Forbidden, (await _api.Get("ProjectDocument/GetDetail?id=1", privileges: new[] { Permissions.ArcCategoryAdd })).Status);
        }

        [Fact]
        public async Task AuditingWritesTheUserMenuTableAndValuesOfEachChange()
        {
            (await _api.Post("Category", new { SerialNo = "7", Name = "Audited", Arabic_Name = "مدقق", IsActive = true, CountryCode = 2, CityCode = 3 })).Ok();

            // Audit rows live in a separate ArchiveLog database and are found by matching the
            // posted name inside the serialized NewValues text.
            var rows = _api.Rows("ArchiveLog", "SELECT UserCode, UserDescription, MenuDescription, TableName, Action, NewValues FROM AuditData WHERE NewValues LIKE '%Audited%'");
            Assert.NotEmpty(rows);
            // The first five columns show who changed what: user 1 with its descriptions, the
            // Categories table and the Added action.
            Assert.Equal(new object[] { 1L, "Administrator", "Corporate archive", "Categories", "Added" }, rows[0].Take(5));
            Assert.Contains("\"Arabic_Name\":\"مدقق\"", (string)rows[0][5]);
            // The logged values include the key read back from Categories, followed by a comma
            // inside the JSON.
            Assert.Contains($"\"CategoryCode\":{_api.Scalar("SELECT CategoryCode FROM Categories WHERE Name = 'Audited'")},", (string)rows[0][5]);
        }
    }
}
