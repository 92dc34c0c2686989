/*
 * Asks the AutoVIP licence web service to validate a registration, sending the volume serial and a
 * description of the OS and primary screen. Timeout and communication exceptions return null. Any
 * other exception returns a LicenceInfo with both licences false. The client is aborted on every
 * failure path.
 */
using System;
using System.ServiceModel;
using System.Windows.Forms;
using JaldaLia.Common;
using JaldaLia.ServiceReferenceAutoVIP;
using BitFactory.Logging;

namespace JaldaLia;

internal class HelperWsPlatnostLicence
{
    private delegate LicenceInfo RemoteAsyncDelegate(string rc, string ec);

    private static LicenceInfo GetLicenceInfoInstance()
    {
        return new LicenceInfo
        {
            LicenceAutoVIP = false,
            LicenceVNP = false
        };
    }

    private static LicenceInfo GetLicenceInfo(string rc, string ec)
    {
        ServicesAutoVIPClient servicesAutoVIPClient = new ServicesAutoVIPClient();
        try
        {
            ConfigLogger.Instance.LogInfo($"Provádím kontrolu licence přes WS. hid={GlobalSettings.HDVolumeSerial}");
            // Produces the OS version string followed by the screen size, for example "
            // (1920x1080)".
            string osVersion = Environment.OSVersion.VersionString + " (" + Screen.PrimaryScreen.Bounds.Width + "x" + Screen.PrimaryScreen.Bounds.Height + ")";
            LicenceInfo result = servicesAutoVIPClient.ValidateLicence(rc, ec, GlobalSettings.HDVolumeSerial, osVersion);
            return result;
        }
        catch (TimeoutException ex)
        {
            ConfigLogger.Instance.LogError("Během kontroly licence přes WS nastala chyba - " + ex.GetType());
            HelperException.LogException(ex);
            // Abort is used here because a failed client may be unusable for a normal close.
            servicesAutoVIPClient.Abort();
            return null;
        }
        catch (CommunicationException ex2)
        {
            ConfigLogger.Instance.LogError("Během kontroly licence přes WS nastala chyba - " + ex2.GetType());
            HelperException.LogException(ex2);
            servicesAutoVIPClient.Abort();
            return null;
        }
        catch (Exception e)
        {
            HelperException.LogException(e);
            servicesAutoVIPClient.Abort();
            // The caller gets a refusal here rather than null. VerifyRemote therefore takes its
            // licence-refused path instead of showing the connection-error message.
            return GetLicenceInfoInstance();
        }
    }

    public LicenceInfo ValidateLicence(string registracniCislo, string evidencniCislo)
    {
        return GetLicenceInfo(registracniCislo, evidencniCislo);
    }
}
