/*
 * Per-section RocniPojistne and Splatka values with Suma totals and LimitCS, all nullable
 * decimals. Nothing here computes the sums, so RocniPojistneSuma is just the assigned value and is
 * not recalculated when section values change.
 */
namespace Cysarex.CarInsuranceApi.Client.Models.Contracts
{
	public class ContractSummary
	{
		public decimal? RocniPojistneHAV { get; set; }

		public decimal? RocniPojistnePOV { get; set; }

		public decimal? RocniPojistneCS { get; set; }

		public decimal? RocniPojistneDOP { get; set; }

		public decimal? RocniPojistneSuma { get; set; }

		public decimal? SplatkaPOV { get; set; }

		public decimal? SplatkaHAV { get; set; }

		public decimal? SplatkaCS { get; set; }

		public decimal? SplatkaDOP { get; set; }

		public decimal? SplatkaSuma { get; set; }

		public decimal? LimitCS { get; set; }
	}
}
