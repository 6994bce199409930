using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using App.Text;
using jalneVik.Helper;
using jalneVik.Model;
using Xunit;

namespace jalneVik.Tests
{
    public class CheckUpdateTests
    {
        const string Document = @"{
            ""NewVersion"": { ""VERSION"": ""2.1.0"", ""TITLE"": ""New"", ""DESCRIBE"": ""Fixes"",
                              ""URL"": ""http://127.0.0.1/get"", ""DATE"": ""2026-11-30T08:00:00+01:00"" },
            ""NewsLetter"": [ { ""TITLE"": ""News"", ""ICON"": ""http://127.0.0.1/icon.png"",
                                ""MEDIA_URL"": [ ""http://127.0.0.1/a.png"", ""http://127.0.0.1/b.png"" ],
                                ""URL"": ""http://127.0.0.1/news"" } ],
            ""OthersApp"": [ { ""TITLE"": ""One"", ""MEDIA_URL"": ""m1"", ""URL"": ""http://127.0.0.1/one"" },
                             { ""TITLE"": ""Two"", ""MEDIA_URL"": ""m2"", ""URL"": ""http://127.0.0.1/two"" } ]
        }";

        // Serves one request on loopback with the given status and body, and fetches it.
        static async Task<CheckUpdateModel> FetchServed(int status, string body)
        {
            // Port 0 lets the OS choose a free port; the probe is stopped so HttpListener can bind
            // that same number.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            string url = "http://127.0.0.1:" + port + "/update.json";
            using (HttpListener listener = new HttpListener())
            {
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
                listener.Start();
                // The server runs on its own task because the fetch below must run while
                // GetContextAsync waits; it answers exactly one request.
                Task serve = Task.Run(async () =>
                {
                    HttpListenerContext context = await listener.GetContextAsync();
                    context.Response.StatusCode = status;
                    byte[] bytes = Encoding.UTF8.GetBytes(body);
                    await context.Response.OutputStream.WriteAsync(bytes, 0, bytes.Length);
                    context.Response.Close();
                });
                CheckUpdateModel result = await GetJsonAsync.getJsonAsync<CheckUpdateModel>(url);
                // Awaited after the fetch so an exception on the server side fails the test
                // instead of being lost.
                await serve;
                return result;
            }
        }

        [Fact]
        public async Task FetchesAndBindsTheWholeDocument()
        {
            CheckUpdateModel model = await FetchServed(200, Document);

            Assert.Equal("2.1.0", model.NewVersion.VERSION);
            // The document says 08:00 at +01:00; DateTimeOffset equality compares the instant,
            // 07:00 UTC.
            Assert.Equal(new DateTimeOffset(2026, 11, 30, 8, 0, 0, TimeSpan.FromHours(1)), model.NewVersion.DATE);
            Assert.Equal(new Uri("http://127.0.0.1/b.png"), model.NewsLetter[0].MEDIA_URL[1]);
            Assert.Equal(new Uri("http://127.0.0.1/icon.png"), model.NewsLetter[0].ICON);
            Assert.Equal(new[] { "One", "Two" }, Array.ConvertAll(model.OthersApp, app => app.TITLE));
            // A fully bound document must pass the debug check without throwing.
            DebugCheckUpdate.DebugCheck(model);
        }

        [Theory]
        [InlineData(404, "{}")]
        [InlineData(200, "")]
        [InlineData(200, null)]
        [InlineData(200, "{ not json")]
        public async Task FailuresGiveNull(int status, string body)
        {
            // A null body stands for the marker string that means "no document".
            Assert.Null(await FetchServed(status, body ?? StringTable.GetString389()));
        }

        [Fact]
        public async Task UrlThatWillNotParseThrowsBeforeAnyRequest()
        {
            // The address is parsed before any request, so no listener is needed here.
            await Assert.ThrowsAsync<UriFormatException>(() => GetJsonAsync.getJsonAsync<CheckUpdateModel>("not a url"));
        }

        [Fact]
        public void DebugCheckThrowsWithoutANewsItem()
        {
            CheckUpdateModel model = new CheckUpdateModel
            {
                NewVersion = new NewVersionModel(),
                NewsLetter = new NewsLetterModel[0],
                OthersApp = new OthersAppModel[0]
            };
            // With an empty NewsLetter array, the debug check indexes past its end.
            Assert.Throws<IndexOutOfRangeException>(() => DebugCheckUpdate.DebugCheck(model));
        }
    }
}
