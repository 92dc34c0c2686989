/*
 * Performs a contract storno against a REST API by sending an asynchronous DELETE to
 * contract/storno and turning the outcome into an ApiContractStornoResult. PerformStornoAsync
 * checks its arguments, tags the call with a fresh request ID, builds the client and request from
 * the two configuration objects plus the context, and logs the start. When RestSharp finishes,
 * OnRequestFinished logs the response and picks a result builder, first by transport status and
 * then, for completed calls, by HTTP status code. It passes that result to the success callback,
 * and any exception raised on the way goes to the exception callback instead.
 */
using System;
using System.Linq;
using System.Net;
using Cysarex.CarInsuranceApi.Client.Environment;
using Cysarex.CarInsuranceApi.Client.Infrastructure;
using Cysarex.CarInsuranceApi.Client.Models.Contracts;
using Cysarex.CarInsuranceApi.Client.Models.Contracts.Results;
using Cysarex.CarInsuranceApi.Client.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using JaldaLia.CarInsuranceApi.Infrastructure.ErrorModels;
using BitFactory.Logging;

namespace Cysarex.CarInsuranceApi.Client.Services.Contracts
{
    /// <summary>
    /// Keeps no per-call state: every request gets its own client, request and ID, so one instance
    /// can serve several storno calls at once.
    /// </summary>
    public class ApiContractStornoService : IApiContractStornoService
    {
        /// <summary>
        /// Supplies the base URI inputs and the evidencniCislo and registracniCislo query values
        /// sent with every request.
        /// </summary>
        private readonly IEnvironmentConfiguration _environmentConfiguration;
        /// <summary>
        /// Supplies the API key and app ID headers and also feeds base URI selection.
        /// </summary>
        private readonly ApiConfiguration _apiConfiguration;

        public ApiContractStornoService(IEnvironmentConfiguration environmentConfiguration,
                                        ApiConfiguration apiConfiguration)
        {
            // Both dependencies are checked here so request building later never has to handle a
            // missing configuration.
            if (environmentConfiguration == null)
            {
                throw new ArgumentNullException("environmentConfiguration");
            }

            if (apiConfiguration == null)
            {
                throw new ArgumentNullException("apiConfiguration");
            }

            _environmentConfiguration = environmentConfiguration;
            _apiConfiguration = apiConfiguration;
        }

        public void PerformStornoAsync(ContractStornoContext ctx,
                                       Action<ApiContractStornoResult> callback,
                                       Action<Exception> exceptionCallback)
        {
            // These checks throw straight to the caller before any request is made; only failures
            // after the request completes are reported through exceptionCallback.
            if (ctx == null)
            {
                throw new ArgumentNullException("ctx");
            }

            if (callback == null)
            {
                throw new ArgumentNullException("callback");
            }

            if (exceptionCallback == null)
            {
                throw new ArgumentNullException("exceptionCallback");
            }

            // The same ID goes into the request header, both log lines and every result object, so
            // one call can be traced across all of them.
            var requestId = Guid.NewGuid();
            // The test flag from the context selects which base URI the client targets.
            var client = GetRestClient(ctx.IsTestBirthNumber);
            var request = GetRestRequest(requestId, ctx);

            ConfigLogger.Instance.LogInfo(
                string.Format(
                    "Start WS-STORNO request. Request ID: {0}, Base Uri: {1}, Resource: {2}",
                    requestId,
                    client.BaseUrl,
                    request.Resource));

            // Returns at once; the lambda captures the request ID, context and both callbacks so
            // the completion handler has everything without shared fields.
            client.ExecuteAsync(
                request,
                (r, hnd) => OnRequestFinished(requestId, ctx, r, hnd, callback, exceptionCallback));
        }

