/*
 * Looks up vehicle data for a VIN through a REST API and reports the outcome as a
 * VinCheckResultEnvelope. CheckVinAsync builds a per-call RestClient and a GET request carrying a
 * fresh request ID, starts it, and returns a handle wrapping RestSharp's async handle. When the
 * response arrives, OnRequestFinished logs it and picks a builder by ResponseStatus. For completed
 * requests, GetRequestCompletedCheckResult then picks one by HTTP status. Each envelope built here
 * pairs a VinCheckResultState with its payload and the HTTP status, and exceptions raised while
 * mapping or inside the callback are passed to exceptionCallback.
 */
using JaldaLia.CarInsuranceApi.Infrastructure.ErrorModels;
using BitFactory.Logging;
using Cysarex.CarInsuranceApi.Client.Environment;
using Cysarex.CarInsuranceApi.Client.Models.VinCheck;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Linq;
using System.Net;

namespace Cysarex.CarInsuranceApi.Client.Services.VinCheck
{
    public class ApiVinCheckService
    {
        /// <summary>
        /// Supplies the test-version flag sent with each request.
        /// </summary>
        private readonly IEnvironmentConfiguration _environmentConfiguration;
        /// <summary>
        /// Supplies the base URL, API key and app ID.
        /// </summary>
        private readonly VinCheckApiConfiguration _apiConfiguration;

        public ApiVinCheckService(IEnvironmentConfiguration environmentConfiguration, VinCheckApiConfiguration apiConfiguration)
        {
            if (environmentConfiguration == null)
                throw new ArgumentNullException("environmentConfiguration");
            if (apiConfiguration == null)
                throw new ArgumentNullException("apiConfiguration");

            _environmentConfiguration = environmentConfiguration;
            _apiConfiguration = apiConfiguration;
        }

        /// <summary>
        /// Returns as soon as the request is started. The returned handle wraps RestSharp's handle
        /// for this particular request.
        /// </summary>
        public IVinCheckRequestAsyncHandle CheckVinAsync(string vin,
                                                            Action<VinCheckResultEnvelope> callback,
                                                            Action<Exception> exceptionCallback)
        {
            if (vin == null)
                throw new ArgumentNullException("vin");
            if (callback == null)
                throw new ArgumentNullException("callback");
            if (exceptionCallback == null)
                throw new ArgumentNullException("exceptionCallback");

            Guid requestId = Guid.NewGuid();

            RestClient client = GetRestClient();
            RestRequest request = GetRestRequest(requestId, vin);

            ConfigLogger.Instance.LogInfo(
                $"Start WS-VININFO request. Request ID: {requestId}, Base Uri: {client.BaseUrl}, Resource: {request.Resource}");

            // The lambda captures the request ID and both callbacks, so concurrent checks keep
            // separate context.
            RestRequestAsyncHandle ar = client.ExecuteAsync(request, (r, hnd) => OnRequestFinished(requestId, r, hnd, callback, exceptionCallback));
            return new VinCheckRequestAsyncHandle(ar);
        }

        private void OnRequestFinished(Guid requestId, IRestResponse response, RestRequestAsyncHandle hnd,
                                        Action<VinCheckResultEnvelope> callback,
                                        Action<Exception> exceptionCallback)
        {
            // Parsing failures in the builders below, and any exception thrown by callback, end up
            // in exceptionCallback.
            try
            {
                ConfigLogger.Instance.LogInfo(
                    $"Finished WS-VININFO request. Request ID: {requestId}, Response Uri: {response.ResponseUri}, Status: {(int)response.StatusCode} - {response.StatusDescription}, REST Status: {response.ResponseStatus}, Response content: {response.Content}");

                VinCheckResultEnvelope result = null;
                // A status without a case here leaves result null, and callback then receives
                // null.
                switch (response.ResponseStatus)
                {
                    case ResponseStatus.Completed:
                        // Uses the URI the web request was sent to when available, otherwise the
                        // response's URI.
                        result = GetRequestCompletedCheckResult(requestId, response, (hnd.WebRequest?.RequestUri ?? response.ResponseUri));
                        break;
                    case ResponseStatus.Error:
                        result = GetResponseStatusErrorResult(requestId, response, (hnd.WebRequest?.RequestUri ?? response.ResponseUri));
                        break;
                    case ResponseStatus.TimedOut:
                        result = GetTimedOutCalculationResult(requestId, response, (hnd.WebRequest?.RequestUri ?? response.ResponseUri));
                        break;
                    case ResponseStatus.Aborted:
                        // An aborted request yields no payload and reports status OK regardless of
                        // what the response object holds.
                        result = new VinCheckResultEnvelope(null, VinCheckResultState.Aborted, System.Net.HttpStatusCode.OK);
                        break;
                }

                callback(result);
            }
            catch (Exception e)
            {
                exceptionCallback(e);
            }
        }

