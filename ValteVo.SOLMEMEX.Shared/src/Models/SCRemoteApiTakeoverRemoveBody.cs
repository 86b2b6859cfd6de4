/*
 * JSON payload carrying only the team_id and screen_id keys it shares with the takeover payload.
 */
using Newtonsoft.Json;
using System;

namespace ValteVo.SOLMEMEX.Shared.Models
{
    public class SCRemoteApiTakeoverRemoveBody
    {
        [JsonProperty(PropertyName = "team_id")]
        public Guid TeamId { get; set; }

        [JsonProperty(PropertyName = "screen_id")]
        public string ScreenId { get; set; }
    }
}
