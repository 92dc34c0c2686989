/*
 * Runs one remote insurance premium calculation as a cancellable worker action and turns the
 * service's asynchronous callbacks into a blocking call. DoWork reports progress, and
 * MakeCalculationRequest then starts the request and waits on an AutoResetEvent that either the
 * result callback or the error callback sets. The outcome is left in Result, Exception and Success
 * for the caller to read after DoWork returns. Cancell aborts the stored request handle, which
 * ends the wait through the error callback, and Dispose closes the event.
 */
using System;
using System.Threading;
using JaldaLia.Common;
using JaldaLia.Common.Classes;
using BitFactory.Logging;
using Cysarex.CarInsuranceApi.Client.Environment;
using Cysarex.CarInsuranceApi.Client.Models.Calculation;
using Cysarex.CarInsuranceApi.Client.Models.Calculation.Inputs;
using Cysarex.CarInsuranceApi.Client.Models.Calculation.Outputs;
using Cysarex.CarInsuranceApi.Client.Services.Calculation;

namespace JaldaLia.CarInsuranceApi.Actions
{
    public class ActionRemoteCalculation : CancellableHardWorkerAction, IDisposable
    {
        private readonly IEnvironmentConfiguration _environmentConfiguration;
        private readonly ApiConfiguration _apiConfiguration;
        private readonly ApiCalculationInput _calculationInput;

        /// <summary>
        /// Starts unsignaled. Only one of the two callbacks sets it, and that releases the WaitOne
        /// in MakeCalculationRequest.
        /// </summary>
        private AutoResetEvent _autoResetEvent;
        private bool _isDisposed;

        /// <summary>
        /// Null until CalculateInsuranceAsync returns, so calling Cancell before that point does
        /// nothing.
        /// </summary>
        private ICalculationRequestAsyncHandle _calcRequestHandle;

        public ActionRemoteCalculation(IEnvironmentConfiguration envConfig, ApiConfiguration apiConfig, ApiCalculationInput calculationInput)
        {
            if (envConfig == null)
            {
                throw new ArgumentNullException("envConfig");
            }

            if (apiConfig == null)
            {
                throw new ArgumentNullException("apiConfig");
            }

            if (calculationInput == null)
            {
                throw new ArgumentNullException("calculationInput");
            }

            _environmentConfiguration = envConfig;
            _apiConfiguration = apiConfig;
            _calculationInput = calculationInput;
            _autoResetEvent = new AutoResetEvent(false);
        }

        public ApiCalculationResult Result { get; private set; }

        public Exception Exception { get; private set; }

        private void MakeCalculationRequest()
        {
            ConfigLogger.Instance.LogInfo("Zahajuji požadavek na vzdálenou kalkulaci pojistného");
            try
            {
                var calculationService = new ApiCalculationService(_environmentConfiguration, _apiConfiguration);
                _calcRequestHandle = calculationService.CalculateInsuranceAsync(
                    _calculationInput,
                    delegate(ApiCalculationResult result)
                    {
                        // A null result still signals the event but leaves Result and Success as
                        // they were.
                        if (result != null)
                        {
                            Result = result;
                            // Success is true only for ApiCalculationResultState.Success. Any
                            // other state keeps the result but marks failure.
                            Success = result.ResultState == ApiCalculationResultState.Success;
                        }

                        _autoResetEvent.Set();
                    },
                    delegate(Exception exception)
                    {
                        // Pokud voláme metodu ICalculationRequestAsyncHandle.Abort(), tak dojde k vyvolání Exception. S tímto se nedá něco dělat.
                        Exception = exception;
                        Success = false;
                        HelperException.LogException(exception);
                        _autoResetEvent.Set();
                    });

                // Blocks the worker with no timeout until a callback fires. If neither fires,
                // DoWork never returns.
                _autoResetEvent.WaitOne();
            }
            catch (Exception ex)
            {
                // Reached when creating the service or starting the request throws. No callback is
                // pending then, so the wait is skipped.
                Exception = ex;
                Success = false;
                HelperException.LogException(ex);
            }

            ConfigLogger.Instance.LogInfo("Vzdálená kalkulace pojistného dokončena");
        }

        public override void DoWork()
        {
            HardWorker.OnProgressChanged("Probíhá vzdálená kalkulace pojistného....", string.Empty, 100);
            MakeCalculationRequest();
        }

        public override void Cancell()
        {
            // When called while DoWork waits, Abort ends the request and the error callback
            // records the exception, sets Success to false and releases the wait.
            if (_calcRequestHandle != null)
            {
                try
                {
                    ConfigLogger.Instance.LogInfo("Probíhá rušení požadavku na vzdálenou kalkulaci");
                    _calcRequestHandle.Abort();
                }
                catch (Exception ex)
                {
                    // Pokud pouze zpracováváme odpověď (vidíme ikonu načítání),  
                    // tak v Abort() dojde k vyhození Exception <- toto očekáváme, jedná se o předvídanou chybu
                    ConfigLogger.Instance.LogError("Chyba během zrušení vzdálené kalkulace");
                    HelperException.LogException(ex);
                }
            }
        }

        public void Dispose()
        {
            // Second and later calls do nothing. The event is nulled here while the callbacks
            // still call Set on it, so call this only after DoWork has returned.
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
