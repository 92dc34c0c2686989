/*
 * Persists the VNP registration in a fixed file as one XML element with six attributes, and keeps
 * it in a static cache. GetConfiguration reads the file only on first use. StoreConfiguration
 * rewrites the file and replaces the cache, and ClearConfiguration stores an empty registration
 * through that same path. Load and store failures are logged and shown in a message box instead of
 * being thrown.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using JaldaLia.Classes;
using JaldaLia.Common;

namespace JaldaLia.Helpers
{
	public static class HelperVnpConfiguration
	{
		private const string ConfigurationFilePath = "C:\\avipnet\\bin\\AutoVIP.Exe.Vnp.config";

		private static RegistrationVnp _registrationVnp;

		public static RegistrationVnp GetConfiguration()
		{
			// A missing file or a failed load is cached too, so the file is not read again until a
			// store succeeds.
			return _registrationVnp ?? (_registrationVnp = LoadConfigurationFromFile());
		}

		public static void StoreConfiguration(RegistrationVnp config)
		{
			if (config == null) throw new ArgumentNullException("config");

			try
			{
				// Null fields are written as empty attributes. The loader reads these back as
				// empty strings, or as null for the date.
				XDocument xdoc = new XDocument(new XDeclaration("1.0", "utf-8", "yes"),
					new XElement("configuration",
						new XElement("registraceVnp",
							new XAttribute("RegistracniCislo", config.RegistracniCislo ?? string.Empty),
							new XAttribute("EvidencniCislo", config.EvidencniCislo ?? string.Empty),
							new XAttribute("CisloSmlouvy", config.CisloSmlouvy ?? string.Empty),
							new XAttribute("OverovaciKlic", config.OverovaciKlic ?? string.Empty),
							new XAttribute("DatumRegistrace", config.DatumRegistrace == null ? string.Empty : config.DatumRegistrace.Value.ToString("dd.MM.yyy")),
							new XAttribute("HardwareID", config.HardwareID ?? string.Empty))));

				string configuration = xdoc.ToString();
				// The old file is deleted before writing. The cache changes only after the write
				// succeeds, so a failed store keeps the previous registration in memory.
				if (File.Exists(ConfigurationFilePath))
				{
					File.Delete(ConfigurationFilePath);
				}
				File.WriteAllText(ConfigurationFilePath, configuration);
				_registrationVnp = config;
			}
			catch (Exception e)
			{
				HelperException.LogException(e, "Chyba během ukládání konfigurace VNP");
				string message = $"Během ukládání registrace VNP nastala chyba ({e.GetType().Name}). Kontaktujte prosím CYSAREX:\n\nE-mail: {"sales@carinsurance.example"}\nTel.: {"+420 000 000 000"}";
				MessageBox.Show(message, "AutoVIP.NET VNP", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private static RegistrationVnp LoadConfigurationFromFile()
		{
			// A missing file yields an empty registration without any message.
			if (!File.Exists(ConfigurationFilePath))
			{
				return new RegistrationVnp();
			}

			try
			{
				XDocument xDoc = XDocument.Load(ConfigurationFilePath);

				// A missing element or attribute throws here and is handled below like any other
				// parse error.
				XElement settings = xDoc.Root.Element("registraceVnp");

				string registracniCislo = settings.Attribute("RegistracniCislo").Value;
				string evidencniCislo = settings.Attribute("EvidencniCislo").Value;
				string cisloSmlouvy = settings.Attribute("CisloSmlouvy").Value;
				string overovaciKlic = settings.Attribute("OverovaciKlic").Value;

				string datumRegistraceValue = settings.Attribute("DatumRegistrace").Value;
				// An empty date means no registration date. Otherwise the text must match
				// day.month.four-digit-year exactly, for example 05.03.2021.
				DateTime? datumRegistrace = string.IsNullOrEmpty(datumRegistraceValue) ? (DateTime?)null : DateTime.ParseExact(settings.Attribute("DatumRegistrace").Value, "dd.MM.yyyy", CultureInfo.InvariantCulture);

				string hardwareId = settings.Attribute("HardwareID").Value;

				return new RegistrationVnp(registracniCislo, evidencniCislo, cisloSmlouvy, overovaciKlic, datumRegistrace, hardwareId);
			}
			catch (Exception e)
			{
				HelperException.LogException(e, "Chyba během nahrávání konfigurace VNP");
				string message = $"Během nahrávání registrace VNP nastala chyba ({e.GetType().Name}). Kontaktujte prosím CYSAREX:\n\nE-mail: {"sales@carinsurance.example"}\nTel.: {"+420 000 000 000"}";
				MessageBox.Show(message, "AutoVIP.NET VNP", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return new RegistrationVnp();
			}
		}

		public static string GetRegistracniCislo()
		{
			RegistrationVnp vnpRegistration = GetConfiguration();
			// Without a stored registration number, the volume serial from global settings is
			// returned instead.
			if (vnpRegistration == null || string.IsNullOrEmpty(vnpRegistration.RegistracniCislo))
				return GlobalSettings.HDVolumeSerial;

			return vnpRegistration.RegistracniCislo;
		}

		/// <summary>
		/// Clearing writes an empty registration to the file as well as to the cache, so the
		/// cleared state persists once the store succeeds.
		/// </summary>
		public static void ClearConfiguration()
		{
			StoreConfiguration(new RegistrationVnp());
		}
	}
}
