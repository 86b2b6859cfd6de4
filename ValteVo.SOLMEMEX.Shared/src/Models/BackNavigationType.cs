/*
 * Tells a back navigation from an up action apart from one made with the hardware button.
 */
namespace ValteVo.SOLMEMEX.Shared.Models
{
    public enum BackNavigationType
    {
        Up,
        HwButton
    }
}
