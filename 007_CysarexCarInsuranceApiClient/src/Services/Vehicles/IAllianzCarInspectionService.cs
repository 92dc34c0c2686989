using System;
using Cysarex.CarInsuranceApi.Client.Models.Vehicles;

namespace Cysarex.CarInsuranceApi.Client.Services.Vehicles
{
	/// <summary>
	/// Represents a service that provides methods for working with Allianz car inspection requirement checks.
	/// </summary>
	public interface IAllianzCarInspectionService
	{
		/// <summary>
		/// Checks whether inspection of the car by given inspection criteria is required.
		/// </summary>
		/// <param name="inspectionParams">The inspection parameters.</param>
		void IsCarInspectionRequiredAsync(AllianzCarInspectionParams inspectionParams, 
			Action<ApiAllianzCarInspectionResult> callback,  Action<Exception> exceptionCallback);
	}
}