        /// <summary>
        /// Dispatch by HTTP status: 200 parses the vehicle data, 400 formats validation errors, 500
        /// reads the server's error body, and anything else (e.g. 404) becomes a general request
        /// failure.
        /// </summary>
        private VinCheckResultEnvelope GetRequestCompletedCheckResult(Guid requestId, IRestResponse response, Uri requestUri)
        {
            if (response.StatusCode == HttpStatusCode.OK)
            {
                return GetSuccessfulVinCheckRequestResult(requestId, response, requestUri);
            }

            if (response.StatusCode == HttpStatusCode.BadRequest)
            {
                return GetValidationFailureVinCheckRequestResult(requestId, response, requestUri);
            }

            if (response.StatusCode == HttpStatusCode.InternalServerError)
            {
                return GetInternalServerErrorVinCheckResult(requestId, response, requestUri);
            }

            return GetGeneralRequestFailureVinCheckResult(requestId, response, requestUri);
        }

        private VinCheckResultEnvelope GetSuccessfulVinCheckRequestResult(Guid requestId, IRestResponse response, Uri requestUri)
        {
            // Malformed JSON throws here, and the exception reaches exceptionCallback through
            // OnRequestFinished.
            var vinCheckResult = JsonConvert.DeserializeObject<VinCheckResult>(response.Content);
            return new VinCheckResultEnvelope(vinCheckResult, VinCheckResultState.Success, response.StatusCode);
        }

        private VinCheckResultEnvelope GetValidationFailureVinCheckRequestResult(Guid requestId, IRestResponse response, Uri requestUri)
        {
            // Expects a ValidationErrors array of objects with Property and Errors. If the array
            // is missing, the cast yields null and the LINQ call below throws.
            var responseObject = JObject.Parse(response.Content);
            var validationErrors = (JArray)responseObject["ValidationErrors"];
            // Empty error strings are dropped. For example, [{Property:"Vin", Errors:["too
            // short",""]}] becomes "Vin: " then a new line with "- too short".
            var formatedErrors = validationErrors.Select(item => new { item, prop = item["Property"] })
                .Select(a => new { item = a, errors = ((JArray)a.item["Errors"]).Select(e => e.ToString()).Where(e => !string.IsNullOrEmpty(e)).ToArray() })
                .Select(a => $"{a.item.prop}: {System.Environment.NewLine}{string.Join(System.Environment.NewLine, a.errors.Select(e => $"- {e}").ToArray())}")
                .ToArray();

            // Each property block is separated from the next by a single new line.
            string error = string.Join(System.Environment.NewLine, formatedErrors);
            var genericError = new GeneralApiErrorResult("Chyba validace", response.StatusCode, requestId.ToString(), error, requestUri);

            return new VinCheckResultEnvelope(genericError, VinCheckResultState.GeneralApiError, response.StatusCode);
        }

