using Newtonsoft.Json;

namespace jalneVik.Model
{
    /// <summary>
    /// The whole update document read from JSON: the new-version notice, the news items and the
    /// other offered apps, each bound to the key named in its attribute.
    /// </summary>
    public class CheckUpdateModel
    {
        [JsonProperty("NewVersion")]
        public NewVersionModel NewVersion { get; set; }
        [JsonProperty("NewsLetter")]
        public NewsLetterModel[] NewsLetter { get; set; }
        [JsonProperty("OthersApp")]
        public OthersAppModel[] OthersApp { get; set; }
    }
}