        private void OnRequestFinished(Guid requestId,
                                       ContractStornoContext ctx,
                                       IRestResponse response,
                                       RestRequestAsyncHandle hnd,
                                       Action<ApiContractStornoResult> callback,
                                       Action<Exception> exceptionCallback)
        {
            // The try also covers the logging and the callback call below, so an exception thrown
            // by the caller's own callback is routed to exceptionCallback too.
            try
            {
                ConfigLogger.Instance
                            .LogInfo(
                                string.Format(
                                    "Finished WS-STORNO request. Request ID: {0}, Response Uri: {1}, Status: {2} - {3}, REST Status: {4}, Response content: {5}",
                                    requestId,
                                    response.ResponseUri,
                                    (int) response.StatusCode,
                                    response.StatusDescription,
                                    response.ResponseStatus,
                                    response.Content));

                ApiContractStornoResult result = null;

                // Only three transport states are mapped; any other ResponseStatus leaves result
                // null and the callback receives null.
                switch (response.ResponseStatus)
                {
                    case ResponseStatus.Completed:
                        // Prefers the URI of the underlying web request from the async handle and
                        // falls back to the response URI when the handle has no web request.
                        result = GetRequestCompletedSaveResult(requestId, ctx, response, (hnd.WebRequest?.RequestUri ?? response.ResponseUri));
                        break;

                    case ResponseStatus.Error:
                        result = GetResponseStatusErrorResult(requestId, response, (hnd.WebRequest?.RequestUri ?? response.ResponseUri));
                        break;

                    case ResponseStatus.TimedOut:
                        result = GetTimedOutCalculationResult(requestId, response, (hnd.WebRequest?.RequestUri ?? response.ResponseUri));
                        break;
                }

                // Runs on whatever thread RestSharp uses to complete the request, not on the
                // thread that called PerformStornoAsync.
                callback(result);
            }
            catch (Exception e)
            {
                exceptionCallback(e);
            }
        }

        /// <summary>
        /// Checks status codes in a fixed order, and any code not listed, for example 403, falls
        /// through to the general request failure result at the end.
        /// </summary>
        private ApiContractStornoResult GetRequestCompletedSaveResult(Guid requestId,
                                                                      ContractStornoContext ctx,
                                                                      IRestResponse response,
                                                                      Uri requestUri)
        {
            if (response.StatusCode == HttpStatusCode.OK)
            {
                // A 200 response body is deserialized as a ContractStornoResult; malformed JSON
                // throws and ends up in exceptionCallback.
                return GetSuccessfulContractResult(requestId, response, requestUri);
            }

            // 502: klientská chyba - Stornování smlouvy selhalo z důvodu XYZ
            if (response.StatusCode == HttpStatusCode.BadGateway)
            {
                // A 502 body is read with the same shape as a success body, but the outer state is
                // Failure so callers can tell the two apart.
                return GetGeneralStornoFailureResult(requestId, response, requestUri);
            }

            // 404: Chyba - Smlouva nebyla nalezena
            if (response.StatusCode == HttpStatusCode.NotFound)
            {
                // The 404 body is ignored; the message is built locally from the context, and a
                // null GuidSmlouvy simply formats as an empty value.
                return GetContractNotFoundStornoResult(requestId, ctx, response, requestUri);
            }

            // 401: Chyba - Uživatel nemá oprávnění nad danou smlouvou provést stornování
            if (response.StatusCode == HttpStatusCode.Unauthorized)
            {
                // The user numbers in this message come from the context, while the query string
                // sends the values from the environment configuration.
                return GetUnauthorizedStornoResult(requestId, ctx, response, requestUri);
            }

            // 400: Chyba validace, zpráva obsahuje přesněji rozmezí chyb
            if (response.StatusCode == HttpStatusCode.BadRequest)
            {
                return GetValidationFailureCalculationResult(requestId, response, requestUri);
            }

            // 500: obecná chyba, chybová zpráva vždy jiná
            if (response.StatusCode == HttpStatusCode.InternalServerError)
            {
                return GetInternalServerErrorStornoResult(requestId, response, requestUri);
            }

            // jiné chyby
            return GetGeneralRequestFailureStornoResult(requestId, response, requestUri);
        }

