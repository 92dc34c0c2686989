/*
 * Gathers the calculator's shared literal values in one static class: vehicle-group and usage
 * codes, the string keys under which calculation inputs and results are stored, database table and
 * column names, SQL fragment templates filled in by String.Format, export column headings, working
 * folders and Czech user-facing texts. Nothing here computes a value; other code reads these
 * members and combines them, for example by formatting a range template with a number and joining
 * conditions with SQLAndSpace into the WHERE slot of SQLSelect. Only the first region uses const
 * and the last uses static readonly; all other members are plain public static fields, so any code
 * can reassign them at run time and every later reader sees the new value.
 */
namespace JaldaLia.Common
{
	/// <summary>
	/// A static class cannot be instantiated or inherited, so every member is reached as
	/// Constants.Member, and the static field initialisers have run before any of these fields is
	/// first read.
	/// </summary>
	public static class Constants
	{
		#region Kody
        /// <summary>
        /// Members declared const are compile-time constants copied into every calling assembly, so
        /// a changed value takes effect in another project only after that project is rebuilt; the
        /// static fields further down are read at run time instead.
        /// </summary>
        public const string PSCVyvozniRZCizinec = "99999";
		//vozidlo - druh vozidla
		public const string VozidlovaSkupinaAutobusy = "BUS";
		public const string VozidlovaSkupinaMotocykly = "MOT";
		public const string VozidlovaSkupinaNakladni = "NAK";
		public const string VozidlovaSkupinaObytne = "OBY";
		public const string VozidlovaSkupinaOsobni = "OSO";
		public const string VozidlovaSkupinaPracovniStroje = "PRA";
		public const string VozidlovaSkupinaPripojna = "PRI";
		public const string VozidlovaSkupinaTraktory = "TRA";
		public const string VozidlovaSkupinaTrikolky = "TRI";
        public const string VozidlovaSkupinaCtyrkolky = "CTY";
		public const string VozidlovaSkupinaNavesy = "NAV";
		public const string VozidlovaSkupinaSanitni = "SAN";
		public const string VozidlovaSkupinaTahace = "TAH";
		
		public const string ZabezpeceniVozidlaKodZadne = "Z7"; // "Ž" pouze pro neodcizení a protipožáku
		public const int PocetPojistoven = 8; //V AP - Pocet nalevacich panelu
		public const int DefaultRozhodnaDoba = 0;

		//Maximalni povolena doba odesle  Webove sluzby pro ziskani informaci o vybranem tarifu od CSOB.
		//Zvolena doba je v milisekundach.
		public const int BonusWebServiceTimeOutMs = 40000;


        /// <summary>
        /// Two contact pairs, a general one and one named for contracts, each an e-mail address
        /// plus a phone number written with the country code, a space and the local digits.
        /// </summary>
        public const string DefaultEmail = "prodejci@cysarex.example";
        public const string DefaultPhone = "+420 700000000";

        public const string DefaultSmlouvaEmail = "pojisteni@cysarex.example";
        public const string DefaultSmlouvaPhone = "+420 700000001";

        /// <summary>
        /// Update manifest locations for the live and test channels; the two differ only by one
        /// extra path segment, so a change of host or folder has to be made in both.
        /// </summary>
        public const string UpdateUrl = "https://autovip.cysarex.example/instalatory/update.xml";
        public const string UpdateTestUrl = "https://autovip.cysarex.example/instalatory/test/update.xml";

        public const string DocumentsUrl = "http://cis3.cysarex.example/autovip";

		#endregion

		#region Parametr Keys

        //POV kalkulace
        //vozidlo - druh vozidla
        //popis druhu vozidla
		public static string ParamDruhVozidlaKod = "ParamDruhVozidlaKod";
		/// <summary>
		/// Parameter keys: each value is the text under which one calculation input or result is
		/// stored and looked up, so other code depends on the string value, not on the field name.
		/// Most values repeat their field name, but not all, e.g. ParamPsc holds "ParamPSC"; a
		/// lookup written as a literal must copy the value exactly, case included, because string
		/// keys compare ordinally.
		/// </summary>
		public static string ParamDruhVozidlaPopis = "ParamDruhVozidlaPopis";
		public static string ParamDruhVozidlaSingularPopis = "ParamDruhVozidlaSingularPopis";
        //datum pocatku pojisteni
		public static string ParamDatumPocatekPojisteni = "ParamDatumPocatekPojisteni";
        //datum uvedeni do provozu
		public static string ParamVozidloDatumUvedeniDoProvozu = "ParamVozidloDatumUvedeniDoProvozu";
        //rok výroby
		public static string ParamRokVyrobyVozidla = "ParamRokVyrobyVozidla";
        //splatnost kod
		public static string ParamSplatnostKod = "ParamSplatnostKod";
        //splatnost popis
		public static string ParamSplatnostPopis = "ParamSplatnostPopis";
		public static string ParamPocetSplatek = "ParamPocetSplatek";
        //psc
		public static string ParamPsc = "ParamPSC";
		public static string ParamCzechSector = "ParamCzechSector";
		public static string ParamCzechSectorRowId = "ParamCzechSectorRowId";
        //mesto
		public static string ParamMesto = "ParamMesto";
		/// <summary>
		/// Vehicle age is kept under two keys, one named for months; SQLRozmeziStariVozilda and
		/// SQLRozmeziMesice further down are the range templates whose column prefixes match these
		/// two units.
		/// </summary>
		public static string ParamStariVozidla = "ParamStariVozidla";
		public static string ParamStariVozidlaMesice = "ParamStariVozidlaMesice";
        //datum narozeni
		public static string ParamCizinecDatumNarozeni = "ParamCizinecDatumNarozeni";
        //rodne cislo
		public static string ParamRodneCislo = "ParamRodneCislo";
		public static string ParamVekPojistnika = "ParamVekPojistnika";
        //IC
		public static string ParamIC = "ParamIC";
        //Uziti vozidla
		public static string ParamUzitiVozidlaKod = "ParamUzitiVozidlaKod";
		public static string ParamUzitiVozidlaPopis = "ParamUzitiVozidlaPopis";
		//palivo
        public static string ParamPalivoKod = "ParamPalivoKod";
		public static string ParamPalivoPopis = "ParamPalivoPopis";
		public static string ParamPojistovna = "ParamPojistovna";
		public static string ParamID = "ParamID";

		/// <summary>
		/// Sample values, not keys: both hold the same ten digits, the first with a slash after the
		/// sixth digit and the second without it, so removing the slash from the first gives
		/// exactly the second.
		/// </summary>
		public static string ParamRodneCisloTest = "511111/1111";
		public static string ParamRodneCisloBezLomitkaTest = "5111111111";
		public static string ParamVahaVozidlaMin = "ParamVahaVozidlaMin";
		public static string ParamVahaVozidlaMax = "ParamVahaVozidlaMax";
		public static string ParamTypPojistnika = "ParamTypPojistnika";
		public static string ParamVozidloPocetMist = "ParamVozidloPocetMist";
		public static string ParamPopisTrikolkyPOV = "ParamTrikolkyPopis";

		public static string ParamPojistnikPravnickaOsoba = "ParamPojistnikPravnickaOsoba";
		public static string ParamPojistnikJmeno = "PramPojistnikJmeno";
		public static string ParamPojistnikPrijmeni = "PramPojistnikPrijmeni";
		public static string ParamRokRidicskehoOpravneni = "ParamRokRidicskehoOpravneni";
		public static string ParamPojistnikZTP = "ParamPojistnikZTP";
		public static string ParamSlevaPodzimCPP = "ParamSlevaPodzimCPP";
		public static string ParamVin = "ParamVin";
		public static string ParamVozidloSPZ = "ParamVozidloSPZ";
		public static string ParamVozidloTPSerie = "ParamVozidloTPSerie";
		public static string ParamVozidloTPCislo = "ParamVozidloTPCislo";
		public static string ParamVozidloNajetoKm = "ParamVozidloNajetoKm";
		public static string ParamProduktPopisPOV = "ParamProduktPopisPOV";
		/// <summary>
		/// Bonus-malus and the type of document backing it are kept separately for the POV and HAV
		/// covers, so the two parts of one calculation can carry different values.
		/// </summary>
		public static string ParamBonusMalusPOV = "ParamBonusMalusPOV";
		public static string ParamBonusMalusHAV = "ParamBonusMalusHAV";
		public static string ParamBonusMalusDokladTypPOV = "ParamBonusMalusDokladTypPOV";
		public static string ParamBonusMalusDokladTypHAV = "ParamBonusMalusDokladTypHAV";
        /// <summary>
        /// These two values differ from their field names (ObjemCcm and VahaKg rather than
        /// ObjemMotoru and VahaVozidla), so stored data for them is found by searching for the
        /// value, not the field name.
        /// </summary>
        public static string ParamObjemMotoru = "ParamObjemCcm";
		public static string ParamVahaVozidla = "ParamVahaKg";
		public static string ParamVykonMotoru = "ParamVykonMotoru";
		public static string ParamLimitKodPOV = "ParamLimitKodPOV";
		public static string ParamLimitPopisPOV = "ParamLimitPopisPOV";
        public static string ParamVozidlovaPodskupinaKodPOV = "ParamVozidlovaPodskupinaKodPOV";
        public static string ParamVozidlovaPodskupinaPopisPOV = "ParamVozidlovaPodskupinaPopisPOV";
		public static string ParamKodVozidlaPOV = "ParamKodVozidlaPOV";

