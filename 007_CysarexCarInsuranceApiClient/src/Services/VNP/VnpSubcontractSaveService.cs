/*
 * Sends one VNP subcontract to the save endpoint asynchronously with RestSharp and turns the reply
 * into an ApiVnpSubcontractSaveResult. SaveContractAsync builds a payload from the subcontract and
 * the environment settings, creates a fresh client and a POST request tagged with a new GUID
 * request ID, logs it, and starts ExecuteAsync. When the call ends, OnRequestFinished logs the
 * reply and picks a result builder, first by transport status and then by HTTP status code, before
 * passing the result to the callback. Any exception raised on that path goes to the exception
 * callback instead. The request ID travels through the header, both log lines and the error
 * models, so one save can be traced across them.
 */
using System;
using System.Linq;
using System.Net;
using JaldaLia.CarInsuranceApi.Infrastructure.ErrorModels;
using BitFactory.Logging;
using Cysarex.CarInsuranceApi.Client.Environment;
using Cysarex.CarInsuranceApi.Client.Infrastructure;
using Cysarex.CarInsuranceApi.Client.Models.VNP;
using Cysarex.CarInsuranceApi.Client.Models.VNP.Results;
using Cysarex.CarInsuranceApi.Client.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;

namespace Cysarex.CarInsuranceApi.Client.Services.VNP
{
    /// <summary>
    /// The only state is the two configurations, which are read but never changed, and each save
    /// builds its own client and request.
    /// </summary>
    public class VnpSubcontractSaveService
    {
        private readonly IVnpEnvironmentConfiguration _environmentConfiguration;
        private readonly VnpApiConfiguration _apiConfiguration;

        public VnpSubcontractSaveService(IVnpEnvironmentConfiguration environmentConfiguration, VnpApiConfiguration apiConfiguration)
        {
            // Both dependencies are checked here so that request building and payload building can
            // dereference them without further checks.
            if (environmentConfiguration == null) throw new ArgumentNullException("environmentConfiguration");
            if (apiConfiguration == null) throw new ArgumentNullException("apiConfiguration");

            _environmentConfiguration = environmentConfiguration;
            _apiConfiguration = apiConfiguration;
        }

        /// <summary>
        /// Returns as soon as the request is started, and the outcome arrives later through one of
        /// the two callbacks. Argument checks throw synchronously, before anything is sent.
        /// </summary>
        public void SaveContractAsync(VnpSubcontract vnpSubcontract, Action<ApiVnpSubcontractSaveResult> callback, Action<Exception> exceptionCallback)
        {
            if (vnpSubcontract == null) throw new ArgumentNullException("vnpSubcontract");
            if (callback == null) throw new ArgumentNullException("callback");
            if (exceptionCallback == null) throw new ArgumentNullException("exceptionCallback");

            // A single ID per save is sent as a header, written into both log lines and copied
            // into every error model, so a failure can be matched to its request.
            var requestId = Guid.NewGuid();
            var context = GetContractSaveContext(vnpSubcontract);
            var client = GetRestClient();
            var request = GetRestRequest(requestId);

            request.AddJsonBody(context);

            // The context is serialized a second time with Json.NET here only for the log line, so
            // the logged body reflects the same object that was added as the request body.
            ConfigLogger.Instance.LogInfo(string.Format("Start VNP WS-PODSMLSAVE request. Request ID: {0}, Base Uri: {1}, Resource: {2}, Request Body: {3}", 
                    requestId, 
                    client.BaseUrl, 
                    request.Resource,
                    JsonConvert.SerializeObject(context)));

            // The lambda captures requestId and both callbacks, because the completion handler
            // needs them to log and to route the result.
            client.ExecuteAsync(request,
                (response, hnd) => { OnRequestFinished(requestId, response, hnd, callback, exceptionCallback); });
        }



