/*
 * Holds only Splatka and RocniPojistne; JeVypocteno is true only for a positive RocniPojistne.
 */
namespace Cysarex.CarInsuranceApi.Client.Models.Contracts
{
	public class ContractDOPUrazove
	{
		public decimal? Splatka { get; set; }

		public decimal? RocniPojistne { get; set; }

		public bool JeVypocteno()
		{
			return RocniPojistne != null && RocniPojistne > 0;
		}
	}
}
