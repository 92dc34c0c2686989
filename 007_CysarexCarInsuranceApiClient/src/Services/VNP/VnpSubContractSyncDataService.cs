/*
 * Fetches sub-contract sync data from the VNP API with one asynchronous GET and hands the outcome
 * to caller callbacks. GetDataAsync builds a RestClient whose base URI comes from
 * ApiUriUtil.GetVnpApiBaseUri. It also builds a request carrying credentials, a fresh request ID
 * and three environment identifiers as query parameters, then logs the request and starts it. When
 * RestSharp finishes, OnRequestFinished logs the response and routes it by transport status and
 * HTTP status to one of the Get*Result builders. Each builder wraps either the data or an error in
 * ApiVnpSubContractSyncResult with a state. Exceptions raised during mapping or inside callback go
 * to exceptionCallback.
 */
using System;
using System.Linq;
using System.Net;
using BitFactory.Logging;
using JaldaLia.CarInsuranceApi.Infrastructure.ErrorModels;
using Cysarex.CarInsuranceApi.Client.Environment;
using Cysarex.CarInsuranceApi.Client.Infrastructure;
using Cysarex.CarInsuranceApi.Client.Models.VNP.Results;
using Cysarex.CarInsuranceApi.Client.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using RestSharp.Serializers;

namespace Cysarex.CarInsuranceApi.Client.Services.VNP
{
	public class VnpSubContractSyncDataService : IVnpSubContractSyncDataService
	{
		private readonly IVnpEnvironmentConfiguration _environmentConfiguration;
		private readonly VnpApiConfiguration _vnpApiConfiguration;

		/// <summary>
		/// Both configurations are required; they are read on every GetDataAsync call to build the
		/// base URI, the headers and the query parameters.
		/// </summary>
		public VnpSubContractSyncDataService(IVnpEnvironmentConfiguration environmentConfiguration, VnpApiConfiguration vnpApiConfiguration)
		{
			if (environmentConfiguration == null)
			{
				throw new ArgumentNullException("environmentConfiguration");
			}

			if (vnpApiConfiguration == null)
			{
				throw new ArgumentNullException("vnpApiConfiguration");
			}

			_environmentConfiguration = environmentConfiguration;
			_vnpApiConfiguration = vnpApiConfiguration;
		}

		/// <summary>
		/// Returns right after the request is started; callback or exceptionCallback runs later,
		/// once RestSharp completes the request. Null callbacks are rejected before anything is
		/// sent.
		/// </summary>
		public void GetDataAsync(Action<ApiVnpSubContractSyncResult> callback, Action<Exception> exceptionCallback)
		{
			if (callback == null)
			{
				throw new ArgumentNullException("callback");
			}

			if (exceptionCallback == null)
			{
				throw new ArgumentNullException("exceptionCallback");
			}

			// One GUID per call, sent as the request-ID header, written to both log lines and
			// embedded in error results, so that log entries and results for one call can be
			// matched.
			var requestId = Guid.NewGuid();

			var restClient = GetRestClient();

			var request = GetRestRequest(requestId);

			ConfigLogger.Instance.LogInfo(string.Format("Start VNP WS-PODSMLSYNC request. Request ID: {0}, Base Uri: {1}, Resource: {2}", requestId, restClient.BaseUrl, request.Resource));

			// The lambda captures requestId and both callbacks, so the completion handler needs no
			// shared state; nothing here blocks waiting for the response.
			restClient.ExecuteAsync(request, (r, hnd) => { OnRequestFinished(requestId, r, hnd, callback, exceptionCallback); });
		}

		private void OnRequestFinished(Guid requestId, IRestResponse response, RestRequestAsyncHandle hnd, Action<ApiVnpSubContractSyncResult> callback, Action<Exception> exceptionCallback)
		{
			try
			{
				// The full response body is logged before any parsing, so it is recorded even when
				// the mapping below throws.
				ConfigLogger.Instance.LogInfo(string.Format("Finished VNP WS-PODSMLSYNC request. Request ID: {0}, Response Uri: {1}, Status: {2} - {3}, REST Status: {4}, Response content: {5}",
				                                            requestId, response.ResponseUri, (int) response.StatusCode, response.StatusDescription, response.ResponseStatus, response.Content));

				ApiVnpSubContractSyncResult result = null;

				// Any other status, such as Aborted, leaves result null, and callback is still
				// invoked with null.
				switch (response.ResponseStatus)
				{
					case ResponseStatus.Completed:
						// The URI comes from the underlying web request when the handle exposes
						// one, and from the response otherwise.
						result = GetRequestCompletedSyncResult(requestId, response, (hnd.WebRequest?.RequestUri ?? response.ResponseUri));
						break;

					case ResponseStatus.Error:
						result = GetResponseStatusSyncResult(requestId, response, (hnd.WebRequest?.RequestUri ?? response.ResponseUri));
						break;

					case ResponseStatus.TimedOut:
						result = GetTimedOutSyncResult(requestId, response, (hnd.WebRequest?.RequestUri ?? response.ResponseUri));
						break;
				}

				// callback runs inside the try, so an exception it throws is also passed to
				// exceptionCallback.
				callback(result);
			}
			catch (Exception e)
			{
				exceptionCallback(e);
			}
		}

