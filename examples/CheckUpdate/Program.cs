using System;
using System.Threading.Tasks;
using jalneVik.Helper;
using jalneVik.Model;

namespace CheckUpdate
{
    /// <summary>
    /// Fetches the update document at the given address and prints what it offers.
    /// </summary>
    class Program
    {
        static async Task<int> Main(string[] args)
        {
            // Anything other than exactly one argument prints usage and exits with 1 before any
            // request is made.
            if (args.Length != 1)
            {
                Console.WriteLine("usage: CheckUpdate <update document URL>");
                return 1;
            }

            CheckUpdateModel newContent = await GetJsonAsync.getJsonAsync<CheckUpdateModel>(args[0]);
            // The fetch gives null for a non-success status, an empty body or invalid JSON, so
            // exit with 1 rather than read from it.
            if (newContent == null)
            {
                Console.WriteLine("No update information was found.");
                return 1;
            }
            // This throws IndexOutOfRangeException when NewsLetter is empty, so a document without
            // any news item ends the program here.
            DebugCheckUpdate.DebugCheck(newContent);

            NewVersionModel version = newContent.NewVersion;
            Console.WriteLine("New version {0}: {1} ({2:yyyy-MM-dd}) {3}", version.VERSION, version.TITLE, version.DATE, version.URL);
            foreach (NewsLetterModel news in newContent.NewsLetter)
                Console.WriteLine("News: {0} {1}", news.TITLE, news.URL);
            foreach (OthersAppModel app in newContent.OthersApp)
                Console.WriteLine("App: {0} {1}", app.TITLE, app.URL);
            return 0;
        }
    }
}
