/*
 * Checks asynchronously whether a contract is paid by sending one GET request to the remote API
 * and turning the outcome into an ApiContractIsPaidResult. GetIsPaidAsync validates its arguments,
 * builds a new client and a request tagged with a new GUID, logs the start and hands the response
 * to OnRequestFinished. That method logs the finish and picks a result builder by RestSharp's
 * ResponseStatus; for completed calls it then picks by HTTP status code. It passes the result to
 * the callback. An exception raised while building the result, or inside the callback itself, goes
 * to exceptionCallback instead of escaping. The two configuration objects set in the constructor
 * are the only shared state, and they are only read.
 */
using System;
using System.Linq;
using System.Net;
using Cysarex.CarInsuranceApi.Client.Environment;
using Cysarex.CarInsuranceApi.Client.Models.Contracts.Results;
using RestSharp;
using Cysarex.CarInsuranceApi.Client.Utils;
using JaldaLia.CarInsuranceApi.Infrastructure.ErrorModels;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using BitFactory.Logging;
using Newtonsoft.Json;
using Cysarex.CarInsuranceApi.Client.Infrastructure;

namespace Cysarex.CarInsuranceApi.Client.Services.Contracts
{
  using Environment = System.Environment;

  public class ApiContractIsPaidService : IApiContractIsPaidService
  {
    /// <summary>
    /// Read only by GetRestClient, where it is used to resolve the base URI.
    /// </summary>
    private readonly IEnvironmentConfiguration _environmentConfiguration;
    /// <summary>
    /// Supplies the inputs for the base URI and the key and app-id header values for every request.
    /// </summary>
    private readonly ApiConfiguration _apiConfiguration;

    #region constructor

