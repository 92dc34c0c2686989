namespace Cysarex.CarInsuranceApi.Client.Models.VNP.Results
{
	/// <summary>
	/// Represents detailed categorization of contract storno operation result.
	/// </summary>
	public enum VnpSubcontractStornoState {
		/// <summary>
		/// OK
		/// </summary>
		OK = 1,

		/// <summary>
		/// Policy is already canceled
		/// </summary>
		AlreadyCancelled = 2,

		/// <summary>
		/// Remote error
		/// </summary>
		RemoteError = 3,

		/// <summary>
		/// Unknown error
		/// </summary>
		UnknownError = 4,
	}
}
