/*
 * Maps one other-app entry of the update-check JSON; unlike the newsletter model, MEDIA_URL here
 * is a single string.
 */
using Newtonsoft.Json;

namespace jalneVik.Model
{
    public class OthersAppModel
    {
        [JsonProperty("TITLE")]
        public string TITLE { get; set; }
        [JsonProperty("MEDIA_URL")]
        public string MEDIA_URL { get; set; }
        [JsonProperty("URL")]
        public string URL { get; set; }
    }
}
