/*
 * Sends a contract to the insurance API as an asynchronous JSON POST and turns the outcome into an
 * ApiContractSaveResult that is passed to a callback. SaveContractAsync wraps the contract with
 * client app data, builds a client and a request tagged with a fresh request id, logs the body and
 * starts the call. When it finishes, OnRequestFinished logs the response and branches first on
 * RestSharp's transport status, then on the HTTP status code. Each branch has a helper that builds
 * a typed result. The two configurations set in the constructor are only read afterwards.
 */
using System;
using System.Linq;
using System.Net;
using JaldaLia.CarInsuranceApi.Infrastructure.ErrorModels;
using BitFactory.Logging;
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Serializers;
using Cysarex.CarInsuranceApi.Client.Environment;
using Cysarex.CarInsuranceApi.Client.Infrastructure;
using Cysarex.CarInsuranceApi.Client.Models;
using Cysarex.CarInsuranceApi.Client.Models.Contracts;
using Cysarex.CarInsuranceApi.Client.Models.Contracts.Results;
using Cysarex.CarInsuranceApi.Client.Utils;
using Newtonsoft.Json.Linq;

namespace Cysarex.CarInsuranceApi.Client.Services.Contracts {
    /// <summary>
    /// Implementation of IApiContractService.
    /// </summary>
    public class ApiContractService : IApiContractService {

        #region Private fields

        /// <summary>
        /// Supplies the app version and registration numbers for ClientAppInfo and is one input to
        /// base URI selection.
        /// </summary>
        private readonly IEnvironmentConfiguration _environmentConfiguration;
        /// <summary>
        /// Supplies the API key and app id headers and is another input to base URI selection.
        /// </summary>
        private readonly ApiConfiguration _apiConfiguration;

        #endregion


        #region Constructor

        /// <summary>
        /// Creates a new ApiContractService, including all API connection settings.
        /// </summary>
        /// <param name="environmentConfiguration"> Describes the environment where the client runs in. </param>
        /// <param name="apiConfiguration"> Describes the API we're connecting to. </param>
        public ApiContractService(IEnvironmentConfiguration environmentConfiguration, ApiConfiguration apiConfiguration) {
            // Both configurations are used later without null checks, so they are rejected here.
            if (environmentConfiguration == null) throw new ArgumentNullException(nameof(environmentConfiguration));
            if (apiConfiguration == null) throw new ArgumentNullException(nameof(apiConfiguration));

            _environmentConfiguration = environmentConfiguration;
            _apiConfiguration = apiConfiguration;
        }

        #endregion


        #region Methods

        /// <summary>
        /// Asynchronously save a Contract.
        /// </summary>
        /// <param name="contract"> The Contract to save. </param>
        /// <param name="callback"> Called on finish. </param>
        /// <param name="exceptionCallback"> Called on exception. </param>
        public void SaveContractAsync(Contract contract, Action<ApiContractSaveResult> callback, Action<Exception> exceptionCallback) {
            // Arguments are checked before anything is sent, so these exceptions reach the caller
            // directly rather than exceptionCallback.
            if (contract == null) throw new ArgumentNullException(nameof(contract));
            if (callback == null) throw new ArgumentNullException(nameof(callback));
            if (exceptionCallback == null) throw new ArgumentNullException(nameof(exceptionCallback));

            // A new id for each call is sent as a header and appears in both log lines and in
            // error results, so the two can be matched.
            var requestId = Guid.NewGuid();

            var context = GetContractSaveContext(contract);

            // The base URI depends on whether the policyholder's identification equals the test
            // birth number, so Pojistnik must be non-null here.
            var client = GetRestClient(contract.Pojistnik.Identifikace == ApiConstants.TestBirthNumber);
            var request = GetRestRequest(requestId);
            request.AddJsonBody(context);

            // The full serialized request body is logged before the call starts.
            ConfigLogger.Instance.LogInfo($"Start WS-SMLSAVE request. Request ID: {requestId}, Base Uri: {client.BaseUrl}, Resource: {request.Resource}, Request Body: {JsonConvert.SerializeObject(context)}");


            // ExecuteAsync returns before the response arrives, so the outcome is only available
            // through the two callbacks.
            client.ExecuteAsync(request, (r, hnd) => {
                OnRequestFinished(requestId, r, hnd, callback, exceptionCallback);
            });
        }

