using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace VeldaNia.Common
{
    /// <summary>
    /// Marks a delegate field of a DynamicModule that is bound to the library's export of the
    /// same name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class DynamicModuleApiAttribute : Attribute
    {
    }

    /// <summary>
    /// A library loaded at run time. Each [DynamicModuleApi] delegate field of the subclass is
    /// bound to the native export named like the field. Where the native library can't be loaded,
    /// the fields are bound to the same-named public static methods of the managed stand-in
    /// assembly named after the library's base name.
    /// </summary>
    public abstract class DynamicModule : IDisposable
    {
        private IntPtr _handle;

        protected DynamicModule(string dllName)
        {
            var fields = GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                .Where(f => f.IsDefined(typeof(DynamicModuleApiAttribute), false))
                .ToArray();

            _handle = TryLoadLibrary(dllName);
            if (_handle != IntPtr.Zero)
            {
                var procs = fields.Select(field => GetProcAddress(_handle, field.Name)).ToArray();
                if (procs.All(proc => proc != IntPtr.Zero))
                {
                    for (int i = 0; i < fields.Length; i++)
                        fields[i].SetValue(this, Marshal.GetDelegateForFunctionPointer(procs[i], fields[i].FieldType));
                    return;
                }
                // Not the native library (the managed stand-in has no exports).
                Dispose();
            }

            var methods = Assembly.Load(new AssemblyName(Path.GetFileNameWithoutExtension(dllName)))
                .GetExportedTypes()
                .SelectMany(t => t.GetMethods(BindingFlags.Public | BindingFlags.Static))
                .ToArray();
            foreach (var field in fields)
            {
                var method = methods.FirstOrDefault(m => m.Name == field.Name)
                             ?? throw new EntryPointNotFoundException($"{dllName}: {field.Name}");
                field.SetValue(this, Delegate.CreateDelegate(field.FieldType, method));
            }
        }

        public void Dispose()
        {
            if (_handle != IntPtr.Zero)
            {
                FreeLibrary(_handle);
                _handle = IntPtr.Zero;
            }
        }

        private static IntPtr TryLoadLibrary(string dllName)
        {
            try
            {
                return LoadLibrary(dllName);
            }
            catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
            {
                // No kernel32 here (not Windows): the managed stand-in is used.
                return IntPtr.Zero;
            }
        }

        [DllImport("kernel32", SetLastError = true, CharSet = CharSet.Unicode)]
        private static extern IntPtr LoadLibrary(string fileName);

        [DllImport("kernel32", SetLastError = true, CharSet = CharSet.Ansi)]
        private static extern IntPtr GetProcAddress(IntPtr module, string procName);

        [DllImport("kernel32", SetLastError = true)]
        private static extern bool FreeLibrary(IntPtr module);
    }
}
