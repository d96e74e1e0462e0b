using System;
using System.Reflection;

namespace BelroRen.FileTouch
{
    internal static class UtilitiesApplication
    {
        // The window caption, e.g. "FileSelection v1.0.0.0", from this assembly's title and version.
        public static string AssemblyWindowCaption
        {
            get
            {
                Assembly assembly = Assembly.GetExecutingAssembly();
                AssemblyTitleAttribute title = (AssemblyTitleAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyTitleAttribute));
                return title.Title + " v" + assembly.GetName().Version.ToString();
            }
        }
    }
}
