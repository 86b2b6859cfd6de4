/*
 * Unmapped record of a team's screen with a text and an ActiveTo timestamp.
 */
using System;

namespace ValteVo.SOLMEMEX.Shared.Models
{
    public class SCScreenTakeover
    {
        public DateTime ActiveTo { get; set; }

        public Guid TeamId { get; set; }

        public string ScreenId { get; set; }

        public string Text { get; set; }
    }
}
