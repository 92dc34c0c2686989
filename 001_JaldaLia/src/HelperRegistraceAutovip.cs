/*
 * Checks the AutoVIP registration in two ways. Verify checks it locally: every stored field must
 * be present, the stored hardware ID must equal this machine's volume serial, and the verification
 * key must match a SimpleHash of registration number, evidence number and volume serial, dated by
 * the registration date. VerifyRemote asks the licence web service. It shows message boxes for
 * errors and wipes the stored key and date when the licence is refused. It also stores or clears
 * the CIS3 access credentials.
 */
using System;
using System.Windows.Forms;
using JaldaLia.Common;
using JaldaLia.Entities;
using JaldaLia.Helpers;
using JaldaLia.ServiceReferenceAutoVIP;
using BitFactory.Logging;

namespace JaldaLia;

internal class HelperRegistraceAutovip
{
    private readonly HelperConfiguration _config;

    /// <summary>
    /// These per-check flags start false. The validation methods set them while ValidateConfigData
    /// runs.
    /// </summary>
    private bool _dataComplete;

    private bool _hashValid;

    private bool _registracniCisloValid;

    private bool _evidencniCisloValid;

    private bool _datumRegistraceValid;

    private bool _overovaciKlicValid;

    public HelperRegistraceAutovip()
    {
        _config = new HelperConfiguration(Constants.DataProtectionConfigurationProvider);
        // The registration section must be opened before any _config property is read, so this
        // comes first.
        InitializeConfig();
        InitializeFields();
    }

    private void InitializeConfig()
    {
        _config.OpenConfigurationSection(Constants.ConfigSectionRegistrace);
    }

    private void InitializeFields()
    {
        _dataComplete = false;
        _hashValid = false;
        _registracniCisloValid = false;
        _evidencniCisloValid = false;
        _datumRegistraceValid = false;
        _overovaciKlicValid = false;
    }

    private string GetRegistrationHashBase()
    {
        // The hash base is plain concatenation. For example, registration "100", evidence "200"
        // and serial "ABCD" give "100200ABCD".
        return _config.RegistracniCislo + _config.EvidencniCislo + GlobalSettings.HDVolumeSerial;
    }

    private DateTime GetDatumRegistrace()
    {
        // A date that is missing or does not parse becomes DateTime.MinValue.
        // ValidateDatumRegistrace rejects that value, but the hash checks still receive it as the
        // date.
        if (!HelperDateTime.IsValidDate(_config.DatumRegistrace, out var val))
        {
            return DateTime.MinValue;
        }
        return val;
    }

    private bool ValidateConfigData()
    {
        // The && chain short-circuits. The first failing check skips the later ones, and their
        // flags keep their earlier values.
        _dataComplete = ValidateRegistracniCislo() && ValidateEvidencniCislo() && ValidateDatumRegistrace() && ValidateHardwareID() && ValidateOverovaciKlic();
        // The hash check runs even when the data is incomplete. Both it and _dataComplete must be
        // true for the config to count as valid.
        _hashValid = SimpleHash.IsCorrectHash(_config.OverovaciKlic, GetRegistrationHashBase(), 1, GetDatumRegistrace());
        bool flag = _dataComplete && _hashValid;
        ConfigLogger.Instance.LogInfo($"Konfigurační data v pořádku? {flag}");
        return flag;
    }

    private bool ValidateHardwareID()
    {
        // A missing or empty hardware ID fails. Otherwise it must equal the current volume serial
        // exactly, by case-sensitive string comparison.
        if (!string.IsNullOrEmpty(_config.HardwareID))
        {
            return IsValidHardwareID(_config.HardwareID);
        }
        return false;
    }

    private static bool IsValidHardwareID(string hardwareID)
    {
        return hardwareID == GlobalSettings.HDVolumeSerial;
    }

    private bool ValidateRegistracniCislo()
    {
        _registracniCisloValid = !string.IsNullOrEmpty(_config.RegistracniCislo);
        return _registracniCisloValid;
    }

    private bool ValidateEvidencniCislo()
    {
        _evidencniCisloValid = !string.IsNullOrEmpty(_config.EvidencniCislo);
        return _evidencniCisloValid;
    }