        private ApiContractStornoResult GetSuccessfulContractResult(Guid requestId,
                                                                    IRestResponse response,
                                                                    Uri requestUri)
        {
            // Whatever storno state the server puts in the body is kept as is; only the outer
            // state marks success.
            var contractStornoResult = JsonConvert.DeserializeObject<ContractStornoResult>(response.Content);

            return new ApiContractStornoResult(contractStornoResult,
                                               ApiContractStornoResultState.Success,
                                               response.StatusCode,
                                               requestUri);
        }

        private ApiContractStornoResult GetGeneralStornoFailureResult(Guid requestId,
                                                                      IRestResponse response,
                                                                      Uri requestUri)
        {
            var contractStornoResult = JsonConvert.DeserializeObject<ContractStornoResult>(response.Content);

            return new ApiContractStornoResult(contractStornoResult,
                                               ApiContractStornoResultState.Failure,
                                               response.StatusCode,
                                               requestUri);
        }

        private ApiContractStornoResult GetContractNotFoundStornoResult(Guid requestId,
                                                                        ContractStornoContext ctx,
                                                                        IRestResponse response,
                                                                        Uri requestUri)
        {
            // Unlike the 200 and 502 paths, this result carries the client-side request ID rather
            // than anything from the server.
            var contractStornoResult =
                new ContractStornoResult
                {
                    State = ContractStornoState.NotFound,
                    ErrorMessage = string.Format("Smlouva {0} č. {1} ({2}) nebyla v CIS3 nalezena.",
                                                 ctx.Pojistovna,
                                                 ctx.CisloSmlouvy,
                                                 ctx.GuidSmlouvy),
                    ClientRequestId = requestId.ToString()
                };

            return new ApiContractStornoResult(contractStornoResult,
                                               ApiContractStornoResultState.Failure,
                                               response.StatusCode,
                                               requestUri);
        }

        private ApiContractStornoResult GetUnauthorizedStornoResult(Guid requestId,
                                                                    ContractStornoContext ctx,
                                                                    IRestResponse response,
                                                                    Uri requestUri)
        {
            var contractStornoResult =
                new ContractStornoResult
                {
                    State = ContractStornoState.Unauthorized,
                    ErrorMessage = string.Format("Stornování smlouvy {0} č. {1} není pro tohoto uživatele {2}/{3} autorizováno.",
                                                 ctx.Pojistovna,
                                                 ctx.CisloSmlouvy,
                                                 ctx.RegistracniCislo,
                                                 ctx.EvidencniCislo),
                    ClientRequestId = requestId.ToString()
                };

            return new ApiContractStornoResult(contractStornoResult,
                                               ApiContractStornoResultState.Failure,
                                               response.StatusCode,
                                               requestUri);
        }

        /// <summary>
        /// Expects a JSON object with a ValidationErrors array of items holding Property and
        /// Errors; if either array is missing, the cast or Select throws and the exception reaches
        /// exceptionCallback.
        /// </summary>
        private ApiContractStornoResult GetValidationFailureCalculationResult(Guid requestId,
                                                                              IRestResponse response,
                                                                              Uri requestUri)
        {
            var responseObject = JObject.Parse(response.Content);
            var validationErrors = (JArray) responseObject["ValidationErrors"];

            // Each item becomes one block: for Property "cisloSmlouvy" with Errors ["must be set",
            // ""], the empty entry is dropped and the block is "cisloSmlouvy: ", a newline, then
            // "- must be set". An item whose errors are all empty still yields its "Property: "
            // line.
            var nonEmptyValidationErrors = validationErrors
                .Select(item => new { item, prop = item["Property"] })
                .Select(a => new { a.item, a.prop, errors = ((JArray) a.item["Errors"])
                        .Select(e => e.ToString())
                        .Where(e => !string.IsNullOrEmpty(e))
                        .ToArray()}
                )
                .Select(a => a.prop + ": " + System.Environment.NewLine + string.Join(
                        System.Environment.NewLine, a.errors.Select(e => "- " + e).ToArray()))
                .ToArray();

            // Blocks are joined with newlines into one message; an empty ValidationErrors array
            // gives an empty message.
            var allErrorMessages = string.Join(System.Environment.NewLine, nonEmptyValidationErrors.ToArray());

            var responseResult = new GeneralApiErrorResult(
                "Chyba validace",
                response.StatusCode,
                requestId.ToString(),
                allErrorMessages,
                requestUri);

            // Validation failures are reported as GeneralApiError, not Failure, so the storno
            // result payload is a GeneralApiErrorResult here.
            return new ApiContractStornoResult(responseResult,
                                               ApiContractStornoResultState.GeneralApiError,
                                               response.StatusCode,
                                               requestUri);
        }

