/*
 * Fetches green-card data for one contract from the car insurance REST API and hands the outcome
 * to caller-supplied callbacks instead of returning it. GetDataAsync builds a fresh client and a
 * GET request, tags both with a new request ID and logs the start; OnRequestFinished logs the raw
 * response and sorts it by transport status, then by HTTP status, into one of the Get…Result
 * builders. Every builder wraps either the deserialized data or an error object in an
 * ApiGreenCardDataResult whose state tells the caller which case occurred. Any exception raised
 * while building or delivering that result goes to the exception callback.
 */
namespace Cysarex.CarInsuranceApi.Client.Services.GreenCards
{
    using JaldaLia.CarInsuranceApi.Infrastructure;
    using JaldaLia.CarInsuranceApi.Infrastructure.ErrorModels;

    using BitFactory.Logging;

    using Cysarex.CarInsuranceApi.Client.Environment;
    using Cysarex.CarInsuranceApi.Client.Infrastructure;
    using Cysarex.CarInsuranceApi.Client.Models.GreenCards;
    using Cysarex.CarInsuranceApi.Client.Utils;

    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    using System;
    using System.Linq;
    using System.Net;

    using RestSharp;
    using RestSharp.Serializers;

    public class ApiGreenCardDataService : IApiGreenCardDataService
    {
        /// <summary>
        /// Supplies the evidencniCislo and registracniCislo query values and, together with
        /// _apiConfiguration, the base URI.
        /// </summary>
        private readonly IEnvironmentConfiguration _environmentConfiguration;
        /// <summary>
        /// Supplies the API key and app ID headers, and the base URI along with
        /// _environmentConfiguration.
        /// </summary>
        private readonly ApiConfiguration _apiConfiguration;

        /// <summary>
        /// Both dependencies are required: a null throws ArgumentNullException here rather than
        /// failing later inside a request.
        /// </summary>
        public ApiGreenCardDataService(
            IEnvironmentConfiguration environmentConfiguration,
            ApiConfiguration apiConfiguration)
        {
            if (environmentConfiguration == null)
            {
                throw new ArgumentNullException("environmentConfiguration");
            }

            if (apiConfiguration == null)
            {
                throw new ArgumentNullException("apiConfiguration");
            }

            this._environmentConfiguration = environmentConfiguration;
            this._apiConfiguration = apiConfiguration;
        }

        /// <summary>
        /// Returns as soon as the request is queued; the result arrives later through callback, or
        /// through exceptionCallback. Null arguments throw synchronously, before any request is
        /// sent or logged.
        /// </summary>
        public void GetDataAsync(GreenCardAccessContext ctx, Action<ApiGreenCardDataResult> callback, Action<Exception> exceptionCallback)
        {
            if (ctx == null)
            {
                throw new ArgumentNullException("ctx");
            }

            if (callback == null)
            {
                throw new ArgumentNullException("callback");
            }

            if (exceptionCallback  == null)
            {
                throw new ArgumentNullException("exceptionCallback");
            }

            // One ID per call, sent as a header and written to the start and finish log lines and
            // into every error result. This lets a caller-visible failure be matched to its log
            // entries.
            var requestId = Guid.NewGuid();
            var client = this.GetRestClient();
            var request = this.GetRestRequest(requestId, ctx);

            ConfigLogger.Instance.LogInfo(string.Format("Start WS-ZKDATA request. Request ID: {0}, Base Uri: {1}, Resource: {2}", requestId, client.BaseUrl, request.Resource));
            // The lambda captures requestId and both callbacks, because the completion handler has
            // no other way to reach them.
            client.ExecuteAsync(request, (r, hnd) => this.OnRequestFinished(requestId, r, hnd, callback, exceptionCallback));     
        }

        /// <summary>
        /// The try block covers the logging, the result builders and the user callback itself. A
        /// JSON parse failure, or an exception thrown by callback, is therefore delivered to
        /// exceptionCallback instead of escaping on the completion path.
        /// </summary>
        private void OnRequestFinished(Guid requestId, IRestResponse response, RestRequestAsyncHandle hnd, Action<ApiGreenCardDataResult> callback, Action<Exception> exceptionCallback)
        {
            try
            {
                ConfigLogger.Instance.LogInfo(string.Format("Finished WS-ZKDATA request. Request ID: {0}, Response Uri: {1}, Status: {2} - {3}, REST Status: {4}, Response content: {5}", requestId, response.ResponseUri, (int)response.StatusCode, response.StatusDescription, response.ResponseStatus, response.Content));

                ApiGreenCardDataResult operationResult = null;

                // Only these three transport statuses are mapped. Any other status leaves
                // operationResult null, and callback receives null.
                switch (response.ResponseStatus)
                {
                    case ResponseStatus.Completed: // A response has been received from the server
                        // Each branch prefers the URI of the underlying web request from the async
                        // handle and falls back to the response URI when the handle has none.
                        operationResult = GetRequestCompletedSaveResult(requestId, response, (hnd.WebRequest?.RequestUri ?? response.ResponseUri));
                        break;
                    case ResponseStatus.Error: // The request resulted in an error on the client
                        operationResult = GetResponseStatusErrorResult(requestId, response, (hnd.WebRequest?.RequestUri ?? response.ResponseUri));
                        break;
                    case ResponseStatus.TimedOut: // The request timed-out
                        operationResult = GetTimedOutCalculationResult(requestId, response, (hnd.WebRequest?.RequestUri ?? response.ResponseUri));
                        break;
                }

                callback(operationResult);
            }
            catch (Exception ex)
            {
                exceptionCallback(ex);
            }
        }

