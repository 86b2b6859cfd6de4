/*
 * JSON payload naming a team, a screen, the content to show and an integer duration, with each
 * property mapped to a snake_case key.
 */
using Newtonsoft.Json;
using System;

namespace ValteVo.SOLMEMEX.Shared.Models
{
    public class SCRemoteApiTakeoverBody
    {
        [JsonProperty(PropertyName = "team_id")]
        public Guid TeamId { get; set; }

        [JsonProperty(PropertyName = "screen_id")]
        public string ScreenId { get; set; }

        [JsonProperty(PropertyName = "content_id")]
        public string ContentId { get; set; }

        [JsonProperty(PropertyName = "duration")]
        public int Duration { get; set; }
    }
}
