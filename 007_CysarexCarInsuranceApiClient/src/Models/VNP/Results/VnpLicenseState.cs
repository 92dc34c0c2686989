namespace Cysarex.CarInsuranceApi.Client.Models.VNP.Results
{
	/// <summary>
	/// Represents valid/invalid states of the VNP partner's license
	/// </summary>
	public enum VnpLicenseState
	{
		/// <summary>
		/// specified license is valid  
		/// </summary>
		Valid = 1,

		/// <summary>
		/// specified evidenční číslo does not exist   
		/// </summary>
		InvalidEvc = 2,

		/// <summary>
		/// specified license has expired   
		/// </summary>
		ExpiredLicense = 3,

		/// <summary>
		/// specified contractnumber is invalid   
		/// </summary>
		InvalidContractnum = 4,

		/// <summary>
		/// specified auth_key is invalid   
		/// </summary>
		InvalidAuthKey = 5,
	}
}
