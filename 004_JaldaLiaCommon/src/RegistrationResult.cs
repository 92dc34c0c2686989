/*
 * Settable pair of strings, EvidencniCislo and PotvrzovaciKlic, with no logic.
 */
namespace JaldaLia.Common
{
	public class RegistrationResult
	{
		public string EvidencniCislo { get; set; }
		public string PotvrzovaciKlic { get; set; }
	}
}
