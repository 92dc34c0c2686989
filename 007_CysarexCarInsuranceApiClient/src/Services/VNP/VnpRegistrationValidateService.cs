/*
 * Sends one license-registration context as a JSON POST to the VNP registration/validate endpoint
 * and reports the outcome through callbacks instead of a return value. ValidateRegistrationAsync
 * builds a fresh client and request, logs the start, and starts the asynchronous call. When
 * RestSharp finishes, OnRequestFinished logs the raw response and picks a builder by transport
 * status and then by HTTP status code. Each builder wraps its data in an
 * ApiVnpLicenseValidationResult whose state tells the caller which kind of payload it holds. The
 * two configuration objects given at construction are the only state shared between calls, and
 * they are only read.
 */
using System;
using System.Linq;
using System.Net;
using BitFactory.Logging;
using Cysarex.CarInsuranceApi.Client.Environment;
using Cysarex.CarInsuranceApi.Client.Infrastructure;
using Cysarex.CarInsuranceApi.Client.Models.VNP;
using Cysarex.CarInsuranceApi.Client.Models.VNP.Results;
using Cysarex.CarInsuranceApi.Client.Utils;
using JaldaLia.CarInsuranceApi.Infrastructure.ErrorModels;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;

namespace Cysarex.CarInsuranceApi.Client.Services.VNP
{
    /// <summary>
    /// Holds no per-request state, so one instance can serve several overlapping calls; each call
    /// carries its own request ID, client and request through closures.
    /// </summary>
    public class VnpRegistrationValidateService : IVnpRegistrationValidateService
    {
        /// <summary>
        /// Both fields are set once in the constructor and only read afterwards, by GetRestClient
        /// for the base URI and by GetRestRequest for the credential headers.
        /// </summary>
        private readonly IVnpEnvironmentConfiguration _environmentConfiguration;
        private readonly VnpApiConfiguration _vnpApiConfiguration;

        public VnpRegistrationValidateService(IVnpEnvironmentConfiguration environmentConfiguration, VnpApiConfiguration vnpApiConfiguration)
        {
            // Null checks run before any assignment, so a half-built service is never returned.
            if (environmentConfiguration == null) throw new ArgumentNullException("environmentConfiguration");
            if (vnpApiConfiguration == null) throw new ArgumentNullException("vnpApiConfiguration");
            _environmentConfiguration = environmentConfiguration;
            _vnpApiConfiguration = vnpApiConfiguration;
        }

        /// <summary>
        /// Returns as soon as the request has been started. Exactly one of the two callbacks is
        /// invoked later, on whatever thread RestSharp completes on. The argument checks throw
        /// synchronously to the caller rather than going to exceptionCallback.
        /// </summary>
        public void ValidateRegistrationAsync(VnpLicenseContext ctx, Action<ApiVnpLicenseValidationResult> callback, Action<Exception> exceptionCallback)
        {
            if (ctx == null) throw new ArgumentNullException("ctx");
            if (callback == null) throw new ArgumentNullException("callback");
            if (exceptionCallback == null) throw new ArgumentNullException("exceptionCallback");

            // One GUID ties the request together: it is sent as a header, written to both log
            // lines and copied into every error result, so server-side and client-side records can
            // be matched.
            var requestId = Guid.NewGuid();
            // A new RestClient is built for each call, so changes to the configuration objects
            // take effect on the next call.
            var restClient = GetRestClient();
            var restRequest = GetRestRequest(requestId, ctx);
            ConfigLogger.Instance.LogInfo(string.Format("Start VNP WS-REG request. Request ID: {0}, Base Uri: {1}, Resource: {2}",
                requestId, restClient.BaseUrl, restRequest.Resource));

            // The lambda captures requestId, ctx and both callbacks, so OnRequestFinished receives
            // everything it needs without any instance fields.
            restClient.ExecuteAsync(restRequest, (r, hnd) =>
            {
                OnRequestFinished(requestId, ctx, r, hnd, callback, exceptionCallback);
            });
        }

