/*
 * Sends one contract attachment file to the CIS service. The constructor stores the contract
 * number, insurer code, file path and file type. DoWork logs, reports progress and calls SendFile.
 * SendFile reads the whole file into memory and builds a Priloha request with the file name, the
 * bytes and the global test-mode flag. It sends the request through a client whose HTTP binding
 * limits were first raised.
 */
namespace JaldaLia
{
    using System;
    using System.IO;
    using System.ServiceModel;
    using JaldaLia.Common;
    using JaldaLia.ServiceReferenceAutoVIP;

    using BitFactory.Logging;

    /// <summary>
    /// Akce pro zaslání smluvních dat do systému CIS
    /// </summary>
    internal class ActionSendFileToCIS : HardWorkerAction
    {
        private readonly string _filePath;
        private readonly string _fileType;
        private readonly string _pojistovna;

        private readonly string _cisloSmlouvy;

        public ActionSendFileToCIS(string cisloSmlouvy, string pojistovna, string filePath, string fileType)
        {
            _cisloSmlouvy = cisloSmlouvy;
            _pojistovna = pojistovna;
            _filePath = filePath;
            _fileType = fileType;
            Success = false;
        }

        private void SendFile()
        {
            // Reset here so that a repeated DoWork cannot keep a true value from an earlier run.
            Success = false;

            try
            {
                var client = new ServicesAutoVIPClient();
                // This must run before the first service call, while the client's channel is not
                // yet opened, so that the larger limits take effect.
                ConfigureServiceEndpoint(client.Endpoint);

                // File.ReadAllBytes throws on a missing or unreadable file. The catch below logs
                // it and leaves Success false.
                var xRequest = new Priloha
                {
                    CisloSmlouvy = _cisloSmlouvy,
                    NazevSouboru = Path.GetFileName(_filePath),
                    TypSouboru = _fileType,
                    KodPojistovny = _pojistovna,
                    DataSouboru = File.ReadAllBytes(_filePath),
                    TestovaciVerze = GlobalSettings.TestovaciVerze()
                };

                client.SendFileAvip(xRequest);
                Success = true;
            }
            catch (Exception ex)
            {
                Success = false;

                HelperException.LogException(ex);
            }
        }

        private void ConfigureServiceEndpoint(System.ServiceModel.Description.ServiceEndpoint endpoint)
        {
            // Any binding other than BasicHttpBinding keeps its configured limits unchanged.
            if (!(endpoint.Binding is BasicHttpBinding basicHttpBinding))
            {
                return;
            }

            basicHttpBinding.SendTimeout = TimeSpan.FromMinutes(10);
            // 2147483647 is int.MaxValue. Both message limits below are 52428800 bytes, which is
            // 50 × 1024 × 1024 = 50 MiB.
            basicHttpBinding.MaxBufferPoolSize = 2147483647;
            basicHttpBinding.MaxBufferSize = 52428800;
            basicHttpBinding.MaxReceivedMessageSize = 52428800;
        }

        public override void DoWork()
        {
            ConfigLogger.Instance.LogInfo("Zasílám soubor...");
            HardWorker.OnProgressChanged(string.Empty, "Probíhá zasílání souboru do CIS 3...", 100);
            SendFile();
        }
    }
}
