/*
 * Sends a vehicle registration change to the VNP REST API's "registration/validate/change"
 * endpoint and reports the outcome through callbacks instead of a return value.
 * ChangeRegistrationAsync builds a client and a POST request, logs the start and hands the call to
 * RestSharp. OnRequestFinished then sorts the response by transport status and HTTP status code
 * into one of several builders. Each builder wraps what it finds in an
 * ApiVnpLicenseValidationResult with a matching state. A per-call request ID travels in a header,
 * in the log lines and in the error results, so one call can be traced through all of them.
 */
using System;
using System.Linq;
using System.Net;
using Cysarex.CarInsuranceApi.Client.Environment;
using Cysarex.CarInsuranceApi.Client.Infrastructure;
using Cysarex.CarInsuranceApi.Client.Models.VNP;
using Cysarex.CarInsuranceApi.Client.Models.VNP.Results;
using Cysarex.CarInsuranceApi.Client.Utils;
using JaldaLia.CarInsuranceApi.Infrastructure.ErrorModels;
using BitFactory.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;

namespace Cysarex.CarInsuranceApi.Client.Services.VNP
{
    public class VnpRegistrationChangeService : IVnpRegistrationChangeService
    {
        /// <summary>
        /// Passed with the API configuration to ApiUriUtil to work out the base URI for each new
        /// client.
        /// </summary>
        private readonly IVnpEnvironmentConfiguration _environmentConfiguration;
        /// <summary>
        /// Supplies the API key and application ID headers, and takes part in resolving the base
        /// URI.
        /// </summary>
        private readonly VnpApiConfiguration _vnpApiConfiguration;

        public VnpRegistrationChangeService(IVnpEnvironmentConfiguration environmentConfiguration, VnpApiConfiguration vnpApiConfiguration)
        {
            if (environmentConfiguration == null) throw new ArgumentNullException("environmentConfiguration");
            if (vnpApiConfiguration == null) throw new ArgumentNullException("vnpApiConfiguration");

            _environmentConfiguration = environmentConfiguration;
            _vnpApiConfiguration = vnpApiConfiguration;
        }

        /// <summary>
        /// Returns as soon as the request is queued. The outcome, whether success or API error,
        /// reaches callback. Only exceptions raised while handling the response go to
        /// exceptionCallback. Argument checks throw synchronously, before anything is sent.
        /// </summary>
        public void ChangeRegistrationAsync(VnpLicenseContext ctx, Action<ApiVnpLicenseValidationResult> callback, Action<Exception> exceptionCallback)
        {
            if (ctx == null) throw new ArgumentNullException("ctx");
            if (callback == null) throw new ArgumentNullException("callback");
            if (exceptionCallback == null) throw new ArgumentNullException("exceptionCallback");

            // A fresh ID for each call is sent as a header and copied into the log and error
            // results, so server-side and client-side records can be matched.
            Guid requestId = Guid.NewGuid();

            // A new client is built for every call, so configuration changes apply to the next
            // request.
            RestClient restClient = GetRestClient();
            RestRequest request = GetRestRequest(requestId, ctx);

            ConfigLogger.Instance.LogInfo(String.Format("Start VNP WS-REGCHANGE request. Request ID: {0}, Base Uri: {1}, Resource: {2}", requestId, restClient.BaseUrl, request.Resource));

            restClient.ExecuteAsync(request, (r, hnd) => OnRequestFinished(requestId, ctx, r, hnd, callback, exceptionCallback));
        }

        /// <summary>
        /// Runs on RestSharp's completion thread. The try block also covers the callback itself, so
        /// an exception thrown by the caller's callback is passed to exceptionCallback rather than
        /// lost on that thread.
        /// </summary>
        private void OnRequestFinished(Guid requestId, VnpLicenseContext ctx, IRestResponse response, RestRequestAsyncHandle hnd, Action<ApiVnpLicenseValidationResult> callback, Action<Exception> exceptionCallback)
        {
            try
            {   
                ConfigLogger.Instance.LogInfo(String.Format("Finished VNP WS-REGCHANGE request. Request ID: {0}, Response Uri: {1}, Status: {2} - {3}, REST Status: {4}, Response content: {5}",
                    requestId, response.ResponseUri, (int)response.StatusCode, response.StatusDescription, response.ResponseStatus, response.Content));

                // For statuses not handled below, such as Aborted or None, the value stays null
                // and the callback receives null.
                ApiVnpLicenseValidationResult apiVnpLicenseValidationResult = null;
                switch (response.ResponseStatus)
                {
                    case ResponseStatus.Completed:
                        // Uses the URI of the underlying web request when the handle has one, and
                        // otherwise falls back to the response URI.
                        apiVnpLicenseValidationResult = GetRequestCompletedRegistrationChangeResult(requestId, ctx, response, (hnd.WebRequest?.RequestUri ?? response.ResponseUri));
                        break;
                    case ResponseStatus.Error:
                        apiVnpLicenseValidationResult = GetResponseStatusErrorResult(requestId, response, (hnd.WebRequest?.RequestUri ?? response.ResponseUri));
                        break;
                    case ResponseStatus.TimedOut:
                        apiVnpLicenseValidationResult = GetTimedOutRegistrationChangeResult(requestId, response, (hnd.WebRequest?.RequestUri ?? response.ResponseUri));
                        break;
                }
                callback(apiVnpLicenseValidationResult);
            }
            catch (Exception ex)
            {
                exceptionCallback(ex);
            }
        }