		/// <summary>
		/// Maps a response that arrived to a result by HTTP status: 200 to Success, 400 and 500 to
		/// GeneralApiError with server details, and anything else, such as 404, to RequestFailure.
		/// </summary>
		private ApiVnpSubContractSyncResult GetRequestCompletedSyncResult(Guid requestId, IRestResponse response, Uri requestUri)
		{
			if (response.StatusCode == HttpStatusCode.OK)
			{
				return GetSuccessfulContractSyncResult(requestId, response, requestUri);
			}

			if (response.StatusCode == HttpStatusCode.BadRequest)
			{
				return GetValidationFailureContractSyncResult(requestId, response, requestUri);
			}

			if (response.StatusCode == HttpStatusCode.InternalServerError)
			{
				return GetInternalServerErrorContractSyncResult(requestId, response, requestUri);
			}

			return GetGeneralRequestFailureContractSyncResult(requestId, response, requestUri);
		}

		private ApiVnpSubContractSyncResult GetSuccessfulContractSyncResult(Guid requestId, IRestResponse response, Uri requestUri)
		{
			// Uses JsonConvert's default settings, not RestSharpJsonNetSerializer.
			var resultData = JsonConvert.DeserializeObject<VnpSubContractSyncResult>(response.Content);
			return new ApiVnpSubContractSyncResult(resultData, ApiVnpSubContractSyncResultState.Success, response.StatusCode, requestUri);
		}

		private ApiVnpSubContractSyncResult GetValidationFailureContractSyncResult(Guid requestId, IRestResponse response, Uri requestUri)
		{
			// Expects a JSON object with a ValidationErrors array; a non-JSON body or a missing
			// array throws, and the exception reaches exceptionCallback through OnRequestFinished.
			var jsonResponse = JObject.Parse(response.Content);

			var validationErrors = (JArray) jsonResponse["ValidationErrors"];

			// Builds one block per entry: the Property value and a colon, then each non-empty
			// string from Errors on its own line, prefixed with "- ". Example: [{Property:
			// "VozVin", Errors: ["Too short", ""]}] yields "VozVin: ", a newline, then "- Too
			// short".
			var errors = from item in validationErrors
			             select new {item = item, prop = item["Property"]}
			             into entry
			             select new {entry = entry, errors = (from e in (JArray) entry.item["Errors"] select e.ToString() into e where !string.IsNullOrEmpty(e) select e).ToArray()}
			             into propertyErrors
			             select propertyErrors.entry.prop + ": " + System.Environment.NewLine + string.Join(System.Environment.NewLine, from e in propertyErrors.errors select "- " + e);

			// Blocks for different properties are separated by a single newline.
			var message = string.Join(System.Environment.NewLine, errors);

			var validationError = new GeneralApiErrorResult("Chyba validace", response.StatusCode, requestId.ToString(), message, requestUri);
			return new ApiVnpSubContractSyncResult(validationError, ApiVnpSubContractSyncResultState.GeneralApiError, response.StatusCode, requestUri);
		}

		private ApiVnpSubContractSyncResult GetInternalServerErrorContractSyncResult(Guid requestId, IRestResponse response, Uri requestUri)
		{
			GeneralApiErrorResult generalApiErrorResult;
			// JSON bodies are searched for server exception details; any other content type gets a
			// fixed title and message.
			if (response.ContentType.Contains("application/json"))
			{
				var jsonResponse = JObject.Parse(response.Content);
				// A missing Message becomes empty, and a missing ExceptionType falls back to a
				// fixed title.
				var resultMessage = jsonResponse["Message"] == null ? string.Empty : jsonResponse["Message"].ToString();
				var resultType = jsonResponse["ExceptionType"] == null ? "Neznámá chyba" : jsonResponse["ExceptionType"].ToString();
				var exceptionMessage = jsonResponse["ExceptionMessage"];
				var stackTrace = jsonResponse["ExceptionStackTrace"];

				// Example: {Message: "M", ExceptionMessage: "E", ExceptionStackTrace: "S"} gives
				// "M", a newline, "E", a blank line, then "S".
				if (exceptionMessage != null)
				{
					resultMessage = resultMessage + System.Environment.NewLine + exceptionMessage;
				}

				if (stackTrace != null)
				{
					resultMessage = resultMessage + System.Environment.NewLine + System.Environment.NewLine + stackTrace;
				}

				generalApiErrorResult = new GeneralApiErrorResult(resultType, response.StatusCode, requestId.ToString(), resultMessage, requestUri);
			}
			else
			{
				generalApiErrorResult = new GeneralApiErrorResult("Neznámá chyba", response.StatusCode, requestId.ToString(), "Během synchronizace dat z CIS3 došlo neznámé chybě", requestUri);
			}

			return new ApiVnpSubContractSyncResult(generalApiErrorResult, ApiVnpSubContractSyncResultState.GeneralApiError, response.StatusCode, requestUri);
		}

