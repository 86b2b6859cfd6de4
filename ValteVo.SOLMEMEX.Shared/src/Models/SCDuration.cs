/*
 * Pairs a display text with an integer duration and has no JSON mapping.
 */
namespace ValteVo.SOLMEMEX.Shared.Models
{
    public class SCDuration
    {
        public string Text { get; set; }

        public int Duration { get; set; }
    }
}
