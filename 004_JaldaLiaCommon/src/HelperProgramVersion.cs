/*
 * Reports the version of the running program's assembly, in full or as major.minor.
 */
using System;
using System.Reflection;

namespace JaldaLia.Common
{
    /// <summary>
    /// Version of the running program (its entry assembly).
    /// </summary>
    public static class HelperProgramVersion
    {
        public static Version Version
        {
            // GetEntryAssembly returns null when no managed entry point started the process; this
            // assembly's version then stands in.
            get { return (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Version; }
        }

        public static string FullVersion
        {
            get { return Version.ToString(); }
        }

        public static string ShortVersion
        {
            get { return Version.ToString(2); }
        }
    }
}
