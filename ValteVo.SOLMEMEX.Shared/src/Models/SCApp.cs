/*
 * JSON model of one app a team can show, mapping snake_case keys onto its properties.
 */
using Newtonsoft.Json;

namespace ValteVo.SOLMEMEX.Shared.Models
{
    public class SCApp
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "url")]
        public string Url { get; set; }

        [JsonProperty(PropertyName = "mime_type")]
        public string MimeType { get; set; }

        [JsonProperty(PropertyName = "thumbnail")]
        public string Thumbnail { get; set; }

        /// <summary>
        /// The app_id key is read through the tolerant converter, so an unknown value becomes
        /// SCAppType.Generic instead of failing the whole object.
        /// </summary>
        [JsonProperty(PropertyName = "app_id")]
        [JsonConverter(typeof(SafeSCAppTypeEnumConverter))]
        public SCAppType AppType { get; set; }
    }
}
