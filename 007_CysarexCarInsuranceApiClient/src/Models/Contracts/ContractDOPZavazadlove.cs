/*
 * Holds PojistnaCastka, Spoluucast, Splatka and RocniPojistne; JeVypocteno is true only when
 * RocniPojistne is set and above zero.
 */
namespace Cysarex.CarInsuranceApi.Client.Models.Contracts
{
	public class ContractDOPZavazadlove
	{
		public decimal? PojistnaCastka { get; set; }

		public string Spoluucast { get; set; }

		public decimal? Splatka { get; set; }

		public decimal? RocniPojistne { get; set; }

		public bool JeVypocteno()
		{
			return RocniPojistne != null && RocniPojistne > 0;
		}
	}
}