        private ApiContractStornoResult GetInternalServerErrorStornoResult(Guid requestId,
                                                                           IRestResponse response,
                                                                           Uri requestUri)
        {
            GeneralApiErrorResult errorResult;

            // Only a JSON content type triggers parsing; any other body, such as an HTML error
            // page, gets the fixed fallback title and message.
            if (response.ContentType.Contains("application/json"))
            {
                var responseObject = JObject.Parse(response.Content);

                // Missing fields get defaults: Message becomes empty and ExceptionType becomes the
                // generic unknown-error title used as the result heading.
                var message = responseObject["Message"] == null ? string.Empty : responseObject["Message"].ToString();
                var exceptionType = responseObject["ExceptionType"] == null ? "Neznámá chyba" : responseObject["ExceptionType"].ToString();
                var exceptionMessage = responseObject["ExceptionMessage"];
                var stackTrace = responseObject["ExceptionStackTrace"];

                if (exceptionMessage != null)
                {
                    // Builds the text in order: with Message "X", ExceptionMessage "Y" and a stack
                    // trace "Z", the result is "X", newline, "Y", two newlines, "Z"; each missing
                    // part is skipped.
                    message = message + System.Environment.NewLine + exceptionMessage;
                }

                if (stackTrace != null)
                {
                    message = message + System.Environment.NewLine + System.Environment.NewLine + stackTrace;
                }

                errorResult = new GeneralApiErrorResult(
                    exceptionType,
                    response.StatusCode,
                    requestId.ToString(),
                    message,
                    requestUri);
            }
            else
            {
                // The fixed fallback keeps the status code, request ID and URI so the failure can
                // still be traced.
                errorResult = new GeneralApiErrorResult(
                    "Neznámá chyba",
                    response.StatusCode,
                    requestId.ToString(),
                    "Během stornování smlouvy došlo neznámé chybě",
                    requestUri);
            }

            return new ApiContractStornoResult(errorResult,
                                               ApiContractStornoResultState.GeneralApiError,
                                               response.StatusCode,
                                               requestUri);
        }

        private ApiContractStornoResult GetGeneralRequestFailureStornoResult(Guid requestId,
                                                                             IRestResponse response,
                                                                             Uri requestUri)
        {
            // Used for status codes not handled above; no body is read, and only the HTTP method,
            // status, request ID and URI are kept.
            var requestFaultErrorResult = new GeneralRequestFailureResult(
                response.Request.Method.ToString(),
                response.StatusCode,
                requestId,
                requestUri);

            return new ApiContractStornoResult(
                requestFaultErrorResult,
                ApiContractStornoResultState.RequestFailure,
                response.StatusCode,
                requestUri);
        }

