namespace Cysarex.CarInsuranceApi.Client.Models.VinCheck
{
	/// <summary>
	/// Represents asynchronous handle of the vin check request.
	/// </summary>
	public interface IVinCheckRequestAsyncHandle
	{
		/// <summary>
		/// Aborts this instance of asynchronous request.
		/// </summary>
		void Abort();
	}
}