        /// <summary>
        /// Completed means an HTTP response arrived. Only the status codes 200, 400 and 500 get
        /// dedicated parsing. Any other code, for example 404 or 401, becomes a request failure.
        /// </summary>
        private ApiVnpLicenseValidationResult GetRequestCompletedRegistrationChangeResult(Guid requestId, VnpLicenseContext ctx, IRestResponse response, Uri requestUri)
        {
            if (response.StatusCode == HttpStatusCode.OK) return GetSuccessfulRegistrationChangeResult(requestId, response, requestUri);
            if (response.StatusCode == HttpStatusCode.BadRequest) return GetValidationFailureRegistrationChangeResult(requestId, response, requestUri);
            if (response.StatusCode == HttpStatusCode.InternalServerError) return GetInternalServerErrorRegistrationChangeResult(requestId, response, requestUri);
            return GetGeneralRequestFailureRegistrationChangeResult(requestId, response, requestUri);
        }

        private ApiVnpLicenseValidationResult GetSuccessfulRegistrationChangeResult(Guid requestId, IRestResponse response, Uri requestUri)
        {
            // The body of a 200 response is deserialized directly into the result model. A
            // malformed body throws here and ends up in exceptionCallback.
            VnpLicenseValidationResult result = JsonConvert.DeserializeObject<VnpLicenseValidationResult>(response.Content);
            return new ApiVnpLicenseValidationResult(result, ApiVnpLicenseValidationResultState.Success, response.StatusCode, requestUri);
        }

        /// <summary>
        /// Flattens the server's validation errors into one text per property. For example,
        /// {"ValidationErrors":[{"Property":"Vin","Errors":["too short",""]}]} becomes "Vin:", a
        /// newline, then "- too short". The empty error is dropped by the filter.
        /// </summary>
        private ApiVnpLicenseValidationResult GetValidationFailureRegistrationChangeResult(Guid requestId, IRestResponse response, Uri requestUri)
        {
            JObject responseObj = JObject.Parse(response.Content);

            // Expects the body to be JSON with a ValidationErrors array of objects, each holding
            // Property and Errors.
            JArray validationErrorsToken = (JArray)responseObj["ValidationErrors"];
            var validationErrors = validationErrorsToken
                .Select(item => new
                {
                    item,
                    prop = item["Property"]
                })
                .Select(a => new
                {
                    a.prop,
                    errors = ((JArray)a.item["Errors"])
                            .Select(e => e.ToString())
                            .Where(e => !String.IsNullOrEmpty(e))
                            .ToArray()
                })
                .Select(a => a.prop + ": " + System.Environment.NewLine + String.Join(System.Environment.NewLine, a.errors
                                .Select(e => "- " + e)
                                .ToArray())
                );
            // Property blocks are separated by single newlines. ToArray forces the deferred LINQ
            // query to run here.
            string errorMessage = String.Join(System.Environment.NewLine, validationErrors.ToArray());

            // Carries a fixed title with the request ID and the flattened message, so a 400 is
            // reported as a general API error.
            GeneralApiErrorResult errorResult = new GeneralApiErrorResult("Chyba validace",
                response.StatusCode, requestId.ToString(), errorMessage, requestUri);
            return new ApiVnpLicenseValidationResult(errorResult, ApiVnpLicenseValidationResultState.GeneralApiError, response.StatusCode, requestUri);
        }

