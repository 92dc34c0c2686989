/*
 * Holds assistance type text with Splatka and RocniPojistne; JeVypocteno is true only for a
 * RocniPojistne above zero.
 */
namespace Cysarex.CarInsuranceApi.Client.Models.Contracts
{
	public class ContractDOPAsistencni
	{
		public string TypAsistence { get; set; }

		public decimal? Splatka { get; set; }

		public decimal? RocniPojistne { get; set; }

		public bool JeVypocteno()
		{
			return RocniPojistne != null && RocniPojistne > 0;
		}
	}
}
