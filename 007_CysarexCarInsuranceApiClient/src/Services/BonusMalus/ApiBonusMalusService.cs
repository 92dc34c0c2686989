/*
 * Runs a bonus-malus lookup against a REST API without blocking and hands the outcome to a
 * caller's callback as an ApiBonusSearchResultEnvelope. GetBonusMalusAsync checks its arguments,
 * makes a request id, builds a client from the configured URL and a GET request with headers and
 * query parameters, logs the start and begins the call. When the call ends, OnRequestFinished
 * sorts the result first by transport status and then, for completed calls, by HTTP status code
 * into success, validation, server-error or generic-failure envelopes. The request id travels
 * through the header, both log lines and the error results, so one call can be traced end to end.
 */
using BitFactory.Logging;
using Cysarex.CarInsuranceApi.Client.Environment;
using Cysarex.CarInsuranceApi.Client.Models.BonusMalus;
using JaldaLia.CarInsuranceApi.Infrastructure.ErrorModels;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace Cysarex.CarInsuranceApi.Client.Services.BonusMalus
{
    /// <summary>
    /// Implementation of service used to communicate with Bonus-Malus API
    /// </summary>
    /// <seealso cref="Cysarex.CarInsuranceApi.Client.Services.BonusMalus.IApiBonusMalusService" />
    public class ApiBonusMalusService : IApiBonusMalusService
    {
        private readonly IEnvironmentConfiguration _environmentConfiguration;
        /// <summary>
        /// Supplies the base URL, API key and app id, which are read again for every request.
        /// </summary>
        private readonly BonusApiConfiguration _bonusApiConfiguration;

        /// <summary>
        /// Initializes a new instance of the <see cref="ApiBonusMalusService" /> class.
        /// </summary>
        /// <param name="environmentConfiguration">The environment configuration.</param>
        /// <param name="bonusApiConfiguration">The bonus API configuration.</param>
        /// <exception cref="System.ArgumentNullException">environmentConfiguration</exception>
        public ApiBonusMalusService(IEnvironmentConfiguration environmentConfiguration, BonusApiConfiguration bonusApiConfiguration)
        {
            // Both dependencies are required, so a missing one fails at construction instead of at
            // the first request.
            if (environmentConfiguration == null)
            {
                throw new ArgumentNullException(nameof(environmentConfiguration));
            }

            if (bonusApiConfiguration == null)
            {
                throw new ArgumentNullException(nameof(bonusApiConfiguration));
            }

            _environmentConfiguration = environmentConfiguration;
            _bonusApiConfiguration = bonusApiConfiguration;
        }

        /// <summary>
        /// Calculates async the bonus-malus based on given criteria
        /// </summary>
        /// <param name="searchCriteria">The search criteria.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="exceptionCallback">The exception callback.</param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException">
        /// searchCriteria
        /// or
        /// callback
        /// or
        /// exceptionCallback
        /// </exception>
        public IBonusRequestAsyncHandle GetBonusMalusAsync(ApiBonusSearchCriteria searchCriteria, Action<ApiBonusSearchResultEnvelope> callback, Action<Exception> exceptionCallback)
        {
            // All three arguments are checked before anything is sent, so a started request always
            // has both a result callback and an exception callback to report to.
            if (searchCriteria == null)
            {
                throw new ArgumentNullException(nameof(searchCriteria));
            }

            if (callback == null)
            {
                throw new ArgumentNullException(nameof(callback));
            }

            if (exceptionCallback == null)
            {
                throw new ArgumentNullException(nameof(exceptionCallback));
            }

            // A new id is made for each call and shared by the request header, the start and
            // finish log lines and any error result.
            Guid requestId = Guid.NewGuid();

            // A new client is built on every call, so the base URL and timeouts come from the
            // configuration as it is at that moment.
            var client = GetRestClient();
            var request = GetRestRequest(requestId, searchCriteria);

            ConfigLogger.Instance.LogInfo($"Start WS-BONUSMALUS request. Request ID: {requestId}, Base Uri: {client.BaseUrl}, Resource: {request.Resource}, Search criteria: {JsonConvert.SerializeObject(searchCriteria)}");

            // The lambda captures requestId and both callbacks, and RestSharp invokes it once the
            // call ends. The RestSharp handle is wrapped in the service's own handle type before
            // it is returned.
            var asyncHandle = client.ExecuteAsync(request, (r, hnd) => OnRequestFinished(requestId, r, hnd, callback, exceptionCallback));

            return new BonusMalusRequestAsyncHandle(asyncHandle);
        }

        private void OnRequestFinished(Guid requestId, IRestResponse response, RestRequestAsyncHandle hnd, Action<ApiBonusSearchResultEnvelope> callback, Action<Exception> exceptionCallback)
        {
            try
            {
                ConfigLogger.Instance.LogInfo($"Finished WS-BONUSMALUS request. Request ID: {requestId}, Response Uri: {response.ResponseUri}, Status: {(int)response.StatusCode} - {response.StatusDescription}, REST Status: {response.ResponseStatus}, Response content: {response.Content}");

                ApiBonusSearchResultEnvelope resultEnvelope = null;

                // Only four ResponseStatus values are handled. Any other value leaves
                // resultEnvelope null, and the callback then receives null.
                switch (response.ResponseStatus)
                {
                    case ResponseStatus.Completed:
                        // The URI of the underlying web request is used when the handle has one.
                        // Otherwise the response URI is used.
                        resultEnvelope = GetRequestCompletedSaveResult(requestId, response, (hnd.WebRequest?.RequestUri ?? response.ResponseUri));
                        break;

                    case ResponseStatus.Error:
                        resultEnvelope = GetResponseStatusErrorResult(requestId, response, (hnd.WebRequest?.RequestUri ?? response.ResponseUri));
                        break;

                    case ResponseStatus.TimedOut:
                        resultEnvelope = GetTimedOutCalculationResult(requestId, response, (hnd.WebRequest?.RequestUri ?? response.ResponseUri));
                        break;

                    case ResponseStatus.Aborted:
                        // An aborted call has no HTTP outcome, so the envelope carries no payload
                        // and records OK as its status code.
                        resultEnvelope = new ApiBonusSearchResultEnvelope(null, ApiBonusSearchResultState.Aborted, HttpStatusCode.OK);
                        break;
                }

                // The callback runs inside the try block, so an exception thrown by the caller's
                // own callback also ends up in exceptionCallback.
                callback(resultEnvelope);
            }
            catch (Exception ex)
            {
                exceptionCallback(ex);
            }
        }

        /// <summary>
        /// Completed means a response arrived; only its status code chooses the branch. 200 gives
        /// success, 400 gives validation, 500 gives server error, and anything else, for example
        /// 404, gives a generic request failure.
        /// </summary>
        private ApiBonusSearchResultEnvelope GetRequestCompletedSaveResult(Guid requestId, IRestResponse response, Uri requestUri)
        {         
            if (response.StatusCode == HttpStatusCode.OK)
            {
                return GetSuccessfulBonusRequestResult(requestId, response, requestUri);
            }

            if (response.StatusCode == HttpStatusCode.BadRequest)
            {
                return GetValidationFailureBonusRequestResult(requestId, response, requestUri);
            }

            if (response.StatusCode == HttpStatusCode.InternalServerError)
            {
                return GetInternalServerErrorBonusMalusResult(requestId, response, requestUri);
            }

            return GetGeneralRequestFailureBonusMalusResult(requestId, response, requestUri);
        }

        private ApiBonusSearchResultEnvelope GetSuccessfulBonusRequestResult(Guid requestId, IRestResponse response, Uri requestUri)
        {
            // The body must be a JSON array of results. A parse failure throws and reaches
            // exceptionCallback through OnRequestFinished.
            var searchResult = JsonConvert.DeserializeObject<IEnumerable<ApiBonusSearchResult>>(response.Content);
            
            return new ApiBonusSearchResultEnvelope(searchResult, ApiBonusSearchResultState.Success, response.StatusCode);
        }

        private ApiBonusSearchResultEnvelope GetValidationFailureBonusRequestResult(Guid requestId, IRestResponse response, Uri requestUri)
        {
            // Expects a ValidationErrors array whose items have Property and Errors. For example,
            // {"ValidationErrors":[{"Property":"VozidloCcm","Errors":["Required",""]}]} becomes
            // "VozidloCcm:", a newline, then "- Required", because empty entries are dropped. If
            // ValidationErrors is absent, Select throws and the exception goes to
            // exceptionCallback.
            var responseObject = JObject.Parse(response.Content); 
            var validationErrors = (JArray)responseObject["ValidationErrors"];
            var errors = validationErrors.Select(item => new { property = item["Property"], errors = ((JArray)item["Errors"]).Select(e => e.ToString()).Where(e => !string.IsNullOrEmpty(e)).ToArray() })
                .Select(a => $"{a.property}: {System.Environment.NewLine}{string.Join(System.Environment.NewLine, a.errors.Select(e => "- " + e).ToArray())}").ToArray();

            var errorMessage = string.Join(System.Environment.NewLine, errors);
            // The fixed Czech text is the title, and the joined per-property messages become the
            // detail text.
            var errorResult = new GeneralApiErrorResult("Chyba validace", response.StatusCode, requestId.ToString(), errorMessage, requestUri);

            return new ApiBonusSearchResultEnvelope(errorResult, ApiBonusSearchResultState.GeneralApiError, response.StatusCode);
        }

        private ApiBonusSearchResultEnvelope GetInternalServerErrorBonusMalusResult(Guid requestId, IRestResponse response, Uri requestUri)
        {
            GeneralApiErrorResult errorResult;

            // Only a JSON body is parsed. Any other content type gets a fixed Czech title and
            // message instead.
            if (response.ContentType.Contains("application/json"))
            {
                var responseObject = JObject.Parse(response.Content);
                // Message is the base text. ExceptionMessage is appended on a new line, and
                // ExceptionStackTrace follows after a blank line. ExceptionType becomes the title
                // and falls back to a fixed Czech text when it is absent.
                var responseErrorMessage = responseObject["Message"] == null ? string.Empty : responseObject["Message"].ToString();
                var exceptionType = responseObject["ExceptionType"] == null ? "Neznámá chyba" : responseObject["ExceptionType"].ToString();
                var message = responseObject["ExceptionMessage"];
                var stackTrace = responseObject["ExceptionStackTrace"];

                if (message != null)
                {
                    responseErrorMessage += System.Environment.NewLine + message;
                }

                if (stackTrace != null)
                {
                    responseErrorMessage += System.Environment.NewLine + System.Environment.NewLine + stackTrace;
                }

                errorResult = new GeneralApiErrorResult(exceptionType, response.StatusCode, requestId.ToString(), responseErrorMessage, requestUri);
            }
            else
            {
                errorResult = new GeneralApiErrorResult("Neznámá chyba", response.StatusCode, requestId.ToString(), "Během zjišťování rozhodných dob došlo neznámé chybě", requestUri);
            }

            return new ApiBonusSearchResultEnvelope(errorResult, ApiBonusSearchResultState.GeneralApiError, response.StatusCode);
        }

        private ApiBonusSearchResultEnvelope GetGeneralRequestFailureBonusMalusResult(Guid requestId, IRestResponse response, Uri requestUri)
        {
            // Records only the HTTP method, status code, request id and URI. No response body is
            // kept.
            var fail = new GeneralRequestFailureResult($"{response.Request.Method}", response.StatusCode, requestId, requestUri);

            return new ApiBonusSearchResultEnvelope(fail, ApiBonusSearchResultState.RequestFailure, response.StatusCode);
        }

        private ApiBonusSearchResultEnvelope GetResponseStatusErrorResult(Guid requestId, IRestResponse response, Uri requestUri)
        {
            // A transport error may come without a Request, so the method falls back to "UNKNOWN".
            // The RestSharp error text and exception are logged here because the failure result
            // does not carry them.
            var fail = new GeneralRequestFailureResult((response.Request != null) ? $"{response.Request.Method}" : "UNKNOWN", response.StatusCode, requestId, requestUri);

            if (response.ErrorMessage != null)
            {
                ConfigLogger.Instance.LogError($"RestSharp error - {response.ErrorMessage}");//Log error
            }

            if (response.ErrorException != null)
            {
                ConfigLogger.Instance.LogError(response.ErrorException);//Log error with exception
            }

            return new ApiBonusSearchResultEnvelope(fail, ApiBonusSearchResultState.RequestFailure, response.StatusCode);
        }

        private ApiBonusSearchResultEnvelope GetTimedOutCalculationResult(Guid requestId, IRestResponse response, Uri requestUri)
        {
            // Built the same way as the transport-error result but marked RequestTimeout, so
            // callers can tell a timeout apart from other failures.
            var fail = new GeneralRequestFailureResult((response.Request != null) ? $"{response.Request.Method}" : "UNKNOWN", response.StatusCode, requestId, requestUri);

            return new ApiBonusSearchResultEnvelope(fail, ApiBonusSearchResultState.RequestTimeout, response.StatusCode);
        }

        private RestRequest GetRestRequest(Guid requestId, ApiBonusSearchCriteria searchCriteria)
        {
            // A GET to the "verify" resource. RestSharp sends the added parameters in the query
            // string for GET.
            var request = new RestRequest("verify", Method.GET);

            // The API key, app id and request id headers identify and trace the caller; the header
            // names come from ApiConstants.
            request.AddHeader(ApiConstants.ApiKeyHeaderName, _bonusApiConfiguration.ApiKey);
            request.AddHeader(ApiConstants.AppIdHeaderName, _bonusApiConfiguration.AppId);
            request.AddHeader(ApiConstants.RequestIdHeaderName, requestId.ToString());
            request.AddHeader("Content-Type", "application/json");
            request.AddHeader("Accept", "application/json");
            request.AddParameter("PojistnikIcRc", searchCriteria.PojistnikIcRc);
            request.AddParameter("PojistnikIdentifikace", searchCriteria.PojistnikIdentifikace);
            request.AddParameter("PojistnikJmeno", searchCriteria.PojistnikJmeno);
            request.AddParameter("VozidloDruh", searchCriteria.VozidloDruh);
            request.AddParameter("VozidloKategorie", searchCriteria.VozidloKategorie);
            request.AddParameter("VozidloCcm", searchCriteria.VozidloCcm);
            // The start date is converted to UTC and sent in round-trip "o" format, ending in Z.
            // This keeps the server from reading it in another time zone.
            request.AddParameter("PocatekPojisteni", searchCriteria.PocatekPojisteni.ToUniversalTime().ToString("o"));

            // Partner fields are sent only when a partner is given, using dotted names so the
            // server can bind them to a nested object.
            if (searchCriteria.BonusPartner != null)
            {
                var bonusPartner = searchCriteria.BonusPartner;

                request.AddParameter("BonusPartner.Typ", bonusPartner.Typ);
                request.AddParameter("BonusPartner.Identifikace", bonusPartner.Identifikace);
                request.AddParameter("BonusPartner.Jmeno", bonusPartner.Jmeno);
                request.AddParameter("BonusPartner.Prijmeni", bonusPartner.Prijmeni);
            }

            // Insurers are sent as indexed parameters. For example, two insurers produce
            // Pojistovny[0] and Pojistovny[1] in list order.
            if ((searchCriteria.Pojistovny != null) && (searchCriteria.Pojistovny.Any()))
            {
                int index = 0;
                foreach (var insurer in searchCriteria.Pojistovny)
                {
                    request.AddParameter($"Pojistovny[{index++}]", insurer);
                }
            }

            return request;
        }

        private RestClient GetRestClient()
        {
            // The same constant limits both the whole request and each read or write. Going past
            // it ends the call as TimedOut, which becomes a RequestTimeout envelope.
            var client = new RestClient(_bonusApiConfiguration.Url)
            {
                ReadWriteTimeout = ApiConstants.BonusMalusTimeout,
                Timeout = ApiConstants.BonusMalusTimeout
            };

            return client;
        }
    }
}
