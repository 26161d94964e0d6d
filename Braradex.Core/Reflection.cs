using System;
using System.Reflection;

namespace Braradex.Core
{
    /// <summary>
    /// Creates objects from type names written as text, so that a part can be chosen by
    /// configuration or by name without a compile-time reference.
    /// </summary>
    public static class Reflection
    {
        /// <summary>
        /// Takes "Namespace.Class,Assembly"; returns null when the assembly holds no such class.
        /// </summary>
        public static object InstanciateObjectFromAssembly(string classFullName)
        {
            int comma = classFullName.IndexOf(',');
            if (comma < 0)
                return InstanciateObjectFromAssembly(classFullName.Trim(), null);

            return InstanciateObjectFromAssembly(classFullName.Substring(0, comma).Trim(), classFullName.Substring(comma + 1).Trim());
        }

        public static object InstanciateObjectFromAssembly(string typeFullName, string assemblyName)
        {
            Type type = string.IsNullOrEmpty(assemblyName)
                ? Type.GetType(typeFullName)
                : Assembly.Load(assemblyName).GetType(typeFullName);

            return type == null ? null : Activator.CreateInstance(type);
        }

        /// <summary>
        /// Takes "Type, Assembly"; fails when the type cannot be found or is not a T.
        /// </summary>
        public static T Create<T>(string typeName)
        {
            Type type = Type.GetType(typeName, true);
            return (T)Activator.CreateInstance(type);
        }
    }
}
