/*
 * JSON model of one screen: its id, its name, its now_playing string and the Guid of its owning
 * team, read from snake_case keys.
 */
using Newtonsoft.Json;
using System;

namespace ValteVo.SOLMEMEX.Shared.Models
{
    public class SCScreen
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "now_playing")]
        public string NowPlaying { get; set; }

        [JsonProperty(PropertyName = "team_id")]
        public Guid TeamId { get; set; }
    }
}
