using System.Reflection;

namespace SoltaZa
{
    /// <summary>
    /// Useful extension methods for all objects.
    /// </summary>
    public static class ObjectExtensions
    {
        #region Obtaining value of a string property by name

        /// <summary>
        /// Returns the named property value for a given POP property name
        /// </summary>
        public static object GetPropValue(this object obj, string name)
        {
            // A dotted path such as "A.B" walks nested properties in order.
            foreach (string str in name.Split('.'))
            {
                // A null value or an unknown property name anywhere in the path gives null.
                if (obj == null)
                    return null;
                PropertyInfo property = obj.GetType().GetProperty(str);
                if (property == (PropertyInfo)null)
                    return (object)null;
                // Null index arguments, so indexed properties are not supported.
                obj = property.GetValue(obj, (object[])null);
            }
            return obj;
        }

        /// <summary>
        /// Returns the named property value as T for a given POP property name
        /// </summary>
        public static T GetPropValue<T>(this object obj, string name)
        {
            object obj1 = GetPropValue(obj, name);
            // Null becomes default(T), so a missing int property reads as 0.
            if (obj1 == null)
                return default(T);
            // Direct cast; a boxed int requested as long throws InvalidCastException.
            return (T)obj1;
        }
        #endregion

        // https://stackoverflow.com/questions/1196991/get-property-value-from-string-using-reflection
        public static void SetPropValue(this object obj, string propName, object value)
        {
            // An unknown property name throws NullReferenceException.
            obj.GetType().GetProperty(propName).SetValue(obj, value, null);
        }
    }
}
