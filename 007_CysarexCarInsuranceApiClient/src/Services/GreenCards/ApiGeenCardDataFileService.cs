/*
 * Requests a green card PDF by sending the green card data as a JSON body in a PUT and streams the
 * returned file into a stream the caller supplies, reporting the outcome through callbacks.
 * DownloadFileAsync validates its inputs, has GetHttpRequest build the request and write the
 * serialized body synchronously, logs the request id, then waits for the response asynchronously
 * in OnReponseCallback. That callback copies the body through CopyStreamWithProgress with progress
 * events and maps success, an empty body, HTTP errors, 400 validation payloads and transport
 * failures to an ApiFileDownloadResult. The configuration fields are set once in the constructor
 * and read for every request.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using BitFactory.Logging;
using Cysarex.CarInsuranceApi.Client.Environment;
using Cysarex.CarInsuranceApi.Client.Models.Files;
using Cysarex.CarInsuranceApi.Client.Models.GreenCards;
using Cysarex.CarInsuranceApi.Client.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Cysarex.CarInsuranceApi.Client.Services.GreenCards
{
    /// <summary>
    /// Api Green-Card Datta File-Download service implementation including calls to Cysarex API
    /// </summary>
    public class ApiGeenCardDataFileService : IApiGeenCardDataFileService
    {
        /// <summary>
        /// Provides the API key and app id headers and, with the environment configuration, the
        /// choice of base URI.
        /// </summary>
        private readonly ApiConfiguration _apiConfiguration;
        private readonly IEnvironmentConfiguration _environmentConfiguration;

        /// <summary>
        /// Initializes a new instance of the <see cref="ApiGeenCardDataFileService"/> class.
        /// </summary>
        /// <param name="apiConfiguration">Api configuration including ApiKey...</param>
        /// <param name="environmentConfiguration">Provider to access environment configuration</param>
        /// <exception cref="System.ArgumentNullException">when <paramref name="apiConfiguration"/> or <paramref name="environmentConfiguration"/> is null</exception>
        public ApiGeenCardDataFileService(ApiConfiguration apiConfiguration, IEnvironmentConfiguration environmentConfiguration)
        {
            // Rejecting null dependencies here lets GetHttpRequest use the fields without further
            // checks.
            if (apiConfiguration == null)
            {
                throw new ArgumentNullException("apiConfiguration");
            }

            if (environmentConfiguration == null)
            {
                throw new ArgumentNullException("environmentConfiguration");
            }

            _apiConfiguration = apiConfiguration;
            _environmentConfiguration = environmentConfiguration;
        }

        /// <summary>
        /// Gets a green card data file from an HTTP server asynchronously.
        /// </summary>
        /// <param name="data">Green Card data which define the requested file and are added to the request body.</param>
        /// <param name="outputStream">Stream of this instance will be used for writing of the received file.</param>
        /// <param name="finishedCallback">The finished callback.</param>
        /// <param name="onProgressChanged">The on progress changed.</param>
        public void DownloadFileAsync(GreenCardData data, Stream outputStream, Action<ApiFileDownloadResult> finishedCallback, Action<ApiFileDownloadProgress> onProgressChanged)
        {
            // data is serialized as the request body and also selects the base URI through its
            // test flag.
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }

            // outputStream is checked here because it is written to only later, in the async
            // callback, where a null would surface as a failed result instead of an exception the
            // caller can catch.
            if (outputStream == null)
            {
                throw new ArgumentNullException("outputStream");
            }

            // Each completion path in OnReponseCallback calls finishedCallback, so it cannot be
            // null.
            if (finishedCallback == null)
            {
                throw new ArgumentNullException("finishedCallback");
            }

            var requestId = Guid.NewGuid();
            // Unlike the response, the request body is sent synchronously here, so connection or
            // write failures while sending it propagate as exceptions from this method and never
            // reach finishedCallback.
            var httpRequest = this.GetHttpRequest(requestId, data);

            ConfigLogger.Instance.LogInfo(string.Format("Start WS-ZKDATAPDF request {0} to - {1}", requestId, httpRequest.RequestUri));

            // The request travels as the async state so OnReponseCallback can recover it; this
            // call returns before the response arrives.
            httpRequest.BeginGetResponse(a => this.OnReponseCallback(a, requestId, outputStream, finishedCallback, onProgressChanged), httpRequest);
        }

        private void OnReponseCallback(IAsyncResult ar, Guid requestId, Stream outputStream, Action<ApiFileDownloadResult> finishedCallback, Action<ApiFileDownloadProgress> onProgressChanged)
        {
            var httpRequest = (HttpWebRequest)ar.AsyncState;

            HttpWebResponse response = null;

            try
            {
                // Error statuses such as 400 or 500 make EndGetResponse throw a WebException that
                // carries the response, so they are handled in the WebException handler below.
                response = (HttpWebResponse)httpRequest.EndGetResponse(ar);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    // A missing length header yields -1, which is treated the same as an empty
                    // body.
                    var contentLenght = response.ContentLength;

                    if (contentLenght > 0)
                    {
                        using (var webStream = response.GetResponseStream())
                        {
                            // The copy finishes before finishedCallback reports success, so the
                            // PDF is fully written when the caller hears about it.
                            this.CopyStreamWithProgress(contentLenght, webStream, outputStream, onProgressChanged);
                        }

                        // progress is already handled while copying soe we have not to call the call back here
                        // -> let's define the call back to be optional
                        finishedCallback(new ApiFileDownloadResult
                        {
                            Success = true,
                            StatusCode = response.StatusCode,
                            Uri = httpRequest.RequestUri
                        });
                    }
                    else
                    {
                        finishedCallback(new ApiFileDownloadResult { Success = false, StatusCode = response.StatusCode, ErrorMessage = "Response is empty", RequestId = requestId });
                    }
                }
                else
                {
                    // Reached for non-OK statuses that do not raise an exception.
                    finishedCallback(new ApiFileDownloadResult { Success = false, StatusCode = response.StatusCode, ErrorMessage = response.StatusDescription, Uri = httpRequest.RequestUri, RequestId = requestId });    
                }
            }
            catch (WebException webException)
            {
                // Stays null when no HTTP response was received.
                HttpStatusCode? statusCode = null;

                string errorMessage = null;

                if (webException.Response != null)
                {
                    var errorResponse = (HttpWebResponse)webException.Response;
                    statusCode = errorResponse.StatusCode;

                    // A 400 is expected to carry per-property validation messages for the
                    // submitted green card data; other statuses use the status description.
                    if (statusCode == HttpStatusCode.BadRequest && statusCode.HasValue)
                    {
                        // A 400 body that is not the expected JSON falls back to the status description.
                        try
                        {
                            errorMessage = this.GetValidationErrors(errorResponse);
                        }
                        catch (Exception)
                        {
                            errorMessage = errorResponse.StatusDescription;
                        }
                    }
                    else
                    {
                        errorMessage = errorResponse.StatusDescription;
                    }

                    // This response is closed here because the finally block only closes response,
                    // which is still null on this path.
                    errorResponse.Close();
                }
                else
                {
                    // With no response, for example after a timeout or refused connection, the
                    // exception message is the only description available.
                    errorMessage = webException.Message;
                }

                var result = new ApiFileDownloadResult { Success = false, StatusCode = statusCode, ErrorMessage = errorMessage, Exception = webException, Uri = httpRequest.RequestUri, RequestId = requestId };

                finishedCallback(result);
            }
            catch (Exception exception)
            {
                // Handles failures such as stream read or write errors, or exceptions thrown by
                // the callbacks inside the try block; an exception from finishedCallback there
                // causes a second call to it.
                var result = new ApiFileDownloadResult
                {
                    Success = false,
                    StatusCode = response != null ? response.StatusCode : (HttpStatusCode?)null,
                    ErrorMessage = response == null ? exception.Message : response.StatusDescription,
                    Exception = exception,
                    Uri = httpRequest.RequestUri
                };

                finishedCallback(result);
            }
            finally
            {
                // Null when EndGetResponse threw before assigning it.
                if (response != null)
                {
                    response.Close();
                }
            }
        }

        /// <summary>
        /// Copies in 2048-byte reads until Read returns 0 and reports the cumulative byte count
        /// against the declared length after each write; for example, a 3000-byte body read in full
        /// chunks reports 2048 and then 3000 of 3000.
        /// </summary>
        private void CopyStreamWithProgress(long contentLength, Stream input, Stream output, Action<ApiFileDownloadProgress> onProgressChanged)
        {
            long writedTotal = 0;
            var writed = 0;
            var buffer = new byte[2048];

            while ((writed = input.Read(buffer, 0, buffer.Length)) > 0)
            {
                output.Write(buffer, 0, writed);
                writedTotal += writed;

                if (onProgressChanged != null)
                {
                    var progress = new ApiFileDownloadProgress(contentLength, writedTotal);
                    onProgressChanged(progress);
                }
            }
        }

        private HttpWebRequest GetHttpRequest(Guid requestId, GreenCardData data)
        {
            var apiBaseUri = ApiUriUtil.GetApiBaseUri(_environmentConfiguration, _apiConfiguration, data.IsTestBirthNumber);

            var uriBuilder = new UriBuilder(apiBaseUri);
            // Appends the fixed resource path with a single separating slash, so "/api" and
            // "/api/" both become "/api/greencard-data/pdf".
            uriBuilder.Path += uriBuilder.Path.EndsWith("/") ? "greencard-data/pdf" : "/greencard-data/pdf";
            
            // The whole GreenCardData object is serialized, so each of its public properties
            // becomes part of the request body.
            var json = JsonConvert.SerializeObject(data);
            var jsonBuffer = Encoding.UTF8.GetBytes(json);

            var httpWebRequest = (HttpWebRequest)WebRequest.Create(uriBuilder.ToString());

            // Headers, method, content type and length are all set before GetRequestStream,
            // because HttpWebRequest rejects such changes once the request stream has been opened.
            httpWebRequest.Headers.Add(ApiConstants.ApiKeyHeaderName, _apiConfiguration.ApiKey);
            httpWebRequest.Headers.Add(ApiConstants.AppIdHeaderName, _apiConfiguration.AppId);
            httpWebRequest.Headers.Add(ApiConstants.RequestIdHeaderName, requestId.ToString());

            httpWebRequest.Method = "PUT";

            httpWebRequest.ContentType = "application/json";
            // The length is the UTF-8 byte count, not the character count, so non-ASCII characters
            // in the data are counted correctly.
            httpWebRequest.ContentLength = jsonBuffer.Length;

            // Opening the request stream connects to the server and blocks the calling thread;
            // disposing it completes the body before the response is requested.
            using (var streamWriter = httpWebRequest.GetRequestStream())
            {
                streamWriter.Write(jsonBuffer, 0, jsonBuffer.Length);
            }

            return httpWebRequest;
        }

        /// <summary>
        /// Parses a JSON object whose ValidationErrors array holds items with Property and Errors
        /// and produces one block per property: the name, a colon, then each non-empty error on its
        /// own line with a "- " prefix. Any other body shape throws, and the caller then uses the
        /// status description.
        /// </summary>
        private string GetValidationErrors(HttpWebResponse response)
        {
            using (var stream = response.GetResponseStream())
            {
                using (var reader = new StreamReader(stream))
                {
                    // Reading the text consumes the error response stream.
                    var responseText = reader.ReadToEnd();

                    var jsonResponse = JObject.Parse(responseText);

                    var validationErrors = (JArray)jsonResponse["ValidationErrors"];

                    var errorMessages = validationErrors
                        .Select(item => new { item, prop = item["Property"] })
                        .Select(a => new { a, errors = ((JArray)a.item["Errors"]).Select(e => e.ToString()).Where(e => !string.IsNullOrEmpty(e)).ToArray() })
                        .Select(a => a.a.prop + ": " + System.Environment.NewLine + string.Join(System.Environment.NewLine, a.errors.Select(e => "- " + e).ToArray()))
                        .ToArray();

                    return string.Join(System.Environment.NewLine, errorMessages);
                }
            }
        }
    }
}
