using TALDANO.Utils.Reflection;
using System;
using System.Linq.Expressions;

namespace TALDANO.Utils.Extensions
{
    public static class ExpressionExtensions
    {
        /// <summary>
        /// Konwertuje wyrażenia typu x => x.Property lub () => x.Property do stringa ze scieżką do pola z obszaru obiektu.
        /// </summary>
        /// <param name="memeberNameExpression"></param>
        /// <returns>Ścieżka do pola, np. Property1.Property2.Property3</returns>
        public static string ToMemberName<T>(this Expression<Func<T, object>> memeberNameExpression)
        {
            // Both overloads delegate to the shared ReflectionHelper.Default instance, which
            // defines how member paths are built. Example: x => x.Property1.Property2 gives
            // "Property1.Property2".
            return ReflectionHelper.Default.ToMemberName(memeberNameExpression);
        }

        /// <summary>
        /// Konwertuje wyrażenia typu x => x.Property lub () => x.Property do stringa ze scieżką do pola z obszaru obiektu.
        /// </summary>
        /// <param name="memeberNameExpression"></param>
        /// <returns>Ścieżka do pola, np. Property1.Property2.Property3</returns>
        public static string ToMemberName(this Expression<Func<object>> memeberNameExpression)
        {
            return ReflectionHelper.Default.ToMemberName(memeberNameExpression);
        }

        /// <summary>
        /// Konwertuje wyrażenia typu x => x.Property lub () => x.Property do MemberExpression
        /// </summary>
        /// <param name="memeberNameExpression"></param>
        /// <returns>MemberExpression</returns>
        public static MemberExpression ToMemberExpression<T>(this Expression<Func<T, object>> memeberNameExpression)
        {
            // Returns the member expression itself instead of its path string, for callers that
            // need the MemberInfo.
            return ReflectionHelper.Default.ToMemberExpression(memeberNameExpression);
        }
    }
}
