/*
 * Loads referenced assemblies from resources embedded in this assembly when the runtime cannot
 * find them. Attach hooks ResolveAssembly onto AppDomain.AssemblyResolve. Each request is checked
 * in turn against a cache of earlier misses, then against assemblies already loaded in the domain,
 * and then against two tables that map a lowercase simple name to a resource name. Resources
 * ending in .zip are deflate-decompressed into memory, and when a matching symbol resource exists,
 * its bytes are loaded together with the assembly.
 */
namespace Costura
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.IO.Compression;
    using System.Reflection;

    [ExcludeFromCodeCoverage]
    [DebuggerStepThrough]
    internal static class AssemblyLoader
    {
        /// <summary>
        /// Holds full requested names that no resource could satisfy; only the keys matter, and
        /// every access takes a lock on this dictionary.
        /// </summary>
        private readonly static Dictionary<string, bool> nullCache;

        private readonly static Dictionary<string, string> assemblyNames;

        /// <summary>
        /// Uses the same keys as assemblyNames, mapped to the resource holding the symbol file;
        /// only names that have a pdb get an entry.
        /// </summary>
        private readonly static Dictionary<string, string> symbolNames;

        static AssemblyLoader()
        {
            nullCache = new Dictionary<string, bool>();
            assemblyNames = new Dictionary<string, string>();
            symbolNames = new Dictionary<string, string>();
            // Keys must be lowercase because ReadFromEmbeddedResources lowercases the requested
            // name before the lookup; three of these names also get a symbol entry.
            assemblyNames.Add("commandline", "costura.commandline.dll.zip");
            assemblyNames.Add("ionic.zip", "costura.ionic.zip.dll.zip");
            assemblyNames.Add("metroframework.design", "costura.metroframework.design.dll.zip");
            symbolNames.Add("metroframework.design", "costura.metroframework.design.pdb.zip");
            assemblyNames.Add("metroframework", "costura.metroframework.dll.zip");
            assemblyNames.Add("metroframework.fonts", "costura.metroframework.fonts.dll.zip");
            symbolNames.Add("metroframework.fonts", "costura.metroframework.fonts.pdb.zip");
            symbolNames.Add("metroframework", "costura.metroframework.pdb.zip");
            assemblyNames.Add("newtonsoft.json", "costura.newtonsoft.json.dll.zip");
            assemblyNames.Add("rollbarsharp", "costura.rollbarsharp.dll.zip");
        }

        public static void Attach()
        {
            AppDomain.CurrentDomain.AssemblyResolve += (object sender, ResolveEventArgs e) => ResolveAssembly(e.Name);
        }

        private static string CultureToString(System.Globalization.CultureInfo culture)
        {
            // An absent culture maps to the empty string, which is also the invariant culture's
            // Name, so ReadExistingAssembly treats the two as equal.
            if (culture == null) return "";
            return culture.Name;
        }

        private static void CopyTo(Stream source, Stream destination)
        {
            var buffer = new byte[81920];
            int read;

            while ((read = source.Read(buffer, 0, buffer.Length)) != 0)
            {
                destination.Write(buffer, 0, read);
            }
        }

        private static byte[] ReadStream(Stream stream)
        {
            var buffer = new byte[stream.Length];
            stream.Read(buffer, 0, buffer.Length);
            return buffer;
        }

        private static Stream LoadStream(string fullname)
        {
            var current = Assembly.GetExecutingAssembly();

            // The .zip suffix marks a resource stored deflate-compressed; any other name returns
            // the raw manifest stream, which is null when no such resource exists.
            if (fullname.EndsWith(".zip"))
            {
                using (var stream = current.GetManifestResourceStream(fullname))
                using (var input = new DeflateStream(stream, CompressionMode.Decompress))
                {
                    var output = new MemoryStream();

                    CopyTo(input, output);

                    // Rewound after copying, otherwise the caller's first Read would start at the
                    // end and get no bytes.
                    output.Position = 0;

                    return output;
                }
            }

            return current.GetManifestResourceStream(fullname);
        }

        private static Stream LoadStream(Dictionary<string, string> resourceNames, string name)
        {
            string resourceName;
            
            if (resourceNames.TryGetValue(name, out resourceName))
            {
                return LoadStream(resourceName);
            }

            return null;
        }

        private static Assembly ReadExistingAssembly(AssemblyName name)
        {
            var currentDomain = AppDomain.CurrentDomain;
            var assemblies = currentDomain.GetAssemblies();

            foreach (var assembly in assemblies)
            {
                var assemblyName = assembly.GetName();

                // Matches on simple name and culture only, both ignoring case; version and public
                // key token are not compared, so any loaded assembly with that name and culture is
                // returned.
                if (string.Equals(assemblyName.Name, name.Name, StringComparison.InvariantCultureIgnoreCase) &&
                    string.Equals(CultureToString(assemblyName.CultureInfo), CultureToString(name.CultureInfo), StringComparison.InvariantCultureIgnoreCase)
                    )
                {
                    return assembly;
                }
            }

            return null;
        }

        public static Assembly ResolveAssembly(string assemblyName)
        {
            lock (nullCache)
            {
                if (nullCache.ContainsKey(assemblyName))
                    return null;
            }

            var name = new AssemblyName(assemblyName);
            var existing = ReadExistingAssembly(name);
            if (existing != null)
                return existing;

            var assembly = ReadFromEmbeddedResources(assemblyNames, symbolNames, name);
            if (assembly == null)
            {
                // The miss is cached under the full requested string before the fallback load, so
                // a nested resolve of the same name during Assembly.Load returns null instead of
                // recursing.
                lock (nullCache)
                {
                    nullCache[assemblyName] = true;
                }

                // A normal Assembly.Load is tried only when the flags are exactly Retargetable,
                // and its result is returned even though the name stays in nullCache.
                if (name.Flags == AssemblyNameFlags.Retargetable)
                    assembly = System.Reflection.Assembly.Load(name);
            }

            return assembly;
        }

        private static Assembly ReadFromEmbeddedResources(Dictionary<string, string> assemblyNames, Dictionary<string, string> symbolNames, AssemblyName requestedAssemblyName)
        {
            // Builds the lookup key from the lowercase simple name, prefixed by the culture name
            // when that name is non-empty, so a request for Foo with culture fr looks up fr.foo.
            string baseName = requestedAssemblyName.Name.ToLowerInvariant();

            if (requestedAssemblyName.CultureInfo != null && !string.IsNullOrEmpty(requestedAssemblyName.CultureInfo.Name))
            {
                baseName = string.Format("{0}.{1}", requestedAssemblyName.CultureInfo.Name, baseName);
            }

            byte[] assemblyData;

            using (var stream = LoadStream(assemblyNames, baseName))
            {
                if (stream == null)
                    return null;

                assemblyData = ReadStream(stream);
            }

            // With a symbol resource, the assembly is loaded from both byte arrays; without one,
            // only the image is loaded.
            using (var stream = LoadStream(symbolNames, baseName))
            {
                if (stream != null)
                {
                    var symbolData = ReadStream(stream);
                    return Assembly.Load(assemblyData, symbolData);
                }
                else
                {
                    return Assembly.Load(assemblyData);
                }
            }
        }
    }
}
