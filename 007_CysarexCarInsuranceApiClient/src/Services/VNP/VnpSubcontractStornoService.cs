/*
 * Sends a POST to the relative resource "subcontract/storno" with the given
 * SubcontractStornoContext as a JSON body and turns the reply into an
 * ApiVnpSubcontractStornoResult. PerformStornoAsync stamps a fresh request id on the context,
 * builds a client and a request from the two injected configurations, and hands the call to
 * RestSharp's ExecuteAsync. When the call completes, OnRequestFinished branches first on the
 * transport status and then, for completed calls, on the HTTP status code. Each branch produces a
 * result with its own state. The finished result goes to the caller's callback, while an exception
 * raised during that mapping goes to the exception callback instead.
 */
using System;
using System.Linq;
using System.Net;

using JaldaLia.CarInsuranceApi.Infrastructure.ErrorModels;

using BitFactory.Logging;

using Cysarex.CarInsuranceApi.Client.Environment;
using Cysarex.CarInsuranceApi.Client.Infrastructure;
using Cysarex.CarInsuranceApi.Client.Models.Contracts.Results;
using Cysarex.CarInsuranceApi.Client.Models.VNP;
using Cysarex.CarInsuranceApi.Client.Models.VNP.Results;
using Cysarex.CarInsuranceApi.Client.Utils;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using RestSharp;

namespace Cysarex.CarInsuranceApi.Client.Services.VNP
{
  /// <summary>
  /// Both fields are set once in the constructor and only read afterwards; each call builds its own
  /// client, request and id.
  /// </summary>
  public class VnpSubcontractStornoService : IVnpSubcontractStornoService
  {
    /// <summary>
    /// Used together with the API configuration to resolve the base URI in GetRestClient.
    /// </summary>
    private readonly IVnpEnvironmentConfiguration _environmentConfiguration;
    /// <summary>
    /// Provides the API key and app id sent as headers, and also takes part in resolving the base
    /// URI.
    /// </summary>
    private readonly VnpApiConfiguration _vnpApiConfiguration;

    /// <summary>
    /// Both arguments are required; a null one throws ArgumentNullException here rather than
    /// failing later inside a request.
    /// </summary>
    public VnpSubcontractStornoService(IVnpEnvironmentConfiguration environmentConfiguration,
                                       VnpApiConfiguration vnpApiConfiguration)
    {
      if (environmentConfiguration == null)
      {
        throw new ArgumentNullException("environmentConfiguration");
      }
      if (vnpApiConfiguration == null)
      {
        throw new ArgumentNullException("vnpApiConfiguration");
      }
      this._environmentConfiguration = environmentConfiguration;
      this._vnpApiConfiguration = vnpApiConfiguration;
    }

    /// <summary>
    /// Returns once the request is handed to RestSharp; the outcome arrives later through the
    /// callbacks. Only the null checks throw synchronously to the caller.
    /// </summary>
    public void PerformStornoAsync(SubcontractStornoContext ctx,
                                   Action<ApiVnpSubcontractStornoResult> callback,
                                   Action<Exception> exceptionCallback)
    {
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
      // The same id is written into the context, sent as a request header, logged, and copied into
      // locally built results, so one exchange can be matched across all of them. It must be set
      // before GetRestRequest, which puts the context into the body.
      Guid requestId = Guid.NewGuid();
      ctx.ClientRequestId = requestId.ToString();

      RestClient restClient = GetRestClient();
      RestRequest restRequest = GetRestRequest(requestId, ctx);
      // Logged before sending, so a request that never completes still leaves its id and target in
      // the log.
      ConfigLogger.Instance.LogInfo(string.Format("Start VNP WS-PODSMLSTORNO request. Request ID: {0}, Base Uri: {1}, Resource: {2}", (object) requestId, (object) restClient.BaseUrl, (object) restRequest.Resource));

      // The lambda captures requestId, ctx and both callbacks, so the completion handler builds
      // the result for this particular call.
      restClient.ExecuteAsync(restRequest, (r, hnd) => {
        this.OnRequestFinished(requestId, ctx, r, hnd, callback, exceptionCallback);
      });
    }

