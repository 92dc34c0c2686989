/*
 * Sends an insurance calculation to the API as an asynchronous JSON POST through RestSharp and
 * turns the reply into an ApiCalculationResult. CalculateInsuranceAsync checks its arguments,
 * builds the body from the input plus values from both configurations, picks the base URI by
 * whether the input's KliId equals the test birth number, and starts the request. When RestSharp
 * finishes, OnRequestFinished logs the outcome and sorts it, first by ResponseStatus and then by
 * HTTP status code, into one of the result builders. It then hands that result to callback. Each
 * call makes a new client, request and request ID; the only shared state is the two read-only
 * configurations.
 */
using System;
using System.Linq;
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using Cysarex.CarInsuranceApi.Client.Environment;
using Cysarex.CarInsuranceApi.Client.Infrastructure;
using Cysarex.CarInsuranceApi.Client.Models.Calculation;
using Cysarex.CarInsuranceApi.Client.Models.Calculation.Inputs;
using Cysarex.CarInsuranceApi.Client.Models.Calculation.Outputs;
using Cysarex.CarInsuranceApi.Client.Utils;
using log = BitFactory.Logging.ConfigLogger;
using JaldaLia.CarInsuranceApi.Infrastructure.ErrorModels;

namespace Cysarex.CarInsuranceApi.Client.Services.Calculation
{
	public class ApiCalculationService : IApiCalculationService
	{
		private readonly IEnvironmentConfiguration _environmentConfiguration;
		/// <summary>
		/// Supplies the AppId and ApiKey sent as headers and in SystemInfo, and helps choose the
		/// base URI together with the environment configuration.
		/// </summary>
		private readonly ApiConfiguration _apiConfiguration;

