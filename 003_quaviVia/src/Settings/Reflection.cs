using System;
using System.Reflection;

namespace quaviVia.Settings
{
    /// <summary>
    /// Reflection class.
    /// </summary>
    public static class Reflection
    {
        /// <summary>
        /// Gets assembly.
        /// </summary>
        public static Assembly Assemby
        {
            get
            {
                // Returns the assembly containing this class, not the entry executable or the
                // calling assembly.
                return Assembly.GetExecutingAssembly();
            }
        }

        /// <summary>
        /// Get type of member attribute.
        /// </summary>
        /// <typeparam name="T">Generic type.</typeparam>
        /// <param name="member">Member info.</param>
        /// <param name="inherit">True or not.</param>
        /// <returns>Element.</returns>
        public static T GetAttribute<T>(this MemberInfo member, bool inherit) where T : Attribute
        {
            // Only the first matching attribute is returned, and any others are ignored. The
            // result is null when there is none.
            var type = typeof(T);
            var attrs = member.GetCustomAttributes(type, inherit);
            if (attrs == null || attrs.Length == 0)
            {
                return default(T);
            }
            return (T)attrs[0];
        }

        /// <summary>
        /// Get type of member attribute.
        /// </summary>
        /// <typeparam name="T">Generic type.</typeparam>
        /// <param name="member">Member info.</param>
        /// <returns>Attribute.</returns>
        public static T GetAttribute<T>(this MemberInfo member) where T : Attribute
        {
            // Defaults inherit to true. For properties and events, GetCustomAttributes ignores
            // inherit, so inherited attributes are not found there.
            return member.GetAttribute<T>(true);
        }

        /// <summary>
        /// Get type of type attribute.
        /// </summary>
        /// <typeparam name="T">Generic type.</typeparam>
        /// <param name="type">Type.</param>
        /// <param name="inherit">True or not.</param>
        /// <returns>Attribute.</returns>
        public static T GetAttribute<T>(this Type type, bool inherit) where T : Attribute
        {
            var attrType = typeof(T);
            var attrs = type.GetCustomAttributes(attrType, inherit);
            if (attrs == null || attrs.Length == 0)
            {
                return default(T);
            }
            return (T)attrs[0];
        }

        /// <summary>
        /// Get type of type attribute.
        /// </summary>
        /// <typeparam name="T">Generic type.</typeparam>
        /// <param name="type">Type.</param>
        /// <returns>Attribute.</returns>
        public static T GetAttribute<T>(this Type type) where T : Attribute
        {
            return type.GetAttribute<T>(true);
        }

        /// <summary>
        /// Create instance.
        /// </summary>
        /// <param name="tp">Type.</param>
        /// <param name="args">Arguments.</param>
        /// <returns>Object.</returns>
        public static object CreateInstance(this Type tp, object[] args)
        {
            // Activator picks the constructor matching the argument types. Null args selects the
            // parameterless one, and no match throws MissingMethodException.
            return Activator.CreateInstance(tp, args);
        }

        /// <summary>
        /// Create instance.
        /// </summary>
        /// <typeparam name="T">Generic type.</typeparam>
        /// <param name="args">Arguments.</param>
        /// <returns>Object.</returns>
        public static T CreateInstance<T>(object[] args)
        {
            var tp = typeof(T);
            return (T)Activator.CreateInstance(tp, args);
        }

        /// <summary>
        /// Get briveDor version.
        /// </summary>
        /// <returns>Version.</returns>
        public static Version GetVersion()
        {
            // Reads the version of the assembly containing this class, not of the host executable.
            Version version = Assembly.GetExecutingAssembly().GetName().Version;
            return version;
        }
    }
}