    private void OnRequestFinished(Guid requestId,
                                   SubcontractStornoContext ctx,
                                   IRestResponse response,
                                   RestRequestAsyncHandle hnd,
                                   Action<ApiVnpSubcontractStornoResult> callback,
                                   Action<Exception> exceptionCallback)
    {
      try
      {
        // The full response body is logged at info level for every outcome.
        ConfigLogger.Instance.LogInfo(string.Format("Finished VNP WS-PODSMLSTORNO request. Request ID: {0}, Response Uri: {1}, Status: {2} - {3}, REST Status: {4}, Response content: {5}", (object) requestId, (object) response.ResponseUri, (object) (int) response.StatusCode, (object) response.StatusDescription, (object) response.ResponseStatus, (object) response.Content));
        // Stays null when ResponseStatus is none of the three handled values, for example Aborted,
        // and callback then receives null.
        ApiVnpSubcontractStornoResult result = null;

        if (response.ResponseStatus == ResponseStatus.Completed)
        {
          // The URI of the underlying web request from the async handle is preferred, and
          // response.ResponseUri is used when the handle has none.
          result = this.GetRequestCompletedSaveResult(requestId, ctx, response, (hnd.WebRequest?.RequestUri ?? response.ResponseUri));
        }
        else if (response.ResponseStatus == ResponseStatus.TimedOut)
        {
          result = this.GetTimedOutCalculationResult(requestId, response, (hnd.WebRequest?.RequestUri ?? response.ResponseUri));
        }
        else if (response.ResponseStatus == ResponseStatus.Error)
        {
          result = this.GetResponseStatusErrorResult(requestId, response, (hnd.WebRequest?.RequestUri ?? response.ResponseUri));
        }

        // Because this call is inside the try, an exception thrown by the caller's own callback
        // also reaches exceptionCallback.
        callback(result);
      }
      catch (Exception ex)
      {
        // Catches failures from JSON parsing or casts in the result builders, so a malformed body
        // reaches the caller as an exception rather than as a result.
        exceptionCallback(ex);
      }
    }

    /// <summary>
    /// Runs only when the transport completed. It checks the HTTP status codes in a fixed order,
    /// and every code not listed goes to the general request failure result. For example, 403
    /// Forbidden falls through to RequestFailure.
    /// </summary>
    private ApiVnpSubcontractStornoResult GetRequestCompletedSaveResult(Guid requestId,
                                                                        SubcontractStornoContext ctx,
                                                                        IRestResponse response,
                                                                        Uri requestUri)
    {
      if (response.StatusCode == HttpStatusCode.OK)
      {
        return this.GetSuccessfulContractResult(requestId, response, requestUri);
      }
      if (response.StatusCode == HttpStatusCode.BadGateway)
      {
        // A 502 body is read as the same ContractStornoResult JSON as a 200, but the outcome is
        // marked Failure.
        return this.GetGeneralStornoFailureResult(requestId, response, requestUri);
      }
      if (response.StatusCode == HttpStatusCode.NotFound)
      {
        // For 404 and 401 the body is not read; the result is built from the context fields
        // instead.
        return this.GetContractNotFoundStornoResult(requestId, ctx, response, requestUri);
      }
      if (response.StatusCode == HttpStatusCode.Unauthorized)
      {
        return this.GetUnauthorizedStornoResult(requestId, ctx, response, requestUri);
      }
      if (response.StatusCode == HttpStatusCode.BadRequest)
      {
        return this.GetValidationFailureCalculationResult(requestId, response, requestUri);
      }
      if (response.StatusCode == HttpStatusCode.InternalServerError)
      {
        return this.GetInternalServerErrorStornoResult(requestId, response, requestUri);
      }

      return this.GetGeneralRequestFailureStornoResult(requestId, response, requestUri);
    }

    private ApiVnpSubcontractStornoResult GetSuccessfulContractResult(Guid requestId, IRestResponse response, Uri requestUri)
    {
      // Deserializes the whole body as ContractStornoResult and marks the outcome Success.
      var contract = JsonConvert.DeserializeObject<ContractStornoResult>(response.Content);
      return new ApiVnpSubcontractStornoResult(contract, ApiVnpSubcontractStornoResultState.Success, response.StatusCode, requestUri);
    }

    private ApiVnpSubcontractStornoResult GetGeneralStornoFailureResult(Guid requestId, IRestResponse response, Uri requestUri)
    {
      var contract = JsonConvert.DeserializeObject<ContractStornoResult>(response.Content);
      return new ApiVnpSubcontractStornoResult(contract, ApiVnpSubcontractStornoResultState.Failure, response.StatusCode, requestUri);
    }

