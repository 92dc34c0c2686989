/*
 * Sends a POST to the insurance API to confirm that a contract's PDF was downloaded, and reports
 * the outcome through callbacks instead of a return value. AcknowledgePdfDownloadedAsync builds a
 * client whose base URI depends on the test flag, and a request that carries the API key, the app
 * id and a fresh request id. It then hands both to RestSharp's asynchronous execution. When the
 * response arrives, OnRequestFinished logs it and picks a result builder, first by transport
 * status and then, for completed calls, by HTTP status. It passes the resulting
 * ApiContractAcknowledgementResult to the caller's callback, and any exception raised while
 * building or delivering that result goes to the exception callback.
 */
using System;
using System.Linq;
using System.Net;
using JaldaLia.CarInsuranceApi.Infrastructure.ErrorModels;
using BitFactory.Logging;
using Cysarex.CarInsuranceApi.Client.Environment;
using Cysarex.CarInsuranceApi.Client.Infrastructure;
using Cysarex.CarInsuranceApi.Client.Models.Contracts.Results;
using Cysarex.CarInsuranceApi.Client.Utils;
using Newtonsoft.Json.Linq;
using RestSharp;

namespace Cysarex.CarInsuranceApi.Client.Services.Contracts
{
    public class ApiContractAcknowledgementService : IApiContractAcknowledgementService
    {
        /// <summary>
        /// Both configurations are only read, once per call, when the client and request are built.
        /// </summary>
        private readonly IEnvironmentConfiguration _environmentConfiguration;
        private readonly ApiConfiguration _apiConfiguration;

        public ApiContractAcknowledgementService(IEnvironmentConfiguration environmentConfiguration, ApiConfiguration apiConfiguration)
        {
            // Null arguments fail here rather than later, when a request is built.
            if (environmentConfiguration == null) throw new ArgumentNullException("environmentConfiguration");
            if (apiConfiguration == null) throw new ArgumentNullException("apiConfiguration");

            _environmentConfiguration = environmentConfiguration;
            _apiConfiguration = apiConfiguration;
        }

        /// <summary>
        /// Returns as soon as the request is handed to RestSharp. The outcome arrives later through
        /// exactly one of the two callbacks, so both are checked up front.
        /// </summary>
        public void AcknowledgePdfDownloadedAsync(Guid contractGuid, bool isTestBirthNumber, Action<ApiContractAcknowledgementResult> callback,
            Action<Exception> exceptionCallback)
        {
            if (callback == null) throw new ArgumentNullException("callback");
            if (exceptionCallback == null) throw new ArgumentNullException("exceptionCallback");

            // The same id is logged at start and finish and is sent as a request header, so client
            // log lines can be matched to the server-side request.
            Guid requestId = Guid.NewGuid();

            // A new client is built for each call, so the base URI and timeouts always reflect the
            // current flag.
            RestClient restClient = GetRestClient(isTestBirthNumber);
            RestRequest restRequest = GetRestRequest(contractGuid, requestId);

            ConfigLogger.Instance.LogInfo(string.Format("Start WS-SMLPDFACK request. RequestId: {0}, Base Uri: {1}, Resource: {2}", requestId, restClient.BaseUrl, restRequest.Resource));

            // The lambda captures the request id and both callbacks so that the completion handler
            // can log and report to this caller.
            restClient.ExecuteAsync(restRequest, (r, hnd) => OnRequestFinished(requestId, r, hnd, callback, exceptionCallback));
        }

