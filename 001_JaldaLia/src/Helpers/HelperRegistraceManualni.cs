/*
 * Runs manual registration through a modal FormRegistrace backed by a configuration helper that
 * uses the data protection provider.
 */
using JaldaLia.Common;
using System.Windows.Forms;

namespace JaldaLia.Helpers
{
	internal static class HelperRegistraceManualni
	{
		public static Common.EnumRegistrationResult CompleteRegistrationProcess()
		{
			return ManualRegistration();
		}

		private static Common.EnumRegistrationResult ManualRegistration()
		{
			HelperConfiguration configHelper =
				new HelperConfiguration(Constants.DataProtectionConfigurationProvider);

			using (FormRegistrace frmreg = new FormRegistrace(configHelper))
			{
				frmreg.ShowDialog();

				// Only an OK dialog result counts as valid; cancelling or closing the form gives
				// ConfigInvalid. The result is read before the using block disposes the form.
				return frmreg.DialogResult == DialogResult.OK ? Common.EnumRegistrationResult.ConfigValid : Common.EnumRegistrationResult.ConfigInvalid;
			}
		}
	}
}