    private ApiVnpSubcontractStornoResult GetContractNotFoundStornoResult(Guid requestId, SubcontractStornoContext ctx, IRestResponse response, Uri requestUri)
    {
      // Built locally from CisloPodsmlouvy and GuidPodsmlouvy of the context, with State NotFound
      // and the generated request id.
      ContractStornoResult result = new ContractStornoResult
      {
        State = ContractStornoState.NotFound,
        ErrorMessage = string.Format("Podsmlouva IXTANIX č. {0} ({1}) nebyla v CIS3 nalezena.", ctx.CisloPodsmlouvy, ctx.GuidPodsmlouvy),
        ClientRequestId = requestId.ToString()
      };

      return new ApiVnpSubcontractStornoResult(result, ApiVnpSubcontractStornoResultState.Failure, response.StatusCode, requestUri);
    }

    private ApiVnpSubcontractStornoResult GetUnauthorizedStornoResult(Guid requestId, SubcontractStornoContext ctx, IRestResponse response, Uri requestUri)
    {
      // Built locally from CisloPodsmlouvy, RegistracniCislo and EvidencniCislo of the context,
      // with State Unauthorized and the generated request id.
      ContractStornoResult result = new ContractStornoResult
      {
        State = ContractStornoState.Unauthorized,
        ErrorMessage = string.Format("Stornování podsmlouvy IXTANIX č. {0} není pro tohoto uživatele {1}/{2} autorizováno.", ctx.CisloPodsmlouvy, ctx.RegistracniCislo, ctx.EvidencniCislo),
        ClientRequestId = requestId.ToString()
      };

      return new ApiVnpSubcontractStornoResult(result, ApiVnpSubcontractStornoResultState.Failure, response.StatusCode, requestUri);
    }

    private ApiVnpSubcontractStornoResult GetValidationFailureCalculationResult(Guid requestId, IRestResponse response, Uri requestUri)
    {
      // Expects a body with a ValidationErrors array whose items each have a Property and an
      // Errors array of strings.
      var json = JObject.Parse(response.Content);
      var validationErrorsArray = (JArray)json["ValidationErrors"];
      // Each item becomes the property name, ": ", a newline, then one "- " line for each
      // non-empty error. For example, Property "Vin" with Errors ["too short", ""] gives "Vin: ",
      // a newline, then "- too short". Blocks for several items are joined with newlines.
      var errs = validationErrorsArray.Select(item => new { item = item, prop = item["Property"] })
                                      .Select(a => new { io = a, errors = ((JArray)a.item["Errors"]).Select(e => e.ToString()).Where(e => !string.IsNullOrEmpty(e)).ToArray() })
                                      .Select(a => string.Concat(a.io.prop, ": ", System.Environment.NewLine, string.Join(System.Environment.NewLine, a.errors.Select(e => "- " + e).ToArray())));
      string errStr = string.Join(System.Environment.NewLine, errs.ToArray());

      // Reported as GeneralApiError with a fixed title, while errStr carries the text built for
      // each property.
      var result = new GeneralApiErrorResult("Chyba validace", response.StatusCode, requestId.ToString(), errStr, requestUri);
      return new ApiVnpSubcontractStornoResult(result, ApiVnpSubcontractStornoResultState.GeneralApiError, response.StatusCode, requestUri);
    }

    private ApiVnpSubcontractStornoResult GetInternalServerErrorStornoResult(Guid requestId, IRestResponse response, Uri requestUri)
    {
      GeneralApiErrorResult result;
      // Only a JSON body is parsed; any other content type gets a fixed title and message.
      if (response.ContentType.Contains("application/json"))
      {
        var json = JObject.Parse(response.Content);
        // Message, ExceptionMessage and ExceptionStackTrace are joined when present. With all
        // three, the text is Message, a newline, ExceptionMessage, a blank line, then
        // ExceptionStackTrace.
        string message = json["Message"] == null ? string.Empty : json["Message"].ToString();
        // ExceptionType becomes the result title, with a fixed fallback when the key is missing.
        string exceptionType = json["ExceptionType"] == null ? "Neznámá chyba" : json["ExceptionType"].ToString();
        JToken exceptionMessage = json["ExceptionMessage"];
        JToken exceptionStackTrace = json["ExceptionStackTrace"];

        if (exceptionMessage != null)
        {
          message += System.Environment.NewLine + exceptionMessage;
        }

        if (exceptionStackTrace != null)
        {
          message = message + System.Environment.NewLine + System.Environment.NewLine + exceptionStackTrace;
        }

        result = new GeneralApiErrorResult(exceptionType, response.StatusCode, requestId.ToString(), message, requestUri);
      }
      else
      {
        result = new GeneralApiErrorResult("Neznámá chyba", response.StatusCode, requestId.ToString(), "Během stornování podsmlouvy došlo neznámé chybě", requestUri);
      }

      return new ApiVnpSubcontractStornoResult(result, ApiVnpSubcontractStornoResultState.GeneralApiError, response.StatusCode, requestUri);
    }

