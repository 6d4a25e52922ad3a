/*
 * Integration-test host that starts the API through WebApplicationFactory. Configuration points
 * the server name, client server and physical file path at a folder unique to each fixture
 * instance. xUnit builds one fixture per test class through IClassFixture, and the assembly
 * attribute runs the classes one after another. Call adds a token made by
 * SignIn.Program.CreateToken and fixed branch and menu headers, sends the request and wraps the
 * status, body text and parsed JSON in a Reply. Rows and Scalar open the SQLite database files
 * directly so tests can check stored rows and the audit log. Dispose removes the folder.
 */
using DAL.Archive;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Data.Sqlite;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Archive.Tests
{
    /// <summary>
    /// The API as Program starts it, on a fresh data folder of the SQL Server stand-in for each test
    /// class, called with tokens of the sign-in stand-in.
    /// </summary>
    public class ApiFixture : WebApplicationFactory<API.Archive.Program>
    {
        /// <summary>
        /// Every ArchivePrivileges value; calls get these unless a test names its own.
        /// </summary>
        public static readonly int[] AllPrivileges = Enum.GetValues<ArchivePrivileges>().Cast<int>().ToArray();
        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens, so each fixture gets a fresh folder
        /// and fresh databases.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "archive-tests", Guid.NewGuid().ToString("N"));

        protected override void ConfigureWebHost(IWebHostBuilder builder)
        {
            // All three connection settings point into the fixture's folder; uploaded files go to
            // its Files subfolder.
            builder.ConfigureAppConfiguration((_, config) => config.AddInMemoryCollection(new Dictionary<string, string>
            {
                ["ConnectionData:ServerName"] = Folder,
                ["ConnectionData:dbClientServer"] = Folder,
                ["ConnectionData:ErpPhysicalPath"] = Path.Combine(Folder, "Files"),
            }));
        }

        public string Token(int userCode, params int[] privileges)
        {
            var settings = Services.GetRequiredService<IConfiguration>();
            // The signing settings are read from the running host's configuration, so the token
            // matches what the API expects.
            return SignIn.Program.CreateToken(settings["Apis:AuthenticationApi"], settings["Apis:ApplicationApi"], userCode, privileges);
        }

        /// <summary>Calls the API as the user (0: without a token), by default with every privilege.</summary>
        public async Task<Reply> Call(HttpMethod method, string url, object body = null, int user = 1, int[] privileges = null, string culture = null)
        {
            var request = new HttpRequestMessage(method, "api/" + url);
            // Passing user 0 sends no Authorization header, to test calls made without a token.
            if (user != 0) request.Headers.Add("Authorization", "Bearer " + Token(user, privileges ?? AllPrivileges));
            // Every call claims branch 1 and menu 2. Files therefore looks under Branch1.
            request.Headers.Add("BranchId", "1");
            request.Headers.Add("MenuCode", "2");
            if (culture != null) request.Headers.Add("Culture", culture);
            // The body is serialized with System.Text.Json defaults, keeping property names as
            // written in the test.
            if (body != null) request.Content = new StringContent(JsonSerializer.Serialize(body), Encoding.UTF8, "application/json");
            var response = await CreateClient().SendAsync(request);
            var text = await response.Content.ReadAsStringAsync();
            JsonNode json = null;
            // Plain-text replies such as error messages do not parse as JSON and leave Json null.
            // Text always keeps the raw body.
            try { json = text.Length > 0 ? JsonNode.Parse(text) : null; } catch (JsonException) { }
            return new Reply(response.StatusCode, text, json);
        }

        public Task<Reply> Get(string url, int user = 1, int[] privileges = null, string culture = null) => Call(HttpMethod.Get, url, null, user, privileges, culture);
        public Task<Reply> Post(string url, object body, int user = 1, int[] privileges = null) => Call(HttpMethod.Post, url, body, user, privileges);
        public Task<Reply> Put(string url, object body, int user = 1) => Call(HttpMethod.Put, url, body, user);
        public Task<Reply> Delete(string url, int user = 1) => Call(HttpMethod.Delete, url, null, user);

        /// <summary>The rows of a query on one of the stand-in's databases, a column list a row.</summary>
        public List<object[]> Rows(string database, string sql)
        {
            // Each database is a file named after it in the folder; tests use Archive and
            // ArchiveLog.
            using var connection = new SqliteConnection($"Data Source={Folder}/{database}.db");
            connection.Open();
            using var command = connection.CreateCommand();
            command.CommandText = sql;
            using var reader = command.ExecuteReader();
            var rows = new List<object[]>();
            while (reader.Read())
            {
                var row = new object[reader.FieldCount];
                reader.GetValues(row);
                // DBNull becomes null so assertions can compare with null. SQLite integers come
                // back as long, hence the (long) casts in the tests.
                for (var i = 0; i < row.Length; i++) row[i] = row[i] is DBNull ? null : row[i];
                rows.Add(row);
            }
            return rows;
        }

        /// <summary>
        /// Gives the first column of the first row in Archive, or null when no row matches.
        /// </summary>
        public object Scalar(string sql) => Rows("Archive", sql).FirstOrDefault()?[0];

        public string[] Files(string folder)
        {
            var path = Path.Combine(Folder, "Files", "_DC", "Branch1", folder);
            // Returns file contents rather than names, sorted, so comparisons do not depend on
            // order or on the GUID names. A missing folder gives an empty array.
            return Directory.Exists(path) ? Directory.GetFiles(path).Select(File.ReadAllText).OrderBy(f => f).ToArray() : new string[0];
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // Pooled SQLite connections keep the database files open; clearing the pools lets the
            // folder be deleted.
            SqliteConnection.ClearAllPools();
            if (Directory.Exists(Folder)) Directory.Delete(Folder, true);
        }
    }

    public record Reply(HttpStatusCode Status, string Text, JsonNode Json)
    {
        public Reply Ok()
        {
            // On failure, the message shows the numeric status and the body.
            Assert.True(Status == HttpStatusCode.OK, $"{(int)Status}: {Text}");
            return this;
        }

        public JsonNode this[string name] => Json[name];
        /// <summary>
        /// Paged replies carry their rows under "items"; list replies are the array itself.
        /// </summary>
        public JsonArray Items => (Json is JsonArray array ? array : Json["items"]).AsArray();
        public string[] Names(string name = "name") => Items.Select(i => (string)i[name]).ToArray();
    }
}