		public ApiCalculationService(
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
		/// Argument checks throw synchronously; everything after the request starts is reported
		/// through the callbacks. input.BasicInfo is dereferenced here, so it must not be null.
		/// </summary>
		public ICalculationRequestAsyncHandle CalculateInsuranceAsync(
			ApiCalculationInput input,
			Action<ApiCalculationResult> callback,
			Action<Exception> exceptionCallback)
		{
			if (input == null)
			{
				throw new ArgumentNullException("input");
			}

			if (callback == null)
			{
				throw new ArgumentNullException("callback");
			}

			if (exceptionCallback == null)
			{
				throw new ArgumentNullException("exceptionCallback");
			}

			// One ID ties together the request header, both log lines and any error result built
			// for this call.
			Guid requestId = Guid.NewGuid();

			var parameters = GetCalculationParameters(input);
			// A KliId equal to ApiConstants.TestBirthNumber is passed on to ApiUriUtil, which may
			// pick a different base URI for it.
			var client = GetRestClient(input.BasicInfo.KliId == ApiConstants.TestBirthNumber);
			var request = GetRestRequest(requestId);

			// Added after GetRestRequest so the Json.NET serializer set there is already on the
			// request.
			request.AddJsonBody(parameters);

			log.Instance.LogInfo(String.Format("Start WS-CALC request. Request ID: {0}, Base Uri: {1}, Resource: {2}, Request Body: {3}",
				requestId,
				client.BaseUrl,
				request.Resource,
				JsonConvert.SerializeObject(parameters)));

			RestRequestAsyncHandle restRequestAsyncHandle = client.ExecuteAsync(request, (r, hnd) =>
			{
				OnRequestFinished(requestId, r, hnd, callback, exceptionCallback);
			});

			// Wraps the RestSharp handle; an aborted request comes back through OnRequestFinished
			// with state Aborted.
			return new CalculationRequestAsyncHandle(restRequestAsyncHandle);
		}

		private void OnRequestFinished(
			Guid requestId,
			IRestResponse response,
			RestRequestAsyncHandle asyncHandle,
			Action<ApiCalculationResult> callback,
			Action<Exception> exceptionCallback)
		{
			try
			{
				log.Instance.LogInfo(
					String.Format("Finished WS-CALC request. Request ID: {0}, Response Uri: {1}, Status: {2} - {3}, REST Status: {4}",
						requestId,
						response.ResponseUri,
						(int)response.StatusCode,
						response.StatusDescription,
						response.ResponseStatus));

				ApiCalculationResult result = null;
				// Only these four statuses are handled; any other leaves result null, and callback
				// then receives null.
				switch (response.ResponseStatus)
				{
					case ResponseStatus.Completed:
						// The URI from the underlying web request is preferred; ResponseUri is the
						// fallback, and it may itself be null.
						result = this.GetComplatedCalculationResult(requestId, response, (asyncHandle.WebRequest?.RequestUri ?? response.ResponseUri));
						break;

					case ResponseStatus.Error:
						result = this.GetResponseStatusErrorResult(requestId, response, (asyncHandle.WebRequest?.RequestUri ?? response.ResponseUri));
						break;

					case ResponseStatus.TimedOut:
						result = this.GetTimedOutCalculationResult(requestId, response, (asyncHandle.WebRequest?.RequestUri ?? response.ResponseUri));
						break;

					case ResponseStatus.Aborted:
						// An aborted request carries no data, and its HTTP status is set to OK
						// whatever the response held.
						result = new ApiCalculationResult(null, ApiCalculationResultState.Aborted, HttpStatusCode.OK);
						break;
				}

				callback(result);
			}
			catch (Exception ex)
			{
				// Also catches exceptions thrown by callback itself and by JSON parsing in the
				// builders, so callback may already have run when exceptionCallback is called.
				exceptionCallback(ex);
			}
		}

		/// <summary>
		/// Only 200, 400 and 500 get their own handling; any other code, for example 404, becomes a
		/// RequestFailure result.
		/// </summary>
		private ApiCalculationResult GetComplatedCalculationResult(Guid requestId, IRestResponse response, Uri requestUri)
		{
			if (response.StatusCode == HttpStatusCode.OK)
			{
				return this.GetSuccessfulCalculationResult(requestId, response, requestUri);
			}

			if (response.StatusCode == HttpStatusCode.BadRequest)
			{
				return this.GetValidationFailureCalculationResult(requestId, response, requestUri);
			}

			if (response.StatusCode == HttpStatusCode.InternalServerError)
			{
				return this.GetInternalServerErrorCalculationResult(requestId, response, requestUri);
			}

			return this.GetGeneralRequestFailureCalculationResult(requestId, response, requestUri);
		}

		private ApiCalculationResult GetSuccessfulCalculationResult(Guid requestId, IRestResponse response, Uri requestUri)
		{
			// A body that is not valid JSON for CalculationResult throws here and ends in
			// exceptionCallback.
			var calculationResult = JsonConvert.DeserializeObject<CalculationResult>(response.Content);

			return new ApiCalculationResult(calculationResult, ApiCalculationResultState.Success, response.StatusCode);
		}

		private ApiCalculationResult GetValidationFailureCalculationResult(Guid requestId, IRestResponse response, Uri requestUri)
		{
			// Expects a ValidationErrors array of objects with Property and Errors. For
			// [{Property:"X", Errors:["a",""]}] the message is "X: ", a newline and "- a"; empty
			// error strings are dropped, and properties are separated by newlines.
			var jObject = JObject.Parse(response.Content);
			var validationErros = (JArray)jObject["ValidationErrors"];
			var validationErrorsMessages = validationErros
				.Select(item => new
				{
					item,
					prop = item["Property"]
				})
				.Select(a => new
				{
					a,
					errors = ((JArray)a.item["Errors"])
						.Select(e => e.ToString())
						.Where(e => !String.IsNullOrEmpty(e))
						.ToArray()
				})
				.Select(a => a.a.prop + ": " + System.Environment.NewLine +
					String.Join(System.Environment.NewLine, a.errors.Select(e => "- " + e).ToArray()));

			var errorMessage = String.Join(System.Environment.NewLine, validationErrorsMessages.ToArray());
			var generalError = new GeneralApiErrorResult("Chyba validace", response.StatusCode, requestId.ToString(), errorMessage, requestUri);
			return new ApiCalculationResult(generalError, ApiCalculationResultState.GeneralApiError, response.StatusCode);
		}

		private ApiCalculationResult GetGeneralRequestFailureCalculationResult(Guid requestId, IRestResponse response, Uri requestUri)
		{
			var generalError = new GeneralRequestFailureResult(response.Request.Method.ToString(),
				response.StatusCode, requestId, requestUri);

			return new ApiCalculationResult(generalError, ApiCalculationResultState.RequestFailure, response.StatusCode);
		}

		private ApiCalculationResult GetInternalServerErrorCalculationResult(Guid requestId, IRestResponse response, Uri requestUri)
		{
			GeneralApiErrorResult error;
			// Contains is used so that a type with parameters, such as application/json;
			// charset=utf-8, still counts as JSON.
			if (response.ContentType != null && response.ContentType.Contains("application/json"))
			{
				var jObject = JObject.Parse(response.Content);
				// The message is built from Message, then ExceptionMessage on a new line, then a
				// blank line and ExceptionStackTrace. Absent parts are skipped, and a missing
				// ExceptionType falls back to a fixed title.
				string message = jObject["Message"] == null ? String.Empty : jObject["Message"].ToString();
				string exceptionType = jObject["ExceptionType"] == null ? "Neznámá chyba" : jObject["ExceptionType"].ToString();
				var exceptionMessage = jObject["ExceptionMessage"];
				var exceptionTrace = jObject["ExceptionStackTrace"];
				if (exceptionMessage != null)
				{
					message += System.Environment.NewLine + exceptionMessage.ToString();
				}

				if (exceptionTrace != null)
				{
					message = message + System.Environment.NewLine + System.Environment.NewLine + exceptionTrace.ToString();
				}

				error = new GeneralApiErrorResult(exceptionType, response.StatusCode, requestId.ToString(), message, requestUri);
			}
			else
			{
				error = new GeneralApiErrorResult("Neznámá chyba", response.StatusCode, requestId.ToString(), "Během kalkulace pojistného došlo neznámé chybě", requestUri);
			}

			return new ApiCalculationResult(error, ApiCalculationResultState.GeneralApiError, response.StatusCode);
		}

		/// <summary>
		/// Handles RestSharp's Error status, where the transport failed; RestSharp's error text
		/// goes into StatusDescription and is logged together with any exception.
		/// </summary>
		private ApiCalculationResult GetResponseStatusErrorResult(Guid requestId, IRestResponse response, Uri requestUri)
		{
			var generalError = new GeneralRequestFailureResult(
				response.Request != null ? response.Request.Method.ToString() : "UNKNOWN",
				response.StatusCode,
				requestId,
				requestUri)
			{
				StatusDescription = response.ErrorMessage,
			};

			if (response.ErrorMessage != null)
			{
				log.Instance.LogError("RestSharp error - " + response.ErrorMessage);
			}

			if (response.ErrorException != null)
			{
				log.Instance.LogError(response.ErrorException);
			}

			return new ApiCalculationResult(generalError, ApiCalculationResultState.RequestFailure, response.StatusCode);
		}

		/// <summary>
		/// Built like the Error case but without error text or logging, and tagged RequestTimeout.
		/// </summary>
		private ApiCalculationResult GetTimedOutCalculationResult(Guid requestId, IRestResponse response, Uri requestUri)
		{
			var generalError = new GeneralRequestFailureResult(
				response.Request != null ? response.Request.Method.ToString() : "UNKNOWN",
				response.StatusCode,
				requestId,
				requestUri);

			return new ApiCalculationResult(generalError, ApiCalculationResultState.RequestTimeout, response.StatusCode);
		}

		/// <summary>
		/// Copies the input sections unchanged and adds SystemInfo from configuration; a null
		/// AppVersion would throw NullReferenceException here.
		/// </summary>
		private CalculationParameters GetCalculationParameters(ApiCalculationInput input)
		{
			CalculationParameters parameters = new CalculationParameters()
			{
				BasInf = input.BasicInfo,
				InsuParam = input.InsuranceParameters,
				ZohlOsoby = input.ZohledneneOsoby,
				Poj = input.Pojistovny,
				AdditionalParams = input.AdditionalParams,

				SysInf = new SystemInfo()
				{
					AppId = _apiConfiguration.AppId,
					CliVer = _environmentConfiguration.AppVersion.ToString(),
					EvC = _environmentConfiguration.EvidencniCislo,
					RegC = _environmentConfiguration.RegistracniCislo
				}
			};

			return parameters;
		}

		private RestRequest GetRestRequest(Guid requestId)
		{
			// Every call posts to the relative resource calculation with API key, app ID and
			// request ID headers.
			RestRequest request = new RestRequest("calculation", Method.POST);
			request.AddHeader(ApiConstants.ApiKeyHeaderName, _apiConfiguration.ApiKey);
			request.AddHeader(ApiConstants.AppIdHeaderName, _apiConfiguration.AppId);
			request.AddHeader(ApiConstants.RequestIdHeaderName, requestId.ToString());
			request.AddHeader("Content-Type", "application/json");
			request.AddHeader("Accept", "application/json");

			request.RequestFormat = DataFormat.Json;
			request.JsonSerializer = new RestSharpJsonNetSerializer();

			return request;
		}

		private RestClient GetRestClient(bool isTestBirthNumber)
		{
			Uri apiBaseUri = ApiUriUtil.GetApiBaseUri(_environmentConfiguration, _apiConfiguration, isTestBirthNumber);

			RestClient client = new RestClient(apiBaseUri);
			// Both the connection timeout and the read/write timeout use
			// ApiConstants.CalcRequestTimeout.
			client.ReadWriteTimeout = ApiConstants.CalcRequestTimeout;
			client.Timeout = ApiConstants.CalcRequestTimeout;
			return client;
		}
	}
}
