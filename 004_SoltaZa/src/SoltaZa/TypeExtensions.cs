/*
 * Reflection helpers that look up a model property by name, either to read its StringLength
 * maximum or to find it regardless of letter case.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;

namespace SoltaZa
{
    public static class TypeExtensions
    {
        public static int GetMaxLength(this Type typeOfModel, string fieldName)
        {
            var maxLength = -1;
            var propertyInfo = typeOfModel.GetProperty(fieldName);
            if (propertyInfo != null && propertyInfo.PropertyType.FullName.Equals("System.String"))
            { 
                // Single requires exactly one StringLengthAttribute on a string property and
                // throws otherwise; a missing or non-string property leaves -1.
                maxLength = propertyInfo.GetCustomAttributes(typeof(StringLengthAttribute), false).Cast<StringLengthAttribute>().Single().MaximumLength;
            }
           
            return maxLength;
        }

        public static PropertyInfo GetPropertyCaseInsensitive(this Type type, string propertyName)
        {
            var flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase;
            return type.GetProperty(propertyName, flags);
        }
    }
}
