/*
 * Chooses the base URI for API calls from the environment and endpoint configuration.
 */
using System;

namespace Cysarex.CarInsuranceApi.Client.Utils
{
	public static class ApiUriUtil
	{
		/// <summary>
		/// Test builds and test birth numbers both route to non-public endpoints: DevUrl when set,
		/// otherwise TestUrl. Example: IsTestVersion false, isTestBirthNumber true and DevUrl null
		/// return TestUrl; with both flags false, the result is PublicUrl.
		/// </summary>
		public static Uri GetApiBaseUri(Environment.IEnvironmentConfiguration environmentConfiguration, Environment.ApiConfiguration apiConfiguration, bool isTestBirthNumber)
		{
			if (environmentConfiguration == null)
			{
				throw new ArgumentNullException("environmentConfiguration");
			}

			if (apiConfiguration == null)
			{
				throw new ArgumentNullException("apiConfiguration");
			}

			if (environmentConfiguration.IsTestVersion || isTestBirthNumber)
			{
				return apiConfiguration.UseDevUrl ? apiConfiguration.DevUrl : apiConfiguration.TestUrl;
			}

			return apiConfiguration.PublicUrl;
		}

		/// <summary>
		/// Makes the same choice for VNP endpoints, but only IsTestVersion decides; there is no
		/// birth-number override.
		/// </summary>
		public static Uri GetVnpApiBaseUri(Environment.IVnpEnvironmentConfiguration environmentConfiguration, Environment.VnpApiConfiguration apiConfiguration)
		{
			if (environmentConfiguration == null)
			{
				throw new ArgumentNullException("environmentConfiguration");
			}

			if (apiConfiguration == null)
			{
				throw new ArgumentNullException("apiConfiguration");
			}

			if (environmentConfiguration.IsTestVersion)
			{
				return apiConfiguration.UseDevUrl ? apiConfiguration.DevUrl : apiConfiguration.TestUrl;
			}

			return apiConfiguration.PublicUrl;
		}
	}
}
