/*
 * Asks a remote REST API whether a vehicle needs an inspection and delivers the answer through
 * caller-supplied callbacks. IsCarInspectionRequiredAsync builds a GET request with authentication
 * headers and query parameters, logs it under a fresh request ID and starts it asynchronously.
 * OnRequestFinished runs when RestSharp completes; it logs the response and routes it, first by
 * transport status and then by HTTP status, to one builder method per case. Each builder wraps its
 * outcome in a result object that carries a state and the HTTP status code. The only state shared
 * between calls is the two configurations injected at construction.
 */
using System;
using System.Linq;
using Cysarex.CarInsuranceApi.Client.Environment;
using Cysarex.CarInsuranceApi.Client.Models.Vehicles;
using Cysarex.CarInsuranceApi.Client.Utils;
using BitFactory.Logging;
using RestSharp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using JaldaLia.CarInsuranceApi.Infrastructure.ErrorModels;

namespace Cysarex.CarInsuranceApi.Client.Services.Vehicles
{
    public class AllianzCarInspectionService : IAllianzCarInspectionService
    {
        /// <summary>
        /// Used together with the API configuration to resolve the base URI in GetRestClient.
        /// </summary>
        private readonly IEnvironmentConfiguration _environmentConfiguration;
        /// <summary>
        /// Supplies the API key and app ID headers for every request and feeds the base URI lookup.
        /// </summary>
        private readonly ApiConfiguration _apiConfiguration;

        /// <summary>
        /// Both dependencies are required, so a null one fails here with ArgumentNullException
        /// rather than later when a request is built.
        /// </summary>
        public AllianzCarInspectionService(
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

            _environmentConfiguration = environmentConfiguration;
            _apiConfiguration = apiConfiguration;
        }

        /// <summary>
        /// Returns as soon as the request is started. The outcome arrives later on callback, or on
        /// exceptionCallback if handling the response throws. Null arguments throw synchronously,
        /// before anything is sent.
        /// </summary>
        public void IsCarInspectionRequiredAsync(AllianzCarInspectionParams inspectionParams, Action<ApiAllianzCarInspectionResult> callback, Action<Exception> exceptionCallback)
        {
            if (inspectionParams == null)
            {
                throw new ArgumentNullException("inspectionParams");
            }
            if (callback == null)
            {
                throw new ArgumentNullException("callback");
            }
            if (exceptionCallback == null)
            {
                throw new ArgumentNullException("exceptionCallback");
            }

            // Each call gets a new ID. It is sent as a header, written to both the start and
            // finish log lines and stored in error results, so one request can be traced across
            // all three.
            var requestId = Guid.NewGuid();

            var restClient = GetRestClient();
            var restRequest = GetRestRequest(requestId, inspectionParams);

            ConfigLogger.Instance.LogInfo(
                String.Format(
                    "Start WS-ALLICEBIA request. Request ID: {0}, Base Uri: {1}, Resource: {2}, Inspection params: {3}",
                    requestId,
                    restClient.BaseUrl,
                    restRequest.Resource,
                    JsonConvert.SerializeObject(inspectionParams)));

            // The lambda captures requestId and both callbacks so that the completion handler
            // still has them; RestSharp passes it only the response and the handle.
            restClient.ExecuteAsync(restRequest, (r, hnd) => OnRequestFinished(requestId, r, hnd, callback, exceptionCallback));
        }

        /// <summary>
        /// The whole body is inside try, so any exception is passed to exceptionCallback instead of
        /// escaping into RestSharp. This includes a parse failure and an exception thrown by
        /// callback itself.
        /// </summary>
        private void OnRequestFinished(Guid requestId, IRestResponse response, RestRequestAsyncHandle hnd, Action<ApiAllianzCarInspectionResult> callback, Action<Exception> exceptionCallback)
        {
            try
            {
                ConfigLogger.Instance.LogInfo(
                    String.Format(
                        "Finished WS-ALLICEBIA request. Request ID: {0}, Response Uri: {1}, Status: {2} - {3}, REST Status: {4}, Response content: {5}",
                        requestId,
                        response.ResponseUri,
                        (int)response.StatusCode,
                        response.StatusDescription,
                        response.ResponseStatus,
                        response.Content));

                // Stays null when ResponseStatus is none of Completed, Error or TimedOut, and
                // callback then receives null.
                ApiAllianzCarInspectionResult result = null;

                // success
                if (response.ResponseStatus == ResponseStatus.Completed)
                {
                    // Completed only means an HTTP response arrived; GetRequestCompletedSaveResult
                    // classifies its status code. The URI of the handle's web request is
                    // preferred, falling back to the response URI when the handle has none.
                    result = GetRequestCompletedSaveResult(requestId, response, (hnd.WebRequest?.RequestUri ?? response.ResponseUri));
                }
                // error
                else if (response.ResponseStatus == ResponseStatus.Error)
                {
                    // Error is a transport-level failure reported by RestSharp, with no HTTP
                    // status to classify.
                    result = GetResponseStatusErrorResult(requestId, response, (hnd.WebRequest?.RequestUri ?? response.ResponseUri));
                }
                // timeout
                else if (response.ResponseStatus == ResponseStatus.TimedOut)
                {
                    // TimedOut results from the timeout set in GetRestClient.
                    result = GetTimedOutCalculationResult(requestId, response, (hnd.WebRequest?.RequestUri ?? response.ResponseUri));
                }

                callback.Invoke(result);
            }
            catch (Exception e)
            {
                exceptionCallback.Invoke(e);
            }
        }

