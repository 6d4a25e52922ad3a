/*
 * Drives the employee archive endpoints over HTTP through the shared ApiFixture. It covers
 * document types, employee documents whose files are written to disk, and the paged employee
 * request list. xUnit gives every test in the class the same fixture instance. Each test therefore
 * creates its own document types with AddType and reads their codes back rather than assuming
 * them. Stored files are checked by reading the employee folder with Files, and rows are checked
 * with Scalar queries.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace Archive.Tests
{
    public class EmployeeArchiveTests : IClassFixture<ApiFixture>
    {
        private readonly ApiFixture _api;

        public EmployeeArchiveTests(ApiFixture api)
        {
            _api = api;
        }

        /// <summary>
        /// Creates a document type and returns the code the server assigned, read from the reply's
        /// documentTypeCode field. ShortName is the first two characters of name, for example
        /// "Visa" gives "Vi", so a name shorter than two characters makes Substring throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        private async Task<int> AddType(string name, bool availableToEmployee = true)
        {
            var reply = (await _api.Post("ArcEmpDocumentType", new { Name = name, Arabic_Name = name + " ع", ShortName = name.Substring(0, 2), IsAvailableToEmployee = availableToEmployee })).Ok();
            return (int)reply["documentTypeCode"];
        }

        /// <summary>
        /// UTF-8 bytes of a string, so that file contents can later be compared as the same strings
        /// through Files.
        /// </summary>
        private static byte[] Bytes(string text) => Encoding.UTF8.GetBytes(text);

        [Fact]
        public async Task DocumentTypesAreAddedReadEditedSearchedAndDeleted()
        {
            // Two types are created so that deleting one can be checked while the other is renamed
            // and searched.
            var visa = await AddType("Visa");
            var permit = await AddType("Permit");
            (await _api.Put($"ArcEmpDocumentType/{permit}", new { Name = "Work permit", Arabic_Name = "تصريح عمل", ShortName = "WP", IsAvailableToEmployee = false })).Ok();

            Assert.Equal("Work permit", (string)(await _api.Get($"ArcEmpDocumentType/{permit}")).Ok()["name"]);
            Assert.Contains("Visa", (await _api.Get("ArcEmpDocumentType")).Ok().Names());
            // Only the renamed type contains "permit", so the quick-search page holds exactly that
            // one name.
            var page = (await _api.Post("ArcEmpDocumentType/GetArcEmpDocumentTypeSearch", new { IsQuickSearch = true, SrchQuickSearch = "permit", PagingRequest = new { Page = 1, PageSize = 5 } })).Ok();
            Assert.Equal(new[] { "Work permit" }, page.Names());

            (await _api.Delete($"ArcEmpDocumentType/{visa}")).Ok();
            // A deleted type read by its code answers BadRequest, not NotFound.
            Assert.Equal(HttpStatusCode.BadRequest, (await _api.Get($"ArcEmpDocumentType/{visa}")).Status);
        }

        [Fact]
        public async Task ATypeInUseCannotBeDeleted()
        {
            // The type is attached to one document of employee 3 through PostList before the
            // delete is tried.
            var type = await AddType("Diploma");
            (await _api.Post("ArcEmpDocument/PostList", new[] { new { DocumentTypeCode = type, EmployeeCode = 3, ClientCode = 1, BranchId = 1, FileDescription = "Diploma", FileExtension = ".pdf", Content = Bytes("diploma") } })).Ok();

            var reply = await _api.Delete($"ArcEmpDocumentType/{type}");

            Assert.Equal(HttpStatusCode.BadRequest, reply.Status);
            Assert.Equal("The document type is used by a document and cannot be deleted.", reply.Text);
            // The refused delete leaves the type row in place, so the count stays 1.
            Assert.Equal(1L, _api.Scalar($"SELECT COUNT(*) FROM ArcEmp_DocumentTypes WHERE DocumentTypeCode = {type}"));
        }

        [Fact]
        public async Task EmployeeDocumentsKeepTheirFilesThroughAddReadSearchEditAndDelete()
        {
            // Two files arrive as Attachments of one document and a third through PostList. All
            // three land in the folder of employee 2, whose code is padded to seven digits.
            var type = await AddType("Passport");
            (await _api.Post("ArcEmpDocument", new
            {
                DocumentTypeCode = type, EmployeeCode = 2, ClientCode = 1, BranchId = 1,
                Attachments = new[] { new { FileDescription = "Page 1", FileExtension = ".pdf", Content = Bytes("page one") }, new { FileDescription = "Page 2", FileExtension = ".pdf", Content = Bytes("page two") } }
            })).Ok();
            (await _api.Post("ArcEmpDocument/PostList", new[] { new { DocumentTypeCode = type, EmployeeCode = 2, ClientCode = 1, BranchId = 1, FileDescription = "Page 3", FileExtension = ".pdf", Content = Bytes("page three") } })).Ok();
            // The expected contents are in ordinal order (page one, page three, page two), not in
            // upload order.
            Assert.Equal(new[] { "page one", "page three", "page two" }, _api.Files("ArchiveEmployee/0000002"));

            var list = (await _api.Get($"ArcEmpDocument?employeeCode=2&documentTypeCode={type}&showDocumentNotAvailable=false")).Ok();
            // The descriptions are sorted before comparing because the list's own order is not
            // asserted.
            Assert.Equal(new[] { "Page 1", "Page 2", "Page 3" }, list.Names("fileDescription").OrderBy(n => n));
            var first = (int)list.Items.First(i => (string)i["fileDescription"] == "Page 1")["documentCode"];
            // The content comes back as a base64 string in the JSON, and decoding it must give the
            // original bytes.
            Assert.Equal(Bytes("page one"), Convert.FromBase64String((string)(await _api.Get($"ArcEmpDocument/GetById?id={first}&clientCode=1&branchId=1")).Ok()["content"]));
            var profile = (await _api.Get($"ArcEmpDocument/GetForEmployeeProfile?employeeCode=2&documentTypeCode={type}&clientCode=1&branchId=1")).Ok();
            Assert.Equal(3, profile.Items.Count(i => i["content"] != null));

            var search = (await _api.Post("ArcEmpDocument/GetArcEmpDocument", new { EmployeeCode = 2, DocumentTypeCode = type, PagingRequest = new { Page = 1, PageSize = 2 } })).Ok();
            // With a page size of 2, count reports all 3 matches while only 2 items are returned.
            Assert.Equal((3, 2), ((int)search["count"], search.Items.Count));
            // The quick search returns the employee-2 document even though EmployeeCode is 3, so
            // the quick search does not narrow by employee here.
            var quick = (await _api.Post("ArcEmpDocument/GetArcEmpDocument", new { IsQuickSearch = true, SrchQuickSearch = "Page 3", EmployeeCode = 3 })).Ok();
            Assert.Equal(new[] { "Sara Ali" }, quick.Names("employeeName"));
            Assert.Equal(3, (int)(await _api.Get("ArcEmpDocument/GetArcEmpDocumentType?employeeCode=2")).Ok().Items.Single(i => (int)i["documentTypeCode"] == type)["count"]);

            (await _api.Put($"ArcEmpDocument/{first}", new { DocumentTypeCode = type, EmployeeCode = 2, ClientCode = 1, BranchId = 1, FileDescription = "Page 1 renewed", Content = Bytes("page one renewed") })).Ok();
            // The edit replaces the content of the first file in place, so there are still three
            // files.
            Assert.Equal(new[] { "page one renewed", "page three", "page two" }, _api.Files("ArchiveEmployee/0000002"));
            // An edit naming the unknown type 999 fails with InternalServerError. The next lines
            // show that the stored file and its extension are left untouched.
            var failed = await _api.Put($"ArcEmpDocument/{first}", new { DocumentTypeCode = 999, EmployeeCode = 2, ClientCode = 1, BranchId = 1, FileDescription = "Page 1 lost", Content = Bytes("page one lost") });
            Assert.Equal(HttpStatusCode.InternalServerError, failed.Status);
            Assert.Equal(new[] { "page one renewed", "page three", "page two" }, _api.Files("ArchiveEmployee/0000002"));
            // The first edit sent no FileExtension, yet the stored extension is still .pdf.
            Assert.Equal(".pdf", (string)(await _api.Get($"ArcEmpDocument/GetById?id={first}&clientCode=1&branchId=1")).Ok()["fileExtension"]);

            (await _api.Delete($"ArcEmpDocument?id={first}&clientCode=1&branchId=1")).Ok();
            Assert.Equal(0L, _api.Scalar($"SELECT COUNT(*) FROM ArcEmp_Documents WHERE DocumentCode = {first}"));

            // Without a MenuCode nothing is audited, and the list is stored all the same.
            var unaudited = new HttpRequestMessage(HttpMethod.Post, "api/ArcEmpDocument/PostList") { Content = JsonContent.Create(new[] { new { DocumentTypeCode = type, EmployeeCode = 2, ClientCode = 1, BranchId = 1, FileDescription = "Page 4", FileExtension = ".pdf", Content = Bytes("page four") } }) };
            // The hand-built request carries only a bearer token for user 1 with all privileges
            // and a BranchId header.
            unaudited.Headers.Add("Authorization", "Bearer " + _api.Token(1, ApiFixture.AllPrivileges));
            unaudited.Headers.Add("BranchId", "1");
            Assert.Equal(HttpStatusCode.OK, (await _api.CreateClient().SendAsync(unaudited)).StatusCode);
            Assert.Contains("page four", _api.Files("ArchiveEmployee/0000002"));
        }

        [Fact]
        public async Task EmployeeRequestsComeAPageAtATimeAndAnEmptyPageIsAnError()
        {
            // Three requests exist. A page of 2 returns the two highest request ids in descending
            // order.
            var page = (await _api.Post("ArcEmpRequest/GetArcEmpRequest", new { PagingRequest = new { Page = 1, PageSize = 2 } })).Ok();
            Assert.Equal(3, (int)page["count"]);
            Assert.Equal(new[] { 3, 2 }, page.Items.Select(i => (int)i["requestId"]));

            var sara = (await _api.Post("ArcEmpRequest/GetArcEmpRequest", new { EmployeeCode = 2, RequestTypeCode = 1, PagingRequest = new { Page = 1, PageSize = 2 } })).Ok();
            Assert.Equal(new[] { "Sara Ali" }, sara.Names("employeeNameEn"));

            // Employee 3 has no requests, and an empty result is reported as a BadRequest with a
            // message rather than as an empty page.
            var empty = await _api.Post("ArcEmpRequest/GetArcEmpRequest", new { EmployeeCode = 3, PagingRequest = new { Page = 1, PageSize = 2 } });
            Assert.Equal(HttpStatusCode.BadRequest, empty.Status);
            Assert.Equal("The employee document does not exist.", empty.Text);
        }
    }
}
