/*
 * Maps a configuration section holding registration data onto typed properties. Each value is
 * declared once as a static ConfigurationProperty, and all of them are collected into the static
 * collection that the Properties override exposes to the configuration system. The public
 * properties read and write through the base indexer using those same objects as keys. Only
 * RegistracniCislo is required. Dates are kept as raw strings, and PristupVNP is the only boolean.
 */
using System.Configuration;

namespace JaldaLia
{
    using JaldaLia.Common;

    public class RegistrationSection : ConfigurationSection
    {
        /// <summary>
        /// Because this property is IsRequired, loading a section that lacks this attribute fails
        /// with a configuration error.
        /// </summary>
        static ConfigurationProperty registracniCislo = new ConfigurationProperty("RegistracniCislo", typeof(string), null, ConfigurationPropertyOptions.IsRequired);
        static ConfigurationProperty evidencniCislo = new ConfigurationProperty("EvidencniCislo", typeof(string), null, ConfigurationPropertyOptions.None);
        static ConfigurationProperty overovaciKlic = new ConfigurationProperty("OverovaciKlic", typeof(string), null, ConfigurationPropertyOptions.None);
        /// <summary>
        /// The dates are stored as plain strings with no parsing here, so whatever format is in the
        /// file reaches callers unchanged.
        /// </summary>
        static ConfigurationProperty datumRegistrace = new ConfigurationProperty("DatumRegistrace", typeof(string), null, ConfigurationPropertyOptions.None);

        /// <summary>
        /// PristupVNP defaults to false when the attribute is absent.
        /// </summary>
        static ConfigurationProperty pristupVNP = new ConfigurationProperty("PristupVNP", typeof(bool), false, ConfigurationPropertyOptions.None);
        static ConfigurationProperty overovaciKlicVNP = new ConfigurationProperty("OverovaciKlicVNP", typeof(string), null, ConfigurationPropertyOptions.None);
        static ConfigurationProperty datumRegistraceVNP = new ConfigurationProperty("DatumRegistraceVNP", typeof(string), null, ConfigurationPropertyOptions.None);

        static ConfigurationProperty hardwareID = new ConfigurationProperty("HardwareID", typeof(string), null, ConfigurationPropertyOptions.None);

        /// <summary>
        /// Every property used by the indexers below must be in this collection, because the
        /// Properties override hands the configuration system only this collection.
        /// </summary>
        static ConfigurationPropertyCollection properties = new ConfigurationPropertyCollection() { registracniCislo,
                                                                                                    evidencniCislo,
                                                                                                    overovaciKlic,
                                                                                                    datumRegistrace,
                                                                                                    pristupVNP,
                                                                                                    overovaciKlicVNP,
                                                                                                    datumRegistraceVNP,
                                                                                                    hardwareID};

        /// <summary>
        /// The name in each attribute matches the name of the static property used in the getter
        /// and setter.
        /// </summary>
        [ConfigurationProperty("RegistracniCislo", IsRequired = true)]
        public string RegistracniCislo
        {
            get { return (string)this[registracniCislo]; }
            set { this[registracniCislo] = value; }
        }
        [ConfigurationProperty("EvidencniCislo", IsRequired = false)]
        public string EvidencniCislo
        {
            get { return (string)this[evidencniCislo]; }
            set { this[evidencniCislo] = value; }
        }

        [ConfigurationProperty("OverovaciKlic", IsRequired = false)]
        public string OverovaciKlic
        {
            get { return (string)this[overovaciKlic]; }
            set { this[overovaciKlic] = value; }
        }

        [ConfigurationProperty("DatumRegistrace", IsRequired = false)]
        public string DatumRegistrace
        {
            get { return (string)this[datumRegistrace]; }
            set { this[datumRegistrace] = value; }
        }

        [ConfigurationProperty("PristupVNP", IsRequired = false)]
        public bool PristupVNP
        {
            get
            {
                try
                {
                    // A missing attribute yields the default false from the property definition.
                    return (bool)this[pristupVNP];
                }
                catch (ConfigurationException cex)
                {
                    // A configuration error while reading the flag is logged and treated as no
                    // access, so callers never see the exception from this getter.
                    HelperException.LogException(cex);
                    return false;
                }
            }
            set
            {
                this[pristupVNP] = value;
            }
        }

        [ConfigurationProperty("OverovaciKlicVNP", IsRequired = false)]
        public string OverovaciKlicVNP
        {
            get { return (string)this[overovaciKlicVNP]; }
            set { this[overovaciKlicVNP] = value; }
        }

        [ConfigurationProperty("DatumRegistraceVNP", IsRequired = false)]
        public string DatumRegistraceVNP
        {
            get { return (string)this[datumRegistraceVNP]; }
            set { this[datumRegistraceVNP] = value; }
        }
        [ConfigurationProperty("HardwareID", IsRequired = false)]
        public string HardwareID
        {
            get { return (string)this[hardwareID]; }
            set { this[hardwareID] = value; }
        }

        /// <summary>
        /// Returning the static collection makes every instance share one set of property
        /// definitions.
        /// </summary>
        protected override ConfigurationPropertyCollection Properties => properties;
    }
}
