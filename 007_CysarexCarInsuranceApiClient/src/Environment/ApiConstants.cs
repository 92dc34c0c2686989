/*
 * Shared constants: the header names for API key, app ID and request ID, and per-operation
 * timeouts in milliseconds, the unit RestClient.Timeout expects.
 */
namespace Cysarex.CarInsuranceApi.Client.Environment
{
	public class ApiConstants
	{
		public static readonly string TestBirthNumber = "5111111111";

		public static readonly string ApiKeyHeaderName = "X-Api-Key";
		public static readonly string AppIdHeaderName = "X-Api-AppId";
		public static readonly string RequestIdHeaderName = "X-Api-RequestId";

		/// <summary>
		/// 95000 ms is 95 seconds; VinCheckTimeout's 12000 is 12 seconds.
		/// </summary>
		public static readonly int CalcRequestTimeout = 95000;

		public static readonly int SaveRequestTimeout = 240000; //4 minutes
		public static readonly int BonusMalusTimeout = 400000; //4+ minutes

		public static readonly int VinCheckTimeout = 12000;
	}
}
