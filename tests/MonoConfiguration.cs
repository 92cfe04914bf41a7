using System.Configuration;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Web;

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}

namespace Tests
{
    /// <summary>
    /// Under Mono, the first use of System.Web (HttpUtility, as the signatures use it) swaps the
    /// configuration system of a test runner's AppDomain for a web one that sees none of
    /// Tests.dll.config. This lets System.Web make its swap once, then puts the file-based system
    /// back before any test runs.
    /// </summary>
    internal static class MonoConfiguration
    {
        [ModuleInitializer]
        internal static void KeepAppConfig()
        {
            FieldInfo field = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            MethodInfo change = typeof(ConfigurationManager).GetMethod("ChangeConfigurationSystem", BindingFlags.NonPublic | BindingFlags.Static);
            if (field == null || change == null)
            {
                return;
            }
            object fileSystem = field.GetValue(null);
            HttpUtility.UrlEncode(" ");
            change.Invoke(null, new[] { fileSystem });
        }
    }
}