		public static string ParamPojistnyLimitMajetekPOV = "ParamPojistnyLimitMajetekPOV";
		public static string ParamPojistnyLimitZdraviPOV = "ParamPojistnyLimitZdraviPOV";
        /// <summary>
        /// Result keys for the liability part: an instalment amount and an annual amount. The HAV
        /// part, each add-on cover and the grand total below repeat the same Splatka and
        /// RocniCastka pairing under their own names.
        /// </summary>
        public static string PojistneSplatkaPOV = "PojistneSplatkaPOV";
		public static string PojistneRocniCastkaPOV = "PojistneRocniCastkaPOV";

		public static string ParamVyvozniRZ = "ParamVyvozniRZ";

		public static string ParamTrvaleManipulacni = "PraramTrvaleManipulacni";
		/// <summary>
		/// Maxima are kept as text, not numbers. An ordinal string comparison puts "1000" before
		/// "999" because '1' sorts before '9', so a numeric check needs int.Parse first, which
		/// turns these into 9999 and 999.
		/// </summary>
		public static string TrvaleManipulacniZnackyMaxObjem = "9999";
		public static string TrvaleManipulacniZnackyMaxVykon = "999";

        //HAV kalkulace
		public static string ParamVozidlovaSkupinaPopisHAV = "ParamVozidlovaSkupinaPopisHAV";
		public static string ParamVozidlovaSkupinaSazbyHAV = "ParamVozidlovaSkupinaSazbyHAV";
		public static string ParamModelVozidla = "ParamModelVozidla";
		public static string ParamNajeto30TisKmRocne = "ParamNajeto30TisKmRocne";
		public static string ParamProvedeniKaroserie = "ParamProvedeniKaroserie";
		public static string ParamPuvodVozidla = "ParamPuvodVozidla";
		/// <summary>
		/// These three are display and lookup texts rather than keys. They contain Czech
		/// diacritics, so an ordinal comparison with text read from files or a database matches
		/// only if that text uses the same characters in the same Unicode normalisation form.
		/// </summary>
		public static string ModelVozidlaOstatni = "OSTATNÍ";
		public static string ZnackaVozidlaTuzemska = "Tuzemské výroby";
		public static string ZnackaVozidlaZahranicni = "Zahraniční výroby";
        public static string ParamZabezpeceniVozidlaKodHAV = "ParamZabezpeceniVozidlaKodHAV";
        public static string ParamZabezpeceniVozidlaPopisHAV = "ParamZabezpeceniVozidlaPopisHAV";
        /// <summary>
        /// The HAV excess is stored in four forms under separate keys: the chosen item, its
        /// description, a percentage and an amount.
        /// </summary>
        public static string ParamSpoluucastHAV = "ParamSpoluucastHAV";
		public static string ParamSpoluucastPopisHAV = "ParamSpoluucastPopisHAV";
		public static string ParamSpoluucastProcentHAV = "ParamSpoluucastProcentHAV";
		public static string ParamSpoluucastCastkaHAV = "ParamSpoluucastCastkaHAV";
		public static string ParamPlatceDphHAV = "ParamPlatceDphHAV";
		public static string ParamPorizovaciCenaHAV = "ParamPorizovaciCenaHAV";
		public static string ParamPorizovaciCenaPopisHAV = "ParamPorizovaciCenaPopisHAV";
		public static string ParamPorizovaciCenaKodHAV = "ParamPorizovaciCenaKodHAV";
		public static string PojistneSplatkaHAV = "PojistneSplatkaHAV";
		public static string PojistneRocniCastkaHAV = "PojistneRocniCastkaHAV";

		public static string ParamProduktPopisHAV = "ParamProduktPopisHAV";

		/// <summary>
		/// Despite the Param prefix this field holds a Czech description, not a key, unlike
		/// ParamPopisTrikolkyPOV above, whose value is a key.
		/// </summary>
		public static string ParamPopisTrikolkyHAV = "Tříkolky, čtyřkolky a sněžné skútry";

        //celkove vysledky
		public static string LimitPlneniCelniSklo = "LimitPlneniCelniSklo";
		public static string PopisSpoluucastCelniSklo = "PopisSpoluucastCelniSklo";
		public static string PojistneSplatkaCelniSklo = "PojistneSplatkaCelniSklo";
		public static string PojistneRocniCastkaCelniSklo = "PojistneRocniCastkaCelniSklo";
		
		public static string PojistneSplatkaDOP = "PojistneSplatkaDOP";
		public static string PojistneRocniCastkaDOP = "PojistneRocniCastkaDOP";
	
		public static string ParamTypPopisAsistencniSluzba = "ParamTypPopisAsistencniSluzba";
		public static string ParamTypPopisAsistencniSluzbaKod = "ParamTypPopisAsistencniSluzbaKod";
		public static string PojistneSplatkaAsistencniSluzba = "PojistneSplatkaAsistencniSluzba";
		public static string PojistneRocniCastkaAsistencniSluzba = "PojistneRocniCastkaAsistencniSluzba";
		public static string PojistneRocniCastkaBezSlevyAsistencniSluzba = "PojistneRocniCastkaBezSlevyAsistencniSluzba";

		public static string PopisSpoluucastUraz = "PopisSpoluucastUraz";
		public static string PojistneSplatkaUraz = "PojistneSplatkaUraz";
		public static string PojistneRocniCastkaUraz = "PojistneRocniCastkaUraz";
		public static string PojistneRocniCastkaBezSlevyUraz = "PojistneRocniCastkaBezSlevyUraz";

		public static string LimitPlneniZavazadla = "LimitPlneniZavazadla";
		public static string PopisSpoluucastZavazadla = "PopisSpoluucastZavazadla";
		public static string PojistneSplatkaZavazadla = "PojistneSplatkaZavazadla";
		/// <summary>
		/// For luggage, natural events, rodents, animal collision and theft the annual-amount value
		/// drops the Pojistne prefix ("RocniCastkaZavazadla" and so on), while their instalment and
		/// no-discount keys keep it; keys assembled by concatenating a prefix with a cover name
		/// would therefore not equal these values.
		/// </summary>
		public static string PojistneRocniCastkaZavazadla = "RocniCastkaZavazadla";
		public static string PojistneRocniCastkaBezSlevyZavazadla = "PojistneRocniCastkaBezSlevyZavazadla";
	
		public static string LimitPlneniZivelneUdalosti = "LimitPlneniZivelneUdalosti";
		public static string PopisSpoluucastZivelneUdalosti = "PopisSpoluucastZivelneUdalosti";
		public static string PojistneSplatkaZivelneUdalosti = "PojistneSplatkaZivelneUdalosti";
		public static string PojistneRocniCastkaZivelneUdalosti = "RocniCastkaZivelneUdalosti";
		public static string PojistneRocniCastkaBezSlevyZivelneUdalosti = "PojistneRocniCastkaBezSlevyZivelneUdalosti";
		
		public static string LimitPlneniHlodavci = "LimitPlneniHlodavci";
		public static string PopisSpoluucastHlodavci = "PopisSpoluucastHlodavci";
		public static string PojistneSplatkaHlodavci = "PojistneSplatkaHlodavci";
		public static string PojistneRocniCastkaHlodavci = "RocniCastkaHlodavci";
		public static string PojistneRocniCastkaBezSlevyHlodavci = "PojistneRocniCastkaBezSlevyHlodavci";
	
		public static string LimitPlneniStretSeZveri = "LimitPlneniStretSeZveri";
		public static string PopisSpoluucastStretSeZveri = "PopisSpoluucastStretSeZveri";
		public static string PojistneSplatkaStretSeZveri = "PojistneSplatkaStretSeZveri";
		public static string PojistneRocniCastkaStretSeZveri = "RocniCastkaStretSeZveri";
		public static string PojistneRocniCastkaBezSlevyStretSeZveri = "PojistneRocniCastkaBezSlevyStretSeZveri";

		public static string LimitPlneniOdcizeniVozidla = "LimitPlneniOdcizeniVozidla";
		public static string PopisSpoluucastOdcizeniVozidla = "PopisSpoluucastOdcizeniVozidla";
		public static string PojistneSplatkaOdcizeniVozidla = "PojistneSplatkaOdcizeniVozidla";
		public static string PojistneRocniCastkaOdcizeniVozidla = "RocniCastkaOdcizeniVozidla";
		public static string PojistneRocniCastkaBezSlevyOdcizeniVozidla = "PojistneRocniCastkaBezSlevyOdcizeniVozidla";
	

