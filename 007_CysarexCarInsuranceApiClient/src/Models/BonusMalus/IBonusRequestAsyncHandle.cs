namespace Cysarex.CarInsuranceApi.Client.Models.BonusMalus
{
	/// <summary>
	/// Represents asynchronous handle of the bonus/malus request.
	/// </summary>
	public interface IBonusRequestAsyncHandle
	{
		/// <summary>
		/// Aborts this instance of asynchronous request.
		/// </summary>
		void Abort();
	}
}