        #region Response logic

        /// <summary>
        /// Maps a finished RestSharp call to a result. A transport status other than Completed,
        /// Error or TimedOut leaves result null, and the callback receives null.
        /// </summary>
        private void OnRequestFinished(Guid requestId, IRestResponse response, RestRequestAsyncHandle hnd, Action<ApiContractSaveResult> callback, Action<Exception> exceptionCallback) {
            try {
                ConfigLogger.Instance.LogInfo($"Finished WS-SMLSAVE request. Request ID: {requestId}, Response Uri: {response.ResponseUri}, Status: {(int)response.StatusCode} - {response.StatusDescription}, REST Status: {response.ResponseStatus}, Response content: {response.Content}");

                ApiContractSaveResult result = null;
                switch (response.ResponseStatus) {
                    case ResponseStatus.Completed:
                        // Prefers the URI of the underlying web request and falls back to the
                        // response URI when the handle has none.
                        result = GetRequestCompletedSaveResult(requestId, response, (hnd.WebRequest?.RequestUri ?? response.ResponseUri));
                        break;
                    case ResponseStatus.Error:
                        result = GetResponseStatusErrorResult(requestId, response, (hnd.WebRequest?.RequestUri ?? response.ResponseUri));
                        break;
                    case ResponseStatus.TimedOut:
                        result = GetTimedOutCalculationResult(requestId, response, (hnd.WebRequest?.RequestUri ?? response.ResponseUri));
                        break;
                }

                // Because this call is inside the try block, an exception thrown by the caller's
                // own callback is also passed to exceptionCallback.
                callback(result);
            }
            catch (Exception ex) {
                exceptionCallback(ex);
            }
        }

        /// <summary>
        /// Only reached when an HTTP response came back. Codes other than 200, 400, 500 and 412
        /// fall through; for example, a 404 gives a GeneralRequestFailureResult with state
        /// RequestFailure.
        /// </summary>
        private ApiContractSaveResult GetRequestCompletedSaveResult(Guid requestId, IRestResponse response, Uri requestUri) {
            if (response.StatusCode == HttpStatusCode.OK)
                return GetSuccessfulCalculationResult(requestId, response, requestUri);

            if (response.StatusCode == HttpStatusCode.BadRequest)
                return GetValidationFailureCalculationResult(requestId, response, requestUri);

            if (response.StatusCode == HttpStatusCode.InternalServerError)
                return GetInternalServerErrorCalculationResult(requestId, response, requestUri);

            if (response.StatusCode == HttpStatusCode.PreconditionFailed)
                return GetPreconditionFailedCalculationResult(requestId, response, requestUri);

            // all other status codes are handled as GeneralRequestFailure
            return GetGeneralRequestFailureCalculationResult(requestId, response, requestUri);
        }

        private ApiContractSaveResult GetSuccessfulCalculationResult(Guid requestId, IRestResponse response, Uri requestUri) {
            // A 200 does not by itself mean the contract was saved: the service reports the
            // outcome in State, and anything other than OK becomes Failure with the returned
            // package kept for the caller.
            var outcomingPackage = JsonConvert.DeserializeObject<ContractSaveResult>(response.Content);

            // If the body deserializes to null, reading State throws, and OnRequestFinished passes
            // that exception to exceptionCallback.
            var result = outcomingPackage.State == ContractSaveState.OK
                ? new ApiContractSaveResult(outcomingPackage, ApiContractSaveResultState.Success, response.StatusCode)
                : new ApiContractSaveResult(outcomingPackage, ApiContractSaveResultState.Failure, response.StatusCode);

            return result;
        }

