/*
 * Holds registration data behind an access flag. The parameterless constructor yields an instance
 * without access, and the full constructor sets the flag and every field.
 */
using System;

namespace JaldaLia.Classes
{
    public class RegistrationVnp
    {
        public bool PristupVNP { get; private set; }
        public string RegistracniCislo { get; private set; }
        public string EvidencniCislo { get; private set; }
        public string CisloSmlouvy { get; private set; }
        public string OverovaciKlic { get; private set; }
        public DateTime? DatumRegistrace { get; private set; }
        public string HardwareID { get; private set; }

        public RegistrationVnp()
        {
            PristupVNP = false;
        }

        public RegistrationVnp(string registracniCislo, string evidencniCislo, string cisloSmlouvy,
            string overovaciKlic, DateTime? datumRegistrace, string hardwareId)
        {
            PristupVNP = true;
            RegistracniCislo = registracniCislo;
            EvidencniCislo = evidencniCislo;
            CisloSmlouvy = cisloSmlouvy;
            OverovaciKlic = overovaciKlic;
            DatumRegistrace = datumRegistrace;
            HardwareID = hardwareId;
        }

        /// <summary>
        /// This is true only when the flag is set and all five strings are non-empty;
        /// DatumRegistrace is not checked, so a null date still passes.
        /// </summary>
        public bool IsValid()
        {
            return PristupVNP && !string.IsNullOrEmpty(RegistracniCislo) && !string.IsNullOrEmpty(EvidencniCislo) &&
                   !string.IsNullOrEmpty(CisloSmlouvy) && !string.IsNullOrEmpty(OverovaciKlic) &&
                   !string.IsNullOrEmpty(HardwareID);
        }
    }
}
