/*
 * Reflection helper that returns true when a type carries an attribute of type T, inherited ones
 * included.
 */
using System;
using System.Reflection;

namespace ValteVo.SOLMEMEX.Shared.Extentions
{
    public static class TypeExtensions
    {
        public static bool HasAttribute<T>(this Type type)
        {
            return type.GetTypeInfo().GetCustomAttribute(typeof(T)) != null;
        }
    }
}
