/*
 * Two attributes that only store the strings passed to their constructors; nothing here parses or
 * compares them. MinimalLibVlcVersion, for methods, keeps one version string, and
 * MaxLibVlcVersion, for classes or methods, keeps a version string and a module name.
 */
using System;

namespace quaviVia.VLC.LibVlcWrapper
{
    /// <summary>
    /// AllowMultiple = false allows one instance per target, and Inherited = true lets
    /// inherit-aware lookups find it on overriding methods.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = true, AllowMultiple = false)]
    public class MinimalLibVlcVersion : Attribute
    {
        public string MinimalVersion { get; private set; }

        public MinimalLibVlcVersion(string minVersion)
        {
            MinimalVersion = minVersion;
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = true, AllowMultiple = false)]
    public class MaxLibVlcVersion : Attribute
    {
        public string MaxVersion { get; private set; }
        public string LibVlcModuleName { get; private set; }

        public MaxLibVlcVersion(string maxVersion, string libVlcModuleName)
        {
            MaxVersion = maxVersion;
            LibVlcModuleName = libVlcModuleName;
        }
    }
}
