namespace Cysarex.CarInsuranceApi.Client.Models.Contracts.Results
{
	/// <summary>
	/// Represents detailed categorization of contract save operation result.
	/// </summary>
	public enum ContractSaveState  
	{
		/// <summary>
		/// Success
		/// </summary>
		OK = 1,

		/// <summary>
		/// Remote save failure
		/// </summary>
		RemoteSaveFailure = 2,

		/// <summary>
		/// CIS save failure
		/// </summary>
		CisSaveFailure = 3,

		/// <summary>
		/// Remote storno failure
		/// </summary>
		RemoteStornoFailure = 4,

		/// <summary>
		/// CIS storno failure
		/// </summary>
		CisStornoFailure = 5,

		/// <summary>
		/// Create document failure
		/// </summary>
		DocumentsCreateFailure = 6,

		/// <summary>
		/// Save documents failure
		/// </summary>
		DocumentsSaveFailure = 7,

		/// <summary>
		/// Custom task failed
		/// </summary>
		CustomTaskFailed = 8
	}
}
