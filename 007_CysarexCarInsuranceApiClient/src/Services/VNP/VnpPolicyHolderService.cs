/*
 * Fetches a policy holder record from the VNP API by its evidencniCisloVnp and hands the caller a
 * PolicyHolderGetResult without blocking. GetPolicyHolderAsync builds a new RestClient and a GET
 * request tagged with a fresh request ID, logs the start and returns at once. When the response
 * arrives, RestSharp calls OnRequestFinished, which logs the raw response and maps its
 * ResponseStatus to a success, error or time-out result before invoking finishedCallback. The two
 * readonly configuration objects set in the constructor are the only state shared between calls.
 */
using BitFactory.Logging;
using Cysarex.CarInsuranceApi.Client.Environment;
using Cysarex.CarInsuranceApi.Client.Models.VNP;
using Cysarex.CarInsuranceApi.Client.Models.VNP.Results;
using Cysarex.CarInsuranceApi.Client.Utils;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Net;

namespace Cysarex.CarInsuranceApi.Client.Services.VNP
{
	public class VnpPolicyHolderService : IVnpPolicyHolderService
	{
		/// <summary>
		/// Read by GetRestClient to resolve the base URI and by GetRestRequest for the API key and
		/// app ID headers.
		/// </summary>
		private readonly VnpApiConfiguration _apiConfiguration;
		private readonly IVnpEnvironmentConfiguration _environmentConfiguration;

		public VnpPolicyHolderService(VnpApiConfiguration apiConfiguration, IVnpEnvironmentConfiguration environmentConfiguration)
		{
			if (apiConfiguration == null)
				throw new ArgumentNullException("apiConfiguration");

            if (environmentConfiguration == null)
                throw new ArgumentNullException("environmentConfiguration");

			_apiConfiguration = apiConfiguration;
		    _environmentConfiguration = environmentConfiguration;
		}

		/// <summary>
		/// The outcome arrives only through the callbacks. The Guid created below goes into the
		/// request header, the log lines and the result, so all three can be matched for one call.
		/// </summary>
		public void GetPolicyHolderAsync(string evidencniCisloVnp, Action<PolicyHolderGetResult> finishedCallback, Action<Exception> exceptionCallback)
		{
			if (evidencniCisloVnp == null)
				throw new ArgumentNullException("evidencniCisloVnp");

			if (finishedCallback == null)
				throw new ArgumentNullException("finishedCallback");

		    Guid requestId = Guid.NewGuid();

		    RestClient client = GetRestClient();
		    RestRequest request = GetRestRequest(requestId, evidencniCisloVnp);

		    ConfigLogger.Instance.LogInfo(
		        $"Start WS-POLICYHOLDERGET request. Request ID: {requestId}, Base Uri: {client.BaseUrl}, Resource: {request.Resource}");

            // The lambda captures the request ID, the number and both callbacks, so each in-flight
            // request carries its own context and needs no instance state.
            client.ExecuteAsync(request, (r, hnd) => OnRequestFinished(requestId, evidencniCisloVnp, r, hnd, finishedCallback, exceptionCallback));
		}

        private void OnRequestFinished(Guid requestId, string evidencniCisloVnp, IRestResponse response, RestRequestAsyncHandle hnd, Action<PolicyHolderGetResult> finishedCallback, Action<Exception> exceptionCallback)
        {
            // Exceptions from logging, mapping, JSON parsing or finishedCallback itself are routed
            // to exceptionCallback instead of escaping into RestSharp's completion path.
            try
            {
                ConfigLogger.Instance.LogInfo(
                    $"Finished WS-POLICYHOLDERGET request. Request ID: {requestId}, Response Uri: {response.ResponseUri}, Status: {(int)response.StatusCode} - {response.StatusDescription}, REST Status: {response.ResponseStatus}, Response content: {response.Content}");

                PolicyHolderGetResult result = null;
                // Statuses without a case, such as Aborted, leave result null, and
                // finishedCallback then receives null.
                switch (response.ResponseStatus)
                {
                    case ResponseStatus.Completed:
                        // Prefers the URI the underlying web request was sent to, and falls back
                        // to the response's URI when the handle has no web request.
                        result = GetRequestCompletedHolderResult(requestId, evidencniCisloVnp, response, (hnd.WebRequest?.RequestUri ?? response.ResponseUri));
                        break;
                    case ResponseStatus.Error:
                        result = GetResponseStatusErrorHolderResult(requestId, response, (hnd.WebRequest?.RequestUri ?? response.ResponseUri));
                        break;
                    case ResponseStatus.TimedOut:
                        result = GetTimedOutHolderResult(requestId, response, (hnd.WebRequest?.RequestUri ?? response.ResponseUri));
                        break;
                }

                finishedCallback(result);
            }
            catch (Exception e)
            {
                exceptionCallback(e);
            }
        }