		public static string LimitPlneniNahradniVozidlo = "LimitPlneniNahradniVozidlo";
		public static string PopisSpoluucastiNahradniVozidlo = "PopisSpoluucastiNahradniVozidlo";
		public static string PocetDnuNahradniVozidlo = "PocetDnuNahradniVozidlo";
		public static string PojistneSplatkaNahradniVozidlo = "PojistneSplatkaNahradniVozidlo";
		public static string PojistneRocniCastkaNahradniVozidlo = "PojistneRocniCastkaNahradniVozidlo";
		public static string PojistneRocniCastkaBezSlevyNahradniVozidlo = "PojistneRocniCastkaBezSlevyNahradniVozidlo";

		/// <summary>
		/// Grand-total keys, the same instalment and annual pair as each cover above.
		/// </summary>
		public static string PojistneSplatkaCelkova = "PojistneSplatkaCelkova";
		public static string PojistneRocniCastkaCelkova = "PojistneRocniCastkaCelkova";

		//Koment:nova parametry VNP vypoctu
		public static string ParamVozidlovaSkupinaVNP = "ParamVozidlovaSkupinaVNP";
		public static string ParamVozidlovaPodskupinaVNP = "ParamVozidlovaPodskupinaVNP";
		
		public static string ParamVozidloPopisVNP = "ParamVozidloPopisVNP";

		public static string ProduktVNP = "806";
		//Koment:Polozky VNP datove vety
		public static string DatovaVetaVNP =
            "Číslo přihlášky;Produkt;ID skupiny;Číslo skupinové smlouvy;Číslo leasingové smlouvy;Počátek pojištění (datum);Datum sjednání;RČ/IČO;Právnická osoba;Plátce DPH;Titul;Příjmení_obchodní jméno;Trvalý pobyt _sídlo - ulice;Trvalý pobyt_číslo popisné;Trvalý pobyt_číslo orientacní;Trvalý pobyt / sídlo - PSČ;Trvalý pobyt / sídlo - obec;Stát;Kontaktní adresa - ulice;Kontaktní adresa - číslo popisné;Kontaktní adresa - číslo orientační;Kontaktní adresa - PSČ;Kontaktní adresa - obec;Stát;Vlastník: RČ/IČO;Právnická osoba;Plátce DPH;Vlastník: Titul;Vlastník: Příjmení / obch. Jméno;Vlastník: Jméno;Vlastník: Trvalý pobyt / sídlo - ulice;Vlastník: Trvalý pobyt / číslo popisné;Vlastník: Trvalý pobyt / číslo orientační;Vlastník: Trvalý pobyt / sídlo - PSČ;Vlastník: Trvalý pobyt / sídlo - obec;Stát;Vlastník: Trvalý pobyt / sídlo - telefon;Držitel: RČ/IČO;Právnická osoba;Plátce DPH;Držitel: Titul;Držitel: Příjmení / obch. Jméno;Držitel: Jméno;Držitel: Trvalý pobyt / sídlo - ulice;Držitel: Trvalý pobyt / číslo popisné;Držitel: Trvalý pobyt / číslo orientační;Držitel: Trvalý pobyt / sídlo - PSČ;Držitel: Trvalý pobyt / sídlo - obec;Stát;Druh (kategorie PR);SPZ;Tovární značka;Model;Rok výroby;Datum registrace;VIN;Celková hmotnost (kg);Počet míst k sezení;Číslo TP;Zdvihový objem (ccm);Výkon motoru (kW);Cena bez DHP;PR - druh použití (kód 10,01,02 atd);PR - limit 35/18;PR - limit 50/50;PR - limit 150/150;Spoluúčast;PR - Technické slevy/přirážky;PR - obchodní slevy/přirážky;PR - Zelená karta;PR - počet bezeškodních měsíců;PR - roční pojistné;ZHP - Tarif (pojištěná  rizika);ZHP - Nová cena/Obvyklá cena;ZHP - Typ plnění - plné, krácené;ZHP spoluúčast;ZHP - Pojistná částka;ZHP - Kód sazby;ZHP - Evropa/ČR;ZHP - koeficient;ZHP - Technické slevy/přirážky;ZHP - Obchodní slevy_přirážky;ZHP - Počet bezeškodních měsíců;ZHP - Roční pojistné;Sklo_limit plnění;Sklo - Roční pojistné;Zavazadlo - Limit plnění;Zavazadlo - Roční pojistné;Náhradní vozidlo - Limit plnění;NV - Roční pojistné;Uraz - Limit plnění;Uraz - Léčení;Uraz - Nemocnice;Uraz - Trvalé následky;Uraz - Smrt;Pojistné na sedadlo;Uraz - Násobek;Uraz - Roční pojistné;Nadstandard Asistence- do 3.5 tuny/nad 3.5 tuny;Nadstandard Asistence - Roční pojistné;Celkem Roční pojistné - Pov. ručení + Základní hav. pojištění + Doplňky;Datum vložení do nalévací tabulky";

		/// <summary>
		/// Header rows for the export record and for its cancellation record: column names joined
		/// by semicolons, so Split(';') on the cancellation header gives four names in order. In
		/// the longer header above, "Stát" occurs four times and "Právnická osoba" and "Plátce DPH"
		/// three times each, so a search for a column by name with IndexOf finds only the first
		/// occurrence; only position tells those columns apart.
		/// </summary>
		public static string DatovaVetaStornoVNP =
			"Číslo smlouvy;Datum ukončení - storno;SPZ;VIN";

        #endregion Parametr Keys

        #region Directory and Fixed strings

			/// <summary>
			/// Section path in the application configuration: the part before the slash is the
			/// section group and the part after it the section, the form
			/// ConfigurationManager.GetSection accepts. The provider name below is the built-in
			/// .NET protected-configuration provider, the name passed to
			/// SectionInformation.ProtectSection, and it has to match that provider name exactly.
			/// </summary>
			public static string ConfigSectionRegistrace = "applicationSettings/registrace";
		/// <summary>
		/// konfiguracni zaznam DataProtectionConfigurationProvider, pouziti DPAPI
		/// </summary>
		public static string DataProtectionConfigurationProvider = "DataProtectionConfigurationProvider";

		/// <summary>
		/// Working folders are absolute paths on drive C. Windows file names are case-insensitive
		/// by default, so the "c:" and "C:" spellings in this group refer to the same places;
		/// FileUpdateLog, for example, lies inside DirectoryLogs.
		/// </summary>
		public static string DirectoryBin = @"c:\avipnet\bin";
		public static string DirectoryBackup = @"c:\avipnet\backup";
		public static string DirectoryData = @"c:\avipnet\data";
		public static string DirectoryDokumenty = @"c:\avipnet\dokumenty";
		public static string DirectorySmlouvy = @"c:\avipnet\smlouvy";
		public static string DirectoryFlotily = @"c:\avipnet\flotily";
		public static string DirectoryOldAutoVIP = @"C:\cysarex\AutoVIP2";
		public static string DirectoryLogs = @"c:\avipnet\log";
        public static string DirectoryTemp = @"c:\avipnet\temp";

		/// <summary>
		/// FileVNP lies in DirectoryOldAutoVIP, outside the avipnet tree that the other folders
		/// use; the '!' at the start of its name is an ordinary character in Windows file names.
		/// </summary>
		public static string FileVNP = @"C:\cysarex\AutoVIP2\!num_ALL_VP.log";
		public static string FileUpdateLog = @"C:\avipnet\log\UpdateLog.txt";

        /// <summary>
        /// Sender address and display name for mail the program sends as itself;
        /// System.Net.Mail.MailAddress takes these two as its address and displayName arguments.
        /// </summary>
        public static string RobotEmailAddress = "autovip_robot@cysarex.example";
        public static string RobotEmailDisplayName = "AutoVIP robot";

        public static string PdfView4NetSerial = "PDFVIEW4NET-LICENSE-KEY";

