/*
 * Holds PojistnaCastka, Spoluucast and computed amounts; JeVypocteno is true only when
 * RocniPojistne is set and greater than zero.
 */
namespace Cysarex.CarInsuranceApi.Client.Models.Contracts
{
	public class ContractDOPStretSeZveri
	{
		public decimal? PojistnaCastka { get; set; }

		public decimal? Splatka { get; set; }

		public decimal? RocniPojistne { get; set; }

		public string Spoluucast { get; set; }

		public bool JeVypocteno()
		{
			return RocniPojistne != null && RocniPojistne > 0;
		}
	}
}