    private ApiVnpSubcontractStornoResult GetGeneralRequestFailureStornoResult(Guid requestId, IRestResponse response, Uri requestUri)
    {
      // Carries only the HTTP method, status code, id and URI; the body is not read.
      var result = new GeneralRequestFailureResult(response.Request.Method.ToString(), response.StatusCode, requestId, requestUri);
      return new ApiVnpSubcontractStornoResult(result, ApiVnpSubcontractStornoResultState.RequestFailure, response.StatusCode, requestUri);
    }

    /// <summary>
    /// RestSharp's error message and exception are logged here, because the result built from them
    /// keeps neither.
    /// </summary>
    private ApiVnpSubcontractStornoResult GetResponseStatusErrorResult(Guid requestId, IRestResponse response, Uri requestUri)
    {
      var result = new GeneralRequestFailureResult(response.Request.Method.ToString(), response.StatusCode, requestId, requestUri);

      if (response.ErrorMessage != null)
      {
        ConfigLogger.Instance.LogError("RestSharp error - " + response.ErrorMessage);
      }
      if (response.ErrorException != null)
      {
        ConfigLogger.Instance.LogError(response.ErrorException);
      }

      // Reported as Failure, unlike the RequestFailure state used for unlisted HTTP codes.
      return new ApiVnpSubcontractStornoResult(result, ApiVnpSubcontractStornoResultState.Failure, response.StatusCode, requestUri);
    }

    private ApiVnpSubcontractStornoResult GetTimedOutCalculationResult(Guid requestId, IRestResponse response, Uri requestUri)
    {
      // Same failure data as the other transport errors, told apart only by the RequestTimeout
      // state.
      var result = new GeneralRequestFailureResult(response.Request.Method.ToString(), response.StatusCode, requestId, requestUri);
      return new ApiVnpSubcontractStornoResult(result, ApiVnpSubcontractStornoResultState.RequestTimeout, response.StatusCode, requestUri);
    }

    private RestRequest GetRestRequest(Guid requestId, SubcontractStornoContext ctx)
    {
      // Relative resource, resolved against the base URI set in GetRestClient.
      RestRequest restRequest = new RestRequest("subcontract/storno", Method.POST);

      // The credentials and the request id travel as headers whose names come from ApiConstants.
      restRequest.AddHeader(ApiConstants.ApiKeyHeaderName, _vnpApiConfiguration.ApiKey);
      restRequest.AddHeader(ApiConstants.AppIdHeaderName, _vnpApiConfiguration.AppId);
      restRequest.AddHeader(ApiConstants.RequestIdHeaderName, requestId.ToString());

      restRequest.AddHeader("Content-Type", "application/json");
      restRequest.AddHeader("Accept", "application/json");
      // The context, including the ClientRequestId set in PerformStornoAsync, becomes the JSON
      // body.
      restRequest.AddJsonBody(ctx);
      restRequest.RequestFormat = DataFormat.Json;
      restRequest.JsonSerializer = new RestSharpJsonNetSerializer();
      return restRequest;
    }

    private RestClient GetRestClient()
    {
      // The base URI is resolved again for each call from the two configurations.
      Uri baseUri = ApiUriUtil.GetVnpApiBaseUri(_environmentConfiguration, _vnpApiConfiguration);
      // Both ReadWriteTimeout and Timeout use SaveRequestTimeout; exceeding it leads to the
      // TimedOut branch in OnRequestFinished.
      return new RestClient(baseUri)
      {
        ReadWriteTimeout = ApiConstants.SaveRequestTimeout,
        Timeout = ApiConstants.SaveRequestTimeout
      };
    }
  }
}