        /// <summary>
        /// Handling a response received by a request.
        /// </summary>
        /// <param name="requestId">ID of the request</param>
        /// <param name="ctx">ctx</param>
        /// <param name="response">Response received by the request</param>
        /// <param name="hnd">The handle to the async request</param>
        /// <param name="callback">Success callback</param>
        /// <param name="exceptionCallback">Error callback</param>
        private void OnRequestFinished(Guid requestId, VnpLicenseContext ctx, IRestResponse response, RestRequestAsyncHandle hnd, Action<ApiVnpLicenseValidationResult> callback, Action<Exception> exceptionCallback)
        {
            // The callback call sits inside the try as well, so an exception thrown by the
            // caller's own success handler is also passed to exceptionCallback.
            try
            {
                ConfigLogger.Instance.LogInfo(string.Format("Finished VNP WS-REG request. Request ID: {0}, Response Uri: {1}, Status: {2} - {3}, REST Status: {4}, Response content: {5}",
                    requestId, response.ResponseUri, (int)response.StatusCode, response.StatusDescription, response.ResponseStatus, response.Content));

                ApiVnpLicenseValidationResult apiVnpLicenseValidationResult = null;
                // Only Completed, Error and TimedOut are handled. Any other status, such as
                // Aborted, leaves the result null, and callback is still invoked with null.
                switch (response.ResponseStatus)
                {
                    case ResponseStatus.Completed:
                        // The URI of the request that was actually sent is preferred; the response
                        // URI is used only when the handle has no WebRequest.
                        apiVnpLicenseValidationResult = GetRequestCompletedRegistrationChangeResult(requestId, ctx, response, (hnd.WebRequest?.RequestUri ?? response.ResponseUri));
                        break;
                    case ResponseStatus.Error:
                        apiVnpLicenseValidationResult = GetResponseStatusErrorResult(requestId, response, (hnd.WebRequest?.RequestUri ?? response.ResponseUri));
                        break;
                    case ResponseStatus.TimedOut:
                        apiVnpLicenseValidationResult = GetTimedOutRegistrationChangeResult(requestId, response, (hnd.WebRequest?.RequestUri ?? response.ResponseUri));
                        break;
                }

                callback.Invoke(apiVnpLicenseValidationResult);
            }
            catch (Exception e)
            {
                exceptionCallback.Invoke(e);
            }
        }

        /// <summary>
        /// Getting a REST response with the status Completed
        /// </summary>
        /// <param name="requestId">The request ID</param>
        /// <param name="response">The received REST response</param>
        /// <param name="requestUri">Request Uri</param>
        /// <returns>Result of a change</returns>
        private ApiVnpLicenseValidationResult GetRequestCompletedRegistrationChangeResult(Guid requestId, VnpLicenseContext ctx, IRestResponse response, Uri requestUri)
        {
            // Only three codes get their own handling. For example, 200 becomes Success, 400
            // becomes a validation message and 500 becomes a server error report, while a 404 or
            // 401 falls through to the generic RequestFailure result.
            if (response.StatusCode == HttpStatusCode.OK)
                return GetSuccessfulRegistrationChangeResult(requestId, response, requestUri);
            if (response.StatusCode == HttpStatusCode.BadRequest)
                return GetValidationFailureRegistrationChangeResult(requestId, response, requestUri);
            if (response.StatusCode == HttpStatusCode.InternalServerError)
                return GetInternalServerErrorRegistrationChangeResult(requestId, response, requestUri);
            return GetGeneralRequestFailureRegistrationChangeResult(requestId, response, requestUri);
        }

        /// <summary>
        /// Получение результата послe успешного выполнения запроса
        /// </summary>
        /// <param name="requestId">ID запроса</param>
        /// <param name="response">Полученный REST ответ</param>
        /// <param name="requestUri">Uri запроса</param>
        /// <returns>Result of a change</returns>
        private ApiVnpLicenseValidationResult GetSuccessfulRegistrationChangeResult(Guid requestId, IRestResponse response, Uri requestUri)
        {
            // The whole body must match VnpLicenseValidationResult. A malformed body throws here,
            // and that exception reaches exceptionCallback through OnRequestFinished.
            var result = JsonConvert.DeserializeObject<VnpLicenseValidationResult>(response.Content);
            return new ApiVnpLicenseValidationResult(result, ApiVnpLicenseValidationResultState.Success, response.StatusCode, requestUri);
        }

