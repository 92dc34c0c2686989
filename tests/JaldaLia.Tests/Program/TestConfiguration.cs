using System.Configuration;
using System.Reflection;
using System.Runtime.CompilerServices;
using Xunit;

// The program's tests share its database files and statics: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}

namespace JaldaLia.Tests.Program
{
    using System;

    internal static class TestConfiguration
    {
        /// <summary>
        /// Under Mono, the first URL encoding of a special character (RestSharp's query parameters)
        /// makes System.Web take over the configuration system; in the test domain that one no
        /// longer reads the test App.config. Let the take-over happen before any test and put the
        /// application configuration back, so every test reads App.config.
        /// </summary>
        /// <summary>
        /// The reference database exists before any test opens it (an open on a missing file leaves an empty one).
        /// </summary>
        [ModuleInitializer]
        internal static void CreateReferenceDatabase()
        {
            ReferenceDatabase.EnsureCreated();
        }

        [ModuleInitializer]
        internal static void KeepAppConfig()
        {
            MethodInfo change = typeof(ConfigurationManager).GetMethod("ChangeConfigurationSystem", BindingFlags.NonPublic | BindingFlags.Static);
            if (change == null || Type.GetType("Mono.Runtime") == null)
            {
                return;
            }

            object appConfiguration = typeof(ConfigurationManager).GetProperty("ConfigurationSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Type.GetType("System.Web.HttpUtility, System.Web, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")
                .GetMethod("UrlEncode", new[] { typeof(string) }).Invoke(null, new object[] { ":" });
            change.Invoke(null, new[] { appConfiguration });
        }
    }
}