    private bool ValidateDatumRegistrace()
    {
        // The date must be present and must also parse. A non-empty string that is not a valid
        // date still fails.
        _datumRegistraceValid = !string.IsNullOrEmpty(_config.DatumRegistrace) && GetDatumRegistrace() != DateTime.MinValue;
        return _datumRegistraceValid;
    }

    private bool ValidateOverovaciKlic()
    {
        // An empty key, or one that is not an integer, returns false without touching
        // _overovaciKlicValid.
        if (string.IsNullOrEmpty(_config.OverovaciKlic))
        {
            return false;
        }
        if (!StringValidator.IsInteger(_config.OverovaciKlic, out var value))
        {
            return false;
        }
        _overovaciKlicValid = SimpleHash.IsCorrectHash(value, GetRegistrationHashBase(), 1, GetDatumRegistrace());
        return _overovaciKlicValid;
    }

    public EnumRegistrationResult Verify()
    {
        ConfigLogger.Instance.LogInfo("Začínám kontrolu registrace AutoVIP.");
        if (ValidateConfigData())
        {
            return EnumRegistrationResult.ConfigValid;
        }
        return EnumRegistrationResult.ConfigInvalid;
    }

    /// <summary>
    /// Returns true only when all of these hold: the machine is online, the service answered, the
    /// licence was granted or the error was "TIMEOUT", and the CIS3 credentials have been set.
    /// </summary>
    public bool VerifyRemote()
    {
        if (HelperInternet.IsConnected())
        {
            HelperWsPlatnostLicence helperWsPlatnostLicence = new HelperWsPlatnostLicence();
            HelperConfiguration helperConfiguration = new HelperConfiguration(Constants.DataProtectionConfigurationProvider);
            LicenceInfo licenceInfo = helperWsPlatnostLicence.ValidateLicence(helperConfiguration.RegistracniCislo, helperConfiguration.EvidencniCislo);
            // HelperWsPlatnostLicence returns null on a timeout or communication exception, so
            // this branch covers a connection failure.
            if (licenceInfo == null)
            {
                MessageBox.Show("Během ověřování licence přes vzdálenou službu nastala chyba, zkontrolujte prosím Vaše připojení k internetu.\n\nV případě, že se bude problém opakovat, kontaktujte prosím Cysarex a.s.", "AutoVIP", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (!string.IsNullOrEmpty(licenceInfo.Error))
            {
                // The hardware-change message is shown only outside the test version. The error is
                // logged in both cases.
                if (licenceInfo.Error == "Nesouhlasí hardware id." && !GlobalSettings.TestovaciVerze())
                {
                    string text = "Došlo ke změně identifkátoru Vašeho počítače. Pokud jste v nedávné době měnili konfiguraci počítače, kontaktujte prosím Cysarex a.s. pro resetování Vašich registračních údajů.\r\n  \r\nV opačném případě se prosím ujistěte, zda neprovozujete program AutoVIP.NET na více počítačích pod stejnými registračními údaji. Pokud ano, kontaktujte Cysarex a.s. pro vystavení nových registračních údajů.";
                    MessageBox.Show(text, "AutoVIP.NET", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                ConfigLogger.Instance.LogInfo($"WsPlatnostLicence vrátilo chybu: {licenceInfo.Error}");
            }
            // When the licence is refused for any reason other than "TIMEOUT", the key and date
            // are cleared. The next local Verify then fails, because ValidateDatumRegistrace needs
            // a non-empty date. A refusal with error "TIMEOUT" falls through and returns true.
            if (!licenceInfo.LicenceAutoVIP && licenceInfo.Error != "TIMEOUT")
            {
                ConfigLogger.Instance.LogInfo("Mažu hlavní registrační data.");
                helperConfiguration.OverovaciKlic = string.Empty;
                helperConfiguration.DatumRegistrace = string.Empty;
                return false;
            }
            // The CIS3 token is stored only when the service grants CIS3 access. Otherwise the
            // access flag is cleared and the token is set to null.
            if (licenceInfo.PristupCIS3)
            {
                HelperAccessCIS3.SetLoginCredentials(hasAccess: true, licenceInfo.AccessTokenCIS3);
            }
            else
            {
                HelperAccessCIS3.SetLoginCredentials(hasAccess: false, null);
            }
            return true;
        }
        // When offline, only the message is shown. The stored registration data is left unchanged.
        MessageBox.Show("Program vyžaduje připojení na internet. Připojte se a spusťte program znovu.");
        return false;
    }
}
