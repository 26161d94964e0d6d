using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DORRARIO.Web
{
    /// <summary>
    /// What the shared list, edit and delete views show of an entity: its properties of plain types
    /// (text, numbers, dates, yes/no), references being shown by their key (the *_FK properties).
    /// </summary>
    public static class EntityView
    {
        private static readonly Type[] Plain = { typeof(string), typeof(int), typeof(long), typeof(short), typeof(bool), typeof(DateTime), typeof(decimal), typeof(double), typeof(float) };

        public static List<PropertyInfo> Columns(Type type)
        {
            return type.GetProperties()
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0 && Plain.Contains(Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType))
                .ToList();
        }

        public static bool IsYesNo(PropertyInfo property)
        {
            return (Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType) == typeof(bool);
        }
    }
}
