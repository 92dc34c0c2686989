/*
 * Holds application-wide static settings and helpers. The static constructor runs before the first
 * use of any member. It records the start date and builds the reference-database connection string
 * from the assembly version, then writes that string into the application settings. The two
 * test-machine checks compare registration numbers against fixed pairs; each check computes its
 * answer once and keeps it in a nullable field. The other members build parameter names, date
 * strings, colours, expiry dates and connection strings on each call.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;
using JaldaLia.Common;
using JaldaLia.Entities;
using info.lundin.math;
using Constants = JaldaLia.Common.Constants;

namespace JaldaLia
{
    internal static class GlobalSettings
    {

        #region public static
        /// <summary>
        /// Cached result of IsTestingMachine. Null means it has not been computed yet; once set, it
        /// keeps its value for the rest of the process.
        /// </summary>
        static private bool? _isTestingMachine = null;
        /// <summary>
        /// Cached result of IsTestingMachineVnp, kept separately from the one above.
        /// </summary>
        static private bool? _isTestingMachineVnp = null;

        /// <summary>
        /// Set once in the static constructor. ConnectionStringReferenceDb returns it unchanged
        /// instead of reading the config file.
        /// </summary>
        static private readonly string InternalConnectionStringReferenceDb;

        /// <summary>
        /// Because DenSpusteniAplikace is assigned here, it holds the date on which the class was
        /// first touched, not the current date.
        /// </summary>
        static GlobalSettings()
        {
            DenSpusteniAplikace = DateTime.Today;
            UserExitEvent = false;
            Assembly asm = Assembly.GetExecutingAssembly();
            AssemblyName asmName = asm.GetName();
            Version ver = asmName.Version;

            string fileVersion = string.Format(
                "{0}.{1}.{2}.{3}",
                ver.Major,
                ver.Minor,
                ver.Build,
                ver.Revision < 1000 ? "0" + ver.Revision : ver.Revision.ToString());

            // The reference database file is named after the assembly version, so each build opens
            // its own data file. Its connections stay out of any ambient transaction (under Mono the
            // mail relay's client leaves one on the thread; an enlisted read locks the file).
            InternalConnectionStringReferenceDb = string.Format("data source=C:\\avipnet\\data\\AVIP-{0}.DAT;enlist=false", fileVersion);

            // Overwrites the in-memory csReferenceDb setting, so code that reads the setting gets
            // the same version-specific path as ConnectionStringReferenceDb.
            Properties.Settings.Default["csReferenceDb"] = (object)InternalConnectionStringReferenceDb;
        }


        /// <summary>
        /// Returns true whenever a debugger is attached, without reading or filling the cache.
        /// Otherwise the first call reads the configuration and caches the answer, and later calls
        /// return the cached answer even if the configuration changes.
        /// </summary>
        static private bool IsTestingMachine()
        {
            // V testovaci verzi vracime true
            if (Debugger.IsAttached) return true;
            if (!_isTestingMachine.HasValue)
            {
                HelperConfiguration helperConfiguration = new HelperConfiguration(Common.Constants.DataProtectionConfigurationProvider);
                // && binds tighter than ||, so each line is one pair, and both the registration
                // and evidence numbers must match on the same line.
                _isTestingMachine =
                    helperConfiguration.RegistracniCislo == "1234555454" && helperConfiguration.EvidencniCislo == "1737" ||
                    helperConfiguration.RegistracniCislo == "4231710613" && helperConfiguration.EvidencniCislo == "1737" || 
                    helperConfiguration.RegistracniCislo == "1906790972" && helperConfiguration.EvidencniCislo == "812" ||
                    helperConfiguration.RegistracniCislo == "2723997564" && helperConfiguration.EvidencniCislo == "812" ||
                    helperConfiguration.RegistracniCislo == "311879572" && helperConfiguration.EvidencniCislo == "812" ||
                    helperConfiguration.RegistracniCislo == "1230413553" && helperConfiguration.EvidencniCislo == "812" ||
                    helperConfiguration.RegistracniCislo == "163461142" && helperConfiguration.EvidencniCislo == "812" ||
                    helperConfiguration.RegistracniCislo == "1336546743" && helperConfiguration.EvidencniCislo == "812" ||
                    helperConfiguration.RegistracniCislo == "1122937520" && helperConfiguration.EvidencniCislo == "812" ||
                    helperConfiguration.RegistracniCislo == "174240110" && helperConfiguration.EvidencniCislo == "1737" ||
                    helperConfiguration.RegistracniCislo == "2002375365" && helperConfiguration.EvidencniCislo == "1737" ||
                    helperConfiguration.RegistracniCislo == "537785864" && helperConfiguration.EvidencniCislo == "812" ||
                    helperConfiguration.RegistracniCislo == "607367776" && helperConfiguration.EvidencniCislo == "2553";
            }
            return _isTestingMachine.Value;
        }

        /// <summary>
        /// Same pattern as IsTestingMachine, but it reads the VNP registration and checks its own
        /// list of pairs. The two results are independent, so a machine can match one list and not
        /// the other.
        /// </summary>
        static private bool IsTestingMachineVnp()
        {
            if (Debugger.IsAttached) return true;
            if (!_isTestingMachineVnp.HasValue)
            {
                // Loaded only on the first call made without a debugger attached.
                Classes.RegistrationVnp registrationVnp = JaldaLia.Helpers.HelperVnpConfiguration.GetConfiguration();

                _isTestingMachineVnp =
                    registrationVnp.RegistracniCislo == "701862038" && registrationVnp.EvidencniCislo == "127611" ||
                    registrationVnp.RegistracniCislo == "4231710613" && registrationVnp.EvidencniCislo == "74132" ||
                    registrationVnp.RegistracniCislo == "1906790972" && registrationVnp.EvidencniCislo == "127611" ||
                    registrationVnp.RegistracniCislo == "2723997564" && registrationVnp.EvidencniCislo == "16705" ||
                    registrationVnp.RegistracniCislo == "1752393825" && registrationVnp.EvidencniCislo == "16705" ||
                    registrationVnp.RegistracniCislo == "63256683" && registrationVnp.EvidencniCislo == "74132" ||
                    registrationVnp.RegistracniCislo == "311879572" && registrationVnp.EvidencniCislo == "812" ||
                    registrationVnp.RegistracniCislo == "1230413553" && registrationVnp.EvidencniCislo == "812" ||
                    registrationVnp.RegistracniCislo == "163461142" && registrationVnp.EvidencniCislo == "812" ||
                    registrationVnp.RegistracniCislo == "1336546743" && registrationVnp.EvidencniCislo == "16705" ||
                    registrationVnp.RegistracniCislo == "1122937520" && registrationVnp.EvidencniCislo == "812" ||
                    registrationVnp.RegistracniCislo == "174240110" && registrationVnp.EvidencniCislo == "74132" ||
                    registrationVnp.RegistracniCislo == "2002375365" && registrationVnp.EvidencniCislo == "74132" ||
                    registrationVnp.RegistracniCislo == "1234555454" && registrationVnp.EvidencniCislo == "127611";
            }
            return _isTestingMachineVnp.Value;
        }

        static public bool TestovaciVerze()
        {
            return IsTestingMachine();
        }

        static public bool TestovaciVerzeVnp()
        {
            return IsTestingMachineVnp();
        }

        static public Point PointComboPOV = new Point(7, 16);

        static public string GetLongDateTimeString()
        {
            // Produces a 14-digit local timestamp, year first and down to seconds. Strings of this
            // form sort in time order.
            string datetimestring = DateTime.Now.ToString("yyyyMMddHHmmss");
            return datetimestring;
        }

        static public CultureInfo GetCultureInfoCzech()
        {
            // Builds a new CultureInfo on every call; callers that need it repeatedly can keep the
            // instance.
            return new CultureInfo("cs-CZ");
        }

        static public Encoding GetTextEncoding()
        {
            return Encoding.GetEncoding("Windows-1250");
        }

        /// <summary>
        /// The enum value is formatted by name, so a member named X gives "ParamAS_X". An undefined
        /// numeric value would give its number instead. The three methods below follow the same
        /// scheme with prefixes PU, ZP and NV.
        /// </summary>
        static public string GetParamNameAsistencniSluzba(Common.EnumPojistovna pojistovna)
        {
            string param = String.Format("ParamAS_{0}", pojistovna);
            return param;
        }

        static public string GetParamNameUraz(Common.EnumPojistovna pojistovna)
        {
            string param = String.Format("ParamPU_{0}", pojistovna);
            return param;
        }

        static public string GetParamNameZavazadla(Common.EnumPojistovna pojistovna)
        {
            string param = String.Format("ParamZP_{0}", pojistovna);
            return param;
        }

        static public string GetParamNameNahradniVozidlo(Common.EnumPojistovna pojistovna)
        {
            string param = String.Format("ParamNV_{0}", pojistovna);
            return param;
        }

        /// <summary>
        /// Unlike the cached test-machine checks, this getter and the next two build a new
        /// HelperConfiguration on each call, so each call reads the stored values afresh.
        /// </summary>
        static public string GetEvidencniCislo()
        {
            HelperConfiguration helperConfiguration = new HelperConfiguration(Common.Constants.DataProtectionConfigurationProvider);
            return helperConfiguration.EvidencniCislo;
        }

        static public string GetRegistracniCislo()
        {
            HelperConfiguration helperConfiguration = new HelperConfiguration(Common.Constants.DataProtectionConfigurationProvider);
            return helperConfiguration.RegistracniCislo;
        }

        static public string GetHardwareID()
        {
            HelperConfiguration helperConfiguration = new HelperConfiguration(Common.Constants.DataProtectionConfigurationProvider);
            return helperConfiguration.HardwareID;
        }

        /// <summary>
        /// Set in the static constructor; stays on the start date if the application runs past
        /// midnight.
        /// </summary>
        static public DateTime DenSpusteniAplikace { get; set; }

        static public bool UserExitEvent { get; set; }



        /// <summary>
        /// jemne zelena barva pro pozadi aplikace
        /// </summary>
        static public Color BarvaPozadi
        {
            get { return Color.FromArgb(184, 219, 161); }
        }

        /// <summary>
        /// barva pozadi povinneho policka
        /// </summary>
        static public Color BarvaPolickaPovinna
        {
            get { return Color.FromArgb(255, 249, 168); }
        }

        /// <summary>
        /// jemně zelena barva pro pozadi aplikace
        /// </summary>
        static public Color BarvaPozadiSvetleZelena
        {
            get { return Color.FromArgb(228, 255, 216); }
        }

        /// <summary>
        /// jemně cervena barva pro pozadi aplikace
        /// </summary>
        static public Color BarvaPozadiSvetleCervena
        {
            get { return Color.FromArgb(255, 209, 195); }
        }

        /// <summary>
        /// jemně modra barva pro pozadi aplikace
        /// </summary>
        static public Color BarvaPozadiSvetleModra
        {
            get { return Color.FromArgb(203, 242, 255); }
        }

        /// <summary>
        /// bila barva pro pozadi aplikace
        /// </summary>
        static public Color BarvaPozadiSvetleBila
        {
            get { return Color.FromArgb(255, 255, 255); }
        }

        #endregion public static



        #region public static methods


        static public string ApplicationId
        {
            get
            {
                HelperConfiguration helperConfiguration = new HelperConfiguration(Common.Constants.DataProtectionConfigurationProvider);
                // Combines the short program version with the registration and evidence numbers,
                // read fresh from the configuration on each access.
                string appId = String.Format("AutoVIP {0}(reg: {1} evč: {2})",
                    HelperProgramVersion.ShortVersion,
                    helperConfiguration.RegistracniCislo,
                    helperConfiguration.EvidencniCislo);
                return appId;
            }
        }

        static public DateTime GetDatumPocatkuPojisteniMax()
        {
            // Allows four days past the expiry date. For example, when expiry is day 30 of a
            // 30-day month, the latest start is day 4 of the following month.
            return GetDatumMaximalniPlatnostiAplikace().AddDays(4);
        }

        static public DateTime GetDatumMaximalniPlatnostiAplikace()
        {
            int mesic = JaldaLia.Common.Constants.MesicPlatnostiAplikace;
            int rok = JaldaLia.Common.Constants.RokPlatnostiAplikace;
            // DaysInMonth picks the last day of the month and accounts for leap years. It throws
            // ArgumentOutOfRangeException if the month constant is outside 1–12.
            DateTime sexpiration = new DateTime(rok, mesic, DateTime.DaysInMonth(rok, mesic));
            return sexpiration;
        }

        static public string DnesniDatumStringShort
        {
            // Formatted with the current thread culture, not necessarily the Czech one.
            get { return DateTime.Today.ToString(Constants.DateFormatSimple); }
        }

        static public string DnesniDatumStringLong
        {
            get
            {
                var ci = new CultureInfo("cs-CZ");
                DateTimeFormatInfo culture = ci.DateTimeFormat;

                // dddd and MMMM give the Czech weekday and month names; because dd precedes MMMM,
                // .NET uses the genitive month form. The trailing period is literal text.
                var serializedDateTimeString = DateTime.Today.ToString("dddd, dd MMMM yyyy.", culture);

                return serializedDateTimeString;
            }
        }

        static public string HDVolumeSerial
        {
            get
            {
                var volumeSerial = FingerPrint.HDVolumeSerial();
                // The volume serial goes through HexTableConvert, and Math.Abs drops the sign so
                // the resulting text has no minus.
                string serial = Convert.ToString(Math.Abs(HexTableConvert.Convert(volumeSerial)));
                return serial;
            }
        }
        #endregion public static methods



        #region GetEntitiesModelInstance

        static public EntitiesModel GetEntitiesModelInstance()
        {
            // Returns whatever context ContextFactory supplies; this method neither creates nor
            // disposes it.
            EntitiesModel model = ContextFactory.ObtainContext();
            return model;
        }

        static public string ConnectionString(string name)
        {
            // If no entry with this name exists, the indexer returns null and reading
            // ConnectionString throws NullReferenceException.
            string cs = ConfigurationManager.ConnectionStrings[name].ConnectionString;
            return cs;
        }

        static public string ConnectionStringUserDataDb
        {
            get
            {
                // Read from the application config on every access.
                return ConnectionString(Constants.ConnectionStringUserDataDb);
            }
        }

        static public string ConnectionStringReferenceDb
        {
            get
            {
                return InternalConnectionStringReferenceDb;
            }
        }
        #endregion
    }
}
