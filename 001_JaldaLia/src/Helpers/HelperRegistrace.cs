/*
 * Decides whether the AutoVIP.NET or VNP registration is usable: first by local configuration,
 * then by a remote check for each locally valid one. Only when neither is valid locally does it
 * fall back to the manual registration dialog.
 */
namespace JaldaLia.Helpers
{
	public static class HelperRegistrace
	{
		public static bool ValidateRegistration()
		{
			BitFactory.Logging.ConfigLogger.Instance.LogInfo("Lokální kontrola registrace AutoVIP.NET");

			HelperRegistraceAutovip hra = new HelperRegistraceAutovip();
			// Both local checks run before any decision is taken, so both results are always
			// logged.
			Common.EnumRegistrationResult registrationResult = hra.Verify();

			BitFactory.Logging.ConfigLogger.Instance.LogInfo($"Výsledek lokální kontroly registrace AutoVIP.NET = {registrationResult}");

			BitFactory.Logging.ConfigLogger.Instance.LogInfo("Lokální kontrola registrace VNP");
			HelperRegistraceVnp hrvnp = new HelperRegistraceVnp();
			Common.EnumRegistrationResult vnpRegistrationResult = hrvnp.Verify();
			BitFactory.Logging.ConfigLogger.Instance.LogInfo($"Výsledek lokální kontroly registrace VNP = {vnpRegistrationResult}");

			// A valid local configuration for either product skips manual registration entirely.
			// If its remote check then fails, the method returns false without offering the
			// dialog.
			if (registrationResult == Common.EnumRegistrationResult.ConfigValid ||
			    vnpRegistrationResult == Common.EnumRegistrationResult.ConfigValid)
			{
				bool result = false;

				// The two remote checks are not short-circuited: the VNP check still runs after
				// AutoVIP.NET passed. The result is true if at least one of them passes.
				if (registrationResult == Common.EnumRegistrationResult.ConfigValid)
				{
					BitFactory.Logging.ConfigLogger.Instance.LogInfo("Kontrola registrace AutoVIP.NET přes internet");
					if (hra.VerifyRemote())
					{
						result = true;
					}
				}

				if (vnpRegistrationResult == Common.EnumRegistrationResult.ConfigValid)
				{
					BitFactory.Logging.ConfigLogger.Instance.LogInfo("Kontrola registrace VNP přes internet");
					if (hrvnp.VerifyRemote())
					{
						result = true;
					}
				}

				return result;
			}

			BitFactory.Logging.ConfigLogger.Instance.LogInfo("Nebyla nalezena ani jedna platná lokální konfigurace registrace. Zahajuji manuální registrační proces.");

			Common.EnumRegistrationResult manualRegistrationResult = HelperRegistraceManualni.CompleteRegistrationProcess();
			BitFactory.Logging.ConfigLogger.Instance.LogInfo($"Výsledek manuálního registračního procesu {manualRegistrationResult}");

			return manualRegistrationResult == Common.EnumRegistrationResult.ConfigValid;
		}
	}
}
