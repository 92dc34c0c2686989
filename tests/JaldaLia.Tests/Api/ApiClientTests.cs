/*
 * Checks how ApiContractService.SaveContractAsync maps an HTTP reply to
 * ApiContractSaveResultState, and what request it sends. Each case starts an HttpListener that
 * serves exactly one request: it records the request and body, then answers with the case's status
 * and JSON. The service's success and error callbacks both release a ManualResetEvent, and the
 * test waits on it before asserting. FreePort is also used by ApiActionsTests.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Cysarex.CarInsuranceApi.Client.Environment;
using Cysarex.CarInsuranceApi.Client.Models.Contracts;
using Cysarex.CarInsuranceApi.Client.Models.Contracts.Results;
using Cysarex.CarInsuranceApi.Client.Services.Contracts;
using Xunit;

namespace JaldaLia.Tests.Api
{
    public class ApiClientTests
    {
        /// <summary>
        /// 200 maps by the State field (1 is Success, 2 is Failure). 400 and 500 give
        /// GeneralApiError, 412 gives PreconditionFailed, and 503 with an empty body gives
        /// RequestFailure.
        /// </summary>
        [Theory]
        [InlineData(200, "{\"State\":1,\"ContractNumber\":\"123\",\"ContractGuid\":\"8d3c4c1e-2f64-4d7f-9b8e-0a1b2c3d4e5f\"}", ApiContractSaveResultState.Success)]
        [InlineData(200, "{\"State\":2,\"ErrorMessage\":\"x\"}", ApiContractSaveResultState.Failure)]
        [InlineData(400, "{\"ValidationErrors\":[{\"Property\":\"Vozidlo\",\"Errors\":[\"chybí\"]}]}", ApiContractSaveResultState.GeneralApiError)]
        [InlineData(412, "[\"Smlouva již existuje\"]", ApiContractSaveResultState.PreconditionFailed)]
        [InlineData(500, "{\"Message\":\"boom\"}", ApiContractSaveResultState.GeneralApiError)]
        [InlineData(503, "", ApiContractSaveResultState.RequestFailure)]
        public void ContractSaveSendsTheContractAndMapsTheReply(int status, string reply, ApiContractSaveResultState expected)
        {
            int port = FreePort();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            try
            {
                HttpListenerRequest seen = null;
                string body = null;
                // seen and body are set before the response is written and closed, so they are
                // filled in by the time the client's callback releases done.
                listener.BeginGetContext(ar =>
                {
                    var context = listener.EndGetContext(ar);
                    seen = context.Request;
                    // The body is read before replying, so the assertions can check the JSON that
                    // was actually sent.
                    body = new StreamReader(seen.InputStream).ReadToEnd();
                    byte[] bytes = Encoding.UTF8.GetBytes(reply);
                    context.Response.StatusCode = status;
                    context.Response.ContentType = "application/json";
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                }, null);

                var url = new Uri("http://127.0.0.1:" + port + "/backend/api");
                var service = new ApiContractService(new EnvironmentConfiguration(false, "1737", "1234555454", new Version(1, 2)),
                    new ApiConfiguration(url, url, null, "KEY", "AutoVIP"));
                ApiContractSaveResult result = null;
                Exception error = null;
                var done = new ManualResetEvent(false);
                // Both callbacks set done, so the wait ends on either path. An exception is stored
                // and asserted null rather than lost.
                service.SaveContractAsync(new Contract { Pojistnik = new ContractParty { Identifikace = "7001011234" }, Pojistovna = "CSOB" },
                    r => { result = r; done.Set(); }, e => { error = e; done.Set(); });

                // The 20-second limit makes a request that never arrives fail the test instead of
                // hanging it.
                Assert.True(done.WaitOne(20000));
                Assert.Null(error);
                Assert.Equal(expected, result.ResultState);
                Assert.Equal("POST", seen.HttpMethod);
                // The service appends /contract to the base path /backend/api.
                Assert.Equal("/backend/api/contract", seen.Url.AbsolutePath);
                Assert.Equal("KEY", seen.Headers["X-Api-Key"]);
                Assert.Equal("AutoVIP", seen.Headers["X-Api-AppId"]);
                // The request id header must parse as a Guid; its value changes on each call.
                Assert.True(Guid.TryParse(seen.Headers["X-Api-RequestId"], out _));
                Assert.Contains("\"Pojistovna\":\"CSOB\"", body);
                Assert.Contains("\"EvidencniCislo\":\"1737\"", body);
            }
            finally
            {
                // The listener is closed even when an assertion fails, which frees the port for
                // later tests.
                listener.Close();
            }
        }

        internal static int FreePort()
        {
            // Port 0 lets the OS choose a free port. Reading LocalEndpoint gives the chosen
            // number, and Stop releases it for the caller to bind.
            var tcp = new TcpListener(IPAddress.Loopback, 0);
            tcp.Start();
            int port = ((IPEndPoint)tcp.LocalEndpoint).Port;
            tcp.Stop();
            return port;
        }
    }
}