    public ApiContractIsPaidService(
      IEnvironmentConfiguration environmentConfiguration,
      ApiConfiguration apiConfiguration)
    {
      // Both dependencies are checked up front, so a missing one fails at construction instead of
      // on the first request.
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

    #endregion

    #region public methods

    public void GetIsPaidAsync(string pojistovna, string cisloSmlouvy, Action<ApiContractIsPaidResult> callback, Action<Exception> exceptionCallback)
    {
      #region validate params

      // All four arguments are checked synchronously, so a null throws to the caller before any
      // request is sent or any log entry is written. exceptionCallback only covers failures that
      // happen after the response arrives.
      if (pojistovna == null)
      {
        throw new ArgumentNullException("pojistovna");
      }

      if (cisloSmlouvy == null)
      {
        throw new ArgumentNullException("cisloSmlouvy");
      }

      if (callback == null)
      {
        throw new ArgumentNullException("callback");
      }

      if (exceptionCallback == null)
      {
        throw new ArgumentNullException("exceptionCallback");
      }

      #endregion
      // The same GUID goes into the start log, the request header, the finish log and the error
      // results, so one call can be traced through all of them.
      var requestId = Guid.NewGuid();
      RestClient restClient = GetRestClient();
      RestRequest restRequest = GetRestRequest(requestId, pojistovna, cisloSmlouvy);

      ConfigLogger.Instance.LogInfo(
        string.Format(
          "Start WS-CONTRACT-PAID request. Request ID: {0}, Base Uri: {1}, Resource: {2}",
          requestId,
          restClient.BaseUrl,
          restRequest.Resource));

      // Returns at once. The lambda captures the call's inputs so that OnRequestFinished can use
      // them later, when RestSharp reports completion.
      restClient.ExecuteAsync(
        restRequest,
        (r, hnd) => OnRequestFinished(requestId, pojistovna, cisloSmlouvy, r, hnd, callback, exceptionCallback));
    }

    #endregion

    #region private methods

    private void OnRequestFinished(
      Guid requestId,
      string pojistovna,
      string cisloSmlouvy,
      IRestResponse response,
      RestRequestAsyncHandle hnd,
      Action<ApiContractIsPaidResult> callback,
      Action<Exception> exceptionCallback)
    {
      try
      {
        // Logs the full response body together with both statuses for every outcome, failures
        // included.
        ConfigLogger.Instance.LogInfo(
          string.Format(
            "Finished WS-CONTRACT-PAID request. Request ID: {0}, Response Uri: {1}, Status: {2} - {3}, REST Status: {4}, Response content: {5}",
            requestId,
            response.ResponseUri,
            (int)response.StatusCode,
            response.StatusDescription,
            response.ResponseStatus,
            response.Content));

        ApiContractIsPaidResult getApiContractIsPaidResult = null;

        // Only Completed, Error and TimedOut are handled. Any other status leaves the result null,
        // and the callback then receives null.
        switch (response.ResponseStatus)
        {
          case ResponseStatus.Completed:
            // The URI of the actual outgoing web request is preferred. When the handle has no web
            // request, the response URI is used instead.
            getApiContractIsPaidResult =
              GetRequestCompletedSaveResult(
                requestId,
                pojistovna,
                cisloSmlouvy,
                response,
                (hnd.WebRequest?.RequestUri ?? response.ResponseUri));
            break;
          case ResponseStatus.Error:
            getApiContractIsPaidResult =
              GetResponseStatusErrorResult(
                requestId,
                response,
                (hnd.WebRequest?.RequestUri ?? response.ResponseUri));
            break;
          case ResponseStatus.TimedOut:
            getApiContractIsPaidResult =
              GetTimedOutCalculationResult(
                requestId,
                response,
                (hnd.WebRequest?.RequestUri ?? response.ResponseUri));
            break;
        }

        // The callback runs inside the try, so an exception thrown by the caller's own callback is
        // also delivered to exceptionCallback.
        callback(getApiContractIsPaidResult);
      }
      catch (Exception ex)
      {
        exceptionCallback(ex);
      }
    }

    private ApiContractIsPaidResult GetRequestCompletedSaveResult(
      Guid requestId,
      string pojistovna,
      string cisloSmlouvy,
      IRestResponse response,
      Uri requestUri)
    {
      // A completed exchange can still carry any HTTP status. 200 means success, 400 means a
      // validation report and 500 means a server error body. Every other code becomes a generic
      // request failure.
      if (response.StatusCode == HttpStatusCode.OK)
      {
        return GetSuccessfulContractResult(
          requestId,
          pojistovna,
          cisloSmlouvy,
          response,
          requestUri);
      }
      if (response.StatusCode == HttpStatusCode.BadRequest)
      {
        return GetValidationFailureCalculationResult(
          requestId,
          response,
          requestUri);
      }
      if (response.StatusCode == HttpStatusCode.InternalServerError)
      {
        return GetInternalServerErrorStornoResult(
          requestId,
          response,
          requestUri);
      }

      return GetGeneralRequestFailureStornoResult(
        requestId,
        response,
        requestUri);
    }

    private ApiContractIsPaidResult GetSuccessfulContractResult(
      Guid requestId,
      string pojistovna,
      string cisloSmlouvy,
      IRestResponse response,
      Uri requestUri)
    {
      // The body is deserialized directly into ContractIsPaidResult. Invalid JSON throws here, and
      // the exception ends up in exceptionCallback.
      ContractIsPaidResult model = JsonConvert.DeserializeObject<ContractIsPaidResult>(response.Content);

      // The identifiers from the request overwrite whatever the body held. A null model is
      // replaced by one that carries only those identifiers, so a success result always has a
      // model.
      if (model != null)
      {
        model.CisloSmlouvy = cisloSmlouvy;
        model.Pojistovna = pojistovna;
      }
      else
      {
        model = new ContractIsPaidResult
        {
          CisloSmlouvy = cisloSmlouvy,
          Pojistovna = pojistovna
        };
      }

      return new ApiContractIsPaidResult(
        model,
        ApiContractIsPaidResultState.Success,
        response.StatusCode,
        requestUri);
    }

    private ApiContractIsPaidResult GetValidationFailureCalculationResult(
      Guid requestId,
      IRestResponse response,
      Uri requestUri)
    {
      // Expects a JSON object with a ValidationErrors array whose items have Property and Errors.
      // A non-JSON body, a missing array or a missing Errors list throws, and the exception
      // reaches exceptionCallback.
      JObject resultJson = JObject.Parse(response.Content);
      JArray validations = (JArray)resultJson["ValidationErrors"];

      // Each property becomes a header line followed by one bulleted line per non-empty error. For
      // example, [{Property: "Vin", Errors: ["too short", ""]}] yields "Vin: ", a newline, then "-
      // too short". Several properties are joined by newlines.
      IEnumerable<string> prepDict =
        validations
          .Select(item => new
          {
            item,
            prop = item["Property"]
          })
          .Select(a => new
          {
            errors = ((JArray)a.item["Errors"]).Select(e => e.ToString()).Where(e => !string.IsNullOrEmpty(e)).ToArray(),
            a.item,
            a.prop
          })
          .Select(
            a =>
            $"{a.prop}: {Environment.NewLine}{string.Join(Environment.NewLine, a.errors.Select(e => $"- {e}").ToArray())}");
      string failedValidations = string.Join(Environment.NewLine, prepDict.ToArray());

      GeneralApiErrorResult modelErrors =
        new GeneralApiErrorResult(
          "Chyba validace",
          response.StatusCode,
          requestId.ToString(),
          failedValidations,
          requestUri);

      return new ApiContractIsPaidResult(
        modelErrors,
        ApiContractIsPaidResultState.GeneralApiError,
        response.StatusCode,
        requestUri);
    }

    private ApiContractIsPaidResult GetInternalServerErrorStornoResult(
      Guid requestId,
      IRestResponse response,
      Uri requestUri)
    {
      GeneralApiErrorResult modelErrors;
      // Only a JSON body is parsed for details. Any other content type gets a fixed title and
      // message.
      if (response.ContentType.Contains("application/json"))
      {
        JObject resultJson = JObject.Parse(response.Content);
        // Missing fields fall back to defaults: no Message gives an empty string, and no
        // ExceptionType gives the same fixed title used for non-JSON bodies.
        string message = resultJson["Message"] == null ? string.Empty : resultJson["Message"].ToString();
        string exceptionType = resultJson["ExceptionType"] == null ? "Neznámá chyba" : resultJson["ExceptionType"].ToString();
        JToken exceptionMessage = resultJson["ExceptionMessage"];
        JToken exceptionStackTrace = resultJson["ExceptionStackTrace"];
        // Example: Message "M", ExceptionMessage "E" and ExceptionStackTrace "S" give "M", a
        // newline, "E", a blank line, then "S". Absent parts are simply not appended.
        if (exceptionMessage != null)
        {
          message += $"{Environment.NewLine}{exceptionMessage}";
        }

        if (exceptionStackTrace != null)
        {
          message += $"{Environment.NewLine}{Environment.NewLine}{exceptionStackTrace}";
        }

        modelErrors =
          new GeneralApiErrorResult(
            exceptionType,
            response.StatusCode,
            requestId.ToString(),
            message,
            requestUri);
      }
      else
      {
        modelErrors =
          new GeneralApiErrorResult(
            "Neznámá chyba",
            response.StatusCode,
            requestId.ToString(),
            "Během zjišťování stavu zaplacení smlouvy došlo k nemámé chybě",
            requestUri);
      }


      return new ApiContractIsPaidResult(
        modelErrors,
        ApiContractIsPaidResultState.GeneralApiError,
        response.StatusCode,
        requestUri);
    }

    private ApiContractIsPaidResult GetGeneralRequestFailureStornoResult(
      Guid requestId,
      IRestResponse response,
      Uri requestUri)
    {
      // Used for every completed status other than 200, 400 and 500. Only the method, status code,
      // request ID and URI are kept; the body is not.
      GeneralRequestFailureResult model = new GeneralRequestFailureResult(
        response.Request.Method.ToString(),
        response.StatusCode,
        requestId,
        requestUri);

      return new ApiContractIsPaidResult(
        model,
        ApiContractIsPaidResultState.RequestFailure,
        response.StatusCode,
        requestUri);
    }

    private ApiContractIsPaidResult GetResponseStatusErrorResult(
      Guid requestId,
      IRestResponse response,
      Uri requestUri)
    {
      // Error means RestSharp did not complete the exchange. Its error message and exception go
      // only to the log, not into the result.
      GeneralRequestFailureResult model = new GeneralRequestFailureResult(
        response.Request.Method.ToString(),
        response.StatusCode,
        requestId,
        requestUri);

      if (response.ErrorMessage != null)
      {
        ConfigLogger.Instance.LogError("RestSharp error - " + response.ErrorMessage);
      }

      if (response.ErrorException != null)
      {
        ConfigLogger.Instance.LogError(response.ErrorException);
      }

      return new ApiContractIsPaidResult(
        model,
        ApiContractIsPaidResultState.RequestFailure,
        response.StatusCode,
        requestUri);
    }

    private ApiContractIsPaidResult GetTimedOutCalculationResult(
      Guid requestId,
      IRestResponse response,
      Uri requestUri)
    {
      // Has the same shape as the request-failure result but is tagged RequestTimeout, so callers
      // can tell a timeout apart from other transport failures.
      GeneralRequestFailureResult model = new GeneralRequestFailureResult(
        response.Request.Method.ToString(),
        response.StatusCode,
        requestId,
        requestUri);

      return new ApiContractIsPaidResult(
        model,
        ApiContractIsPaidResultState.RequestTimeout,
        response.StatusCode,
        requestUri);
    }

    private RestRequest GetRestRequest(Guid requestId, string pojistovna, string cisloSmlouvy)
    {
      // The two identifiers are inserted into the path as given, so both must already be usable as
      // URL path segments.
      var restRequest = new RestRequest($"contract/{pojistovna}/{cisloSmlouvy}/is-paid", Method.GET);
      restRequest.AddHeader(ApiConstants.ApiKeyHeaderName, _apiConfiguration.ApiKey);
      restRequest.AddHeader(ApiConstants.AppIdHeaderName, _apiConfiguration.AppId);
      // Carries the same GUID that is logged locally and put into the error results.
      restRequest.AddHeader(ApiConstants.RequestIdHeaderName, requestId.ToString());
      restRequest.AddHeader("Content-Type", "application/json");
      restRequest.AddHeader("Accept", "application/json");
      restRequest.RequestFormat = DataFormat.Json;
      restRequest.JsonSerializer = new RestSharpJsonNetSerializer();

      return restRequest;
    }

    private RestClient GetRestClient()
    {
      // The base URI depends on the environment and API configuration. This path never counts as
      // a test birth number.
      Uri baseUri = ApiUriUtil.GetApiBaseUri(_environmentConfiguration, _apiConfiguration, isTestBirthNumber: false);

      // A new client is created for each call, and Timeout and ReadWriteTimeout are both set to
      // the same constant.
      return new RestClient(baseUri)
      {
        ReadWriteTimeout = ApiConstants.SaveRequestTimeout,
        Timeout = ApiConstants.SaveRequestTimeout,
      };
    }

    #endregion
  }
}
