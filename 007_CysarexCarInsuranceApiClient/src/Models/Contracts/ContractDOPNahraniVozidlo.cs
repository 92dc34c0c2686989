/*
 * Holds Limit, Spoluucast and the computed amounts; JeVypocteno is true only when RocniPojistne
 * has a value greater than zero.
 */
namespace Cysarex.CarInsuranceApi.Client.Models.Contracts
{
	public class ContractDOPNahraniVozidlo
	{
		public decimal? Limit { get; set; }

		public decimal? Splatka { get; set; }

		public decimal? RocniPojistne { get; set; }

		public string Spoluucast { get; set; }

		public bool JeVypocteno()
		{
			return RocniPojistne != null && RocniPojistne > 0;
		}
	}
}
