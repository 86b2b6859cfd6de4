using Newtonsoft.Json;
using System;

namespace ValteVo.SOLMEMEX.Shared.Models
{
    /// <summary>
    /// A screen in a team, with whatever it is currently playing.
    /// </summary>
    public class SCScreen
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        /// <summary>
        /// Bound to the JSON "name" field, although the property is called Code.
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public string Code { get; set; }

        [JsonProperty(PropertyName = "now_playing")]
        public string NowPlaying { get; set; }

        [JsonProperty(PropertyName = "team_id")]
        public Guid TeamId { get; set; }
    }
}