		private ApiVnpSubContractSyncResult GetGeneralRequestFailureContractSyncResult(Guid requestId, IRestResponse response, Uri requestUri)
		{
			// Covers completed responses with unexpected status codes; it records the HTTP method,
			// status, request ID and URI, but not the body.
			var requestFailureResult = new GeneralRequestFailureResult(response.Request.Method.ToString(), response.StatusCode, requestId, requestUri);
			return new ApiVnpSubContractSyncResult(requestFailureResult, ApiVnpSubContractSyncResultState.RequestFailure, response.StatusCode, requestUri);
		}

		/// <summary>
		/// Handles transport-level errors where no usable HTTP response arrived; RestSharp's error
		/// message and exception are only logged, not copied into the result.
		/// </summary>
		private ApiVnpSubContractSyncResult GetResponseStatusSyncResult(Guid requestId, IRestResponse response, Uri requestUri)
		{
			var requestFailureResult = new GeneralRequestFailureResult(response.Request.Method.ToString(), response.StatusCode, requestId, requestUri);

			if (response.ErrorMessage != null)
			{
				ConfigLogger.Instance.LogError("RestSharp error - " + response.ErrorMessage);
			}

			if (response.ErrorException != null)
			{
				ConfigLogger.Instance.LogError(response.ErrorException);
			}

			return new ApiVnpSubContractSyncResult(requestFailureResult, ApiVnpSubContractSyncResultState.RequestFailure, response.StatusCode, requestUri);
		}

		/// <summary>
		/// Reached when the request exceeds the timeouts set in GetRestClient; the RequestTimeout
		/// state lets callers tell this apart from RequestFailure.
		/// </summary>
		private ApiVnpSubContractSyncResult GetTimedOutSyncResult(Guid requestId, IRestResponse response, Uri requestUri)
		{
			var requestFailureResult = new GeneralRequestFailureResult(response.Request.Method.ToString(), response.StatusCode, requestId, requestUri);
			return new ApiVnpSubContractSyncResult(requestFailureResult, ApiVnpSubContractSyncResultState.RequestTimeout, response.StatusCode, requestUri);
		}

		/// <summary>
		/// Builds a fresh GET for the subcontract/sync resource, relative to the client's base URI.
		/// </summary>
		private RestRequest GetRestRequest(Guid requestId)
		{
			var request = new RestRequest("subcontract/sync", Method.GET);

			// Credentials come from the VNP API configuration and the request ID from the caller,
			// so each call carries its own ID.
			request.AddHeader(ApiConstants.ApiKeyHeaderName, _vnpApiConfiguration.ApiKey);
			request.AddHeader(ApiConstants.AppIdHeaderName, _vnpApiConfiguration.AppId);
			request.AddHeader(ApiConstants.RequestIdHeaderName, requestId.ToString());

			request.AddHeader("Content-Type", "application/json");
			request.AddHeader("Accept", "application/json");

			// The three identifiers are read from the environment configuration on each call and
			// added as query-string values.
			request.AddQueryParameter("evidencniCislo", _environmentConfiguration.EvidencniCislo);
			request.AddQueryParameter("registracniCislo", _environmentConfiguration.RegistracniCislo);
			request.AddQueryParameter("cisloSmlouvy", _environmentConfiguration.CisloSmlouvy);

			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new RestSharpJsonNetSerializer();

			return request;
		}

		/// <summary>
		/// Creates a new client per call, pointed at the test, dev or public VNP base URI chosen by
		/// ApiUriUtil.GetVnpApiBaseUri.
		/// </summary>
		private RestClient GetRestClient()
		{
			var baseUri = ApiUriUtil.GetVnpApiBaseUri(_environmentConfiguration, _vnpApiConfiguration);

			// Timeout and ReadWriteTimeout both use SaveRequestTimeout, 240000 ms; exceeding them
			// leads to the TimedOut branch in OnRequestFinished.
			return new RestClient(baseUri) {ReadWriteTimeout = ApiConstants.SaveRequestTimeout, Timeout = ApiConstants.SaveRequestTimeout};
		}
	}
}
