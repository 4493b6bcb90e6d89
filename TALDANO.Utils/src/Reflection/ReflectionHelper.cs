using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace TALDANO.Utils.Reflection
{
    /// <summary>
    /// Odczytuje atrybuty członków typów i ścieżki członków z wyrażeń.
    /// </summary>
    public class ReflectionHelper
    {
        public static ReflectionHelper Default { get; } = new ReflectionHelper();

        /// <summary>
        /// Zwraca atrybut członka typu o podanej nazwie albo null
        /// </summary>
        public TAttr GetMemberAttribute<TAttr>(Type type, string memberName) where TAttr : Attribute
        {
            if (memberName == null)
                return null;
            return type.GetMember(memberName).FirstOrDefault()?.GetCustomAttribute<TAttr>(false);
        }

        /// <summary>
        /// Zwraca opis (<see cref="DescriptionAttribute"/>) członka typu albo null
        /// </summary>
        public string GetMemberDescription(Type type, string memberName)
        {
            return GetMemberAttribute<DescriptionAttribute>(type, memberName)?.Description;
        }

        public string ToMemberName<T>(Expression<Func<T, object>> memberNameExpression)
        {
            return ToMemberName(memberNameExpression.Body);
        }

        public string ToMemberName(Expression<Func<object>> memberNameExpression)
        {
            return ToMemberName(memberNameExpression.Body);
        }

        public MemberExpression ToMemberExpression<T>(Expression<Func<T, object>> memberNameExpression)
        {
            return ToMemberExpression(memberNameExpression.Body);
        }

        /// <summary>
        /// Ścieżka od parametru albo od przechwyconej zmiennej, bez nich samych
        /// </summary>
        private string ToMemberName(Expression body)
        {
            var names = new List<string>();
            for (var member = ToMemberExpression(body); member != null; member = member.Expression as MemberExpression)
            {
                // A captured local is a field of the compiler's closure class.
                if (member.Expression is ConstantExpression && member.Member.DeclaringType.IsDefined(typeof(CompilerGeneratedAttribute), false))
                    break;
                names.Insert(0, member.Member.Name);
            }
            return string.Join(".", names);
        }

        private MemberExpression ToMemberExpression(Expression body)
        {
            // Value-type members are boxed to object by a Convert node.
            if (body is UnaryExpression unary && unary.NodeType == ExpressionType.Convert)
                body = unary.Operand;
            return body as MemberExpression
                ?? throw new ArgumentException("Wyrażenie nie wskazuje na pole ani właściwość: " + body);
        }
    }
}
