using System;

using Cysarex.CarInsuranceApi.Client.Models.BonusMalus;

namespace Cysarex.CarInsuranceApi.Client.Services.BonusMalus
{
	/// <summary>
	/// Represents a service that provides methods for working with CIS Cysarex bonus/malus register.
	/// </summary>
	public interface IApiBonusMalusService
	{
		/// <summary>
		/// Searches the CIS Cysarex bonus/malus register by given search criteria.
		/// </summary>
		/// <param name="searchCriteria">The search criteria.</param>
		/// <param name="callback">The callback.</param>
		/// <param name="exceptionCallback">The exception callback.</param>
		IBonusRequestAsyncHandle GetBonusMalusAsync(ApiBonusSearchCriteria searchCriteria, 
			Action<ApiBonusSearchResultEnvelope> callback, Action<Exception> exceptionCallback);
	}
}