        /// <summary>
        /// Reports the timeout as RequestTimeout. The failure record reads the HTTP method from
        /// response.Request.
        /// </summary>
        private ApiAllianzCarInspectionResult GetTimedOutCalculationResult(Guid requestId, IRestResponse response, Uri requestUri)
        {
            var errorResult = new GeneralRequestFailureResult(response.Request.Method.ToString(), response.StatusCode, requestId, requestUri);

            return new ApiAllianzCarInspectionResult(
                errorResult,
                ApiAllianzCarInspectionResultState.RequestTimeout,
                response.StatusCode
            );
        }

        /// <summary>
        /// Logs RestSharp's error message and exception when they are present, because the returned
        /// RequestFailure keeps only method, status, request ID and URI.
        /// </summary>
        private ApiAllianzCarInspectionResult GetResponseStatusErrorResult(Guid requestId, IRestResponse response, Uri requestUri)
        {
            var errorResult = new GeneralRequestFailureResult(response.Request.Method.ToString(), response.StatusCode, requestId, requestUri);

            if (response.ErrorMessage != null)
            {
                ConfigLogger.Instance.LogError("RestSharp error - " + response.ErrorMessage);
            }
            if (response.ErrorException != null)
            {
                ConfigLogger.Instance.LogError(response.ErrorException);
            }

            return new ApiAllianzCarInspectionResult(
                errorResult,
                ApiAllianzCarInspectionResultState.RequestFailure,
                response.StatusCode
            );
        }

        /// <summary>
        /// 200 is parsed as the answer, and 400 and 500 are parsed as API error bodies. Any other
        /// status, for example 404, becomes a generic RequestFailure.
        /// </summary>
        private ApiAllianzCarInspectionResult GetRequestCompletedSaveResult(Guid requestId, IRestResponse response, Uri requestUri)
        {
            // processing response if status OK
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return GetSuccessfulInspectionRequestResult(requestId, response, requestUri);
            }

            // validations error
            else if (response.StatusCode == System.Net.HttpStatusCode.BadRequest)
            {
                return GetValidationFailureInspectionRequestResult(requestId, response, requestUri);
            }

            // API error
            else if (response.StatusCode == System.Net.HttpStatusCode.InternalServerError)
            {
                return GetInternalServerErrorInspectionsResult(requestId, response, requestUri);
            }

            // unsuccessfull request with different status
            else
            {
                return GetGeneralRequestFailureInspectionResult(requestId, response, requestUri);
            }
        }

        private ApiAllianzCarInspectionResult GetSuccessfulInspectionRequestResult(Guid requestId, IRestResponse response, Uri requestUri)
        {
            // The body is a bare JSON literal: true or false gives that value and null gives null.
            // Any other content throws, and the exception reaches exceptionCallback through
            // OnRequestFinished.
            var isInspectionRequired = JsonConvert.DeserializeObject<bool?>(response.Content);

            return new ApiAllianzCarInspectionResult(
                isInspectionRequired,
                ApiAllianzCarInspectionResultState.Success,
                response.StatusCode
            );
        }

        private ApiAllianzCarInspectionResult GetValidationFailureInspectionRequestResult(Guid requestId, IRestResponse response, Uri requestUri)
        {
            // Expects an object with a ValidationErrors array whose items hold a Property value
            // and an Errors array.
            var responseContent = JObject.Parse(response.Content);

            var errors = (JArray)responseContent["ValidationErrors"];

            // Pairs each property with its non-empty error strings. Empty strings are dropped, but
            // a property whose errors are all empty still appears, with no lines under it.
            var validationErrors =
                from item in errors
                select new
                {
                    item = item,
                    prop = item["Property"]
                } into a
                let errs = ((JArray)a.item["Errors"]).Select(e => e.ToString()).Where(e => !String.IsNullOrEmpty(e)).ToArray()
                select new
                {
                    prop = a.prop,
                    errors = errs
                };

            // Each property becomes its name and a colon, then one dash-prefixed line per error.
            // For Property VozidloVIN with Errors ["x", "", "y"], this gives "VozidloVIN: ", a
            // newline, "- x", a newline and "- y".
            var validationErrorsList = from chyba in validationErrors
                                       select chyba.prop + ": " + System.Environment.NewLine + String.Join(System.Environment.NewLine, chyba.errors.Select(e => "- " + e).ToArray());

            // Property blocks are joined with single newlines, so the message is empty when the
            // array is empty.
            var message = String.Join(System.Environment.NewLine, validationErrorsList.ToArray());

            // A 400 is reported as GeneralApiError with this fixed title, not as RequestFailure.
            var restClientResult = new GeneralApiErrorResult("Chyba validace", response.StatusCode, requestId.ToString(), message, requestUri);

            return new ApiAllianzCarInspectionResult(
                restClientResult,
                ApiAllianzCarInspectionResultState.GeneralApiError,
                response.StatusCode
            );
        }

