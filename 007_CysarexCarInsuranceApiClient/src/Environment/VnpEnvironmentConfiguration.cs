/*
 * Supplies the VNP environment values through IVnpEnvironmentConfiguration as read-only
 * properties, so they cannot change after the object is built.
 */
using System;

namespace Cysarex.CarInsuranceApi.Client.Environment
{
    public class VnpEnvironmentConfiguration : IVnpEnvironmentConfiguration
    {
        public bool IsTestVersion { get; private set; }
        public string EvidencniCislo { get; private set; }
        public string RegistracniCislo { get; private set; }
        public string CisloSmlouvy { get; private set; }
        public Version AppVersion { get; private set; }


        /// <summary>
        /// No argument is checked. A null appVersion or an empty string is stored exactly as passed
        /// and surfaces only when a consumer reads it.
        /// </summary>
        public VnpEnvironmentConfiguration(bool isTestVersion, string evidencniCislo, string registracniCislo, string cisloSmlouvy, Version appVersion)
        {
            IsTestVersion = isTestVersion;
            EvidencniCislo = evidencniCislo;
            RegistracniCislo = registracniCislo;
            CisloSmlouvy = cisloSmlouvy;
            AppVersion = appVersion;
        }
    }
}
