/*
 * Data-free marker attribute limited to classes; only whether it is present can be tested.
 */
using System;

namespace ValteVo.SOLMEMEX.Shared.Commands.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class SingleEntryAttribute : Attribute
    {
    }
}
