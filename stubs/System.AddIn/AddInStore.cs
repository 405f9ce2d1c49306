// Stand-in for the framework's System.AddIn.Hosting (not in Mono): finds the segments in the
// standard pipeline folders and activates an add-in in the host's application domain by chaining
// add-in -> add-in-side adapter -> host-side adapter.
using System.AddIn.Pipeline;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;

namespace System.AddIn.Hosting
{
    public static class AddInStore
    {
        private static readonly string[] Segments = { "Contracts", "AddInViews", "AddInSideAdapters", "HostSideAdapters" };

        /// <summary>Assemblies loaded from the pipeline, one per simple name.</summary>
        private static readonly Dictionary<string, Assembly> Loaded = new Dictionary<string, Assembly>(StringComparer.OrdinalIgnoreCase);

        static AddInStore()
        {
            AppDomain.CurrentDomain.AssemblyResolve += (s, e) =>
            {
                lock (Loaded)
                    return Loaded.TryGetValue(new AssemblyName(e.Name).Name, out var assembly) ? assembly : null;
            };
        }

        /// <summary>Checks the pipeline's layout; returns a warning for each missing segment folder.</summary>
        public static string[] Update(string pipelineRootFolderPath)
        {
            // Only the segment folders are checked here. The framework's Update also builds the
            // pipeline and add-in store files that FindAddIns reads; this stub writes no such
            // files.
            return Segments
                .Where(segment => !Directory.Exists(Path.Combine(pipelineRootFolderPath, segment)))
                .Select(segment => $"The pipeline segment folder '{segment}' is missing under {pipelineRootFolderPath}")
                .ToArray();
        }

        /// <summary>
        /// Scans and loads the segment and add-in assemblies on every call, instead of reading a
        /// store written earlier by Update as the framework does.
        /// </summary>
        public static Collection<AddInToken> FindAddIns(Type hostViewOfAddIn, string pipelineRootFolderPath, params string[] addInPaths)
        {
            var types = new Dictionary<string, Type[]>();
            foreach (var segment in Segments)
                types[segment] = LoadFolder(Path.Combine(pipelineRootFolderPath, segment)).SelectMany(GetTypes).ToArray();

            var addIns = (addInPaths ?? new string[0])
                .Where(Directory.Exists)
                .SelectMany(path => Directory.GetDirectories(path))
                .SelectMany(LoadFolder)
                .SelectMany(GetTypes)
                .Where(type => type.GetCustomAttribute<AddInAttribute>() != null && !type.IsAbstract)
                .ToArray();

            var tokens = new Collection<AddInToken>();
            foreach (var hostAdapter in types["HostSideAdapters"].Where(t => t.GetCustomAttribute<HostAdapterAttribute>() != null && hostViewOfAddIn.IsAssignableFrom(t)))
            {
                var contract = SingleParameter(hostAdapter);
                if (contract == null || contract.GetCustomAttribute<AddInContractAttribute>() == null)
                    continue;
                foreach (var addInAdapter in types["AddInSideAdapters"].Where(t => t.GetCustomAttribute<AddInAdapterAttribute>() != null && contract.IsAssignableFrom(t)))
                {
                    var addInView = SingleParameter(addInAdapter);
                    if (addInView == null || addInView.GetCustomAttribute<AddInBaseAttribute>() == null)
                        continue;
                    foreach (var addIn in addIns.Where(addInView.IsAssignableFrom))
                        tokens.Add(new AddInToken(addIn, addInAdapter, hostAdapter));
                }
            }
            return tokens;
        }

        private static Type SingleParameter(Type type)
        {
            var ctor = type.GetConstructors().FirstOrDefault(c => c.GetParameters().Length == 1);
            return ctor?.GetParameters()[0].ParameterType;
        }

        private static IEnumerable<Type> GetTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null);
            }
        }

        private static IEnumerable<Assembly> LoadFolder(string folder)
        {
            if (!Directory.Exists(folder))
                return Enumerable.Empty<Assembly>();
            var assemblies = new List<Assembly>();
            foreach (var file in Directory.GetFiles(folder, "*.dll"))
            {
                var name = AssemblyName.GetAssemblyName(file);
                lock (Loaded)
                {
                    if (!Loaded.TryGetValue(name.Name, out var assembly))
                    {
                        // An assembly the host has loaded already (a view, this library) is used as it is.
                        assembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == name.Name)
                                   ?? Assembly.LoadFrom(file);
                        Loaded[name.Name] = assembly;
                    }
                    assemblies.Add(assembly);
                }
            }
            return assemblies;
        }
    }

    public class AddInToken
    {
        private readonly Type addIn;
        private readonly Type addInAdapter;
        private readonly Type hostAdapter;

        internal AddInToken(Type addIn, Type addInAdapter, Type hostAdapter)
        {
            this.addIn = addIn;
            this.addInAdapter = addInAdapter;
            this.hostAdapter = hostAdapter;
            var attribute = addIn.GetCustomAttribute<AddInAttribute>();
            Name = attribute.Name;
            Description = attribute.Description;
            Version = attribute.Version;
            Publisher = attribute.Publisher;
        }

        public string Name { get; }
        public string Description { get; }
        public string Version { get; }
        public string Publisher { get; }
        public string AddInFullName => addIn.FullName;
        public AssemblyName AssemblyName => addIn.Assembly.GetName();

        /// <summary>Activates the add-in in the given (the host's own) application domain.</summary>
        public T Activate<T>(AppDomain target)
        {
            // The framework can also activate an add-in into another or a new application domain;
            // this stub throws for any domain but the current one.
            if (target != AppDomain.CurrentDomain)
                throw new NotSupportedException("Add-ins are activated in the host's own application domain only");
            var view = Activator.CreateInstance(addIn);
            var contract = Activator.CreateInstance(addInAdapter, view);
            return (T)Activator.CreateInstance(hostAdapter, contract);
        }
    }
}
