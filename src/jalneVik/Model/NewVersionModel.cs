/*
 * Maps the new-version part of the update-check JSON. DATE is read as a DateTimeOffset, so a date
 * string that cannot be parsed makes deserialization throw.
 */
using Newtonsoft.Json;
using System;

namespace jalneVik.Model
{
    public class NewVersionModel
    {
        [JsonProperty("VERSION")]
        public string VERSION { get; set; }
        [JsonProperty("TITLE")]
        public string TITLE { get; set; }
        [JsonProperty("DESCRIBE")]
        public string DESCRIBE { get; set; }
        [JsonProperty("URL")]
        public string URL { get; set; }
        [JsonProperty("DATE")]
        public DateTimeOffset DATE { get; set; }
    }
}