        private ApiAllianzCarInspectionResult GetInternalServerErrorInspectionsResult(Guid requestId, IRestResponse response, Uri requestUri)
        {
            GeneralApiErrorResult errorResult;

            // Only JSON bodies are parsed; any other content type gets a fixed title and message.
            if (response.ContentType.Contains("application/json"))
            {
                var responseContent = JObject.Parse(response.Content);

                string message = responseContent["Message"] == null ? string.Empty : responseContent["Message"].ToString();
                // The exception type becomes the error title and defaults to the same fallback
                // title used for non-JSON bodies.
                string exceptionType = responseContent["ExceptionType"] == null ? "Neznámá chyba" : responseContent["ExceptionType"].ToString();

                var exceptionMessage = responseContent["ExceptionMessage"];
                var exceptionStackTrace = responseContent["ExceptionStackTrace"];

                // The text is Message, then ExceptionMessage on its own line, then a blank line
                // and ExceptionStackTrace. With Message "m", ExceptionMessage "e" and no stack
                // trace, the result is "m", a newline and "e". A missing Message gives an empty
                // start, so the text then begins with a newline.
                if (exceptionMessage != null)
                {
                    message += System.Environment.NewLine + exceptionMessage;
                }
                if (exceptionStackTrace != null)
                {
                    message = message + System.Environment.NewLine + System.Environment.NewLine + exceptionStackTrace;
                }

                errorResult = new GeneralApiErrorResult(exceptionType, response.StatusCode, requestId.ToString(), message, requestUri);
            }
            else
            {
                errorResult = new GeneralApiErrorResult("Neznámá chyba", response.StatusCode, requestId.ToString(), "Během zjišťování povinnosti prohlídky vozidla došlo neznámé chybě", requestUri);
            }

            return new ApiAllianzCarInspectionResult(
                errorResult,
                ApiAllianzCarInspectionResultState.GeneralApiError,
                response.StatusCode
            );
        }

        private ApiAllianzCarInspectionResult GetGeneralRequestFailureInspectionResult(Guid requestId, IRestResponse response, Uri requestUri)
        {
            // Statuses other than 200, 400 and 500 have no body parsed; only method, status,
            // request ID and URI are kept.
            var errorResult = new GeneralRequestFailureResult(response.Request.Method.ToString(), response.StatusCode, requestId, requestUri);

            return new ApiAllianzCarInspectionResult(
                errorResult,
                ApiAllianzCarInspectionResultState.RequestFailure,
                response.StatusCode
            );
        }

        private RestRequest GetRestRequest(Guid requestId, AllianzCarInspectionParams inspectionParams)
        {
            // With GET, the parameters added below go into the query string of this resource path,
            // relative to the client's base URI.
            var request = new RestRequest("vehicle/allianz/inspection-required", Method.GET);

            // The key, app ID and request ID headers are added on every request from the injected
            // configuration and the per-call ID.
            request.AddHeader(ApiConstants.ApiKeyHeaderName, _apiConfiguration.ApiKey);
            request.AddHeader(ApiConstants.AppIdHeaderName, _apiConfiguration.AppId);
            request.AddHeader(ApiConstants.RequestIdHeaderName, requestId.ToString());
            request.AddHeader("Content-Type", "application/json");
            request.AddHeader("Accept", "application/json");

            request.AddParameter("HAV", inspectionParams.HAV);
            request.AddParameter("RocniPojistneHAV", inspectionParams.RocniPojistneHAV);
            request.AddParameter("VozidloVIN", inspectionParams.VozidloVIN);
            // An unset date passes null. Otherwise the time of day is dropped and the midnight is
            // sent in round-trip "O" format after conversion to UTC. For a local or unspecified
            // value in a zone one hour ahead of UTC, that sends 23:00 of the previous day with a Z
            // suffix.
            request.AddParameter("PocatekPojisteni", (inspectionParams.PocatekPojisteni == null) ? null : inspectionParams.PocatekPojisteni.Value.Date.ToUniversalTime().ToString("O"));
            request.AddParameter("DatumDoProvozu", (inspectionParams.DatumDoProvozu == null) ? null : inspectionParams.DatumDoProvozu.Value.Date.ToUniversalTime().ToString("O"));

            return request;
        }

        private RestClient GetRestClient()
        {
            // A new client is created for each call, using the base URI resolved from both
            // configurations.
            var apiBaseUri = ApiUriUtil.GetApiBaseUri(_environmentConfiguration, _apiConfiguration, false);
            var restClient = new RestClient(apiBaseUri);

            // set timeout
            restClient.ReadWriteTimeout = ApiConstants.BonusMalusTimeout;
            // Timeout bounds the whole request. When it elapses, RestSharp reports TimedOut, which
            // OnRequestFinished turns into a RequestTimeout result.
            restClient.Timeout = ApiConstants.BonusMalusTimeout;

            return restClient;
        }
    }
}