        /// <summary>
        /// Takes a response that did arrive and picks a builder by HTTP status: 200, 401, 400 and
        /// 500 each have their own. Every other code, including other 2xx codes, falls through to
        /// the general request failure.
        /// </summary>
        private ApiGreenCardDataResult GetRequestCompletedSaveResult(Guid requestId, IRestResponse response, Uri requestUri)
        {
            if (response.StatusCode == HttpStatusCode.OK)
            {
                return this.GetSuccessfulResult(requestId, response, requestUri);
            }

            if (response.StatusCode == HttpStatusCode.Unauthorized)
            {
                return this.GetUnauthorizedResult(requestId, response, requestUri);
            }


            if (response.StatusCode == HttpStatusCode.BadRequest)
            {
                return this.GetValidationFailureResult(requestId, response, requestUri);
            }

            if (response.StatusCode == HttpStatusCode.InternalServerError)
            {
                return this.GetInternalServerErrorResult(requestId, response, requestUri);
            }

            return this.GetGeneralRequestFailureResult(requestId, response, requestUri);
        }

        private ApiGreenCardDataResult GetSuccessfulResult(Guid requestId, IRestResponse response, Uri requestUri)
        {
            // The body is deserialized only on a 200, so error bodies are never read as
            // GreenCardData.
            var data = JsonConvert.DeserializeObject<GreenCardData>(response.Content);
            return new ApiGreenCardDataResult(data, ApiGreenCardDataResultState.Success, response.StatusCode);
        }

        private ApiGreenCardDataResult GetUnauthorizedResult(Guid requestId, IRestResponse response, Uri requestUri)
        {
            // This error holds the HTTP method, status, request ID and URI but not the response
            // body.
            var error = new GeneralRequestFailureResult(response.Request.Method.ToString(), response.StatusCode, requestId, requestUri);
            return new ApiGreenCardDataResult(error, ApiGreenCardDataResultState.Unauthorized, response.StatusCode);
        }

        private ApiGreenCardDataResult GetValidationFailureResult(Guid requestId, IRestResponse response, Uri requestUri)
        {
            // Expects a body shaped like {"ValidationErrors":[{"Property":…,"Errors":[…]}]}. If
            // ValidationErrors is missing, the cast yields null and the Select throws, which ends
            // in exceptionCallback.
            var parsedObject = JObject.Parse(response.Content);
            var validationErrors = (JArray)parsedObject["ValidationErrors"];

            // Builds one block per property. For example, Property "Name" with Errors ["too long",
            // ""] gives "Name:", a newline, then "- too long", because empty messages are dropped.
            // The blocks are then joined with newlines.
            var errors = validationErrors.Select((item => new {item, prop = item["Property"]})).Select(a => new {a, errors = ((JArray)a.item["Errors"]).Select(e => e.ToString()).Where(e => !string.IsNullOrEmpty(e)).ToArray()}).Select(a => a.a.prop + ": " + Environment.NewLine + String.Join(Environment.NewLine, a.errors.Select(e => "- " + e).ToArray()));
            string concatErrors = String.Join(Environment.NewLine, errors.ToArray());

            var validationError = new GeneralApiErrorResult("Chyba validace", response.StatusCode, requestId.ToString(), concatErrors, requestUri);
            return new ApiGreenCardDataResult(validationError, ApiGreenCardDataResultState.GeneralApiError, response.StatusCode);
        }

