/*
 * Immutable description of the running client, fixed at construction: whether it is a test build,
 * two registration identifiers and the application version. IsTestVersion makes
 * ApiUriUtil.GetApiBaseUri return the dev or test URL.
 */
using System;

namespace Cysarex.CarInsuranceApi.Client.Environment
{
	public class EnvironmentConfiguration : IEnvironmentConfiguration
	{
		public bool IsTestVersion { get; private set; }
		public string EvidencniCislo { get; private set; }
		public string RegistracniCislo { get; private set; }
		public Version AppVersion { get; private set; }

		public EnvironmentConfiguration(bool isTestVersion, string evidencniCislo, string registracniCislo, Version appVersion)
		{
			IsTestVersion = isTestVersion;
			EvidencniCislo = evidencniCislo;
			RegistracniCislo = registracniCislo;
			AppVersion = appVersion;
		}
	}
}