        /// <summary>
        /// Exceptions from logging, parsing or building the result are caught and passed to
        /// exceptionCallback. An exception thrown by callback itself is routed there too.
        /// </summary>
        private void OnRequestFinished(Guid requestId, IRestResponse response, RestRequestAsyncHandle hnd,
                        Action<ApiVnpSubcontractSaveResult> callback, Action<Exception> exceptionCallback)
        {
            try
            {
                ConfigLogger.Instance.LogInfo(string.Format("Finished VNP WS-PODSMLSAVE request. Request ID: {0}, Response Uri: {1}, Status: {2} - {3}, REST Status: {4}, Response content: {5}", 
                    requestId, 
                    response.ResponseUri,
                    (int)response.StatusCode, 
                    response.StatusDescription, 
                    response.ResponseStatus,
                    response.Content));

                // Stays null for any status not listed below, such as None or Aborted, and the
                // callback then receives null.
                ApiVnpSubcontractSaveResult result = null;

                switch (response.ResponseStatus) {
                    case ResponseStatus.Completed:
                        // Prefers the URI of the underlying web request and falls back to the
                        // response URI when the handle carries no web request.
                        result = GetRequestCompletedSaveResult(requestId, response, (hnd.WebRequest?.RequestUri ?? response.ResponseUri));
                        break;
                    case ResponseStatus.Error:
                        result = GetResponseStatusErrorResult(requestId, response, (hnd.WebRequest?.RequestUri ?? response.ResponseUri));
                        break;
                    case ResponseStatus.TimedOut:
                        result = GetTimedOutSaveResult(requestId, response, (hnd.WebRequest?.RequestUri ?? response.ResponseUri));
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
        /// The HTTP code decides the builder. 200 gives a parsed save result, 400 gives validation
        /// errors and 500 gives server error details. Any other code, for example 404 or 503, gives
        /// a generic request failure.
        /// </summary>
        private ApiVnpSubcontractSaveResult GetRequestCompletedSaveResult(Guid requestId, IRestResponse response, Uri requestUri)
        {
            if (response.StatusCode == HttpStatusCode.OK) {
                return GetSuccessfulSaveResult(requestId, response, requestUri);
            }

            if (response.StatusCode == HttpStatusCode.BadRequest)
            {
                return GetValidationFailureSaveResult(requestId, response, requestUri);
            }

            if (response.StatusCode == HttpStatusCode.InternalServerError)
            {
                return GetInternalServerErrorSaveResult(requestId, response, requestUri);
            }

            return GetGeneralRequestFailureSaveResult(requestId, response, requestUri);
        }

        private ApiVnpSubcontractSaveResult GetSuccessfulSaveResult(Guid requestId, IRestResponse response, Uri requestUri)
        {
            // A 200 reply can still report a failure in its own State field; only State OK counts
            // as Success, anything else becomes Failure.
            var result = JsonConvert.DeserializeObject<VnpSubcontractSaveResult>(response.Content);
            return new ApiVnpSubcontractSaveResult(result, result.State == VnpSubcontractSaveState.OK
                        ? ApiVnpSubcontractSaveResultState.Success
                        : ApiVnpSubcontractSaveResultState.Failure,
                    response.StatusCode);
        }

        /// <summary>
        /// Expects a body of the form {"ValidationErrors":[{"Property":...,"Errors":[...]}]}. Each
        /// property's error strings are kept only when they are non-empty.
        /// </summary>
        private ApiVnpSubcontractSaveResult GetValidationFailureSaveResult(Guid requestId, IRestResponse response, Uri requestUri)
        {
            var responseContent = JObject.Parse(response.Content);

            var validationErrors = ((JArray) responseContent["ValidationErrors"])
                .Select(item => new
                {
                    item,
                    Property = item["Property"]
                })
                .Select(a => new
                {
                    a,
                    errors = ((JArray) a.item["Errors"]).Select(e => e.ToString()).Where(e => !string.IsNullOrEmpty(e)).ToArray()
                });

            // Example: Property "Vin" with Errors ["required", ""] yields "Vin: ", a newline, then
            // "- required". Blocks for several properties are joined by newlines.
            var validationErrorRows = string.Join(System.Environment.NewLine,
                validationErrors.Select(a => a.a.Property + ": " + System.Environment.NewLine + string.Join(System.Environment.NewLine, a.errors.Select(e => "- " + e).ToArray())).ToArray());

            // The flattened text becomes the error detail, under a fixed title and the request ID
            // as a string.
            var errorModel = new GeneralApiErrorResult("Chyba validace", response.StatusCode, requestId.ToString(),
                validationErrorRows, requestUri);
            return new ApiVnpSubcontractSaveResult(errorModel, ApiVnpSubcontractSaveResultState.GeneralApiError,
                response.StatusCode);
        }

        private ApiVnpSubcontractSaveResult GetInternalServerErrorSaveResult(Guid requestId, IRestResponse response, Uri requestUri)
        {
            GeneralApiErrorResult errorModel;

            // With a JSON body the message is built from Message, then ExceptionMessage on a new
            // line, then the stack trace after a blank line. Example: Message "A" and
            // ExceptionMessage "B" with no trace give "A", newline, "B". A missing Message starts
            // the text as empty, so it then begins with a newline.
            if (response.ContentType.Contains("application/json"))
            {
                var responseContent = JObject.Parse(response.Content);
                var message = responseContent["Message"] == null ? string.Empty : responseContent["Message"].ToString();
                var exceptionType = (responseContent["ExceptionType"] == null)
                    ? "Neznámá chyba"
                    : responseContent["ExceptionType"].ToString();
                var exceptionMessage = responseContent["ExceptionMessage"];
                var exceptionStackTrace = responseContent["ExceptionStackTrace"];

                if (exceptionMessage != null) {
                    message += System.Environment.NewLine + exceptionMessage;
                }
                if (exceptionStackTrace != null) {
                    message += System.Environment.NewLine + System.Environment.NewLine + exceptionStackTrace;
                }

                errorModel = new GeneralApiErrorResult(exceptionType, response.StatusCode, requestId.ToString(), message, requestUri);
            }
            else
            {
                // A non-JSON body is ignored, and fixed title and detail strings are used instead.
                errorModel = new GeneralApiErrorResult("Neznámá chyba", response.StatusCode, requestId.ToString(),
                    "Během ukládání podsmlouvy došlo neznámé chybě", requestUri);
            }

            return new ApiVnpSubcontractSaveResult(errorModel, ApiVnpSubcontractSaveResultState.GeneralApiError, response.StatusCode);
        }

        /// <summary>
        /// Keeps only the HTTP method, status, request ID and URI, and the response body is not
        /// read.
        /// </summary>
        private ApiVnpSubcontractSaveResult GetGeneralRequestFailureSaveResult(Guid requestId, IRestResponse response, Uri requestUri)
        {
            var errorModel = new GeneralRequestFailureResult(response.Request.Method.ToString(), response.StatusCode,
                requestId, requestUri);
            return new ApiVnpSubcontractSaveResult(errorModel, ApiVnpSubcontractSaveResultState.RequestFailure,
                response.StatusCode);
        }

        private ApiVnpSubcontractSaveResult GetResponseStatusErrorResult(Guid requestId, IRestResponse response, Uri requestUri)
        {
            // The request may be absent on a transport error, so the method falls back to
            // "UNKNOWN". The error message and exception are only logged, not stored in the
            // result.
            var errorModel = new GeneralRequestFailureResult(response.Request != null ? response.Request.Method.ToString() : "UNKNOWN", response.StatusCode, requestId, requestUri);
            if (response.ErrorMessage != null)
            {
                ConfigLogger.Instance.LogError("RestSharp error - " + response.ErrorMessage);
            }
            if (response.ErrorException != null)
            {
                ConfigLogger.Instance.LogError(response.ErrorException);
            }
            return new ApiVnpSubcontractSaveResult(errorModel, ApiVnpSubcontractSaveResultState.RequestFailure, response.StatusCode);
        }

        private ApiVnpSubcontractSaveResult GetTimedOutSaveResult(Guid requestId, IRestResponse response, Uri requestUri)
        {
            // Builds the same failure model as a transport error but marks the state
            // RequestTimeout, which lets callers tell a timeout apart from other failures.
            var errorModel = new GeneralRequestFailureResult(response.Request != null ? response.Request.Method.ToString() : "UNKNOWN", response.StatusCode, requestId, requestUri);
            return new ApiVnpSubcontractSaveResult(errorModel , ApiVnpSubcontractSaveResultState.RequestTimeout, response.StatusCode);
        }

        /// <summary>
        /// The payload wraps the subcontract together with client identification taken from the
        /// environment configuration. The app version is sent as its string form.
        /// </summary>
        private SubcontractSaveContext GetContractSaveContext(VnpSubcontract vnpSubcontract)
        {
            return new SubcontractSaveContext
            {
                Subcontract = vnpSubcontract,
                ClientAppInfo = new VnpClientAppInfo
                {
                    ClientAppVersion = _environmentConfiguration.AppVersion.ToString(),
                    EvidencniCislo = _environmentConfiguration.EvidencniCislo,
                    RegistracniCislo = _environmentConfiguration.RegistracniCislo,
                    CisloSmlouvy = _environmentConfiguration.CisloSmlouvy
                }
            }; 
        }

        private RestRequest GetRestRequest(Guid requestId)
        {
            // The path is relative to the base URL chosen in GetRestClient.
            var result = new RestRequest("subcontract/save")
            {
                Method = Method.POST
            };
            // The API key, app ID and per-request ID travel as headers, not in the body.
            result.AddHeader(ApiConstants.ApiKeyHeaderName, _apiConfiguration.ApiKey);
            result.AddHeader(ApiConstants.AppIdHeaderName, _apiConfiguration.AppId);
            result.AddHeader(ApiConstants.RequestIdHeaderName, requestId.ToString());
            result.AddHeader("Content-Type", "application/json");
            result.AddHeader("Accept", "application/json");

            // The request is set to the JSON format with a Json.NET-based serializer, and
            // AddJsonBody in SaveContractAsync serializes the context through this setup.
            result.RequestFormat = DataFormat.Json;
            result.JsonSerializer = new RestSharpJsonNetSerializer();

            return result;
        }

        private RestClient GetRestClient()
        {
            // The base URI is derived from both configurations together, so the endpoint follows
            // the environment the client is set for.
            var baseUrl = ApiUriUtil.GetVnpApiBaseUri(_environmentConfiguration, _apiConfiguration);

            return new RestClient(baseUrl)
            {
                ReadWriteTimeout = ApiConstants.SaveRequestTimeout,
                Timeout = ApiConstants.SaveRequestTimeout
            };
        }

    }
}
