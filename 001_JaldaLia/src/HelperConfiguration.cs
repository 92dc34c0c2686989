/*
 * Reads and writes the running executable's configuration file through one Configuration object
 * opened in the constructor. Registration values (registration number, evidence number,
 * verification key, date and hardware ID) live in a RegistrationSection. VerifyConfigData checks
 * that the stored values are present and that the key matches a hash of the others for the stored
 * date. A separate section, chosen by OpenConfigurationSection, can be encrypted or decrypted with
 * the provider passed to the constructor; the protect and unprotect methods do nothing until that
 * call has found a section. PrintMode is kept in appSettings.
 */
using System;
using System.Configuration;
using System.Windows.Forms;

using JaldaLia.Common;

namespace JaldaLia
{
    public class HelperConfiguration
    {
        #region private field section

        /// <summary>
        /// Opened once for the executable's path; every save, including those from the property
        /// setters, goes through this object.
        /// </summary>
        private readonly Configuration _config;
        /// <summary>
        /// Set only by OpenConfigurationSection and null until that call finds the section; it is
        /// the only target of the protect and unprotect methods.
        /// </summary>
        private ConfigurationSection _section;
        /// <summary>
        /// Name of the protected configuration provider handed to ProtectSection.
        /// </summary>
        private readonly string _protectionProvider;

        #endregion

        #region constructor section

        public HelperConfiguration(string protectionProvider)
        {
            this._protectionProvider = protectionProvider;
            this._config = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);
        }

        #endregion

        /// <summary>
        /// Checks run in order: the stored date must parse, the key must convert to a non-zero
        /// integer, and SimpleHash.IsCorrectHash must accept the key. The hash input is the
        /// registration number, evidence number and hardware ID joined without separators, plus 1
        /// and the parsed date. Any failed step returns false at once.
        /// </summary>
        private bool ValidateConfigRegistrationData()
        {
            DateTime dateRegistration;
            string dateRegistrationFromConfig = DatumRegistrace;

            if (!HelperDateTime.IsValidDate(dateRegistrationFromConfig, out dateRegistration))
                return false;

            string hashFromConfig = OverovaciKlic;

            // A key that converts to 0 is rejected here, before any hashing.
            int hash = SafeConverter.ToInt32(hashFromConfig, 0);
            if (hash.Equals(0))
                return false;

            return SimpleHash.IsCorrectHash(hash, RegistracniCislo + EvidencniCislo + HardwareID, 1, dateRegistration);
        }

        /// <summary>
        /// Pomocná metoda pro validaci dat v casti registrace. Uložení dané configSection
        /// </summary>
        /// <param name="section"></param>
        private void SaveConfigurationSection(ConfigurationSection section)
        {
            try
            {
                // ForceSave marks the section to be written even if it is not seen as modified,
                // and the Full save mode writes all of its properties.
                section.SectionInformation.ForceSave = true;
                _config.Save(ConfigurationSaveMode.Full);
            }
            catch (Exception e)
            {
                // Save failures are only logged, so setters and protect calls give the caller no
                // sign that nothing was written.
                HelperException.LogException(e);
            }
        }

        /// <summary>
        /// Pomocná metoda pro validaci dat v casti registrace. Metoda vrací konfigurační section podle názvu
        /// </summary>
        /// <param name="sectionName"></param>
        /// <returns></returns>
        private ConfigurationSection GetConfigurationSection(string sectionName)
        {
            return _config.GetSection(sectionName);
        }

        /// <summary>
        /// Metoda navrací true pokud byla nastavena data do sekce registrace
        /// </summary>
        /// <returns></returns>
        public bool ConfigRegistrationDataComplete()
        {
            // Only checks that these four values are non-empty; HardwareID is not part of this
            // check even though it feeds the hash.
            return (!string.IsNullOrEmpty(RegistracniCislo) &&
                    !string.IsNullOrEmpty(EvidencniCislo) &&
                    !string.IsNullOrEmpty(OverovaciKlic) &&
                    !string.IsNullOrEmpty(DatumRegistrace));
        }

        /// <summary>
        /// Metoda navrací true když data v sekci registrace jsou platná a odpovídají hashi
        /// </summary>
        /// <returns></returns>
        public bool VerifyConfigData()
        {
            // Because of short-circuiting, incomplete data never reaches the date parsing and hash
            // check.
            return (ConfigRegistrationDataComplete() && ValidateConfigRegistrationData());
        }

        /// <summary>
        /// Metoda která otevře konfigurační sekci a vrací boolean zda se ji povedlo načíst
        /// </summary>
        /// <param name="sectionName"></param>
        /// <returns></returns>
        public bool OpenConfigurationSection(string sectionName)
        {
            // Replaces any earlier selected section, and sets it to null when the name is not
            // found.
            this._section = GetConfigurationSection(sectionName);
            return this._section != null;
        }

        /// <summary>
        /// Metoda která zašifrujě kofigurační sekci
        /// </summary>
        public void ProtectConfigSection()
        {
            ProtectConfigSection(false);
        }

        /// <summary>
        /// Metoda která zašifrujě konfigurační sekci pokud předaný parametr reProtect není true jak sekce již byla zašifrována tak se nesnaží o šifrovaní
        /// </summary>
        /// <param name="reProtect"></param>
        public void ProtectConfigSection(bool reProtect)
        {
            if (this._section == null)
                return;

            // An already protected section is left as it is unless reProtect is true, in which
            // case it is encrypted again with this provider and saved.
            if (IsConfigurationSectionProtected() && !reProtect)
                return;

            this._section.SectionInformation.ProtectSection(this._protectionProvider);
            SaveConfigurationSection(this._section);
        }