        private void OnRequestFinished(Guid requestId, IRestResponse response, RestRequestAsyncHandle hnd, Action<ApiContractAcknowledgementResult> callback,
            Action<Exception> exceptionCallback)
        {
            // The try also covers the call to callback, so an exception thrown inside the caller's
            // own callback is handed to exceptionCallback as well.
            try
            {
                ConfigLogger.Instance.LogInfo(string.Format("Finished WS-SMLPDFACK request. RequestId: {0} Response Uri: {1}, Status: {2} - {3}, REST Status: {4}, Response content: {5}",
                    requestId, response.ResponseUri, (int) response.StatusCode, response.StatusDescription, response.ResponseStatus, response.Content));

                ApiContractAcknowledgementResult result = null;

                // Only Completed, Error and TimedOut are mapped. Any other status, such as Aborted
                // or None, leaves result null, and callback receives null.
                switch (response.ResponseStatus)
                {
                    case ResponseStatus.Completed:
                        // The URI comes from the underlying web request when one exists, falling
                        // back to the response URI.
                        result = GetRequestCompletedSaveResult(response, (hnd.WebRequest?.RequestUri ?? response.ResponseUri));
                        break;
                    case ResponseStatus.Error:
                        result = GetResponseStatusErrorResult(response, (hnd.WebRequest?.RequestUri ?? response.ResponseUri));
                        break;
                    case ResponseStatus.TimedOut:
                        result = GetTimedOutCalculationResult(response, (hnd.WebRequest?.RequestUri ?? response.ResponseUri));
                        break;
                }

                callback(result);
            }
            catch (Exception ex)
            {
                exceptionCallback(ex);
            }
        }

        /// <summary>
        /// 200 means success, 400 is parsed as validation errors, and 500 is parsed as a server
        /// exception report. Any other code, such as 404, becomes a plain request failure.
        /// </summary>
        private ApiContractAcknowledgementResult GetRequestCompletedSaveResult(IRestResponse response, Uri requestUri)
        {
            if (response.StatusCode == HttpStatusCode.OK)
            {
                return new ApiContractAcknowledgementResult(null, ApiContractAcknowledgementResultState.Success, response.StatusCode, requestUri);
            }

            if (response.StatusCode == HttpStatusCode.BadRequest)
            {
                return GetValidationFailureResult(response, requestUri);
            }

            if (response.StatusCode == HttpStatusCode.InternalServerError)
            {
                return GetInternalServerErrorResult(response, requestUri);
            }

            return GetGeneralRequestFailureResult(response, requestUri);
        }

        /// <summary>
        /// Expects a JSON body with a ValidationErrors array whose items have Property and Errors.
        /// For example, [{Property:"Vin", Errors:["required",""]}] yields "Vin:" then "- required"
        /// on the next line, because empty error strings are dropped.
        /// </summary>
        private ApiContractAcknowledgementResult GetValidationFailureResult(IRestResponse response, Uri requestUri)
        {
            JObject responseContent = JObject.Parse(response.Content);
            JArray validationErrors = (JArray) responseContent["ValidationErrors"];

            var validationErrorsMessages = validationErrors.Select(item => new {item, prop = item["Property"]})
                .Select(a => new {a, errors = ((JArray) a.item["Errors"]).Select(e => e.ToString()).Where(e => !string.IsNullOrEmpty(e)).ToArray()})
                .Select(a => a.a.prop + ": " + System.Environment.NewLine + string.Join(System.Environment.NewLine, a.errors.Select(e => "- " + e).ToArray()));

            // Each property's block is separated from the next by a single newline.
            string message = string.Join(System.Environment.NewLine, validationErrorsMessages.ToArray());

            var errorResult = new GeneralApiErrorResult("Chyba validace", response.StatusCode, null, message, requestUri);

            // Validation failures share the GeneralApiError state with server errors; they differ
            // only in the error result's type text and message.
            return new ApiContractAcknowledgementResult(errorResult, ApiContractAcknowledgementResultState.GeneralApiError, response.StatusCode, requestUri);
        }

        private ApiContractAcknowledgementResult GetInternalServerErrorResult(IRestResponse response, Uri requestUri)
        {
            GeneralApiErrorResult errorResult;

            // Only JSON bodies are parsed. Any other content type gets a fixed type and message.
            if (response.ContentType.Contains("application/json"))
            {
                JObject responseContent = JObject.Parse(response.Content);

                // A missing Message starts the text empty, and a missing ExceptionType falls back
                // to a fixed type string.
                string msg = responseContent["Message"] == null ? string.Empty : responseContent["Message"].ToString();
                string type = responseContent["ExceptionType"] == null ? "Neznámá chyba" : responseContent["ExceptionType"].ToString();
                JToken exceptionMessage = responseContent["ExceptionMessage"];
                JToken stackTrace = responseContent["ExceptionStackTrace"];

                // For example, Message "A", ExceptionMessage "B" and ExceptionStackTrace "S"
                // produce "A", newline, "B", blank line, "S".
                if (exceptionMessage != null)
                {
                    msg += System.Environment.NewLine + exceptionMessage;
                }

                if (stackTrace != null)
                {
                    msg += System.Environment.NewLine + System.Environment.NewLine + stackTrace;
                }

                errorResult = new GeneralApiErrorResult(type, response.StatusCode, null, msg, requestUri);
            }
            else
            {
                errorResult = new GeneralApiErrorResult("Neznámá chyba", response.StatusCode, null, "Během potvrzování převzetí PDF smlouvy došlo neznámé chybě",
                    requestUri);
            }

            return new ApiContractAcknowledgementResult(errorResult, ApiContractAcknowledgementResultState.GeneralApiError, response.StatusCode, requestUri);
        }