		/// <summary>
		/// A transport-level completion can still carry a non-200 code. For example, a 404 goes
		/// through the error path and yields ErrorCode "NotFound".
		/// </summary>
		private PolicyHolderGetResult GetRequestCompletedHolderResult(Guid requestId, string evidencniCisloVnp, IRestResponse response, Uri requestUri)
		{
			if (response.StatusCode == HttpStatusCode.OK)
			{
				return GetSuccessfulHolderResult(requestId, response, requestUri);
			}

            return GetResponseStatusErrorHolderResult(requestId, response, requestUri);
		}

		private PolicyHolderGetResult GetSuccessfulHolderResult(Guid requestId, IRestResponse response, Uri requestUri)
		{
			// Malformed JSON throws here, and OnRequestFinished turns that into an
			// exceptionCallback call.
			VnpPolicyHolder vnpHolder = JsonConvert.DeserializeObject<VnpPolicyHolder>(response.Content);

		    return new PolicyHolderGetResult
		    {
		        Success = true,
                ClientRequestId = requestId,
		        VnpPolicyHolder = vnpHolder,
                StatusCode = response.StatusCode,
		        Uri = requestUri
		    };
		}

        private PolicyHolderGetResult GetResponseStatusErrorHolderResult(Guid requestId, IRestResponse response, Uri requestUri)
        {
            // When both are set, the exception message wins because it is assigned second. When
            // neither is set, the response body becomes the message.
            string errorMessage = null;

            if (response.ErrorMessage != null)
            {
                errorMessage = response.ErrorMessage;
                ConfigLogger.Instance.LogError("RestSharp error - " + response.ErrorMessage);
            }

            if (response.ErrorException != null)
            {
                errorMessage = response.ErrorException.Message;
                ConfigLogger.Instance.LogError(response.ErrorException);
            }

            return new PolicyHolderGetResult
            {
                Success = false,
                ClientRequestId = requestId,
                ErrorCode = response.StatusCode.ToString(),
                ErrorMessage = errorMessage ?? response.Content,
                StatusCode = response.StatusCode,
                Uri = requestUri
            };
        }

        private PolicyHolderGetResult GetTimedOutHolderResult(Guid requestId, IRestResponse response, Uri requestUri)
        {
            // ErrorCode holds the numeric value of the ResponseStatus as text, and ErrorMessage
            // holds its name, "TimedOut".
            return new PolicyHolderGetResult
            {
                Success = false,
                ClientRequestId = requestId,
                ErrorCode = ((int) response.ResponseStatus).ToString(),
                ErrorMessage = response.ResponseStatus.ToString(),
                StatusCode = response.StatusCode,
                Uri = requestUri
            };
        }

        private RestClient GetRestClient()
        {
            // A client is built per call from both configurations, so configuration read at call
            // time determines the target.
            Uri baseUri = ApiUriUtil.GetVnpApiBaseUri(_environmentConfiguration, _apiConfiguration);
            var client = new RestClient(baseUri)
            {
                ReadWriteTimeout = ApiConstants.SaveRequestTimeout,
                Timeout = ApiConstants.SaveRequestTimeout
            };
            return client;
        }

	    private RestRequest GetRestRequest(Guid requestId, string evidencniCisloVnp)
	    {
	        var request = new RestRequest("policy-holder", Method.GET);
            request.AddHeader(ApiConstants.ApiKeyHeaderName, _apiConfiguration.ApiKey);
            request.AddHeader(ApiConstants.AppIdHeaderName, _apiConfiguration.AppId);
            request.AddHeader(ApiConstants.RequestIdHeaderName, requestId.ToString());

            request.AddHeader("Accept", "application/json");
            // Produces a request for "policy-holder?evidencniCislo=<number>" against the base URI.
            request.AddQueryParameter("evidencniCislo", evidencniCisloVnp);
	        return request;
	    }
	}
}