        private ApiVnpLicenseValidationResult GetInternalServerErrorRegistrationChangeResult(Guid requestId, IRestResponse response, Uri requestUri)
        {
            GeneralApiErrorResult errorResult = null;
            // Only JSON bodies are parsed. Any other content type gets a fixed generic error.
            if (response.ContentType.Contains("application/json"))
            {
                JObject responseObj = JObject.Parse(response.Content);
                var errorMessage = responseObj["Message"] == null ? String.Empty : responseObj["Message"].ToString();
                // ExceptionType, when present, becomes the error title; otherwise a fixed "unknown
                // error" text is used.
                var exceptionType = responseObj["ExceptionType"] == null ? "Neznámá chyba" : responseObj["ExceptionType"].ToString();
                JToken exceptionMessage = responseObj["ExceptionMessage"];
                JToken stackTrace = responseObj["ExceptionStackTrace"];

                // Appends the exception message on the next line and the stack trace after a blank
                // line, for example "Message", newline, "ExceptionMessage", blank line, stack
                // trace.
                if (exceptionMessage != null) errorMessage = errorMessage + System.Environment.NewLine + exceptionMessage;
                if (stackTrace != null) errorMessage = errorMessage + System.Environment.NewLine + System.Environment.NewLine + stackTrace;

                errorResult = new GeneralApiErrorResult(exceptionType, response.StatusCode, requestId.ToString(), errorMessage, requestUri);
            }
            else
            {
                errorResult = new GeneralApiErrorResult("Neznámá chyba", response.StatusCode,
                    requestId.ToString(), "Během kontroly registračních údajů došlo neznámé chybě", requestUri);
            }
            
            return new ApiVnpLicenseValidationResult(errorResult, ApiVnpLicenseValidationResultState.GeneralApiError, response.StatusCode, requestUri);
        }

        /// <summary>
        /// Records the HTTP method, status code, request ID and URI. The state is RequestFailure,
        /// which keeps these cases apart from transport errors.
        /// </summary>
        private ApiVnpLicenseValidationResult GetGeneralRequestFailureRegistrationChangeResult(Guid requestId, IRestResponse response, Uri requestUri)
        {
            GeneralRequestFailureResult failureResult = new GeneralRequestFailureResult(response.Request.Method.ToString(), response.StatusCode, requestId, requestUri);
            return new ApiVnpLicenseValidationResult(failureResult, ApiVnpLicenseValidationResultState.RequestFailure, response.StatusCode, requestUri);
        }

        /// <summary>
        /// ResponseStatus.Error means no usable HTTP exchange took place, such as a network
        /// failure. RestSharp's error text and exception are logged here, because only the method,
        /// status and IDs travel in the result.
        /// </summary>
        private ApiVnpLicenseValidationResult GetResponseStatusErrorResult(Guid requestId, IRestResponse response, Uri requestUri)
        {
            GeneralRequestFailureResult failureResult = new GeneralRequestFailureResult(response.Request.Method.ToString(), response.StatusCode, requestId, requestUri);

            if (response.ErrorMessage != null) ConfigLogger.Instance.LogError("RestSharp error - " + response.ErrorMessage);
            if (response.ErrorException != null) ConfigLogger.Instance.LogError(response.ErrorException);

            return new ApiVnpLicenseValidationResult(failureResult, ApiVnpLicenseValidationResultState.Failure, response.StatusCode, requestUri);
        }

        /// <summary>
        /// Built like the transport error result, but with the RequestTimeout state so callers can
        /// tell timeouts apart.
        /// </summary>
        private ApiVnpLicenseValidationResult GetTimedOutRegistrationChangeResult(Guid requestId, IRestResponse response, Uri requestUri)
        {
            GeneralRequestFailureResult failureResult = new GeneralRequestFailureResult(response.Request.Method.ToString(), response.StatusCode, requestId, requestUri);
            return new ApiVnpLicenseValidationResult(failureResult, ApiVnpLicenseValidationResultState.RequestTimeout, response.StatusCode, requestUri);
        }

        /// <summary>
        /// The context object becomes the JSON body. Client identity and the request ID travel as
        /// custom headers named by ApiConstants.
        /// </summary>
        private RestRequest GetRestRequest(Guid requestId, VnpLicenseContext ctx)
        {
            RestRequest request = new RestRequest("registration/validate/change", Method.POST);
            request.AddHeader(ApiConstants.ApiKeyHeaderName, _vnpApiConfiguration.ApiKey);
            request.AddHeader(ApiConstants.AppIdHeaderName, _vnpApiConfiguration.AppId);
            request.AddHeader(ApiConstants.RequestIdHeaderName, requestId.ToString());
            request.AddHeader("Content-Type", "application/json");
            request.AddHeader("Accept", "application/json");
            request.AddJsonBody(ctx);
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new RestSharpJsonNetSerializer();
            return request;
        }

        private RestClient GetRestClient()
        {
            Uri baseApiUri = ApiUriUtil.GetVnpApiBaseUri(_environmentConfiguration, _vnpApiConfiguration);

            // Both the overall timeout and the read/write timeout use the same constant, which
            // RestSharp reads in milliseconds. A request exceeding it comes back as TimedOut.
            return new RestClient(baseApiUri)
            {
                ReadWriteTimeout = ApiConstants.SaveRequestTimeout,
                Timeout = ApiConstants.SaveRequestTimeout
            };
        }
    }
}