        /// <summary>
        /// Used when the transport itself failed, so StatusCode is typically not a meaningful
        /// server reply.
        /// </summary>
        private ApiContractStornoResult GetResponseStatusErrorResult(Guid requestId,
                                                                     IRestResponse response,
                                                                     Uri requestUri)
        {
            var requestFaultErrorResult = new GeneralRequestFailureResult(
                response.Request.Method.ToString(),
                response.StatusCode,
                requestId,
                requestUri);

            // RestSharp's error text and exception are only logged; the returned result does not
            // carry them, so the log is the sole place to find the cause.
            if (response.ErrorMessage != null)
            {
                ConfigLogger.Instance.LogError("RestSharp error - " + response.ErrorMessage);
            }

            if (response.ErrorException != null)
            {
                ConfigLogger.Instance.LogError(response.ErrorException);
            }

            return new ApiContractStornoResult(requestFaultErrorResult,
                                               ApiContractStornoResultState.RequestFailure,
                                               response.StatusCode,
                                               requestUri);
        }

        /// <summary>
        /// Same payload as the transport error case but marked RequestTimeout, which lets callers
        /// handle timeouts separately.
        /// </summary>
        private ApiContractStornoResult GetTimedOutCalculationResult(Guid requestId,
                                                                     IRestResponse response,
                                                                     Uri requestUri)
        {
            var requestFaultErrorResult = new GeneralRequestFailureResult(
                response.Request.Method.ToString(),
                response.StatusCode,
                requestId,
                requestUri);

            return new ApiContractStornoResult(
                requestFaultErrorResult,
                ApiContractStornoResultState.RequestTimeout,
                response.StatusCode,
                requestUri);
        }

        private RestRequest GetRestRequest(Guid requestId, ContractStornoContext ctx)
        {
            // The storno is a DELETE whose parameters all travel in the query string; no body is
            // added.
            var request = new RestRequest("contract/storno", Method.DELETE);
            request.AddHeader(ApiConstants.ApiKeyHeaderName, _apiConfiguration.ApiKey);
            request.AddHeader(ApiConstants.AppIdHeaderName, _apiConfiguration.AppId);
            // Sends the ID generated in PerformStornoAsync, matching the one in the logs and
            // results.
            request.AddHeader(ApiConstants.RequestIdHeaderName, requestId.ToString());
            request.AddHeader("Content-Type", "application/json");
            request.AddHeader("Accept", "application/json");
            // The user numbers come from the environment configuration, while the contract fields
            // come from the per-call context.
            request.AddQueryParameter("evidencniCislo", _environmentConfiguration.EvidencniCislo);
            request.AddQueryParameter("registracniCislo", _environmentConfiguration.RegistracniCislo);
            request.AddQueryParameter("pojistovna", ctx.Pojistovna);
            request.AddQueryParameter("cisloSmlouvy", ctx.CisloSmlouvy);
            request.AddQueryParameter("duvodStorna", ctx.DuvodStorna);
            // A missing contract GUID is still sent, as an empty guidSmlouvy parameter, rather
            // than being left out.
            request.AddQueryParameter("guidSmlouvy", !ctx.GuidSmlouvy.HasValue ? string.Empty : ctx.GuidSmlouvy.ToString());
            request.RequestFormat = DataFormat.Json;

            // Sets the Json.NET-based serializer on the request, alongside the JSON request format
            // above.
            request.JsonSerializer = new RestSharpJsonNetSerializer();

            return request;
        }

        private RestClient GetRestClient(bool isTestBirthNumber)
        {
            // Base URI choice depends on both configurations and on whether the context marks a
            // test birth number.
            var uri = ApiUriUtil.GetApiBaseUri(_environmentConfiguration, _apiConfiguration, isTestBirthNumber);

            // Connection and read/write timeouts share one constant; hitting either yields
            // ResponseStatus.TimedOut, which maps to the RequestTimeout result.
            return new RestClient(uri)
            {
                ReadWriteTimeout = ApiConstants.SaveRequestTimeout,
                Timeout = ApiConstants.SaveRequestTimeout
            };
        }
    }
}
