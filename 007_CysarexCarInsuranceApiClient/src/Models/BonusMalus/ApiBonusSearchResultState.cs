namespace Cysarex.CarInsuranceApi.Client.Models.BonusMalus
{
	/// <summary>
	/// Represents categorization of the bonus/malus search results.
	/// </summary>
	public enum ApiBonusSearchResultState
	{
		/// <summary>
		/// Success. Result contains valid BonusMalusRecord or none
		/// </summary>
		Success,

		/// <summary>
		/// General API error occurred.
		/// </summary>
		GeneralApiError,

		/// <summary>
		/// Request to API server hasn't been successful due to general failure.
		/// </summary>
		RequestFailure,

		/// <summary>
		/// Request timeout occurred.
		/// </summary>
		RequestTimeout,

		/// <summary>
		/// Request aborted
		/// </summary>
		Aborted
	}
}
