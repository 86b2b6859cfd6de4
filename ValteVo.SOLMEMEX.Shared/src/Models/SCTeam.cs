/*
 * JSON model holding a team's screens and apps lists; a list stays null when its key is absent.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ValteVo.SOLMEMEX.Shared.Models
{
    public class SCTeam
    {
        [JsonProperty(PropertyName = "screens")]
        public List<SCScreen> Screens { get; set; }

        [JsonProperty(PropertyName = "apps")]
        public List<SCApp> Apps { get; set; }
    }
}