        /// <summary>
        /// Metoda která odšifruje konesksi
        /// </summary>
        public void UnprotectConfigSection()
        {
            if (this._section == null)
                return;

            // A section that is not protected is neither changed nor saved.
            if (!IsConfigurationSectionProtected())
                return;

            this._section.SectionInformation.UnprotectSection();
            SaveConfigurationSection(this._section);
        }

        /// <summary>
        /// Metoda vrací zda je konfigurační sekce zabezpečená
        /// </summary>
        /// <returns></returns>
        public bool IsConfigurationSectionProtected()
        {
            return this._section != null && this._section.SectionInformation.IsProtected;
        }

        public string RegistracniCislo
        {
            get
            {
                // Each getter refreshes the named section before reading it, and returns an empty
                // string when the section is missing or is not a RegistrationSection.
                ConfigurationManager.RefreshSection(Constants.ConfigSectionRegistrace);
                RegistrationSection section = GetConfigurationSection(Constants.ConfigSectionRegistrace) as RegistrationSection;
                if (section == null)
                    return string.Empty;

                return section.RegistracniCislo;
            }
            set
            {
                // Setters skip the refresh. A missing section makes the assignment a silent no-op;
                // otherwise the value is saved at once.
                RegistrationSection section = GetConfigurationSection(Constants.ConfigSectionRegistrace) as RegistrationSection;
                if (section == null)
                    return;

                section.RegistracniCislo = value;
                SaveConfigurationSection(section);
            }
        }

        public string EvidencniCislo
        {
            get
            {
                ConfigurationManager.RefreshSection(Constants.ConfigSectionRegistrace);
                RegistrationSection section = GetConfigurationSection(Constants.ConfigSectionRegistrace) as RegistrationSection;
                if (section == null)
                    return string.Empty;

                return section.EvidencniCislo;
            }
            set
            {
                RegistrationSection section = GetConfigurationSection(Constants.ConfigSectionRegistrace) as RegistrationSection;
                if (section == null)
                    return;

                section.EvidencniCislo = value;
                SaveConfigurationSection(section);
            }
        }

        public string OverovaciKlic
        {
            get
            {
                ConfigurationManager.RefreshSection(Constants.ConfigSectionRegistrace);
                RegistrationSection section = GetConfigurationSection(Constants.ConfigSectionRegistrace) as RegistrationSection;
                if (section == null)
                    return string.Empty;

                return section.OverovaciKlic;
            }
            set
            {
                RegistrationSection section = GetConfigurationSection(Constants.ConfigSectionRegistrace) as RegistrationSection;
                if (section == null)
                    return;

                section.OverovaciKlic = value;
                SaveConfigurationSection(section);
            }
        }

        public string DatumRegistrace
        {
            get
            {
                ConfigurationManager.RefreshSection(Constants.ConfigSectionRegistrace);
                RegistrationSection section = GetConfigurationSection(Constants.ConfigSectionRegistrace) as RegistrationSection;
                if (section == null)
                    return string.Empty;

                return section.DatumRegistrace;
            }
            set
            {
                RegistrationSection section = GetConfigurationSection(Constants.ConfigSectionRegistrace) as RegistrationSection;
                if (section == null)
                    return;

                section.DatumRegistrace = value;
                SaveConfigurationSection(section);
            }
        }

        public string HardwareID
        {
            get
            {
                ConfigurationManager.RefreshSection(Constants.ConfigSectionRegistrace);
                RegistrationSection section = GetConfigurationSection(Constants.ConfigSectionRegistrace) as RegistrationSection;
                if (section == null)
                    return string.Empty;

                return section.HardwareID;
            }
            set
            {
                RegistrationSection section = GetConfigurationSection(Constants.ConfigSectionRegistrace) as RegistrationSection;
                if (section == null)
                    return;

                section.HardwareID = value;
                SaveConfigurationSection(section);
            }
        }

        #region PrintSettings

        public EnumPrintMode PrintMode
        {
            get
            {
                // Without appSettings the getter falls back to DirectToPrinter and the setter does
                // nothing.
                if (_config.AppSettings == null)
                    return EnumPrintMode.DirectToPrinter;

                KeyValueConfigurationElement element = _config.AppSettings.Settings["PrintMode"];

                // A missing or empty PrintMode falls back to DirectToPrinter, the same as having no
                // appSettings at all.
                if (element == null || string.IsNullOrEmpty(element.Value))
                {
                    return EnumPrintMode.DirectToPrinter;
                }

                // Parsing ignores case, so "directtoprinter" maps to DirectToPrinter. A value that
                // names no member makes Enum.Parse throw.
                return (EnumPrintMode)Enum.Parse(typeof(EnumPrintMode), element.Value, true);
            }
            set
            {
                if (_config.AppSettings == null)
                    return;

                KeyValueConfigurationElement element = _config.AppSettings.Settings["PrintMode"];

                // A missing key is added rather than updated, and both paths then save only the
                // modified parts of the file.
                if (element == null)
                {
                    _config.AppSettings.Settings.Add("PrintMode", value.ToString());
                }
                else
                {
                    element.Value = value.ToString();
                }
                _config.Save(ConfigurationSaveMode.Modified);
            }
        }

        #endregion
    }
}
