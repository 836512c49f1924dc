/*
 * Loads plugins from one DLL file or from each .dll directly in a directory: each file is read
 * into memory and loaded from its bytes, then each concrete type implementing an interface named
 * like T is instantiated once. Failures in a single file or in listing an assembly's types are
 * skipped; any other exception ends the whole load and returns null instead of a partial list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace SyvaRa
{
    public static class GenericPluginLoader<T>
    {
        /// <summary>
        /// Loads the assemblies and then instantiates the types that implement <typeparamref name="T"/>
        /// </summary>
        /// <param name="path">File or directory</param>
        /// <returns>Instance of all implemented&amp;loaded plugins.</returns>
        public static ICollection<T> LoadPlugins(string path)
        {
            try
            {
                string[] dllFileNames = null;

                if (Directory.Exists(path))
                {
                    dllFileNames = Directory.GetFiles(path, "*.dll");
                }
                else if (File.Exists(path))
                {
                    dllFileNames = new[] { path };
                }
                // A path that is neither a directory nor an existing file leaves dllFileNames
                // null, so this line throws and the outer catch returns null.
                var assemblies = new List<Assembly>(dllFileNames.Length);

                foreach (string dllFile in dllFileNames)
                {
                    try
                    {
                        Assembly assembly = Assembly.Load(File.ReadAllBytes(Path.GetFullPath(dllFile)));
                        assemblies.Add(assembly);
                    }
                    catch (Exception ex)
                    {
                        // A file that cannot be read or loaded is logged and skipped; the
                        // remaining files still load.
                        Console.WriteLine("Rechte fehlen! " + ex.ToString());
                    }
                }

                Type pluginType = typeof(T);
                ICollection<Type> pluginTypes = new List<Type>();

                foreach (Assembly assembly in assemblies)
                {
                    if (assembly != null)
                    {
                        Type[] types;

                        try
                        {
                            types = assembly.GetTypes();
                        }
                        catch (Exception)
                        {
                            // GetTypes throws when some types of the assembly can't be loaded, and
                            // then the whole assembly is skipped.
                            continue;
                        }

                        foreach (Type type in types)
                        {
                            if (!type.IsInterface && !type.IsAbstract)
                            {
                                // The match uses the full name of T among implemented interfaces,
                                // so only an interface T finds anything.
                                if (type.GetInterface(pluginType.FullName) != null)
                                {
                                    pluginTypes.Add(type);
                                }
                            }
                        }
                    }
                }

                ICollection<T> plugins = new List<T>(pluginTypes.Count);
                foreach (Type type in pluginTypes)
                {
                    // Needs a public parameterless constructor; if creating any one type throws,
                    // the outer catch drops every plugin.
                    T plugin = (T)Activator.CreateInstance(type);
                    plugins.Add(plugin);
                }
                return plugins;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Plugin konnte nicht geladen werden: " + ex.ToString());
                return null;
            }
        }
    }
}
