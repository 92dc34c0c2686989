namespace Cysarex.CarInsuranceApi.Client.Models.VNP.Results
{
	/// <summary>
	/// Represents detailed categorization of contract save operation result.
	/// </summary>
	public enum VnpSubcontractSaveState  
	{
		/// <summary>
		/// Success
		/// </summary>
		OK = 1,

		/// <summary>
		/// Risk rejected, therefore save failed at Cysarex backend  
		/// </summary>
		CalculationFailed = 2,

		/// <summary>
		/// Remote save failure 
		/// </summary>
		RemoteSaveFailure = 3,

		/// <summary>
		/// CIS save failure 
		/// </summary>
		CisSaveFailure = 4,

		/// <summary>
		/// CIS import failure
		/// </summary>
		CisImportFailure = 5,

		/// <summary>
		/// Remote storno failure 
		/// </summary>
		RemoteStornoFailure = 6,

		/// <summary>
		/// CIS storno failure 
		/// </summary>
		CisStornoFailure = 7, 

		/// <summary>
		/// Create document failure
		/// </summary>
		DocumentsCreateFailure = 8,

		/// <summary>
		/// Save documents failure
		/// </summary>
		DocumentsSaveFailure = 9,

		/// <summary>
		/// Custom task failed
		/// </summary>
		CustomTaskFailed = 10
	}
}