        /// <summary>
        /// Composite format strings for String.Format that build SQL text. SQLSelect takes a column
        /// list, a table and a condition: String.Format(SQLSelect, PolickoKoef, TabulkaPsc,
        /// String.Format(SQLFormatEqualsString, PolickoPsc, "ABC")) gives SELECT KOEF FROM KOEF_PSC
        /// WHERE [PSC] = 'ABC'.
        /// </summary>
        public static string SQLSelect = "SELECT {0} FROM {1} WHERE {2}";
        /// <summary>
        /// The string form wraps the value in single quotes, while the Int form and the plain form
        /// produce identical text without quotes. Square brackets around the column name mark it as
        /// an identifier in SQL Server and Access syntax, so names that clash with keywords or
        /// contain spaces still work.
        /// </summary>
        public static string SQLFormatEqualsString = "[{0}] = '{1}'";
        public static string SQLFormatEqualsInt = "[{0}] = {1}";
        public static string SQLFormatEquals = "[{0}] = {1}";
        public static string SQLFormatLessOrEqual = "[{0}] >= {1}";
        /// <summary>
        /// Each range template uses {0} twice, so one argument fills both bounds:
        /// String.Format(SQLRozmeziKubatura, 1600) gives (CCM_OD &lt;= 1600 AND CCM_DO &gt;= 1600),
        /// which matches rows whose inclusive range contains 1600. With both ends inclusive, a
        /// value on a shared boundary, such as 1600 in rows 1000–1600 and 1600–2000, matches both
        /// rows. String.Format writes the number in the current culture, so under cs-CZ a decimal
        /// comes out with a comma.
        /// </summary>
        public static string SQLRozmeziKubatura = "(CCM_OD <= {0} AND CCM_DO >= {0})";
        public static string SQLRozmeziVaha = "(KG_OD <= {0} AND KG_DO >= {0})";
        public static string SQLRozmeziVykon = "(KW_OD <= {0} AND KW_DO >= {0})";

        //8.11. 2011 nova sazba RDM pro HAV
        public static string SQLRozmeziOdDo = "([OD] <= {0} AND [DO] >= {0})"; //RefMotorHAV
        /// <summary>
        /// The month, year, age, vehicle-age, RDM and PC templates follow the same pattern with
        /// their own column prefixes: String.Format(SQLRozmeziVek, 30) gives (VEK_OD &lt;= 30 AND
        /// VEK_DO &gt;= 30), which matches a row with bounds 28 and 45.
        /// </summary>
        public static string SQLRozmeziMesice = "(MESICE_OD <= {0} AND MESICE_DO >= {0})";
        public static string SQLRozmeziRoky = "(ROK_OD <= {0} AND ROK_DO >= {0})";
        public static string SQLRozmeziVek = "(VEK_OD <= {0} AND VEK_DO >= {0})";
        public static string SQLRozmeziStariVozilda = "(STARI_OD <= {0} AND STARI_DO >= {0})";
        public static string SQLRozmeziRDM = "(RDM_OD <= {0} AND RDM_DO >= {0})";
        public static string SQLRozmeziPC = "(PC_OD <= {0} AND PC_DO >= {0})";
        //Kombi ICO tarifi pro CSOB
        public static string SQLCsobTarif = "(KOD_BM = {0} AND KOD_VEK = {1} AND KOD_PSC = {2} AND KOD_VYKON = {3})";

		/// <summary>
		/// Spaces on both sides keep joined conditions apart: String.Join(SQLAndSpace, a, b) gives
		/// "a AND b". The tariff template above needs four arguments, {0} to {3}, and String.Format
		/// throws FormatException if fewer are supplied.
		/// </summary>
		public static string SQLAndSpace = " AND ";

        /// <summary>
        /// Values naming what a discount applies to: the total, the liability part, the HAV part,
        /// or both parts together (POV_I_HAV). They are plain text, so a mistyped literal compared
        /// against them simply never matches, with no compile-time error.
        /// </summary>
        public static string HodnotaSlevaCelkova = "SLEVA_CELKOVA";
        public static string HodnotaSlevaPovinne = "SLEVA_POV";
        public static string HodnotaSlevaHavarijni = "SLEVA_HAV";
        public static string HodnotaSlevaPovinnePlusHavarijni = "POV_I_HAV";

        public static string KodRocniSplatky = "SPL01";

        /// <summary>
        /// +420 is the Czech international calling code. StatniPrislusnostCr contains the letter Č,
        /// so comparing it with text from another source depends on that source keeping the
        /// diacritic.
        /// </summary>
        public static string TelefonCc = "+420";
        public static string StatniPrislusnostCr = "ČR";

        //25. 10. 2011 :nova maximalni hodnota koef 1 pro kategorii starsi 16 roku.
        public static int MaximumCpKoef1StariVozidla = 16;

        //XI/28/12 nova maximalni obchodni sleva
        public static double KoefMaxObchodSlevaDIRECT = .4;
        /// <summary>
        /// Maximum commercial discounts as fractions, not percentages: 0.4 for DIRECT and 0.25 for
        /// CPP. On an annual premium of 10 000 Kč they cap the discount at 4 000 Kč and 2 500 Kč.
        /// As doubles these values are not exact in binary, so a computed discount compared with ==
        /// may differ in the last bits.
        /// </summary>
        public static double KoefMaxObchodSlevaCPP = .25;

		#region Koeficinety pojistovny
		/// <summary>
		/// Insurer coefficients are stored as strings with a dot as the decimal separator. Parsed
		/// with CultureInfo.InvariantCulture, "1.233" reads as 1.233; under cs-CZ, the culture
		/// named by CultureNameCzech, the decimal separator is a comma, so the dot is not taken as
		/// the decimal point.
		/// </summary>
		public static string KoefVekIcoAxa = "1.2"; //AXA hodnota z produktovy listu
        public static string KoefVekIcoCp = "1.233"; //Zmena:1.6.2013 puvodni hodnota 1.2
        public static string KoefVekIcoCpHAV = "1"; //CP HAV
        public static string KoefVekIcoCpp = "1.3";
        public static string KoefVekIcoCsob = "1";

       
        public static string KoefNajetoAxa = "1.2"; //Hodnota potrebna k navyseni nejaka za 30 000, 11.10.2011
        public static string KoefTarifVekIcoCsob = "9";
        #endregion Koeficinety pojistovny

		#region Products Sql Tables
		//tables for all registered products
		public static string TabulkaVozidlaUzitiPOV = "KOEF_POV_UZITI";
		/// <summary>
		/// Database table names. Most follow KOEF_ plus the cover (POV or HAV) plus the factor, so
		/// the POV and HAV tables for one factor differ only in that middle part, as in
		/// KOEF_POV_VEK and KOEF_HAV_VEK.
		/// </summary>
		public static string TabulkaVozidlaUzitiHAV = "KOEF_HAV_UZITI";
		public static string TabulkaMenuSplatky = "MENU_SPLATKY";
		public static string TabulkaSplatkyPOV = "KOEF_POV_SPLATKY";
		public static string TabulkaSplatkyHAV = "KOEF_HAV_SPLATKY";
		public static string TabulkaSlevy = "KOEF_SLEVY";
		public static string TabulkaSlevyCPP = "KOEF_SLEVY_CPP";
		public static string TabulkaPsc = "KOEF_PSC";
		public static string TabulkaVekPojistnikaPOV = "KOEF_POV_VEK";
		public static string TabulkaVekPojistnikaHAV = "KOEF_HAV_VEK";
		public static string TabulkaPojistovny = "POJISTOVNY";
		public static string TabulkaStariVozidlaPOV = "KOEF_POV_STARI_VOZIDLA";
		public static string TabulkaStariVozidlaHAV = "KOEF_HAV_STARI_VOZIDLA";
		public static string TabulkaRozhodnaDobaMaximum = "REFERENCE_RDM_MAX";
		/// <summary>
		/// Table name template: String.Format(TabulkaRozhodnaDobaFormat, "X") gives
		/// REFERENCE_RDM_X. The template already ends in an underscore, so passing SuffixMax, which
		/// carries its own underscore, gives REFERENCE_RDM__MAX with a doubled one.
		/// </summary>
		public static string TabulkaRozhodnaDobaFormat = "REFERENCE_RDM_{0}";
		public static string TabulkaCsobPovBonus = "CSOB_POV_BONUS";
		public static string TabulkaCsobPovVek = "CSOB_POV_VEK";
		public static string TabulkaCsobPovVykon = "CSOB_POV_VYKON";
		public static string TabulkaCsobPovTarif = "CSOB_POV_TARIF";
		public static string TabulkaKoefLimitPcCsobHAV = "KOEF_HAV_LIMITS_PC_CSOB";
		public static string TabulkaKoefLimitHAV = "KOEF_HAV_LIMITS";
		public static string TabulkaZabezpeceniHAV = "KOEF_HAV_ZABEZPECENI";
		public static string TabulkaCpHavKoef1 = "KOEF_HAV_CP_KOEF1_AR";
		public static string TabulkaCpReferencePojistnaCastkaHAV = "REFERENCE_HAV_PC_CP";
		/// <summary>
		/// Unlike TabulkaRozhodnaDobaFormat, this template has no underscore before {0}, so the
		/// argument must bring its own: SuffixPraha yields KOEF_HAV_CP_KOEF2_PRAHA, while a bare
		/// "PRAHA" yields KOEF_HAV_CP_KOEF2PRAHA.
		/// </summary>
		public static string TabulkaCpHavKoef2Format = "KOEF_HAV_CP_KOEF2{0}";

