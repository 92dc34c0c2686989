using System;
using System.IO;

using Cysarex.CarInsuranceApi.Client.Models.Files;


namespace Cysarex.CarInsuranceApi.Client.Services.Files
{
	/// <summary>
	/// Represents a service that provides methods for file download.
	/// </summary>
	public interface IApiFileDownloadService
	{
		/// <summary>
		/// Downloads a file asynchronously.
		/// </summary>
		/// <param name="outputStream">The output stream.</param>
		/// <param name="finishedCallback">The callback.</param>
		/// <param name="onProgressChanged">The progress callback.</param>
		void DownloadFileAsync(ApiFileDownloadParams parameters, Stream outputStream,
			Action<ApiFileDownloadResult> finishedCallback, Action<ApiFileDownloadProgress> onProgressChanged);
	}
}
