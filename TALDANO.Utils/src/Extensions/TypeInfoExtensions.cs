/*
 * Walks a type's inheritance chain from the type itself up to object, yielding each level's
 * declared properties lazily.
 */
using System.Collections.Generic;
using System.Reflection;

namespace TALDANO.Utils.Extensions
{
    public static class TypeInfoExtensions
    {
        /// <summary>
        /// Zwraca właściwości typu razem z właściwościami typów bazowych
        /// </summary>
        public static IEnumerable<PropertyInfo> GetAllProperties(this TypeInfo typeInfo)
        {
            // An overridden or redeclared property is yielded once for each level that declares
            // it.
            for (var type = typeInfo; type != null; type = type.BaseType?.GetTypeInfo())
            {
                foreach (var property in type.DeclaredProperties)
                    yield return property;
            }
        }
    }
}
