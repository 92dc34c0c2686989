using System.IO;
using JaldaLia.CarInsuranceApi.Actions;
using JaldaLia.Common;
using Cysarex.CarInsuranceApi.Client.Environment;
using Cysarex.CarInsuranceApi.Client.Models.GreenCards;
using Cysarex.CarInsuranceApi.Client.Services.GreenCards;

namespace JaldaLia.Classes.AutoAPI
{
    /// <summary>
    /// Has the API make a green card PDF from the given data and writes it into the caller's
    /// stream, under a splash screen; a failure shows the error dialog and returns false.
    /// </summary>
    public class GreenCardFromDataDocumentDownloader
    {
        private readonly IApiGeenCardDataFileService _fileService;
        private readonly IEnvironmentConfiguration _environmentConfiguration;

        public GreenCardFromDataDocumentDownloader(IApiGeenCardDataFileService fileService, IEnvironmentConfiguration environmentConfiguration)
        {
            _fileService = fileService;
            _environmentConfiguration = environmentConfiguration;
        }

        public bool Download(GreenCardData greenCardData, Stream targetStream)
        {
            using (var action = new ActionGreenCardDataStreamFile(_fileService, greenCardData, targetStream, Constants.DownloadGreenCardFileSplathText))
            {
                new HelperSplashScreen().RunWorkerAction(action);
                if (HardWorkerAction.Success)
                {
                    return true;
                }

                ContractDocumentDownloader.ShowDownloadError(action.Result, action.Exception);
                return false;
            }
        }
    }
}
