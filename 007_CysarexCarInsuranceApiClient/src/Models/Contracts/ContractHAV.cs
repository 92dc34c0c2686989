/*
 * Holds HAV section settings, its Bonus and the computed Splatka and RocniPojistne; JeVypocteno is
 * true only when RocniPojistne is above zero.
 */
namespace Cysarex.CarInsuranceApi.Client.Models.Contracts
{
	public class ContractHAV
	{
		public string TypPojistneCastky { get; set; }

		public decimal? PojistnaCastka { get; set; }

		public bool PojistnaCastkaSDPH { get; set; }

		/// <summary>
		/// Nullable int paired with the SpoluucastPopis text, unlike the string Spoluucast used in
		/// the CS and DOP sections.
		/// </summary>
		public int? Spoluucast { get; set; }

		public string SpoluucastPopis { get; set; }

		public string Sazby { get; set; }

		public string Zabezpecni { get; set; }

		public string NazevProduktu { get; set; }

		public ContractPolicyBonus Bonus { get; set; }

		public decimal? Splatka { get; set; }

		public decimal? RocniPojistne { get; set; }

		public bool JeVypocteno()
		{
			return RocniPojistne != null && RocniPojistne > 0;
		}
	}
}
