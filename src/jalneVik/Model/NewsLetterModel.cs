/*
 * Maps one newsletter entry of the update-check JSON, with its icon, media links and target held
 * as Uri values.
 */
using Newtonsoft.Json;
using System;

namespace jalneVik.Model
{
    public class NewsLetterModel
    {
        [JsonProperty("TITLE")]
        public string TITLE { get; set; }
        [JsonProperty("ICON")]
        public Uri ICON { get; set; }
        [JsonProperty("MEDIA_URL")]
        public Uri[] MEDIA_URL { get; set; }
        [JsonProperty("URL")]
        public Uri URL { get; set; }
    }
}
