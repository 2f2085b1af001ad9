/*
 * Returns the member name from a lambda such as () => obj.Prop; any body that is not a member
 * access, such as a method call, throws ArgumentException.
 */
using System;
using System.Linq.Expressions;

namespace SoltaZa
{
    public class ReflectionHelpers
    {
        public static string GetPropertyName<T>(Expression<Func<T>> propertyLambda)
        {
            MemberExpression member = propertyLambda.Body as MemberExpression;
            if (member == null)
            {
                throw new ArgumentException("You must pass a lambda of the form: '() => Class.Property' or '() => object.Property'");
            }

            return member.Member.Name;
        }


    }
}
