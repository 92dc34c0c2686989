/*
 * Checks the stored VNP registration in two stages: first by its own validity without any network
 * call, then against the remote licence service.
 */
using System.Windows.Forms;
using JaldaLia.Classes;
using JaldaLia.Common;
using Cysarex.CarInsuranceApi.Client.Models.VNP;
using Cysarex.CarInsuranceApi.Client.Models.VNP.Results;

namespace JaldaLia.Helpers
{
	internal class HelperRegistraceVnp
	{
		public Common.EnumRegistrationResult Verify()
		{
			RegistrationVnp config = HelperVnpConfiguration.GetConfiguration();

			// A null or internally invalid configuration gives ConfigInvalid; nothing is contacted
			// at this stage.
			if (config == null || !config.IsValid())
			{
				return Common.EnumRegistrationResult.ConfigInvalid;
			}

			return Common.EnumRegistrationResult.ConfigValid;
		}

		/// <summary>
		/// Call only after Verify returned ConfigValid; config is dereferenced without a null
		/// check.
		/// </summary>
		public bool VerifyRemote()
		{
			RegistrationVnp config = HelperVnpConfiguration.GetConfiguration();
			// The four stored registration values form the licence context that is sent to the
			// validation service.
			VnpLicenseContext vlc = new VnpLicenseContext(config.EvidencniCislo, config.RegistracniCislo, config.CisloSmlouvy, config.OverovaciKlic);

			VnpLicenseValidationResult result = JaldaLia.Classes.AutoAPI.VnpRegistrationValidateServiceWraper.ValidateRegistration(vlc);
			// A null service result is treated as failure, but unlike a non-valid licence state it
			// leaves the stored registration in place.
			if (result == null)
			{
				BitFactory.Logging.ConfigLogger.Instance.LogInfo("Vzdálená kontrola registrace VNP selhala");
				return false;
			}

			if (result.LicenseState == VnpLicenseState.Valid)
			{
				BitFactory.Logging.ConfigLogger.Instance.LogInfo("Vzdálená kontrola registrace VNP proběhla v pořádku");
				return true;
			}

			BitFactory.Logging.ConfigLogger.Instance.LogWarning($"Vzdálená kontrola registrace VNP selhala s výsledkem {result.LicenseState} - {result.LicenseState}. Registrační údaje VNP budou smazány.");

			// Any state other than Valid wipes the stored VNP registration before the user is
			// warned.
			HelperVnpConfiguration.ClearConfiguration();
			// The warning blocks until the user confirms it. By then the registration has already
			// been cleared, so this call always ends with false.
			MessageBox.Show(
				$"Vzdálená kontrola registračních údajů VNP selhala:\n\n{result.ErrorMessage}\n\n\nKontaktujte prosím CYSAREX a.s. ({"sales@carinsurance.example"}, {"+420 000 000 000"}) pro zaslání platných registračních údajů.",
				"AutoVIP.NET VNP", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			return false;
		}
	}
}
