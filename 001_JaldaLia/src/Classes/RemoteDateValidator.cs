/*
 * Checks the PC's calendar date against a date fetched from a server, with three outcomes.
 * ValidateLocalDate calls GetRemoteDateTime, which runs an ActionGetRemoteDate through a
 * HelperSplashScreen and reads its RemoteNow. A missing remote value gives ValidationFailed, a
 * matching date gives Valid, and a mismatch is logged as a warning and gives Invalid.
 */
using System;
using JaldaLia.Actions;
using BitFactory.Logging;

namespace JaldaLia.Classes
{
    /// <summary>
    /// Validator lokálního datumu.
    /// </summary>
    public static class RemoteDateValidator
    {
        /// <summary>
        /// Ověří, jestli lokální datum odpovídá datu na serveru.
        /// </summary>
        public static RemoteDateValidatorResult ValidateLocalDate()
        {
            DateTime? remoteTimeNow = GetRemoteDateTime();

            // A null here means the remote date could not be obtained, which is reported as
            // ValidationFailed rather than Invalid.
            if (remoteTimeNow == null)
            {
                return RemoteDateValidatorResult.ValidationFailed;
            }

            DateTime localTimeNow = DateTime.Now;

            // Only the day parts are compared, so the time of day is ignored: local 23:59 against
            // remote 00:01 the next day is Invalid, but local 00:01 against remote 23:59 on the
            // same day is Valid.
            if (localTimeNow.Date == remoteTimeNow.Value.Date)
            {
                return RemoteDateValidatorResult.Valid;
            }
            ConfigLogger.Instance.LogWarning($"Nastavení data na uživatelském PC není správné!. LocalDate={DateTime.Now}, RemoteDate={remoteTimeNow}");
            return RemoteDateValidatorResult.Invalid;
        }

        /// <summary>
        /// Získá vzdálený datetime ze serveru.
        /// </summary>
        private static DateTime? GetRemoteDateTime()
        {
            ActionGetRemoteDate action = new ActionGetRemoteDate();

            HelperSplashScreen helperSplashScreen = new HelperSplashScreen();
            helperSplashScreen.RunWorkerAction(action);

            // Whatever RemoteNow holds straight after RunWorkerAction, including null, is returned
            // to ValidateLocalDate.
            return action.RemoteNow;
        }
    }
}
