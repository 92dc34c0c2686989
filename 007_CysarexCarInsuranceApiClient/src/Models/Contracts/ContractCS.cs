/*
 * Holds the CS section values; JeVypocteno is true only when RocniPojistne has a value greater
 * than zero, so null, zero or negative count as not computed.
 */
namespace Cysarex.CarInsuranceApi.Client.Models.Contracts
{
	public class ContractCS
	{
		public decimal? Limit { get; set; }

		public string Spoluucast { get; set; }

		public decimal? Splatka { get; set; }

		public decimal? RocniPojistne { get; set; }

		public bool JeVypocteno()
		{
			return RocniPojistne != null && RocniPojistne > 0;
		}
	}
}