		public static string TabulkaBonusyHAV = "KOEF_HAV_BONUSY";
		public static string TabulkaSazbyHAV = "KOEF_HAV_SAZBY";

		public static string TabulkaFlotilyVNP = "VNP_FLOTILY";
		public static string TabulkaPalivoAlianz = "KOEF_PALIVO_ALIANZ";
		public static string TabulkaReferenceAllianzRDM = "REFERENCE_RDM_ALLIANZ";
		public static string TabulkaReferencePopisProduktu = "REFERENCE_POPIS_PRODUKTU";
		public static string TabulkaReferenceVahaVozidla = "REFERENCE_VAHA_VOZIDLA";
		public static string TabulkaPopisVozidlovychSkupin = "MENU_VOZIDLA_SKUPINY";
		#endregion Products Sql Tables

		#region Products Sql Columns
		/// <summary>
		/// Column names that the SQL templates combine with the tables above. PolickoKod,
		/// PolickoKodKoeficientu and PolickoKodPojistovny are three different columns (KOD,
		/// KOD_KOEF, KOD_POJISTOVNY), so the one used has to match the table being queried.
		/// </summary>
		public static string PolickoBonusMalus = "BONUS_MALUS";
		public static string PolickoPojistovnaNazev = "JMENO";
		public static string PolickoPojistovnaIC = "IC";
		public static string PolickoPojistovnaDIC = "DIC";
		public static string PolickoPojistovnaAdresa = "ADRESA";
		public static string PolickoPojistovnaTelefon = "TELEFON";
		public static string PolickoPojistovnaTelefonZaznamZJednani = "TELEFON_ZAZNAM_JEDNANI";
		public static string PolickoPojistovnaZastupce = "ZASTUPCE";
		public static string PolickoPojistovnaBankovniSpojeni = "BANKOVNI_SPOJENI";
		public static string PolickoJmenoTridy = "JMENO_TRIDY";
        public static string PolickoKod = "KOD";
        public static string PolickoKodKoeficientu = "KOD_KOEF";
		public static string PolickoKodPojistovny = "KOD_POJISTOVNY";

		/// <summary>
		/// Limit bounds come as _MAX and _MIN column pairs. SuffixMax and SuffixMin carry the same
		/// endings, so "LIMIT_MAJETEK" + SuffixMax gives LIMIT_MAJETEK_MAX.
		/// </summary>
		public static string PolickoPojistovnaLimitMajetekMax = "LIMIT_MAJETEK_MAX";
		public static string PolickoPojistovnaLimitMajetekMin = "LIMIT_MAJETEK_MIN";
		public static string PolickoPojistovnaLimitZdraviMax = "LIMIT_ZDRAVI_MAX";
		public static string PolickoPojistovnaLimitZdraviMin = "LIMIT_ZDRAVI_MIN";
		public static string PolickoPopis = "POPIS";
		public static string PolickoPoplatek = "POPLATEK";
		public static string PolickoPsc = "PSC";
		public static string PolickoPscRowId = "PSC_ROW_ID";
		public static string PolickoRdmMax = "MAX_RDM";
		public static string PolickoReference = "REF";
		public static string PolickoTarif = "TARIF";
		public static string PolickoTypParametru = "TYP_PARAMETRU";
		public static string PolickoVozidlovaSkupina = "VOZ_SKU";
		public static string PolickoVozidlovaPodskupina = "VOZ_KAT";
        public static string PolickoVozidloSingularPopis = "SINGULAR_POPIS";

		public static string PolickoPojistovnaVzorecHAV = "VZOREC_HAV";
		public static string PolickoPojistovnaVzorecPOV = "VZOREC_POV";
		public static string PolickoPojistovnaVzorecCelniSklo = "VZOREC_CS";
		public static string PolickoLimitCelniSklo = "LIMIT";
		/// <summary>
		/// The two assistance premium columns are split at 3.5 tonnes of vehicle weight, the same
		/// split named in the DatovaVetaAsistencniSluzba heading.
		/// </summary>
		public static string PolickoPojistneDo35T = "POJISTNE_DO_35T";
		public static string PolickoPojistneNad35T = "POJISTNE_NAD_35T";

		public static string PolickoSpoluucast = "SPOLUUCAST";
		public static string PolickoPocetDnu = "POCET_DNU";
		public static string PolickoCastka = "CASTKA";
		public static string PolickoHodnota = "HODNOTA";
		public static string PolickoPocetMist = "POCET_MIST";
		public static string PolickoCastkaOSO = "CASTKA_OSO";
		public static string PolickoPojistnaCastka = "POJISTNA_CASTKA";
		public static string PolickoRocniPojistne = "ROCNI_POJISTNE";
		public static string PolickoRocniPojistneMax = "ROCNI_POJISTNE_MAX";

		public static string PolickoTypSkupin = "TYP_SKUPIN";
		public static string PolickoPojistovnaObchodniOznaceni = "OBCHODNI_OZNACENI";

		public static string PolickoDIRECTPscPOV = "POV_DIRECT";

		public static string PolickoMinimalniPojistne = "MIN_POJISTNE";
		public static string PolickoAllianzPalivoPOV = "KOEF_POV";
		public static string PolickoAllianzPalivoHAV = "KOEF_HAV";

		public static string PolickoCsobMinHAV = "CSOB_HAV_MIN";

		public static string PolickoCppMinPOV = "KOEF_CPP_MIN";
		public static string PolickoCppMaxPOV = "KOEF_CPP_MAX";
		public static string PolickoCppHAV = "KOEF_CPP_HAV";


		public static string PolickoKoef = "KOEF";
		public static string PolickoKodVozidla = "KOD_VOZIDLA";

		//VNP
		public static string PolickoTypPojisteni = "TYP_POJISTENI";
		//VNP flotily...
		public static string PolickoTyp = "TYP";
		public static string PolickoModel = "MODEL";
		public static string PolickoSkupina = "SKUPINA";
		#endregion Products Sql Columns

		#region Pozadavek Generali - Access Generali: 1.3.2011
		public static string PropertySplatka = "Splatka";
		public static string PropertyRocniCastka = "RocniCastka";
		public static string PropertyLimit = "Limit";
		#endregion Pozadavek Generali - Access Generali: 1.3.2011

		//to generali
		public static string UzitiVozidlaOsobniUcely = "A1";
		/// <summary>
		/// Vehicle usage codes A1 to A11. As strings they sort by character, so an ordinal sort
		/// puts "A10" and "A11" before "A2"; sorting by the number after the A restores A1, A2, …,
		/// A11.
		/// </summary>
		public static string UzitiVozidlaPodnikatelskaCinnost = "A2";
		public static string UzitiVozidlaPravoPrednosti = "A3";
		public static string UzitiVozidlaNebezpecnyNaklad = "A4";
		public static string UzitiVozidlaTaxi = "A5";
		public static string UzitiVozidlaPujcovny = "A6";
		public static string UzitiVozidlaAutoskoly = "A7";
		public static string UzitiVozidlaHistorickeVoz = "A8";
		public static string UzitiVozidlaVyrobenaDo1952 = "A9";

        //Vzhledem k novému klasifikačnímu listu generali byly A9,A10,A11 vykázány jako A1. Obdobně se to týkalo RAF a MKCR.
        public static string UzitiVozidlaCisteniKomunikace = "A10";
        public static string UzitiVozidlaOffRoad = "A11";

		//Webove sluzby
		public static string WsCsobCallSuccess = "DATA_NALEZENA";
		public static string WsCsobCallFailed = "NEUSPECH";

		/// <summary>
		/// Acceptance and production endpoints of the same service; the two differ only in the host
		/// name.
		/// </summary>
		public static string UrlWsCSOBAcceptance = "https://appakc2.csobpoj.cz/KalkIPBPBalicky/services/BalickyRozhraniIvWs";
		public static string UrlWsCSOBProduction = "https://app2.csobpoj.cz/KalkIPBPBalicky/services/BalickyRozhraniIvWs";

		#region VNP Datova Vetat

		/// <summary>
		/// Single headings of the export record. Most equal one semicolon-separated part of
		/// DatovaVetaVNP, so a heading's column position can be found by splitting that header on
		/// ';' and searching the parts.
		/// </summary>
		public static string DatovaVetaCisloPrihlasky = "Číslo přihlášky";
		public static string DatovaVetaProdukt = "Produkt";
		public static string DatovaVetaIDSkupiny = "ID skupiny";
		public static string DatovaVetaCisloSkupinoveSmlouvy = "Číslo skupinové smlouvy";
		public static string DatovaVetaCisloLeasingoveSmlouvy = "Číslo leasingové smlouvy";
        public static string DatovaVetaDatumKonceLeasingoveSmlouvy = "Datum konce leasing smlouvy" ;
		public static string DatovaVetaPocatekPojisteniDatum = "Počátek pojištění (datum)";
		public static string DatovaVetaPocetekPojisteniCas = "Počátek pojištění (hodmin)";
		public static string DatovaVetaDatumSjednani = "Datum sjednání";