        private VinCheckResultEnvelope GetInternalServerErrorVinCheckResult(Guid requestId, IRestResponse response, Uri requestUri)
        {
            GeneralApiErrorResult errorResult;

            // Only a JSON body is parsed. Any other content type gets the fixed message in the
            // else branch.
            if (response.ContentType.Contains("application/json"))
            {
                var responseObject = JObject.Parse(response.Content);
                // Starts from Message, or from an empty string when it is missing, so the text can
                // then begin with a new line.
                string errorMessage = responseObject["Message"] == null ? string.Empty : responseObject["Message"].ToString();
                string exceptionType = responseObject["ExceptionType"] == null ? "Neznámá chyba" : responseObject["ExceptionType"].ToString();
                JToken exceptionMessage = responseObject["ExceptionMessage"];
                JToken exceptionStackTrace = responseObject["ExceptionStackTrace"];

                // For Message "A", ExceptionMessage "B" and stack trace "S", the result is "A",
                // new line, "B", blank line, "S".
                if (exceptionMessage != null)
                    errorMessage += System.Environment.NewLine + exceptionMessage;

                if (exceptionStackTrace != null)
                    errorMessage += System.Environment.NewLine + System.Environment.NewLine + exceptionStackTrace;

                // The exception type becomes the error title, and the request ID is passed as
                // text.
                errorResult = new GeneralApiErrorResult(exceptionType, response.StatusCode, requestId.ToString(), errorMessage, requestUri);
            }
            else
            {
                // The body of a non-JSON 500 response is not read.
                errorResult = new GeneralApiErrorResult("Neznámá chyba", response.StatusCode, requestId.ToString(),
                    "Během zjišťování údajů o vozidle došlo neznámé chybě", requestUri);
            }

            return new VinCheckResultEnvelope(errorResult, VinCheckResultState.GeneralApiError, response.StatusCode);
        }

        private VinCheckResultEnvelope GetGeneralRequestFailureVinCheckResult(Guid requestId, IRestResponse response, Uri requestUri)
        {
            // The payload records the HTTP method name (e.g. "GET"), the status, the request ID
            // and the URI, but not the response body.
            var errorResult = new GeneralRequestFailureResult(response.Request.Method.ToString(), response.StatusCode, requestId, requestUri);
            return new VinCheckResultEnvelope(errorResult, VinCheckResultState.RequestFailure, response.StatusCode);
        }

        private VinCheckResultEnvelope GetResponseStatusErrorResult(Guid requestId, IRestResponse response, Uri requestUri)
        {
            // The RestSharp error message and exception are only logged. The envelope carries the
            // same fields as any other request failure.
            var errorResult = new GeneralRequestFailureResult(response.Request.Method.ToString(), response.StatusCode, requestId, requestUri);
            if (response.ErrorMessage != null) ConfigLogger.Instance.LogError("RestSharp error - " + response.ErrorMessage);
            if (response.ErrorException != null) ConfigLogger.Instance.LogError(response.ErrorException);

            return new VinCheckResultEnvelope(errorResult, VinCheckResultState.RequestFailure, response.StatusCode);
        }

        private VinCheckResultEnvelope GetTimedOutCalculationResult(Guid requestId, IRestResponse response, Uri requestUri)
        {
            // Same payload shape as a request failure; only the RequestTimeout state tells the two
            // apart.
            var errorResult = new GeneralRequestFailureResult(response.Request.Method.ToString(), response.StatusCode, requestId, requestUri);
            return new VinCheckResultEnvelope(errorResult, VinCheckResultState.RequestTimeout, response.StatusCode);
        }

        private RestRequest GetRestRequest(Guid requestId, string vin)
        {
            // The "{vin}" segment is filled by AddUrlSegment below, e.g. "check/ABC123".
            var request = new RestRequest("check/{vin}", Method.GET);
            request.AddHeader(ApiConstants.ApiKeyHeaderName, _apiConfiguration.ApiKey);
            request.AddHeader(ApiConstants.AppIdHeaderName, _apiConfiguration.AppId);
            request.AddHeader(ApiConstants.RequestIdHeaderName, requestId.ToString());

            request.AddHeader("Accept", "application/json");
            request.AddUrlSegment("vin", vin);
            // For a GET request, RestSharp sends this parameter as a query-string value alongside
            // the VIN path.
            request.AddParameter("testovaciVerze", _environmentConfiguration.IsTestVersion);

            return request;
        }

        private RestClient GetRestClient()
        {
            // The base URL comes straight from the VIN-check configuration, and both timeouts use
            // ApiConstants.VinCheckTimeout.
            var client = new RestClient(_apiConfiguration.Url)
            {
                ReadWriteTimeout = ApiConstants.VinCheckTimeout,
                Timeout = ApiConstants.VinCheckTimeout
            };
            return client;
        }
    }
}