        /// <summary>
        /// A JSON body is mined for details. Any other content type gets a fixed title and a fixed
        /// reason instead.
        /// </summary>
        private ApiGreenCardDataResult GetInternalServerErrorResult(Guid requestId, IRestResponse response, Uri requestUri)
        {
            GeneralApiErrorResult operationError;
            if (response.ContentType.Contains("application/json"))
            {
                var parsedObject = JObject.Parse(response.Content);
                // Each JSON field is optional: a missing Message starts from an empty string, and
                // a missing ExceptionType falls back to the same fixed title as the non-JSON
                // branch.
                string message = parsedObject["Message"] == null ? string.Empty : parsedObject["Message"].ToString();
                string exceptionType = parsedObject["ExceptionType"] == null ? "Neznámá chyba" : parsedObject["ExceptionType"].ToString();
                var exceptionMessage = parsedObject["ExceptionMessage"];
                var stackTrace = parsedObject["ExceptionStackTrace"];
                if (exceptionMessage != null)
                {
                    // With Message "m", ExceptionMessage "e" and ExceptionStackTrace "s", the
                    // final text is "m", newline, "e", blank line, "s".
                    message += Environment.NewLine + exceptionMessage;
                }

                if (stackTrace != null)
                {
                    message += Environment.NewLine + Environment.NewLine + stackTrace;
                }

                operationError = new GeneralApiErrorResult(exceptionType, response.StatusCode, requestId.ToString(), message, requestUri);
            }
            else
            {
                var error = "Neznámá chyba";
                var failureReason = "Během ukládání smlouvy došlo neznámé chybě";

                operationError = new GeneralApiErrorResult(error, response.StatusCode, requestId.ToString(), failureReason, requestUri);
            }


            return new ApiGreenCardDataResult(operationError, ApiGreenCardDataResultState.GeneralApiError, response.StatusCode);
        }

        private ApiGreenCardDataResult GetGeneralRequestFailureResult(Guid requestId, IRestResponse response, Uri requestUri)
        {
            var failure = new GeneralRequestFailureResult(response.Request.Method.ToString(), response.StatusCode, requestId, requestUri);
            return new ApiGreenCardDataResult(failure, ApiGreenCardDataResultState.RequestFailure, response.StatusCode);
        }

        /// <summary>
        /// Handles client-side failures, where the server may have sent nothing. The RestSharp
        /// message and exception go only to the log; the result carries just the request details,
        /// marked as RequestFailure.
        /// </summary>
        private ApiGreenCardDataResult GetResponseStatusErrorResult(Guid requestId, IRestResponse response, Uri requestUri)
        {
            var error = new GeneralRequestFailureResult(response.Request.Method.ToString(), response.StatusCode, requestId, requestUri);

            if (response.ErrorMessage != null)
            {
                ConfigLogger.Instance.LogError("RestSharp error - " + response.ErrorMessage);
            }

            if (response.ErrorException != null)
            {
                ConfigLogger.Instance.LogError(response.ErrorException);
            }

            return new ApiGreenCardDataResult(error, ApiGreenCardDataResultState.RequestFailure, response.StatusCode);
        }

        /// <summary>
        /// A timeout reuses the request-failure shape but is marked RequestTimeout, so callers can
        /// tell it apart from other failures.
        /// </summary>
        private ApiGreenCardDataResult GetTimedOutCalculationResult(Guid requestId, IRestResponse response, Uri requestUri)
        {
            var error = new GeneralRequestFailureResult(response.Request.Method.ToString(), response.StatusCode, requestId, requestUri);
            return new ApiGreenCardDataResult(error, ApiGreenCardDataResultState.RequestTimeout, response.StatusCode);
        }

        /// <summary>
        /// Sends the credentials and request ID as headers, and identifies the contract through
        /// query parameters drawn from the environment configuration and the context's contract
        /// number.
        /// </summary>
        private RestRequest GetRestRequest(Guid requestId, GreenCardAccessContext ctx)
        {
            var restRequest = new RestRequest("greencard/data", Method.GET);
            restRequest.AddHeader(ApiConstants.ApiKeyHeaderName, this._apiConfiguration.ApiKey);
            restRequest.AddHeader(ApiConstants.AppIdHeaderName, this._apiConfiguration.AppId);
            restRequest.AddHeader(ApiConstants.RequestIdHeaderName, requestId.ToString());
            restRequest.AddHeader("Content-Type", "application/json");
            restRequest.AddHeader("Accept", "application/json");

            restRequest.AddQueryParameter("evidencniCislo", this._environmentConfiguration.EvidencniCislo);
            restRequest.AddQueryParameter("registracniCislo", this._environmentConfiguration.RegistracniCislo);
            restRequest.AddQueryParameter("smlouvaCislo", ctx.CisloSmlouvy);
            restRequest.AddQueryParameter("smlouvaGuid", string.Empty);

            restRequest.RequestFormat = DataFormat.Json;

            restRequest.JsonSerializer = new RestSharpJsonNetSerializer();

            return restRequest;
        }

        private RestClient GetRestClient()
        {
            // The base URI is resolved on every call, so configuration changes take effect on the
            // next request.
            var baseUri = ApiUriUtil.GetApiBaseUri(this._environmentConfiguration, this._apiConfiguration, false);

            // A new client per request. The same constant bounds both the overall timeout and the
            // read/write timeout; exceeding either yields the TimedOut branch.
            return new RestClient(baseUri) {ReadWriteTimeout = ApiConstants.SaveRequestTimeout, Timeout = ApiConstants.SaveRequestTimeout};
        }
    }
}
