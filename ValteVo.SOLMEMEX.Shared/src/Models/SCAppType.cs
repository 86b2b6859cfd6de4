/*
 * App kinds, each tied by EnumMember to its JSON string; Generic is the first and default value,
 * stands for undefined, and is also the converter's fallback.
 */
using System.Runtime.Serialization;

namespace ValteVo.SOLMEMEX.Shared.Models
{
    public enum SCAppType
    {
        [EnumMember(Value = "undefined")]
        Generic,

        [EnumMember(Value = "talvozo_reps_single")]
        RepsSingle,

        [EnumMember(Value = "talvozo_reps")]
        Reps,

        [EnumMember(Value = "talvozo_regions")]
        Regions,

        [EnumMember(Value = "talvozo")]
        Stores,

        [EnumMember(Value = "talvozo_user_feedback")]
        CustomerFeedback
    }
}
