/*
 * Sends exceptions to the shared ConfigLogger instance as errors; the second overload prefixes the
 * text with a caller-given place and a colon.
 */
using System;
using BitFactory.Logging;

namespace JaldaLia.Common
{
    public static class HelperException
    {
        public static void LogException(Exception exception)
        {
            ConfigLogger.Instance.LogError(exception);
        }

        public static void LogException(Exception exception, string where)
        {
            ConfigLogger.Instance.LogError(string.Format("{0}: {1}", where, exception));
        }
    }
}
