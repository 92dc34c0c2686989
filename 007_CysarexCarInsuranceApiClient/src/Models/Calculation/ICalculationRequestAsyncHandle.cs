namespace Cysarex.CarInsuranceApi.Client.Models.Calculation
{
	/// <summary>
	/// Represents asynchronous handle of the calculation request.
	/// </summary>
	public interface ICalculationRequestAsyncHandle
	{
		/// <summary>
		/// Aborts this instance of asynchronous request.
		/// </summary>
		void Abort();
	}
}
