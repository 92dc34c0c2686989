/*
 * Value type reporting download progress as two longs, so it is copied on each pass and
 * assignment.
 */
namespace Cysarex.CarInsuranceApi.Client.Models.Files
{
	public struct ApiFileDownloadProgress
	{
		public long TotalBytesToReceive { get; private set; }

		public long BytesReceived { get; private set; }

		/// <summary>
		/// The this() call zero-initializes the struct so that the auto-property setters may run in
		/// the constructor. A percentage is BytesReceived * 100 / TotalBytesToReceive, e.g. 512 of
		/// 2048 gives 25, which needs a zero-total guard.
		/// </summary>
		public ApiFileDownloadProgress(long totalBytesToReceive, long bytesReceived)
			: this()
		{
			this.TotalBytesToReceive = totalBytesToReceive;
			this.BytesReceived = bytesReceived;
		}
	}
}
