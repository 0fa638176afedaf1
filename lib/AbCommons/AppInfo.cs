using System.Reflection;

namespace AbCommons
{
    /// <summary>
    /// Facts about an application's assembly.
    /// </summary>
    public static class AppInfo
    {
        /// <summary>
        /// The application's name: the assembly's title, or its name where it has none.
        /// </summary>
        public static string GetAppName(Assembly assembly)
        {
            var title = (AssemblyTitleAttribute)System.Attribute.GetCustomAttribute(assembly, typeof(AssemblyTitleAttribute));
            return title != null && title.Title.Length > 0 ? title.Title : assembly.GetName().Name;
        }
    }
}
