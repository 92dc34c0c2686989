using System;
using System.Threading;
using JaldaLia.Common;
using Cysarex.CarInsuranceApi.Client.Models.Vehicles;
using Cysarex.CarInsuranceApi.Client.Services.Vehicles;

namespace JaldaLia.CarInsuranceApi.Actions
{
    /// <summary>
    /// Action which manages API allianz car inspection request
    /// </summary>
    public class ActionAllianzCarInspection : HardWorkerAction, IDisposable
    {
        /// <summary>
        /// Allianz car inspection service
        /// </summary>
        private readonly IAllianzCarInspectionService _carInspectionService;

        /// <summary>
        /// Allianz car inspection parameters
        /// </summary>
        private readonly AllianzCarInspectionParams _inspectionParams;

        /// <summary>
        /// Manages asynchonous request lock
        /// </summary>
        private AutoResetEvent _autoResetEvent;

        /// <summary>
        /// Resource disposing
        /// </summary>
        private bool _isDisposed;

        /// <summary>
        /// API result containing required headers
        /// </summary>
        public ApiAllianzCarInspectionResult Result { get; private set; }

        /// <summary>
        /// Thrown exception
        /// </summary>
        public Exception Exception { get; set; }

        /// <summary>
        /// Initializes an instance of this action class
        /// </summary>
        /// <param name="carInspectionService">Allianz car inspection service</param>
        /// <param name="inspectionParams">Allianz car inspection parameters</param>
        public ActionAllianzCarInspection(IAllianzCarInspectionService carInspectionService, AllianzCarInspectionParams inspectionParams)
        {
            if (carInspectionService == null)
            {
                throw new ArgumentNullException(nameof(carInspectionService));
            }

            if (inspectionParams == null)
            {
                throw new ArgumentNullException(nameof(inspectionParams));
            }

            _carInspectionService = carInspectionService;
            _inspectionParams = inspectionParams;
            _autoResetEvent = new AutoResetEvent(false);
        }

        /// <summary>
        /// Makes an asynchonous request to API
        /// </summary>
        private void MakeCarInspectionRequest()
        {
            try
            {
                // The result callback marks success only for the Success state; callers read
                // Result and Exception to tell the outcomes apart.
                _carInspectionService.IsCarInspectionRequiredAsync(_inspectionParams, result =>
                {
                    Success = result.ResultState == ApiAllianzCarInspectionResultState.Success;

                    // Result is stored even when it is not a success, so the caller can inspect
                    // its state.
                    Result = result;
                    _autoResetEvent.Set();
                },
                ex =>
                {
                    // Failures are only logged here and kept in Exception, with no dialog; showing
                    // them is left to the caller.
                    Exception = ex;
                    Success = false;
                    HelperException.LogException(ex);
                    _autoResetEvent.Set();
                });

                // Blocks until one of the callbacks sets the event; if neither callback runs, the
                // wait never ends.
                _autoResetEvent.WaitOne();
            }
            catch (Exception ex)
            {
                // This covers a synchronous throw from starting the request, in which case the
                // event was never awaited.
                Exception = ex;
                Success = false;
                HelperException.LogException(ex);
            }
        }

        /// <summary>
        /// Called when a work is ready for doing
        /// </summary>
        public override void DoWork()
        {
            HardWorker.OnProgressChanged("", "Probíhá zjištění povinnosti prohlídky vozidla...", 100);

            MakeCarInspectionRequest();
        }

        /// <summary>
        /// Disposes all dependencies of action class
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
