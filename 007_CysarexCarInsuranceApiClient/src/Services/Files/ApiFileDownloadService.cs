/*
 * Downloads a file with an HTTP GET and streams it into a stream the caller supplies, reporting
 * the outcome through a callback rather than a return value. DownloadFileAsync builds the request
 * in GetHttpRequest, tags it with a fresh GUID that is logged and sent as a header, then starts an
 * asynchronous response that completes in OnReponseCallback, which may run on a different thread
 * from the caller. That callback copies the body through CopyStreamWithProgress, which raises
 * progress events, and maps success, an empty body, HTTP errors, 400 validation payloads and
 * transport failures to an ApiFileDownloadResult. The two configuration fields are set once in the
 * constructor and read for every request.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using BitFactory.Logging;
using Cysarex.CarInsuranceApi.Client.Environment;
using Cysarex.CarInsuranceApi.Client.Extensions;
using Cysarex.CarInsuranceApi.Client.Models.Files;
using Cysarex.CarInsuranceApi.Client.Utils;
using Newtonsoft.Json.Linq;

namespace Cysarex.CarInsuranceApi.Client.Services.Files
{
    /// <summary>
    /// Api File-Download service implementation including calls to Cysarex API
    /// </summary>
    public class ApiFileDownloadService : IApiFileDownloadService
    {
        /// <summary>
        /// Supplies the API key and app id headers and, together with the environment
        /// configuration, the choice of base URI.
        /// </summary>
        private readonly ApiConfiguration _apiConfiguration;
        private readonly IEnvironmentConfiguration _environmentConfiguration;

        /// <summary>
        /// Initializes a new instance of the <see cref="ApiFileDownloadService"/> class.
        /// </summary>
        /// <param name="apiConfiguration">Api configuration including ApiKey...</param>
        /// <param name="environmentConfiguration">Provider to access environment configuration</param>
        /// <exception cref="System.ArgumentNullException">when <paramref name="apiConfiguration"/> or <paramref name="environmentConfiguration"/> is null</exception>
        public ApiFileDownloadService(ApiConfiguration apiConfiguration, IEnvironmentConfiguration environmentConfiguration)
        {
            // Both dependencies are checked up front so GetHttpRequest can use them later without
            // checks of its own.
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
        /// Gets a file from an HTTP server asynchronously.
        /// </summary>
        /// <param name="parameters">Parameters which define the requested url and query string.</param>
        /// <param name="outputStream">Stream of this instance will be used for writing of the received file.</param>
        /// <param name="finishedCallback">The finished callback.</param>
        /// <param name="onProgressChanged">The on progress changed.</param>
        public void DownloadFileAsync(ApiFileDownloadParams parameters, Stream outputStream, Action<ApiFileDownloadResult> finishedCallback, Action<ApiFileDownloadProgress> onProgressChanged)
        {
            // parameters is read in GetHttpRequest before any network activity, so a null would
            // otherwise fail there.
            if (parameters == null)
            {
                throw new ArgumentNullException("parameters");
            }

            // finishedCallback is invoked on each completion path of OnReponseCallback, so a null
            // must be rejected here, while the caller can still catch the exception, rather than
            // inside the async callback.
            if (finishedCallback == null)
            {
                throw new ArgumentNullException("finishedCallback");
            }

            // The same id appears in the log line, the request header and most failure results,
            // which lets one download be traced across client and server.
            var requestId = Guid.NewGuid();
            var httpRequest = this.GetHttpRequest(requestId, parameters);

            ConfigLogger.Instance.LogInfo(string.Format("Start file request {0} to - {1}", requestId, httpRequest.RequestUri));

            // The request is passed as the async state so the callback can recover it for
            // EndGetResponse; the method returns before any response data arrives.
            httpRequest.BeginGetResponse(a => this.OnReponseCallback(a, requestId, outputStream, finishedCallback, onProgressChanged), httpRequest);
        }

        private void OnReponseCallback(IAsyncResult ar, Guid requestId, Stream outputStream, Action<ApiFileDownloadResult> finishedCallback, Action<ApiFileDownloadProgress> onProgressChanged)
        {
            var httpRequest = (HttpWebRequest)ar.AsyncState;

            HttpWebResponse response = null;

            try
            {
                // HttpWebRequest throws a WebException for 4xx and 5xx statuses with the response
                // attached, so those reach the WebException handler below, not the non-OK branch.
                response = (HttpWebResponse)httpRequest.EndGetResponse(ar);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    // ContentLength is -1 when the server sends no length header, so such a
                    // response is reported as empty, just like a zero-length one.
                    var contentLenght = response.ContentLength;

                    if (contentLenght > 0)
                    {
                        using (var webStream = response.GetResponseStream())
                        {
                            // The whole body is copied before the success callback runs, so the
                            // output stream is complete when the caller is notified.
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
                    // Covers non-OK statuses that EndGetResponse returns without throwing.
                    finishedCallback(new ApiFileDownloadResult { Success = false, StatusCode = response.StatusCode, ErrorMessage = response.StatusDescription, Uri = httpRequest.RequestUri, RequestId = requestId });    
                }
            }
            catch (WebException webException)
            {
                // statusCode remains null when the failure produced no HTTP response at all.
                HttpStatusCode? statusCode = null;

                string errorMessage = null;
                
                if (webException.Response != null)
                {
                    var errorResponse = (HttpWebResponse)webException.Response;
                    statusCode = errorResponse.StatusCode;

                    // Only a 400 body is expected to carry the JSON list of validation errors;
                    // every other error status uses the server's status description.
                    if (statusCode == HttpStatusCode.BadRequest && statusCode.HasValue)
                    {
                        // If the 400 body is not the expected JSON, the status description is
                        // used instead.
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

                    // The error response is separate from response, which stays null here, so the
                    // finally block does not close it.
                    errorResponse.Close();
                }
                else
                {
                    // No response exists for failures such as timeouts, refused connections or
                    // name resolution errors, so the exception's own message is used.
                    errorMessage = webException.Message;
                }

                var result = new ApiFileDownloadResult { Success = false, StatusCode = statusCode, ErrorMessage = errorMessage, Exception = webException, Uri = httpRequest.RequestUri, RequestId = requestId };
                
                finishedCallback(result);
            }
            catch (Exception exception)
            {
                // Catches failures while reading or writing the streams, including exceptions
                // thrown by onProgressChanged or by finishedCallback inside the try block; in that
                // last case finishedCallback is called a second time.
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
                // response is null when EndGetResponse itself threw.
                if (response != null)
                {
                    response.Close();
                }
            }
        }

        /// <summary>
        /// Reads up to 2048 bytes at a time until Read returns 0, reporting the running total
        /// against the expected length after each write. For a 5000-byte body read in full chunks,
        /// the reports are 2048, 4096 and 5000 of 5000; shorter reads produce more reports.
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

        private HttpWebRequest GetHttpRequest(Guid requestId, ApiFileDownloadParams parameters)
        {
            // The test flag from the parameters is passed into base URI selection along with both
            // configurations.
            var apiBaseUri = ApiUriUtil.GetApiBaseUri(_environmentConfiguration, _apiConfiguration, parameters.IsTestBirthNumber);

            var uriBuilder = new UriBuilder(apiBaseUri);
            // Adds exactly one slash between the base path and the resource: "/api" or "/api/"
            // plus "files/x" both give "/api/files/x".
            uriBuilder.Path += uriBuilder.Path.EndsWith("/") ? parameters.ApiResource : ("/" + parameters.ApiResource);

            if (parameters.QueryStringParameters.Count > 0)
            {
                // ToQueryString escapes each key and value and joins the pairs with "&", so { a:
                // "x y", b: null } becomes "a=x%20y&b=".
                uriBuilder.Query = parameters.QueryStringParameters.ToQueryString();
            }

            var httpWebRequest = (HttpWebRequest)WebRequest.Create(uriBuilder.ToString());
            httpWebRequest.Method = "GET";

            // These headers carry the credentials and the correlation id on every request.
            httpWebRequest.Headers.Add(ApiConstants.ApiKeyHeaderName, _apiConfiguration.ApiKey);
            httpWebRequest.Headers.Add(ApiConstants.AppIdHeaderName, _apiConfiguration.AppId);
            httpWebRequest.Headers.Add(ApiConstants.RequestIdHeaderName, requestId.ToString());

            return httpWebRequest;
        }

        /// <summary>
        /// Expects a JSON object whose ValidationErrors array holds items with Property and Errors.
        /// For {"ValidationErrors":[{"Property":"Vin","Errors":["Required",""]}]} it returns "Vin:
        /// " then a new line and "- Required", dropping empty messages and joining properties with
        /// new lines. Any other shape throws, which the caller turns into the status description.
        /// </summary>
        private string GetValidationErrors(HttpWebResponse response)
        {
            using (var stream = response.GetResponseStream())
            {
                using (var reader = new StreamReader(stream))
                {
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
