using System;
using System.Threading;
using JaldaLia.Common;
using BitFactory.Logging;
using Cysarex.CarInsuranceApi.Client.Environment;
using Cysarex.CarInsuranceApi.Client.Models.GreenCards;
using Cysarex.CarInsuranceApi.Client.Services.GreenCards;

namespace JaldaLia.CarInsuranceApi.Actions
{
    /// <summary>
    /// Action which manages API green card data request
    /// </summary>
    public class ActionGreenCardData : HardWorkerAction, IDisposable
    {
        /// <summary>
        /// API environment configuration
        /// </summary>
        private readonly IEnvironmentConfiguration _environmentConfiguration;

        /// <summary>
        /// Api configuration
        /// </summary>
        private readonly ApiConfiguration _apiConfiguration;

        /// <summary>
        /// Green card access context
        /// </summary>
        private readonly GreenCardAccessContext _accessContext;
        
        /// <summary>
        /// Manages asynchonous request lock
        /// </summary>
        private AutoResetEvent _autoResetEvent;

        /// <summary>
        /// Resource disposing
        /// </summary>
        private bool _isDisposed;

        /// <summary>
        /// Initializes an instance of this action class
        /// </summary>
        /// <param name="environmentConfiguration">API environment configuration</param>
        /// <param name="apiConfiguration">Api configuration</param>
        /// <param name="accessContext">Green card access context</param>
        public ActionGreenCardData(IEnvironmentConfiguration environmentConfiguration, ApiConfiguration apiConfiguration,
            GreenCardAccessContext accessContext)
        {
            if (environmentConfiguration == null)
            {
                throw new ArgumentNullException(nameof(environmentConfiguration));
            }
            if (apiConfiguration == null)
            {
                throw new ArgumentNullException(nameof(apiConfiguration));
            }
            if (accessContext == null)
            {
                throw new ArgumentNullException(nameof(accessContext));
            }

            _environmentConfiguration = environmentConfiguration;
            _apiConfiguration = apiConfiguration;
            _accessContext = accessContext;
            _autoResetEvent = new AutoResetEvent(false);
        }

        /// <summary>
        /// API request result
        /// </summary>
        public ApiGreenCardDataResult Result { get; private set; }

        /// <summary>
        /// Thrown exception
        /// </summary>
        public Exception Exception { get; private set; }

        /// <summary>
        /// Makes an asynchonous request to API to get green card data
        /// </summary>
        private void MakeGreenCardDataRequest()
        {
            ConfigLogger.Instance.LogInfo("Zahajuji požadavek na získání dat pro zelenou kartu");

            try
            {
                // A new service is created for each request from the two configurations; it is not
                // injected like the services in the other actions.
                var service = new ApiGreenCardDataService(_environmentConfiguration, _apiConfiguration);

                service.GetDataAsync(_accessContext, result =>
                    {
                        // A null result leaves Success false and Result null, but still releases
                        // the wait.
                        if (result != null)
                        {
                            Result = result;
                            Success = result.ResultState == ApiGreenCardDataResultState.Success;
                        }

                        _autoResetEvent.Set();
                    },
                    exception =>
                    {
                        Exception = exception;
                        Success = false;
                        HelperException.LogException(exception);
                        _autoResetEvent.Set();
                    });

                // Blocks the worker thread until one of the callbacks signals completion.
                _autoResetEvent.WaitOne();
            }
            catch (Exception ex)
            {
                Exception = ex;
                Success = false;
                HelperException.LogException(ex);
            }

            // Logged on every path, success or failure, because the catch does not rethrow.
            ConfigLogger.Instance.LogInfo("Získání dat pro zelenou kartu dokončeno");
        }

        /// <summary>
        /// Called when a work is ready for doing
        /// </summary>
        public override void DoWork()
        {
            HardWorker.OnProgressChanged("Probíhá získávání dat zelené karty...", string.Empty, 100);

            MakeGreenCardDataRequest();
        }

        /// <summary>
        /// Disposes instance of this class
        /// </summary>
        public void Dispose()
        {
            if (!_isDisposed)
            {
                if (_autoResetEvent != null)
                {
                    _autoResetEvent.Close();
                    _autoResetEvent = null;
                }

                _isDisposed = true;
            }
        }
    }
}
