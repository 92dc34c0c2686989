/*
 * Holds one address with its own name and mobile fields, all as strings, so PSC and CisloPopisne
 * keep whatever formatting or leading zeros were given.
 */
namespace Cysarex.CarInsuranceApi.Client.Models.Contracts
{
	public class ContractPartyAddress
	{
		public string Titul { get; set; }

		public string Jmeno { get; set; }

		public string Prijmeni { get; set; }

		public string MobilPredvolba { get; set; }

		public string MobilCislo { get; set; }

		public string Ulice { get; set; }

		public string CisloPopisne { get; set; }

		public string Mesto { get; set; }

		public string PSC { get; set; }

		public string CzechSector { get; set; }
	}
}
