/*
 * Tests project documents through the API. Each test first builds a category, a project and two
 * document types with privilege groups. It then adds, edits and deletes documents with their
 * files, checks what each user may see, and checks the document type rules. The change-request
 * flow is also covered: a requester asks to change a contract, which blocks it, and an approver
 * accepts or refuses the request. The requester then uploads new files, which the approver accepts
 * or refuses in a second decision. Each call passes a user number, so every step runs as the
 * keeper, the approver or the requester. Results are checked through replies, SQL reads with
 * Scalar and Rows, and each document's folder.
 */
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace Archive.Tests
{
    /// <summary>
    /// User 1 (Administrators) keeps the documents; user 3 (Archive users, user type 38) asks to
    /// change them; user 2 (Archive users, user type 37) approves the contracts.
    /// </summary>
    public class ProjectDocumentTests : IClassFixture<ApiFixture>
    {
        /// <summary>
        /// User numbers passed as the user argument of fixture calls.
        /// </summary>
        private const int Keeper = 1, Approver = 2, Requester = 3;
        private readonly ApiFixture _api;

        public ProjectDocumentTests(ApiFixture api)
        {
            _api = api;
        }

        /// <summary>
        /// Codes read back from the database after Prepare creates the rows, held as long to match
        /// the casts from Scalar.
        /// </summary>
        private record Setup(long Category, long Project, long Contract, long Drawings);

        /// <summary>
        /// Builds fresh rows whose names start with tag, and each test uses its own tag so lookups
        /// by name find only its rows. The order matters: the category must exist before the
        /// project that names it, and the two types must exist before their privilege groups. The
        /// contract type needs dates and approval and lists user type 37. The drawings type allows
        /// several files. The project gets security groups 1 and 2, with Requester as a detail user
        /// of group 2. The contract type gets group 2.
        /// </summary>
        private async Task<Setup> Prepare(string tag)
        {
            (await _api.Post("Category", new { SerialNo = "1", Name = tag, Arabic_Name = tag + " ع", IsActive = true, CountryCode = 1, CityCode = 2 })).Ok();
            // The Post reply is not used for the code, which is read back by name instead.
            var category = (long)_api.Scalar($"SELECT CategoryCode FROM Categories WHERE Name = '{tag}'");
            (await _api.Post("Project", new { SerialNo = "1", Name = tag, Arabic_Name = tag + " ع", IsActive = true, CategoryCode = category })).Ok();
            var project = (long)_api.Scalar($"SELECT ProjectCode FROM Projects WHERE Name = '{tag}'");
            (await _api.Post("PrivaLorDocumentType", new { SerialNo = "1", Name = tag + " contract", Arabic_Name = "عقد", IsActive = true, StartAndEndDate = true, NeedApprove = true, UserTypes = new[] { 37 } })).Ok();
            (await _api.Post("PrivaLorDocumentType", new { SerialNo = "2", Name = tag + " drawings", Arabic_Name = "رسومات", IsActive = true, AllowMultipleFileUploads = true })).Ok();
            var contract = (long)_api.Scalar($"SELECT DocumentTypeCode FROM DocumentTypes WHERE Name = '{tag} contract'");
            var drawings = (long)_api.Scalar($"SELECT DocumentTypeCode FROM DocumentTypes WHERE Name = '{tag} drawings'");
            (await _api.Post("Project/SaveProjectPrivilegeGroup", new { EntityCode = project, SecurityGroupCode = 1 })).Ok();
            (await _api.Post("Project/SaveProjectPrivilegeGroup", new { EntityCode = project, SecurityGroupCode = 2, PrivilegeGroupUserDetails = new[] { Requester } })).Ok();
            (await _api.Post("PrivaLorDocumentType/SaveDocumentTypePrivilegeGroup", new { EntityCode = contract, SecurityGroupCode = 2 })).Ok();
            // The document type codes are read back by their tag-prefixed names.
            return new Setup(category, project, contract, drawings);
        }

        /// <summary>
        /// A file entry. Null content sends no bytes, which an edit uses to keep an existing file
        /// by name.
        /// </summary>
        private static object File(string name, string description, string content = null)
            => new { FileName = name, FileDescription = description, Content = content == null ? null : Encoding.UTF8.GetBytes(content) };

        /// <summary>
        /// Always sends both dates, so the same body also satisfies the contract type, which
        /// requires them.
        /// </summary>
        private static object Document(Setup s, long type, string description, params object[] files) => new
        {
            SerialNo = "1", Description = description, CountryCode = 1, CityCode = 2, CategoryCode = s.Category, ProjectCode = s.Project,
            DocumentTypeCode = type, StartDate = "2026-01-01", EndDate = "2026-12-31", ProjectDocumentFiles = files
        };

        /// <summary>
        /// Stores a contract with one file whose content is "version 1", as the keeper. The
        /// description must be unique because the code is looked up by it.
        /// </summary>
        private async Task<long> AddContract(Setup s, string description)
        {
            (await _api.Post("ProjectDocument", Document(s, s.Contract, description, File("signed.pdf", "Signed", "version 1")), Keeper)).Ok();
            return (long)_api.Scalar($"SELECT ProjectDocumentCode FROM ProjectDocuments WHERE Description = '{description}'");
        }

        /// <summary>
        /// Asks for a change as the requester. MAX picks the newest request, since one document can
        /// collect several requests.
        /// </summary>
        private async Task<long> Request(long document)
        {
            (await _api.Call(System.Net.Http.HttpMethod.Post, $"ProjectDocument/AddRequestProjectDocument?projectDocumentCode={document}", user: Requester)).Ok();
            return (long)_api.Scalar($"SELECT MAX(RequestDocumentCode) FROM RequestDocuments WHERE ProjectDocumentCode = {document}");
        }

        /// <summary>
        /// Decides as the approver. In the tests below, status 1 accepts and status 2 refuses. The
        /// first call on a request decides the request itself, and a later call decides its
        /// uploaded files.
        /// </summary>
        private Task<Reply> Decide(long request, int status) => _api.Post("ApproveDocument/SaveApproveRequest", new { RequestDocumentCode = request, ApproveStatus = status }, Approver);

        /// <summary>
        /// Uploads one replacement file as the requester. Send set to true hands it to the manager,
        /// while false leaves it pending.
        /// </summary>
        private Task<Reply> Upload(long request, bool send, string content)
            => _api.Post("RequestDocument/SaveRequestDocumentFiles", new { SendToManager = send, RequestDocumentFiles = new[] { new { RequestDocumentCode = request, FileName = "new.pdf", FileDescription = "Signed again", Content = Encoding.UTF8.GetBytes(content) } } }, Requester);

        /// <summary>
        /// The columns come back in this order: request status, upload status, sent flag, approving
        /// user.
        /// </summary>
        private object[] RequestRow(long request) => _api.Rows("Archive", $"SELECT RequestStatus, UploadeStatus, SendToManager, ApproveRequestUserCode FROM RequestDocuments WHERE RequestDocumentCode = {request}")[0];
        private object Blocked(long document) => _api.Scalar($"SELECT IsBlocked FROM ProjectDocuments WHERE ProjectDocumentCode = {document}");
        /// <summary>
        /// The document code is padded to seven digits, so 42 gives .../0000042.
        /// </summary>
        private string Folder(long document) => $"Archive/PrivaLor/ProjectDocument/{document:0000000}";

        [Fact]
        public async Task ProjectDocumentsAreAddedEditedReadAndDeletedWithTheirFiles()
        {
            var s = await Prepare("Tower");
            (await _api.Post("ProjectDocument", Document(s, s.Drawings, "Tower plans", File("plan.dwg", "Plan", "plan"), File("cut.dwg", "Section", "section")), Keeper)).Ok();
            var document = (long)_api.Scalar("SELECT ProjectDocumentCode FROM ProjectDocuments WHERE Description = 'Tower plans'");
            // Both file contents are written to the document's folder.
            Assert.Equal(new[] { "plan", "section" }, _api.Files(Folder(document)));
            Assert.Equal(2, (await _api.Get($"ProjectDocument/{document}")).Ok()["projectDocumentFiles"].AsArray().Count);

            // The edit keeps plan.dwg by name with no content, adds up.dwg and leaves cut.dwg out
            // of the list.
            var edit = new
            {
                ProjectDocumentCode = document, SerialNo = "1", Description = "Tower plans v2", CountryCode = 1, CityCode = 2, CategoryCode = s.Category, ProjectCode = s.Project, DocumentTypeCode = s.Drawings,
                ProjectDocumentFiles = new[] { new { ProjectDocumentCode = document, FileName = "plan.dwg", FileDescription = "Plan", Content = (byte[])null }, new { ProjectDocumentCode = document, FileName = "up.dwg", FileDescription = "Elevation", Content = Encoding.UTF8.GetBytes("elevation") } }
            };
            // An edit by the requester is refused with a "does not exist" message, not a
            // permission error.
            var byAnother = await _api.Put("ProjectDocument", edit, Requester);
            Assert.Equal((HttpStatusCode.BadRequest, "The data does not exist."), (byAnother.Status, byAnother.Text));
            (await _api.Put("ProjectDocument", edit, Keeper)).Ok();

            // Asking with culture "ar" returns the Arabic names, so the project name is the tag
            // plus its Arabic suffix.
            var detail = (await _api.Get($"ProjectDocument/GetDetail?id={document}", culture: "ar")).Ok();
            Assert.Equal(("Tower plans v2", "الإسكندرية", "Tower ع"), ((string)detail["description"], (string)detail["cityName"], (string)detail["projectName"]));
            Assert.Equal(new[] { "Elevation", "Plan" }, detail["projectDocumentFiles"].AsArray().Select(f => (string)f["fileDescription"]).OrderBy(f => f));
            // The detail lists only the two kept files, while the folder still holds the "section"
            // content.
            Assert.Equal(new[] { "elevation", "plan", "section" }, _api.Files(Folder(document)));

            (await _api.Delete($"ProjectDocument/{document}", Keeper)).Ok();
            Assert.Equal(0L, _api.Scalar($"SELECT COUNT(*) FROM ProjectDocuments WHERE ProjectDocumentCode = {document}"));
            // Deleting the document empties its folder as well as removing its row.
            Assert.Empty(_api.Files(Folder(document)));
        }

        [Fact]
        public async Task UsersSeeTheDocumentsAndListsThatTheirPrivilegeGroupsAllow()
        {
            var s = await Prepare("Mall");
            (await _api.Post("ProjectDocument", Document(s, s.Drawings, "Mall plans", File("plan.dwg", "Plan", "plan")), Keeper)).Ok();
            await AddContract(s, "Mall contract");

            // The keeper sees both documents in this order and may edit both.
            var keeper = (await _api.Post("ProjectDocument/GetAllProjectDocumentSearch", new { SerchProjectCode = s.Project }, Keeper)).Ok();
            Assert.Equal(new[] { "Mall plans", "Mall contract" }, keeper.Names("description"));
            Assert.Equal(new[] { true, true }, keeper.Items.Select(i => (bool)i["canEdit"]));
            // The approver sees only the contract, the type whose privilege group the approver
            // belongs to, even with project filter -1.
            var approver = (await _api.Post("ProjectDocument/GetAllProjectDocumentSearch", new { IsQuickSearch = true, SrchQuickSearch = "Mall", SerchProjectCode = -1 }, Approver)).Ok();
            Assert.Equal(new[] { "Mall contract" }, approver.Names("description"));

            // The requester is a detail user of the project's group 2 and the approver is not,
            // which decides who gets the project in the list.
            Assert.Contains("Mall", (await _api.Get("ProjectDocument/GetProjectListByPrivileg", Requester)).Ok().Names());
            Assert.DoesNotContain("Mall", (await _api.Get("ProjectDocument/GetProjectListByPrivileg", Approver)).Ok().Names());
            Assert.Contains("Mall contract", (await _api.Get("ProjectDocument/GetDocomentTypeListByPrivileg", Approver)).Ok().Names());
            Assert.Contains("Mall", (await _api.Get("ProjectDocument/GetProjectDocumentCustomData", Keeper)).Ok()["categories"].AsArray().Select(c => (string)c["name"]));
            Assert.Equal(new[] { "Alexandria" }, (await _api.Get("ProjectDocument/GetCityListByCountryAndPrivileg?countryCode=1", Requester)).Ok().Names());
            Assert.Contains("Mall", (await _api.Get("ProjectDocument/GetCategoryListByCity?cityCode=2")).Ok().Names());
            Assert.Equal(new[] { "Mall" }, (await _api.Get($"ProjectDocument/GetProjectListByCategory?categoryCode={s.Category}")).Ok().Names());
            // The next serial comes back as a bare JSON value and is compared as text.
            Assert.Equal("2", (await _api.Get("ProjectDocument/GetProjectDocumentNextSerial")).Ok().Json.ToString());
        }

        [Fact]
        public async Task TheDocumentTypeRulesAreKept()
        {
            var s = await Prepare("Port");
            // Three invalid adds follow. The first has no dates and no files. The second puts two
            // files on a single-file type. The third has descriptions that differ only by leading
            // or trailing spaces.
            var noDates = await _api.Post("ProjectDocument", new { SerialNo = "1", Description = "Port contract", CountryCode = 1, CityCode = 2, CategoryCode = s.Category, ProjectCode = s.Project, DocumentTypeCode = s.Contract }, Keeper);
            var twoFiles = await _api.Post("ProjectDocument", Document(s, s.Contract, "Port contract", File("a.pdf", "A", "a"), File("b.pdf", "B", "b")), Keeper);
            var sameDescription = await _api.Post("ProjectDocument", Document(s, s.Drawings, "Port plans", File("a.dwg", " Plan", "a"), File("b.dwg", "Plan ", "b")), Keeper);

            Assert.Equal("This document type requires a start date and an end date.", noDates.Text);
            Assert.Equal("This document type allows only one file.", twoFiles.Text);
            // " Plan" and "Plan " count as the same description, so descriptions are compared
            // after trimming.
            Assert.Equal("Two files cannot have the same description.", sameDescription.Text);
            // None of the three rejected documents was stored.
            Assert.Equal(0L, _api.Scalar($"SELECT COUNT(*) FROM ProjectDocuments WHERE ProjectCode = {s.Project}"));
        }

        [Fact]
        public async Task ARequesterAsksForAChangeAndUploadsTheNewFiles()
        {
            var s = await Prepare("Villa");
            var document = await AddContract(s, "Villa contract");
            Assert.True((bool)(await _api.Post("ProjectDocument/GetAllProjectDocumentSearch", new { SerchProjectCode = s.Project }, Requester)).Ok().Items.Single()["canAddRequestEdit"]);

            var request = await Request(document);
            // Asking for a change blocks the document.
            Assert.Equal(1L, Blocked(document));
            var own = (await _api.Post("RequestDocument/GetAllRequestDocumentSearch", new { RequestPending = true, SerchProjectCode = s.Project }, Requester)).Ok().Items.Single();
            // A pending request has status 0 and does not allow uploads yet.
            Assert.Equal(("Villa contract", 0, false), ((string)own["description"], (int)own["requestStatus"], (bool)own["canUploadeFile"]));
            (await Decide(request, 1)).Ok();
            // Once the request is accepted, uploading is allowed.
            Assert.True((bool)(await _api.Post("RequestDocument/GetAllRequestDocumentSearch", new { RequestAccepted = true, SerchProjectCode = s.Project }, Requester)).Ok().Items.Single()["canUploadeFile"]);

            (await Upload(request, false, "version 2")).Ok();
            // An upload that is not sent adds an inactive file row with no upload date, and its
            // content is written beside the original.
            Assert.Equal(new object[] { 0L, null }, _api.Rows("Archive", $"SELECT IsActive, UploadeDate FROM RequestDocuments JOIN ProjectDocumentFiles USING (RequestDocumentCode) WHERE RequestDocumentCode = {request}")[0]);
            Assert.Equal(new[] { "version 1", "version 2" }, _api.Files(Folder(document)));
            var custom = (await _api.Get($"RequestDocument/GetRequestDocumentCustomData?requestDocumentCode={request}", Requester)).Ok();
            Assert.False((bool)custom["allowMultipleFileUploads"]);
            Assert.Equal("Signed again", (string)custom["requestDocumentFiles"][0]["fileDescription"]);

            (await Upload(request, true, "version 3")).Ok();
            // After the files are sent, the row reads: request accepted, upload still undecided,
            // sent, and the approver recorded.
            Assert.Equal(new object[] { 1L, 0L, 1L, (long)Approver }, RequestRow(request));
        }

        [Fact]
        public async Task AnApproverOfTheTypeApprovesTheRequestAndThenItsFiles()
        {
            var s = await Prepare("Hotel");
            var document = await AddContract(s, "Hotel contract");
            var request = await Request(document);

            var waiting = (await _api.Post("ApproveDocument/GetAllApproveDocumentSearch", new { SerchProjectCode = s.Project }, Approver)).Ok().Items.Single();
            // The approver sees the request with the requester's name and an action due. The
            // requester sees nothing in this list.
            Assert.Equal(("Omar Hassan", true), ((string)waiting["userName"], (bool)waiting["needAction"]));
            Assert.Empty((await _api.Post("ApproveDocument/GetAllApproveDocumentSearch", new { SerchProjectCode = s.Project }, Requester)).Ok().Items);

            (await Decide(request, 1)).Ok();
            // Once the request is accepted, nothing is due from the approver until files are sent.
            Assert.False((bool)(await _api.Post("ApproveDocument/GetAllApproveDocumentSearch", new { SerchProjectCode = s.Project }, Approver)).Ok().Items.Single()["needAction"]);
            (await Upload(request, true, "version 2")).Ok();
            var custom = (await _api.Get($"ApproveDocument/GetApproveDocumentCustomData?requestDocumentCode={request}", Approver)).Ok();
            // The approver's view shows the original files beside the uploaded ones.
            Assert.Equal("Signed", (string)custom["projectDocumentDetail"]["projectDocumentFiles"][0]["fileDescription"]);
            Assert.Equal("Signed again", (string)custom["requestDocumentFiles"][0]["fileDescription"]);

            (await Decide(request, 1)).Ok();
            // The second acceptance approves the files: the upload status becomes 1, the document
            // is unblocked, and its files are replaced by the upload.
            Assert.Equal(new object[] { 1L, 1L, 1L, (long)Approver }, RequestRow(request));
            Assert.Equal(0L, Blocked(document));
            var files = (await _api.Get($"ProjectDocument/GetDetail?id={document}")).Ok()["projectDocumentFiles"].AsArray();
            Assert.Equal(new[] { "Signed again" }, files.Select(f => (string)f["fileDescription"]));
        }

        [Fact]
        public async Task RefusalsUnblockTheDocumentAndADecidedRequestTakesNoOtherDecision()
        {
            var s = await Prepare("School");
            var document = await AddContract(s, "School contract");
            var refused = await Request(document);
            (await Decide(refused, 2)).Ok();
            // A refused request has status 2, no upload status and no sent flag, and the document
            // is unblocked again.
            Assert.Equal(new object[] { 2L, null, 0L, (long)Approver }, RequestRow(refused));
            Assert.Equal(0L, Blocked(document));
            var again = await Decide(refused, 1);
            // A decided request rejects any further decision with the "does not exist" message.
            Assert.Equal((HttpStatusCode.BadRequest, "The data does not exist."), (again.Status, again.Text));

            var filesRefused = await Request(document);
            (await Decide(filesRefused, 1)).Ok();
            (await Upload(filesRefused, true, "version 2")).Ok();
            (await Decide(filesRefused, 2)).Ok();
            // Accepting the request and then refusing its files gives request status 1 and upload
            // status 2.
            Assert.Equal(new object[] { 1L, 2L, 1L, (long)Approver }, RequestRow(filesRefused));
            Assert.Equal(0L, Blocked(document));
            var files = (await _api.Get($"ProjectDocument/GetDetail?id={document}")).Ok()["projectDocumentFiles"].AsArray();
            // Refused files leave the document's original file in place.
            Assert.Equal(new[] { "Signed" }, files.Select(f => (string)f["fileDescription"]));
            // Searching with UploadeRefused returns this request with upload status 2.
            Assert.Equal(new[] { 2 }, (await _api.Post("RequestDocument/GetAllRequestDocumentSearch", new { UploadeRefused = true, SerchProjectCode = s.Project }, Requester)).Ok().Items.Select(i => (int)i["uploadeStatus"]));
        }
    }
}