        /// <summary>
        /// Expects a body with a ValidationErrors array whose items have Property and Errors. For
        /// example, [{Property:"Vin", Errors:["required",""]}] becomes "Vin:", then a newline, then
        /// "- required", because empty error strings are dropped. A missing ValidationErrors makes
        /// Select throw, and that exception goes to exceptionCallback.
        /// </summary>
        private ApiContractSaveResult GetValidationFailureCalculationResult(Guid requestId, IRestResponse response, Uri requestUri) {
            var json = JObject.Parse(response.Content);
            var valueVerificationErrors = (JArray) json["ValidationErrors"];

            var errorProps = valueVerificationErrors
                .Select(item => new {item, prop = item["Property"]})
                .Select(a => new {
                    a.prop,
                    errors = ((JArray) a.item["Errors"]).Select(e => e.ToString()).Where(e => !string.IsNullOrEmpty(e)).ToArray()
                })
                .Select(a => a.prop + ": " + System.Environment.NewLine + string.Join(System.Environment.NewLine, a.errors.Select(e => "- " + e).ToArray()));

            // Blocks for different properties are separated by single newlines.
            var message = string.Join(System.Environment.NewLine, errorProps.ToArray());

            // Validation failures use the GeneralApiError state with a fixed title, not a state of
            // their own.
            var error = new GeneralApiErrorResult("Chyba validace", response.StatusCode, requestId.ToString(), message, requestUri);
            return new ApiContractSaveResult(error, ApiContractSaveResultState.GeneralApiError, response.StatusCode);
        }

        private ApiContractSaveResult GetInternalServerErrorCalculationResult(Guid requestId, IRestResponse response, Uri requestUri) {
            GeneralApiErrorResult error = null;

            // The body is parsed as JSON only when the content type says so; otherwise a fixed
            // title and message are used.
            if (response.ContentType.Contains("application/json")) {
                var jsonContent = JObject.Parse(response.Content);

                // Builds the message as Message, then ExceptionMessage on a new line, then a blank
                // line and the stack trace. For example, Message "A" with ExceptionMessage "B"
                // gives "A\nB". Without Message, the text starts with a newline.
                var message = jsonContent["Message"] == null ? string.Empty : jsonContent["Message"].ToString();
                // ExceptionType becomes the error title, with a fixed fallback when it is absent.
                var exceptionType = jsonContent["ExceptionType"] == null ? "Neznámá chyba" : jsonContent["ExceptionType"].ToString();

                var messageJToken = jsonContent["ExceptionMessage"];
                var stackTraceJToken = jsonContent["ExceptionStackTrace"];

                if (messageJToken != null) {
                    message = message + System.Environment.NewLine + messageJToken;
                }

                if (stackTraceJToken != null) {
                    message = message + System.Environment.NewLine + System.Environment.NewLine + stackTraceJToken;
                }

                error = new GeneralApiErrorResult(exceptionType, response.StatusCode, requestId.ToString(), message, requestUri);
            }
            else {
                error = new GeneralApiErrorResult("Neznámá chyba", response.StatusCode, requestId.ToString(), "Během ukládání smlouvy došlo neznámé chybě", requestUri);
            }

            return new ApiContractSaveResult(error, ApiContractSaveResultState.GeneralApiError, response.StatusCode);
        }

        private ApiContractSaveResult GetGeneralRequestFailureCalculationResult(Guid requestId, IRestResponse response, Uri requestUri) {
            // Records the HTTP method, status code, request id and URI, and marks the result as
            // RequestFailure.
            var error = new GeneralRequestFailureResult(response.Request.Method.ToString(), response.StatusCode, requestId, requestUri);
            return new ApiContractSaveResult(error, ApiContractSaveResultState.RequestFailure, response.StatusCode);
        }