		public static string DatovaVetaRodneCisloNeboIC = "RČ/IČO";
		public static string DatovaVetaPravnickaOsoba = "Právnická osoba";
		public static string DatovaVetaPlatceDPH = "Plátce DPH";
		public static string DatovaVetaTitul = "Titul";
		public static string DatovaVetaPrijmeniObchodniJmeno = "Příjmení_obchodní jméno";
		public static string DatovaVetaTrvalyPobytSidloUlice = "Trvalý pobyt _sídlo - ulice";
		public static string DatovaVetaTrvalyPobytCisloPopisne = "Trvalý pobyt_číslo popisné";
		public static string DatovaVetaTrvalyPobytCisloOrientacni = "Trvalý pobyt_číslo orientacní";
		public static string DatovaVetaTrvalyPobytPSC = "Trvalý pobyt / sídlo - PSČ";
		public static string DatovaVetaTrvalyPobytObec = "Trvalý pobyt / sídlo - obec";
		/// <summary>
		/// Four fields here (this one and the contact, owner and holder ones) all hold "Stát", and
		/// the Právnická osoba and Plátce DPH fields repeat in the same way; because the texts are
		/// equal, such fields cannot be told apart by value, only by where they are used.
		/// </summary>
		public static string DatovaVetaTrvalyPobytStat = "Stát";
		public static string DatovaVetaTrvalyPobytTelefon = "Trvalý pobyt / sídlo - telefon";
		public static string DatovaVetaKontaktniAdresaUlice = "Kontaktní adresa - ulice";
		public static string DatovaVetaKontaktniAdresaCisloPopisne = "Kontaktní adresa - číslo popisné";
		public static string DatovaVetaKontaktniAdresaCisloOrientacni = "Kontaktní adresa - číslo orientační";
		public static string DatovaVetaKontaktniAdresaPSC = "Kontaktní adresa - PSČ";
		public static string DatovaVetaKontaktniAdresaObec = "Kontaktní adresa - obec";
		public static string DatovaVetaKontaktniAdresaStat = "Stát";
		public static string DatovaVetaKontaktniAdresaTelefon = "Kontaktní adresa - telefon";
		public static string DatovaVetaVlastnikRodneCisloNeboIC = "Vlastník: RČ/IČO";
		public static string DatovaVetaVlastnikPravnickaOsoba = "Právnická osoba";
		public static string DatovaVetaVlastnikPlatceDPH = "Plátce DPH";
		public static string DatovaVetaVlastnikTitul = "Vlastník: Titul";
		public static string DatovaVetaVlastnikJmeno = "Vlastník: Jméno";
		public static string DatovaVetaVlastnikPrijmeniObchodniJmeno = "Vlastník: Příjmení / obch. Jméno";
		public static string DatovaVetaVlastnikTrvalyPobytUlice = "Vlastník: Trvalý pobyt / sídlo - ulice";
		public static string DatovaVetaVlastnikTrvalyPobytCisloPopisne = "Vlastník: Trvalý pobyt / číslo popisné";
		public static string DatovaVetaVlastnikTrvalyPobytCisloOrientacni = "Vlastník: Trvalý pobyt / číslo orientační";
		public static string DatovaVetaVlastnikTrvalyPobytPSC = "Vlastník: Trvalý pobyt / sídlo - PSČ";
		public static string DatovaVetaVlastnikTrvalyPobytObec = "Vlastník: Trvalý pobyt / sídlo - obec";
		public static string DatovaVetaVlastnikTrvalyPobytStat = "Stát";
		public static string DatovaVetaVlastnikTrvalyPobytTelefon = "Vlastník: Trvalý pobyt / sídlo - telefon";
		public static string DatovaVetaDrzitelRodneCisloNeboIC = "Držitel: RČ/IČO";
		public static string DatovaVetaDrzitelPravnickaOsoba = "Právnická osoba";
		public static string DatovaVetaDrzitelPlatceDPH = "Plátce DPH";
		public static string DatovaVetaDrzitelTitul = "Držitel: Titul";
		public static string DatovaVetaDrzitelJmeno = "Držitel: Jméno";
		public static string DatovaVetaDrzitelPrijmeniObchodniJmeno = "Držitel: Příjmení / obch. Jméno";
		public static string DatovaVetaDrzitelTrvalyPobytUlice = "Držitel: Trvalý pobyt / sídlo - ulice";
		public static string DatovaVetaDrzitelTrvalyPobytCisloPopisne = "Držitel: Trvalý pobyt / číslo popisné";
		public static string DatovaVetaDrzitelTrvalyPobytCisloOrientacni = "Držitel: Trvalý pobyt / číslo orientační";
		public static string DatovaVetaDrzitelTrvalyPobytPSC = "Držitel: Trvalý pobyt / sídlo - PSČ";
		public static string DatovaVetaDrzitelTrvalyPobytObec = "Držitel: Trvalý pobyt / sídlo - obec";
		public static string DatovaVetaDrzitelTrvalyPobytStat = "Stát";
		public static string DatovaVetaDrzitelTrvalyPobytTelefon = "Držitel: Trvalý pobyt / sídlo - telefon";
		public static string DatovaVetaVozidloDruhKaterogie = "Druh (kategorie PR)";
		public static string DatovaVetaVozidloSPZ = "SPZ";
		public static string DatovaVetaVozidloTovarniZnacka = "Tovární značka";
		public static string DatovaVetaVozidloModel = "Model";
		public static string DatovaVetaVozidloRokVyroby = "Rok výroby";
        public static string DatovaVetaVozidloDatumRegistrace = "Datum registrace"; 
		public static string DatovaVetaVozidloVIN = "VIN";
		public static string DatovaVetaVozidloCelkovaHotnostKG = "Celková hmotnost (kg)";
        public static string DatovaVetaVozidloCisloMotoru = "Číslo motoru";
		public static string DatovaVetaVozidloPocetSedadel = "Počet míst k sezení";
		public static string DatovaVetaVozidloZvlastniSPZ = "Zvláštní SPZ";
		public static string DatovaVetaVozidloHistorickeVozidlo = "Hist vozidlo";
		public static string DatovaVetaVozidloCisloTP = "Číslo TP";
		public static string DatovaVetaVozidloPalivoBenzin = "Benzín";
		public static string DatovaVetaVozidloPalivoNafta = "Nafta";
		public static string DatovaVetaVozidloPalivoJine = "Jiné";
		public static string DatovaVetaVozidloZdvihovyObjectCCM = "Zdvihový objem (ccm)";
		public static string DatovaVetaVozidloVykonMotoruKW = "Výkon motoru (kW)";
		public static string DatovaVetaVozidloCenaNova = "Nová cena";
		public static string DatovaVetaVozidloCenaObvykla = "Obvyklá cena";
		public static string DatovaVetaVozidloCenaBezDPH = "Cena bez DHP";
		public static string DatovaVetaPOVDruhPouziti = "PR - druh použití (kód 10,01,02 atd)";
		public static string DatovaVetaPOVLimit3518 = "PR - limit 35/18";
		public static string DatovaVetaPOVLimit5050 = "PR - limit 50/50";
		public static string DatovaVetaPOVLimit100100 = "PR - limit 100/100";
		public static string DatovaVetaPOVSpoluucast = "Spoluúčast";
		public static string DatovaVetaPOVTechnickeSlevyPrirazky = "PR - Technické slevy/přirážky";
		public static string DatovaVetaPOVObchodniSlevyPrirazky = "PR - obchodní slevy/přirážky";
		public static string DatovaVetaPOVZelenaKarta = "PR - Zelená karta";
		public static string DatovaVetaPOVPredchoziPojistitel = "PR - Předchozí pojistitel";
		public static string DatovaVetaPOVPocetBezeskodnichMesicu = "PR - počet bezeškodních měsíců";
		public static string DatovaVetaPOVRocniPojistne = "PR - roční pojistné";
		public static string DatovaVetaZHPTarif = "ZHP - Tarif (pojištěná  rizika)";
		public static string DatovaVetaZHPCenaNovaObvykla = "ZHP - Nová cena/Obvyklá cena";
		public static string DatovaVetaZHPTypPlneni = "ZHP - Typ plnění - plné, krácené";
		public static string DatovaVetaZHPSpoluucast = "ZHP spoluúčast";
		public static string DatovaVetaZHPPojistnaCastka = "ZHP - Pojistná částka";
        public static string DatovaVetaZHPZpusobUrceniPojistneCastky = "ZHP - Způsob určení pojistné částky (AAD, faktura, jiné)";
		public static string DatovaVetaZHPKodSazby = "ZHP - Kód sazby";
		public static string DatovaVetaZHPSazba = "Sazba";
		public static string DatovaVetaZHPUzemi = "ZHP - Evropa/ČR";
		public static string DatovaVetaZHPKoeficient = "ZHP - koeficient";
		public static string DatovaVetaZHPTechnickeSlevyPrirazky = "ZHP - Technické slevy/přirážky";
		public static string DatovaVetaZHPObchodniSlevyPrirazky = "ZHP - Obchodní slevy_přirážky";
		public static string DatovaVetaZHPPredchoziPojistitel = "ZHP - Předchozí pojistitel";
		public static string DatovaVetaZHPPocetBezeskodnichMesicu = "ZHP - Počet bezeškodních měsíců";
		public static string DatovaVetaZHPRocniPojistne = "ZHP - Roční pojistné";
		public static string DatovaVetaSkloLimit = "Sklo_limit plnění";
		public static string DatovaVetaSkloRocniPojistne = "Sklo - Roční pojistné";
		public static string DatovaVetaZavazadloLimit = "Zavazadlo - Limit plnění";
		public static string DatovaVetaZavazadloRocniPojistne = "Zavazadlo - Roční pojistné";
		public static string DatovaVetaNahradniVozidloLimit = "Náhradní vozidlo - Limit plnění";
		public static string DatovaVetaNahradniVozidloRocniPojistne = "NV - Roční pojistné";
		public static string DatovaVetaUrazLimit = "Uraz - Limit plnění";
		public static string DatovaVetaUrazLeceni = "Uraz - Léčení";
		public static string DatovaVetaUrazNemocnice = "Uraz - Nemocnice";
		public static string DatovaVetaUrazTrvaleNasledky = "Uraz - Trvalé následky";
		public static string DatovaVetaUrazSmrt = "Uraz - Smrt";
		public static string DatovaVetaUrazPojistneNaSedadlo = "Pojistné na sedadlo";
		public static string DatovaVetaUrazNasobek = "Uraz - Násobek";
		public static string DatovaVetaUrazRocniPojistne = "Uraz - Roční pojistné";
		public static string DatovaVetaAsistencniSluzba = "Nadstandard Asistence- do 3.5 tuny/nad 3.5 tuny";
		public static string DatovaVetaAsistencniSluzbaRocniPojistne = "Nadstandard Asistence - Roční pojistné";
		public static string DatovaVetaCelkemRocniPojistne = "Celkem Roční pojistné - Pov. ručení + Základní hav. pojištění + Doplňky";
		/// <summary>
		/// This is also the last part of DatovaVetaVNP, so after splitting that header on ';' it is
		/// the final column.
		/// </summary>
		public static string DatovaVetaDatumVlozeniDoTabulky = "Datum vložení do nalévací tabulky";
		#endregion VNP Datova Vetat



