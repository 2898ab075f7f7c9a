// Stand-in for Mono.Android's Java.Interop namespace: the type manager that maps Java class names to managed
// types, and the attribute naming a bound generic type's Java type parameters.
using System;
using System.Collections.Generic;

namespace Java.Interop
{
    public static class TypeManager
    {
        static readonly Dictionary<string, Converter<string, Type>> packages = new Dictionary<string, Converter<string, Type>> ();

        public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
        {
            lock (TypeManager.packages) {
                for (int i = 0; i < packages.Length; i++)
                    TypeManager.packages [packages [i]] = lookups [i];
            }
        }

        // mappings hold "java/name:Managed.Name" entries.
        public static string LookupTypeMapping (string[] mappings, string javaType)
        {
            foreach (var m in mappings) {
                int colon = m.IndexOf (':');
                if (colon == javaType.Length && m.StartsWith (javaType, StringComparison.Ordinal))
                    return m.Substring (colon + 1);
            }
            return null;
        }
    }

    [AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
    public sealed class JavaTypeParametersAttribute : Attribute
    {
        public JavaTypeParametersAttribute (string[] typeParameters)
        {
            TypeParameters = typeParameters;
        }

        public string[] TypeParameters { get; }
    }
}
