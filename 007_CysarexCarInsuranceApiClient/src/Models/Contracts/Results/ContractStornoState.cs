namespace Cysarex.CarInsuranceApi.Client.Models.Contracts.Results
{
	/// <summary>
	/// Represents detailed categorization of contract storno operation result.
	/// </summary>
	public enum ContractStornoState
	{
		/// <summary>
		/// OK
		/// </summary>
		OK = 1,

		/// <summary>
		/// Unauthorized
		/// </summary>
		Unauthorized = 2,

		/// <summary>
		/// Already cancelled
		/// </summary>
		AlreadyCancelled = 3,

		/// <summary>
		/// Remote error
		/// </summary>
		RemoteError = 4,

		/// <summary>
		/// Unknown error
		/// </summary>
		UnknownError = 5,
		/// <summary>
		/// Policy was not found
		/// </summary>
		NotFound = 6
	}
}