        private ApiContractAcknowledgementResult GetGeneralRequestFailureResult(IRestResponse response, Uri requestUri)
        {
            // Records only the HTTP method name, the status and the URI; the response body is not
            // included.
            var errorResult = new GeneralRequestFailureResult(response.Request.Method.ToString(), response.StatusCode, null, requestUri);
            return new ApiContractAcknowledgementResult(errorResult, ApiContractAcknowledgementResultState.RequestFailure, response.StatusCode, requestUri);
        }

        /// <summary>
        /// Handles transport-level failures where no usable HTTP response exists. RestSharp's error
        /// message and exception are only logged, not copied into the result.
        /// </summary>
        private ApiContractAcknowledgementResult GetResponseStatusErrorResult(IRestResponse response, Uri requestUri)
        {
            var errorResult = new GeneralRequestFailureResult(response.Request.Method.ToString(), response.StatusCode, null, requestUri);

            if (response.ErrorMessage != null)
            {
                ConfigLogger.Instance.LogError("RestSharp error - " + response.ErrorMessage);
            }

            if (response.ErrorException != null)
            {
                ConfigLogger.Instance.LogError(response.ErrorException);
            }

            return new ApiContractAcknowledgementResult(errorResult, ApiContractAcknowledgementResultState.RequestFailure, response.StatusCode, requestUri);
        }

        /// <summary>
        /// Built the same way as a general request failure, but the RequestTimeout state lets the
        /// caller tell a timeout apart.
        /// </summary>
        private ApiContractAcknowledgementResult GetTimedOutCalculationResult(IRestResponse response, Uri requestUri)
        {
            var errorResult = new GeneralRequestFailureResult(response.Request.Method.ToString(), response.StatusCode, null, requestUri);
            return new ApiContractAcknowledgementResult(errorResult, ApiContractAcknowledgementResultState.RequestTimeout, response.StatusCode, requestUri);
        }

        private RestRequest GetRestRequest(Guid contractGuid, Guid requestId)
        {
            // The contract GUID forms part of the resource path. No body is added, so the POST is
            // identified by its path and headers alone.
            var restRequest = new RestRequest(string.Format("contract/{0}/pdfack", contractGuid), Method.POST);

            restRequest.AddHeader(ApiConstants.ApiKeyHeaderName, _apiConfiguration.ApiKey);
            restRequest.AddHeader(ApiConstants.AppIdHeaderName, _apiConfiguration.AppId);
            restRequest.AddHeader(ApiConstants.RequestIdHeaderName, requestId.ToString());
            restRequest.AddHeader("Content-Type", "application/json");
            restRequest.AddHeader("Accept", "application/json");

            // JSON format and the Json.NET-based serializer apply only if a body is added to this
            // request.
            restRequest.RequestFormat = DataFormat.Json;

            restRequest.JsonSerializer = new RestSharpJsonNetSerializer();

            return restRequest;
        }

        private RestClient GetRestClient(bool isTestBirthNumber)
        {
            // The base URI is chosen from the environment and API configuration together with the
            // test flag.
            Uri baseUri = ApiUriUtil.GetApiBaseUri(_environmentConfiguration, _apiConfiguration, isTestBirthNumber);

            // The connection timeout and the read/write timeout share one constant, so a slow
            // response and a slow connect both end as TimedOut.
            var restClient = new RestClient(baseUri)
            {
                ReadWriteTimeout = ApiConstants.SaveRequestTimeout,
                Timeout = ApiConstants.SaveRequestTimeout
            };

            return restClient;
        }
    }
}