        /// <summary>
        /// Получение выполнения запроса когда получена ошибка 400 BadRequest
        /// </summary>
        /// <param name="requestId">ID запроса</param>
        /// <param name="response">Полученный REST ответ</param>
        /// <param name="requestUri">Uri запроса</param>
        /// <returns>Результат изменения</returns>
        private ApiVnpLicenseValidationResult GetValidationFailureRegistrationChangeResult(Guid requestId, IRestResponse response, Uri requestUri)
        {
            // Expects a body like
            // {"ValidationErrors":[{"Property":"Vin","Errors":["required",""]}]}. That body yields
            // "Vin: " and a newline, then "- required"; the empty error string is dropped. If
            // ValidationErrors is missing, the cast gives null and Select throws, which ends in
            // exceptionCallback.
            var joResponse = JObject.Parse(response.Content);
            JArray validationErrors = (JArray)joResponse["ValidationErrors"];
            var validationErrorsStrings = validationErrors
                .Select(item => new { item, prop = item["Property"] })
                .Select(a => new { a.item, a.prop, errors = ((JArray)a.item["Errors"]).Select(e => e.ToString()).Where(e => !String.IsNullOrEmpty(e)).ToArray() })
                .Select(a => $"{a.prop}: {System.Environment.NewLine}" + string.Join(System.Environment.NewLine, a.errors.Select(e=>$"- {e}").ToArray()))
                .ToArray();
            
            // Each property block is separated by a newline, so several failing properties become
            // one multi-line message.
            var messageText = string.Join(System.Environment.NewLine, validationErrorsStrings);

            // The title is a fixed text. The request ID is stored as a string here, while the
            // failure results further down receive the Guid itself.
            var generalApiErrorResult = new GeneralApiErrorResult("Chyba validace", response.StatusCode, requestId.ToString(), messageText, requestUri);
            return new ApiVnpLicenseValidationResult(generalApiErrorResult, ApiVnpLicenseValidationResultState.GeneralApiError, response.StatusCode, requestUri);
        }

        /// <summary>
        /// Получение выполнения запроса когда внутренной сервер вернул ошибку 500 InternalServerError
        /// </summary>
        /// <param name="requestId">ID запроса</param>
        /// <param name="response">Полученный REST ответ</param>
        /// <param name="requestUri">Uri запроса</param>
        /// <returns>Результат изменения</returns>
        private ApiVnpLicenseValidationResult GetInternalServerErrorRegistrationChangeResult(Guid requestId, IRestResponse response, Uri requestUri)
        {
            // Contains also matches content types with parameters, such as "application/json;
            // charset=utf-8". Any other or missing content type gets the fixed fallback below.
            if (response.ContentType != null && response.ContentType.Contains("application/json"))
            {
                var joResponse = JObject.Parse(response.Content);
                // Message parts are appended in order. For example, Message "Error",
                // ExceptionMessage "Null ref" and a stack trace give "Error", a newline, "Null
                // ref", a blank line, then the trace. Missing keys are skipped, and a missing
                // ExceptionType gives a fixed title.
                var messageText = (joResponse["Message"] == null) ? string.Empty : joResponse["Message"].ToString();
                var exceptionType = (joResponse["ExceptionType"] == null) ? "Neznámá chyba" : joResponse["ExceptionType"].ToString();
                var exceptionMessage = joResponse["ExceptionMessage"];
                var exceptionStackTrace = joResponse["ExceptionStackTrace"];

                if (exceptionMessage != null)
                    messageText = messageText + System.Environment.NewLine + exceptionMessage;

                if (exceptionStackTrace != null)
                    messageText = messageText + System.Environment.NewLine + System.Environment.NewLine + exceptionStackTrace;

                var generalApiErrorResult = new GeneralApiErrorResult(exceptionType, response.StatusCode, requestId.ToString(), messageText, requestUri);
                return new ApiVnpLicenseValidationResult(generalApiErrorResult, ApiVnpLicenseValidationResultState.GeneralApiError, response.StatusCode, requestUri);
            }

            // Reached for a 500 whose body is not JSON; nothing from the body is read.
            GeneralApiErrorResult generalApiErrorResultAlt = new GeneralApiErrorResult("Neznámá chyba", response.StatusCode, requestId.ToString(), "Během kontroly registračních údajů došlo neznámé chybě", requestUri);
            return new ApiVnpLicenseValidationResult(generalApiErrorResultAlt, ApiVnpLicenseValidationResultState.GeneralApiError, response.StatusCode, requestUri);
        }

        /// <summary>
        /// Getting a summary of the request if there is an unexpected StatusCode
        /// </summary>
        /// <param name="requestId">The request ID</param>
        /// <param name="response">The received REST response</param>
        /// <param name="requestUri">Request Uri</param>
        /// <returns>Result of a change</returns>
        private ApiVnpLicenseValidationResult GetGeneralRequestFailureRegistrationChangeResult(Guid requestId, IRestResponse response, Uri requestUri)
        {
            // Records the HTTP method of the original request along with the unexpected status
            // code; no body content is kept.
            var generalRequestFailureResult = new GeneralRequestFailureResult(response.Request.Method.ToString(), response.StatusCode, requestId, requestUri);
            return new ApiVnpLicenseValidationResult(generalRequestFailureResult, ApiVnpLicenseValidationResultState.RequestFailure, response.StatusCode, requestUri);
        }

