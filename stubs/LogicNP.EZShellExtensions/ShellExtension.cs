// Stand-in for the shell-extension library: the base of its extensions, registration, and Explorer's call for a thumbnail.
using System;
using Microsoft.Win32;

namespace LogicNP.EZShellExtensions
{
    public abstract class ShellExtension
    {
        /// <summary>The file Explorer asks about.</summary>
        public string TargetFile { get; protected set; }

        // Records the class's Guid under HKCU\Software\Classes\EXT\ShellEx\{handler} for each extension its attributes name to register.
        protected static bool Register(Type t, string handler, string[] extensions)
        {
            string clsid = t.GUID.ToString("B").ToUpperInvariant();
            foreach (string ext in extensions)
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Classes\" + ext + @"\ShellEx\" + handler))
                    key.SetValue("", clsid);
            return true;
        }

        protected static bool UnRegister(Type t, string handler, string[] extensions)
        {
            foreach (string ext in extensions)
                Registry.CurrentUser.DeleteSubKeyTree(@"Software\Classes\" + ext + @"\ShellEx\" + handler, false);
            return true;
        }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class TargetExtensionAttribute : Attribute
    {
        public string Extension { get; }
        public bool Register { get; }
        public TargetExtensionAttribute(string extension, bool register) { Extension = extension; Register = register; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class ThumbnailProviderAttribute : Attribute
    {
        public string Extension { get; }
        public bool Register { get; }
        public ThumbnailProviderAttribute(string extension, bool register) { Extension = extension; Register = register; }
    }
}
