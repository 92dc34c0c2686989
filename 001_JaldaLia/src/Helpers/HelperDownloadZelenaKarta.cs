/*
 * Downloads a green card PDF for a contract. The contract entity is mapped to green card data, the
 * downloader writes the result into a memory stream, and only on success is that buffer copied to
 * a file. The method returns that file's path, or null when the download reports failure. The calc
 * API configuration goes both to the data file service and to the downloader.
 */
using JaldaLia.Entities;
using Cysarex.CarInsuranceApi.Client.Environment;
using System;
using System.IO;
using JaldaLia.Classes.AutoAPI;
using JaldaLia.CarInsuranceApi.Mappings;
using Cysarex.CarInsuranceApi.Client.Services.GreenCards;

namespace JaldaLia.Helpers
{
    public static class HelperDownloadZelenaKarta
    {
        /// <summary>
        /// Download GreenCard from API
        /// </summary>
        /// <param name="entity">contract with data needed</param>
        /// <param name="downloadFilePath">optional, path for downloading the file</param>
        /// <param name="ulozitDoCis">optional, saves the file also to CIS</param>
        /// <returns>returns path for downloaded file, null on error</returns>
        public static string DownloadZelenaKartaFromApi(EntitySMLOUVY entity, string downloadFilePath = null, bool ulozitDoCis = false)
        {
            IEnvironmentConfiguration calcApiConfiguration = HelperCalcApiConfiguration.GetEnvironmentConfiguration();

            Cysarex.CarInsuranceApi.Client.Environment.ApiConfiguration backendApiConfiguration = HelperBackendApiConfiguration.GetApiConfiguration();
            GreenCardFromDataDocumentDownloader downloader = new GreenCardFromDataDocumentDownloader(new ApiGeenCardDataFileService(backendApiConfiguration, calcApiConfiguration), calcApiConfiguration);
            GreenCardDataMapper greenCardDataMapper = new GreenCardDataMapper();

            // The second mapper argument is passed as null. ulozitDoCis is handed to the mapper,
            // so the choice to also store the file in CIS travels inside the mapped data.
            var greenCardData = greenCardDataMapper.Map(entity, null, ulozitDoCis);

            // Because the download is buffered in memory, no file is created when it fails.
            using (MemoryStream memoryStreamToken = new MemoryStream())
            {
                //download to memory
                bool downloaded = downloader.Download(greenCardData, memoryStreamToken);
                if (downloaded)
                {
                    //save memory to file
                    memoryStreamToken.Seek(0, SeekOrigin.Begin);
                    // Default path: today's working directory (created if missing), then the
                    // insurer code, contract number and GUID joined by underscores, ending in
                    // _zelena_karta.pdf.
                    if (string.IsNullOrEmpty(downloadFilePath))
                        downloadFilePath = string.Format("{0}\\{1}_{2}_{3}_zelena_karta.pdf", HelperDirectory.GetTodaysWorkingDir(true), entity.KOD_POJISTOVNY, entity.SMLOUVA_CISLO, entity.GUID);
                    // FileMode.Create replaces an existing file with the same name.
                    using (var fileOutputStream = new FileStream(downloadFilePath, FileMode.Create, FileAccess.Write))
                    {
                        // MemoryStream.WriteTo copies the stream's entire contents to the file.
                        memoryStreamToken.WriteTo(fileOutputStream);
                    }
                    return downloadFilePath;
                }
                return null;
            }
        }
    }
}