		#endregion Directory and Fixed strings

		#region Hash codes



		/// <summary>
		/// Four distinct values, 1 to 4. They are mutable static int fields, not const, so they
		/// cannot serve as case labels in a switch, and reassigning one changes it for every
		/// reader.
		/// </summary>
		public static int HashCodeInitialRegistration = 0x1;
		public static int HashCodeVNP = 0x2;
		public static int HashCodeDataChangeRequest = 0x3;
		public static int HashCodeContractNumbers = 0x4;

		#endregion Hash codes

        //Error a chybove hlasky
        public static string ErrorMessageSendingLogFile = "Chyba při zasílání log souborů. Obraťte se prosím na Cysarex Centrála - tel.č. 700 000 000.";
        /// <summary>
        /// Message texts shown to the user. Several of them embed the help-line number directly, so
        /// changing that number means editing each message that contains it.
        /// </summary>
        public static string ErrorMessageGettingContractNumber = "Došlo k chybě při získávání nového čísla smlouvy. Obraťte se prosím na Cysarex Centrála - tel.č. 700 000 000.";
        public static string ErrorMessageInternetDisconnected = "Nemáte aktívní připojení k internetu. Zkontrolujte připojení a zkuste znovu.";
        public static string ErrorMessageSavingDataFailed = "Při ukládání dat došlo k chybě. Obraťte se prosím na Cysarex Centrála - tel.č. 700 000 000.";
        public static string ErrorMessageContractNumberReleaseFailed = "Došlo k chybě při uvolnění čísla smlouvy. Informace byla uložena v logu. Vraťte se prosím do průvodce a zkuste sjednat znovu.";
        public static string ErrorMessageApplicationExpired = "Platnost aplikace vypršela, stáhněte si novou verzi.";
        public static string ErrorMessageNoContractSelected = "Nevybrali jste žádnou smlouvu.";
        public static string ErrorMessageNoChangeRequestSelected = "Nevybrali jste žádnou žádanku.";
        public static string ErrorMessageNoFilesFound = "Nebyly nalezeny žádné log soubory.";
        public static string ErrorMessageCheckingContractDate = "Došlo k chybě při zjišťování datumu sjednání smlouvy.";
        public static string ErrorMessageDatabaseMismatch = "Nesouhlasí verze databáze. Obraťte se prosím na Cysarex Centrála - tel.č. 700 000 000.";
        /// <summary>
        /// Each \n starts a new line, so this message is shown on three lines.
        /// </summary>
        public static string ErrorMessageCannotPrintContractOlderTwoMonths = "Nelze vytisknout smlouvu starší 2 měsíců.\nSmlouvu v PDF vyhledejte v CIS 3.\nJe povolen pouze tisk Zelené karty.";
        public static string ErrorMessageInsertDataFailed = "Došlo k vážné chybě při ukládání dat! Obraťte se prosím na Cysarex Centrála - tel.č. 700 000 000.";
        public static string ErrorMessageRegistrationFailed = "Došlo k vážné chybě v registračním procesu";
		public static string ErrorMessageInvalidTime = "Zadaný čas je neplatný. Prosíme zadejte znovu.";
		public static string ErrorMessageInvalidVIN = "Zadané VIN je neplatné.";
        /// <summary>
        /// Format string with two slots: String.Format(ErrorMessageInvalidWeightRange, 500, 3500)
        /// gives "Váha vozidla musí být uvedena v rozmezí 500 až 3500 kg."
        /// </summary>
        public static string ErrorMessageInvalidWeightRange = "Váha vozidla musí být uvedena v rozmezí {0} až {1} kg.";
        public static string ErrorMessageEmailInvalid = "Zadaný email je neplatný. Prosíme zadejte znovu.";
        /// <summary>
        /// A standard VIN has 17 characters under ISO 3779, which is the length this prompt asks
        /// the user to confirm.
        /// </summary>
        public static string ErrorMessageVINShorter17Characters = "VIN číslo není 17-ti místné. Je to v pořádku?";
		public static string ErrorMessageInternetNotConnected = "Zkontrolujte prosím Vaše připojení k internetu a zkuste danou opraci zopakovat.";
		public static string ErrorMessageManualRegistrationFailed = "Manuální registrace nebyla dokončena. Aplikace bude ukončena.";
		public static string ErrorMessageCipherKeyMismatch = "Zadaný ověřovací klíč nesouhlasí.";
		public static string ErrorMessageRegistrationNumberMismatch = "Nesouhlasí registrační data. Prosíme znovu nainstalujte aplikaci AutoVIP.";
        public static string ErrorMessageMaximalniDatumPocatkuPojisteniPrekroceno = "Maximální datum počátek pojištění je překročen. Prosím opravte!";
        public static string ErrorMessageRozhodnaDobaMaximumReached = "Zadaná rozhodná doba překračuje povolené maximum. Hodnota bude automaticky opravena.";
        public static string ErrorMessageRodneCisloInvalid = "Zadané rodné číslo je neplatné!";
		public static string ErrorMessagePhoneNumberInvalid = "Zadané telefonní číslo je neplatné!";

        public static string ToolTipReturnToMainMenu = "Návrat do hlavního menu programu";
		public static string ConfirmationUkoncitAplikaci = "Opravdu chcete aplikaci ukončit?";
		public static string ConfirmationBackToMainMenu = "Návratem do hlavního menu ztratíte aktuálně zadané informace v průvodci.\nOpravdu se chcete vrátit do hlavního menu?";
		public static string MessageRegistrationSuccess = "Registrace aplikace AutoVIP proběhla úspěšně. Děkujeme!";
		public static string MessageRegistrationVNPSuccess = "Registrace pro VNP proběhla úspěšně.";
		public static string MessagePotvrzeniUkonceniVNP = "Opravdu si přejete předčasně ukončit novou VNP smlouvu? Všechna doposud zadaná data budou ztracena!";
		public static string MessageCaptionPotvrzeni = "Potvrzení";
		public static string MessageICInvalid = "Zadané IČ je neplatné!";
		public static string MessagePhoneNumberInvalid = "Zadané telefonní číslo je neplatné";
		public static string MessageZaslaniLoguOK = "Log soubory úspěšně zaslány.";
		public static string MessageZaslaniDatabazeOK = "Uživatelská databáze úspěšně zaslána.";
		public static string MessageDocumentsAlreadySent = "Dokumenty této smlouvy již byly v pořádku odeslány na server!\nPokud je však nutně potřebujete zaslat znovu,\n.Použijte RUČNÍ metodu zaslání";

