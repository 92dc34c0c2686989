using System;
using System.IO;
using Cysarex.CarInsuranceApi.Client.Models.Files;
using Cysarex.CarInsuranceApi.Client.Models.GreenCards;

namespace Cysarex.CarInsuranceApi.Client.Services.GreenCards
{
	/// <summary>
	/// Represents a service that provides methods for download green card data file.
	/// </summary>
	public interface IApiGeenCardDataFileService
	{
		/// <summary>
		/// Downloads a file asynchronously.
		/// </summary>
		/// <param name="outputStream">The output stream.</param>
		/// <param name="finishedCallback">Finished call back</param>
		/// <param name="onProgressChanged">The progress callback.</param>
		void DownloadFileAsync(GreenCardData data, Stream outputStream,
			Action<ApiFileDownloadResult> finishedCallback, Action<ApiFileDownloadProgress> onProgressChanged);
	}
}