        /// <summary>
        /// Used when RestSharp reports a transport error. Its message and exception are logged
        /// separately, and the method is recorded as "UNKNOWN" when no request is attached.
        /// </summary>
        private ApiContractSaveResult GetResponseStatusErrorResult(Guid requestId, IRestResponse response, Uri requestUri) {
            var error = new GeneralRequestFailureResult(response.Request?.Method.ToString() ?? "UNKNOWN", response.StatusCode, requestId, requestUri);

            if (response.ErrorMessage != null) {
                ConfigLogger.Instance.LogError($"RestSharp error - {response.ErrorMessage}");
            }

            if (response.ErrorException != null) {
                ConfigLogger.Instance.LogError(response.ErrorException);
            }

            return new ApiContractSaveResult(error, ApiContractSaveResultState.RequestFailure, response.StatusCode);
        }

        /// <summary>
        /// The limit that triggers this branch is SaveRequestTimeout, set on the client in
        /// GetRestClient.
        /// </summary>
        private ApiContractSaveResult GetTimedOutCalculationResult(Guid requestId, IRestResponse response, Uri requestUri) {
            var error = new GeneralRequestFailureResult(response.Request?.Method.ToString() ?? "UNKNOWN", response.StatusCode, requestId, requestUri);
            return new ApiContractSaveResult(error, ApiContractSaveResultState.RequestTimeout, response.StatusCode);
        }

        private ApiContractSaveResult GetPreconditionFailedCalculationResult(Guid requestId, IRestResponse response, Uri requestUri) {
            // 412 returns errors as string array
            var errors = JsonConvert.DeserializeObject<string[]>(response.Content);

            // The enum name PreconditionFailed serves as the title, and the returned strings are
            // joined with newlines into the message.
            var error = new GeneralApiErrorResult(ApiContractSaveResultState.PreconditionFailed.ToString(), response.StatusCode, requestId.ToString(), string.Join(System.Environment.NewLine, errors), requestUri);
            return new ApiContractSaveResult(error, ApiContractSaveResultState.PreconditionFailed, response.StatusCode);
        }

        #endregion

        #region Request logic

        /// <summary>
        /// Pairs the contract with data that identifies the calling application and its
        /// registration. AppVersion is sent as its string form.
        /// </summary>
        private ContractSaveContext GetContractSaveContext(Contract contract) {
            var context = new ContractSaveContext {
                Contract = contract,
                ClientAppInfo = new ClientAppInfo {
                    ClientAppVersion = _environmentConfiguration.AppVersion.ToString(),
                    EvidencniCislo = _environmentConfiguration.EvidencniCislo,
                    RegistracniCislo = _environmentConfiguration.RegistracniCislo
                }
            };

            return context;
        }

        /// <summary>
        /// Builds a POST to the "contract" resource, relative to the client's base URI, with the
        /// API key, app id and per-call request id headers.
        /// </summary>
        private RestRequest GetRestRequest(Guid requestId) {
            var request = new RestRequest("contract", Method.POST);

            request.AddHeader(ApiConstants.ApiKeyHeaderName, _apiConfiguration.ApiKey);
            request.AddHeader(ApiConstants.AppIdHeaderName, _apiConfiguration.AppId);
            request.AddHeader(ApiConstants.RequestIdHeaderName, requestId.ToString());
            
            request.AddHeader("Content-Type", "application/json");
            request.AddHeader("Accept", "application/json");

            // These are set before SaveContractAsync calls AddJsonBody, which serializes the body
            // with the request's serializer; with the order reversed, Json.NET would not be used.
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = new RestSharpJsonNetSerializer();

            return request;
        }

        /// <summary>
        /// A new client is created for each save. Its base URI is chosen per call, and the same
        /// SaveRequestTimeout bounds both the whole request and reads and writes.
        /// </summary>
        private RestClient GetRestClient(bool isTestBirthNumber) {
            var baseUri = ApiUriUtil.GetApiBaseUri(_environmentConfiguration, _apiConfiguration, isTestBirthNumber);
            var client = new RestClient(baseUri) {
                ReadWriteTimeout = ApiConstants.SaveRequestTimeout,
                Timeout = ApiConstants.SaveRequestTimeout
            };
            return client;
        }

        #endregion

        #endregion

    }
}