        public static string TextNesjednanoShort = "nesjednáno";
        public static string TextDOPZverDIRECT = "je součástí pojištění POV v rozsahu \"Exclusive\" 70/70 mil.Kč";

        public static string CaptionError = "Chyba!!!";
        public static string CaptionAutoVip = "AutoVIP";
        public static string CaptionVINCheck = "Upozornění VIN!";
        public static string CaptionMainMenu = "Hlavní menu";
        public static string CaptionVyplnte = "Vyplňte!";
        public static string CaptionUkoncitAplikaci = "Ukončení aplikace";
        /// <summary>
        /// Month and year are stored as two separate ints. Building a date from them, as in new
        /// DateTime(RokPlatnostiAplikace, MesicPlatnostiAplikace, 1), needs the month to stay
        /// within 1–12, otherwise the constructor throws ArgumentOutOfRangeException.
        /// </summary>
        public static int MesicPlatnostiAplikace = 5;
        public static int RokPlatnostiAplikace = 2017;

        #region Assembly Names
        /// <summary>
        /// Simple assembly names, with no file extension, version or culture.
        /// </summary>
        public static string AssemblyNameMain = "AutoVIP";
        public static string AssemblyNameCommon = "AutoVIP.Common";
        #endregion

        #region Connection Strings
        /// <summary>
        /// The name of an entry in the configuration's connectionStrings section, not a connection
        /// string itself; ConfigurationManager.ConnectionStrings[ConnectionStringUserDataDb]
        /// returns null when no such entry exists.
        /// </summary>
        public static string ConnectionStringUserDataDb = "UserData";

        #endregion

        #region Internal Database fixed strings

        /// <summary>
        /// Fragments used to build table and column names. TableNameSeparator, SuffixMax and
        /// SuffixMin each hold or already carry the underscore, so "LIMIT" + SuffixMax gives
        /// LIMIT_MAX without adding the separator as well.
        /// </summary>
        public static string TableNameSeparator = "_";
        public static string Mezera =" ";
		public static string SuffixMax = "_MAX";
		public static string SuffixMin = "_MIN";
		public static string TextNelze = "nelze";
		public static string TextZdarma = "zdarma";
		public static string TextKalkulovat = "kalkulovat";
		/// <summary>
		/// TextFormatLimit turns 35 into "35 mil. Kč". In TextFormatCastka the spaces are literal
		/// characters between digit placeholders, so 1234567 becomes "1 234 567 Kč".
		/// TextFormatProcenta turns 25 into "25 %".
		/// </summary>
		public static string TextFormatLimit = "{0} mil. Kč";
		public static string TextFormatCastka = "{0:# ### ##0} Kč";
		public static string TextFormatProcenta = "{0} %";
		/// <summary>
		/// With "OSO" this gives "LIMIT_OSO, KOEF_OSO", a two-column list for the first slot of
		/// SQLSelect; the single-field templates below produce each half on its own.
		/// </summary>
		public static string TextFormatKoefLimitFields = "LIMIT_{0}, KOEF_{0}";
		public static string TextFormatLimitField = "LIMIT_{0}";
		public static string TextFormatKoefField = "KOEF_{0}";
		public static string TextFormatStari = "STARI_{0}";
		/// <summary>
		/// "_FO" is a prefix of "_FOPPO", so a Contains("_FO") check matches both suffixes;
		/// EndsWith("_FO") matches only the person suffix, and EndsWith("_FOPPO") only the business
		/// one.
		/// </summary>
		public static string SuffixPodnikatel = "_FOPPO";
		public static string SuffixFyzickaOsoba = "_FO";
		public static string SuffixPraha = "_PRAHA";
		public static string SuffixMimoPraha = "_MIMOPRAHA";
		/// <summary>
		/// By their names, the age-band suffixes cover whole years with no gap: up to 22, 23–27,
		/// 28–45, and 46 and above. An age of 27 falls under _23_27 and 28 under _28_45.
		/// </summary>
		public static string SuffixVekDo22 = "_22";
		public static string SuffixVekOd23Do27 = "_23_27";
		public static string SuffixVekOd28Do45 = "_28_45";
        public static string SuffixVek46AVice = "_46";
		#endregion

        #region Culture and formats

		/// <summary>
		/// Format datumu
		/// </summary>
		public static string DateFormatSimple = "dd.MM.yyyy";
		/// <summary>
		/// Format casu
		/// </summary>
		public static string TimeFormatSimple = "HH:mm";
		/// <summary>
		/// Format datumu a casu
		/// </summary>
		public static string DateTimeFormatSimple = "dd.MM.yyyy HH:mm";
		/// <summary>
		/// string vyjadřující zda je splnena dana podminka nebo ne
		/// </summary>
		public static string TextValue1 = "1";
		/// <summary>
		/// Flags are written as the text "1" and "0", not "True" or "False"; bool.Parse("1") throws
		/// FormatException, so reading a flag back needs a comparison with TextValue1.
		/// </summary>
		public static string TextValue0 = "0";
		/// <summary>
		/// The cs-CZ culture uses a comma as its decimal separator and ':' as its time separator,
		/// so a ':' in the time formats above comes out unchanged under it, while numbers formatted
		/// under it carry commas.
		/// </summary>
		public static string CultureNameCzech = "cs-CZ";

        public static string CisloSmlouvyVseobecne = "898237760";

		public static string PojistovnaVNP = "VNP";

        #endregion

        #region Application Text
		public static string TextChooseItem = "Vyberte...";

		/// <summary>
		/// Primo zobrazeni v aplikaci
		/// </summary>
		public static string TextPojisteniNesjednano = "Pojištění nesjednáno";
		/// <summary>
		/// Zobrazeni v Editu
		/// </summary>
		public static string TextNesjednano = "Nesjednáno";
		public static string TextFotografieMusiBytZaslany = "Chybí odeslat fotografie k této smlouvě !!!";
        public static string TextFotografieZaslany = "Fotografie odeslány.";
        public static string TextFotografieNemusiBytZaslany = "...není potřeba odesílat";

		public static string TextSmlouvaNezaslanaDoCIS = "Chybí zaslat data do CIS 3 !!!";
        public static string TextSmlouvaOdeslanaDoCIS = "Odesláno: Automaticky";

		#endregion

        #region Zivelni CP udalost / Odcizeni vozidla d/ stenu zvirete

		//Constants.cs: CP Zivelni udalost
		public static int CPZivelniUdalostMaxStari = 20;
		//Constants.cs CP odcizeni
		public static int CPOdcizeniMaxStari = 20;
		//Constants.cs: CP Stet se zvirem
		public static int CPStretSeZveriMaxStari = 20;
		//Constants.cs: LimitPlneni
		public static string TextDleCKP = "Dle ČKP";
		#endregion

		#region API kalkulace
		/// <summary>
		/// Unlike most fields above, these are static readonly: set once when the class is
		/// initialised and not reassignable afterwards, yet still read at run time, so changing one
		/// does not require rebuilding callers as a const would. Keys containing dots put a
		/// provider prefix before the item name; the equipment flags share one prefix and differ
		/// only in the last part.
		/// </summary>
		public static readonly string ParamVerzeApiKalkulace = "ParamVerzeApiKalkulace";
		public static readonly string ParamRequestIdApiKalkulace = "ParamRequestIdApiKalkulace";
		/// <summary>
		/// Progress texts shown while a PDF is downloaded, not keys.
		/// </summary>
		public static readonly string DownloadContractFileSplathText = "Probíhá stahování PDF smlouvy...";
		public static readonly string DownloadGreenCardFileSplathText = "Probíhá stahování PDF zelené karty...";
		public static readonly string ParamAllianzCebiaPobocka = "ParamAllianzCebiaPobocka";
		public static readonly string ParamGeneraliCalculationId = "GENERALI.CalculationId";
		public static readonly string ParamKooperativaSessionId = "KOOPERATIVA.SessionId";
		public static readonly string ParamKooperativaVybavaKombi = "KOOPERATIVA.Vybava.Kombi";
		public static readonly string ParamKooperativaVybavaAutomatickaPrevodovka = "KOOPERATIVA.Vybava.AutomatickaPrevodovka";
		public static readonly string ParamKooperativaVybava4X4 = "KOOPERATIVA.Vybava.4x4";
		public static readonly string ParamKooperativaVybavaCalouneni = "KOOPERATIVA.Vybava.Calouneni";
		public static readonly string ParamKooperativaVybavaPanoramatickaStrecha = "KOOPERATIVA.Vybava.PanoramatickaStrecha";
		public static readonly string ParamKooperativaVybavaParkovaciAsistent = "KOOPERATIVA.Vybava.ParkovaciAsistent";
		#endregion
    }
}
