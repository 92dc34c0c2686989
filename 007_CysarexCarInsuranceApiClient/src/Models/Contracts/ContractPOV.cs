/*
 * Holds POV section settings, its Bonus and computed amounts; JeVypocteno is true only for a
 * positive RocniPojistne.
 */
namespace Cysarex.CarInsuranceApi.Client.Models.Contracts
{
	public class ContractPOV
	{
		public string VozidloKategorie { get; set; }

		/// <summary>
		/// A nullable single char, whereas ContractHAV stores its property of the same name as a
		/// string.
		/// </summary>
		public char? TypPojistneCastky { get; set; }

		public string NazevProduktu { get; set; }

		public bool? POVVyvoz { get; set; }

		public bool? POVManipulacni { get; set; }

		public ContractPolicyBonus Bonus { get; set; }

		public decimal? Splatka { get; set; }

		public decimal? RocniPojistne { get; set; }

		public bool JeVypocteno()
		{
			return RocniPojistne != null && RocniPojistne > 0;
		}
	}
}