        /// <summary>
        /// Getting a summary of the request if the request is not completed
        /// </summary>
        /// <param name="requestId">The request ID</param>
        /// <param name="response">The received REST response</param>
        /// <param name="requestUri">Request Uri</param>
        /// <returns>Result of a change</returns>
        private ApiVnpLicenseValidationResult GetResponseStatusErrorResult(Guid requestId, IRestResponse response, Uri requestUri)
        {
            // The Error status covers transport-level failures, so the status code may carry
            // little meaning. The RestSharp error text and exception are only logged, not placed
            // in the result.
            var generalRequestFailureResult = new GeneralRequestFailureResult(response.Request.Method.ToString(), response.StatusCode, requestId, requestUri);

            if (response.ErrorMessage != null)
                ConfigLogger.Instance.LogError("RestSharp error - " + response.ErrorMessage);

            if (response.ErrorException != null)
                ConfigLogger.Instance.LogError(response.ErrorException);

            // State Failure lets the caller tell a transport error apart from RequestFailure,
            // which is used for an unexpected HTTP status.
            return new ApiVnpLicenseValidationResult(generalRequestFailureResult, ApiVnpLicenseValidationResultState.Failure, response.StatusCode, requestUri);
        }

        /// <summary>
        /// Getting a summary of a request in the event of a request time-out
        /// </summary>
        /// <param name="requestId">The request ID</param>
        /// <param name="response">The received REST response</param>
        /// <param name="requestUri">Request Uri</param>
        /// <returns>Result of a change</returns>
        private ApiVnpLicenseValidationResult GetTimedOutRegistrationChangeResult(Guid requestId, IRestResponse response, Uri requestUri)
        {
            // Same payload as the other failure builders. Only the state RequestTimeout tells the
            // caller that the client-side timeout set in GetRestClient expired.
            var generalRequestFailureResult = new GeneralRequestFailureResult(response.Request.Method.ToString(), response.StatusCode, requestId, requestUri);
            return new ApiVnpLicenseValidationResult(generalRequestFailureResult, ApiVnpLicenseValidationResultState.RequestTimeout, response.StatusCode, requestUri);
        }

        /// <summary>
        /// Getting a REST request object
        /// </summary>
        /// <param name="requestId">The request ID</param>
        /// <param name="ctx">ctx</param>
        /// <returns>The request object</returns>
        private RestRequest GetRestRequest(Guid requestId, VnpLicenseContext ctx)
        {
            // The resource is relative, so it is appended to the base URI chosen in GetRestClient.
            const string resourceName = "registration/validate";

            var restRequest = new RestRequest(resourceName, Method.POST);
            // The API key and app ID come from the injected configuration; the request ID header
            // carries the same GUID that is logged and copied into the results.
            restRequest.AddHeader(ApiConstants.ApiKeyHeaderName, _vnpApiConfiguration.ApiKey);
            restRequest.AddHeader(ApiConstants.AppIdHeaderName, _vnpApiConfiguration.AppId);
            restRequest.AddHeader(ApiConstants.RequestIdHeaderName, requestId.ToString());
            restRequest.AddHeader("Content-Type", "application/json");
            restRequest.AddHeader("Accept", "application/json");
            // The context object is serialized as the JSON body of the POST.
            restRequest.AddJsonBody(ctx);
            restRequest.RequestFormat = DataFormat.Json;
            restRequest.JsonSerializer = new RestSharpJsonNetSerializer();

            return restRequest;
        }

        /// <summary>
        /// Getting a REST client object
        /// </summary>
        /// <returns>The client object</returns>
        private RestClient GetRestClient()
        {
            // The base URI depends on both the environment configuration and the API
            // configuration, so the same service can target different environments.
            var apiBaseUri = ApiUriUtil.GetVnpApiBaseUri(_environmentConfiguration, _vnpApiConfiguration);

            // Both the overall timeout and the read/write timeout use SaveRequestTimeout.
            // Exceeding it produces the TimedOut status that OnRequestFinished maps to a
            // RequestTimeout result.
            var restClient = new RestClient(apiBaseUri)
            {
                ReadWriteTimeout = ApiConstants.SaveRequestTimeout,
                Timeout = ApiConstants.SaveRequestTimeout
            };
            return restClient;
        }
    }
}
