namespace Cysarex.CarInsuranceApi.Client.Models.Contracts.Files
{
	/// <summary>
	/// Represents available document types for an insurance contract.
	/// </summary>
	public enum ApiDocumentType
	{
		/// <summary>
		/// Document contains legal agreement between an insurance agent (Cysarex) and a customer and 
		/// also contains private details of a customer and customer's car. 
		/// </summary>
		Smlouva,

		/// <summary>
		/// Document that contains details of a customer's green card. 
		/// </summary>
		ZelenaKarta,
	}
}
