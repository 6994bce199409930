/*
 * Downloads a URL over HTTP and turns the JSON body into a caller-chosen type with
 * Newtonsoft.Json. It returns default(T) when the body is empty, when it equals a string-table
 * sentinel, or when the request or parse fails.
 */
using Newtonsoft.Json;
using static App.Text.StringTable;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace jalneVik.Helper
{
    public class GetJsonAsync
    {
        public static async Task<T> getJsonAsync<T>(string url)
        {
            Uri uri = new Uri(url);
            HttpClient httpClient = new HttpClient();
            // These header checks run before the try block, so a user-agent token that fails to
            // parse throws to the caller instead of becoming default(T), as does an invalid url.
            if (!httpClient.DefaultRequestHeaders.UserAgent.TryParseAdd(GetString386()))
                throw new Exception(GetString387() + GetString386());
            if (!httpClient.DefaultRequestHeaders.UserAgent.TryParseAdd(GetString388()))
                throw new Exception(GetString387() + GetString388());
            // Assigned up front so the finally block can dispose it even when GetAsync throws
            // first.
            HttpResponseMessage httpResponseMessage = new HttpResponseMessage();
            string json = string.Empty;

            try
            {
                httpResponseMessage = await httpClient.GetAsync(uri);
                // A non-success status throws here, and the catch below turns it into default(T).
                httpResponseMessage.EnsureSuccessStatusCode();
                json = await httpResponseMessage.Content.ReadAsStringAsync();

                // For a class type T, both an empty body and the sentinel body give null.
                if (!string.IsNullOrEmpty(json) && json != GetString389())
                    return JsonConvert.DeserializeObject<T>(json);
                else
                    return default(T);
            }
            catch (Exception ex)
            {
                string ex_message = GetString390() + ex.HResult.ToString(GetString391()) + GetString392() + ex.Message;
                return default(T);
            }
            finally
            {
                httpResponseMessage.Dispose();
                httpClient.Dispose();
            }
        }
    }
}
