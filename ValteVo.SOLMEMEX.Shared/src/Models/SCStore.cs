/*
 * JSON model of a store: its code, plus the teams key read as a single SCTeam object.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ValteVo.SOLMEMEX.Shared.Models
{
    public class SCStore
    {
        [JsonProperty(PropertyName = "store_code")]
        public string StoreCode { get; set; }

        [JsonProperty(PropertyName = "teams")]
        public SCTeam Team { get; set; }
    }
}
