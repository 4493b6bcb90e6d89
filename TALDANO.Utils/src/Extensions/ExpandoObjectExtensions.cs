/*
 * Adds or replaces a named member on an ExpandoObject through its IDictionary<string, object>
 * view, and returns the same instance so calls can be chained.
 */
using System.Dynamic;
using System.Collections.Generic;

namespace TALDANO.Utils.Extensions
{
    public static class ExpandoObjectExtensions
    {
        /// <summary>
        /// Dodaje właściwość do Expando.
        /// </summary>
        /// <param name="expando">ExpandoObject</param>
        /// <param name="propertyName"></param>
        /// <param name="propertyValue"></param>
        /// <returns></returns>
        public static ExpandoObject AddProperty(this ExpandoObject expando, string propertyName, object propertyValue)
        {
            var expandoDict = expando as IDictionary<string, object>;
            // An existing name is overwritten rather than raising the duplicate-key error that Add
            // would give.
            if (expandoDict.ContainsKey(propertyName))
                expandoDict[propertyName] = propertyValue;
            else
                expandoDict.Add(propertyName, propertyValue);

            return expando;
        }
    }
}
