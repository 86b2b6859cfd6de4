/*
 * StringEnumConverter variant that keeps a bad app type from aborting deserialization, because any
 * exception from the base parse makes the value fall back to SCAppType.Generic.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using ValteVo.SOLMEMEX.Shared.Models;
using System;

namespace ValteVo.SOLMEMEX.Shared
{
    public class SafeSCAppTypeEnumConverter : StringEnumConverter
    {
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            object scAppType = null;
            try
            {
                // The base parse maps strings through their EnumMember names, so an unlisted
                // string throws and the catch handles it.
                scAppType = base.ReadJson(reader, objectType, existingValue, serializer);
            }
            catch
            {
                // SCAppType failed, use default value
                scAppType = SCAppType.Generic;
            }

            return scAppType;
        }
    }
}
