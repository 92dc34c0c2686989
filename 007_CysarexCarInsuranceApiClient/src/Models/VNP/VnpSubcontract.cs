using System;
using System.Diagnostics.CodeAnalysis;

namespace Cysarex.CarInsuranceApi.Client.Models.VNP
{
    /// <summary>
    /// Information about subcontract
    /// </summary>
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public class VnpSubcontract
    {
        /// <summary>
        /// Gets or sets the číslo podsmlouvy - unique identifier
        /// </summary>
        /// <value>
        /// The číslo podsmlouvy.
        /// </value>
        public string CisloPodsmlouvy { get; set; }

        /// <summary>
        /// Gets or sets the číslo vozidla - internal identifier
        /// </summary>
        /// <value>
        /// The číslo vozidla.
        /// </value>
        public string CisloVozidla { get; set; }        // Interni cislo auta - neunikatni

        /// <summary>
        /// Gets or sets the start of insurance
        /// </summary>
        /// <value>
        /// The start of insurance
        /// </value>
        public DateTime PocatekPojisteni { get; set; }        // Datum zacatku pojisteni

        /// <summary>
        /// Gets or sets the serial number of vehicle registration card
        /// </summary>
        /// <value>
        /// The serial number of vehicle registration card
        /// </value>
        public string TechnickyPrukazSerie { get; set; }        // Serie TPV

        /// <summary>
        /// Gets or sets the vehicle registration card number
        /// </summary>
        /// <value>
        /// The vehicle registration card number
        /// </value>
        public string TechnickyPrukazCislo { get; set; }        // Cislo TPV

        /// <summary>
        /// Gets or sets the date of entering to use (Datum do provozu)
        /// </summary>
        /// <value>
        /// The date of entring to use (Datum do provozu).
        /// </value>
        public DateTime? DatumDoProvozu { get; set; }           // Datum do provozu

        /// <summary>
        /// Gets or sets the type of the license plate (SPZ) - AUTO or MOTORKA
        /// </summary>
        /// <value>
        /// The type of the license plate.
        /// </value>
        public string TypSPZ { get; set; }                      // Typ registracni znacky

        /// <summary>
        /// Gets or sets the license plate (SPZ)
        /// </summary>
        /// <value>
        /// The license plate.
        /// </value>
        public string SPZ { get; set; }                         // SPZ

        /// <summary>
        /// Gets or sets the vin of vehicle
        /// </summary>
        /// <value>
        /// The vin of vehicle.
        /// </value>
        public string VIN { get; set; }                         // VIN

        /// <summary>
        /// Gets or sets the GUID.
        /// </summary>
        /// <value>
        /// The GUID.
        /// </value>
        public Guid? Guid { get; set; }                         // Jednoznačný identifikátor prostředku - 16 bytů, lze ho vygenerovat

        /// <summary>
        /// Gets the znacka - code
        /// </summary>
        /// <value>
        /// The znacka.
        /// </value>
        public string Znacka { get; set; }                      // Znacka - kod

        /// <summary>
        /// Gets or sets the text of znacka - code it is better than code
        /// </summary>
        /// <value>
        /// The text of znacka.
        /// </value>
        public string ZnackaPopis { get; set; }                 // Znacka - pokud by se nenarazilo na code, lepe rece textovy popis nez nic

        /// <summary>
        /// Gets or sets the model - name.
        /// </summary>
        /// <value>
        /// The model.
        /// </value>
        public string Model { get; set; }                       // Model - nazev

        /// <summary>
        /// Gets or sets the model - text
        /// </summary>
        /// <value>
        /// The model.
        /// </value>
        public string ModelPopis { get; set; }                  // Model - Taky text bo to 80 znaku nechce dodavat

        /// <summary>
        /// Gets or sets the weight (Hmotnost) in kilograms (kg)
        /// </summary>
        /// <value>
        /// The weight (Hmotnost).
        /// </value>
        public int? HmotnostKg { get; set; }                    // Hmotnost v kilech (mohlo by stačit s jednotkama tunama – ale to by se muselo upravit DCU)

        /// <summary>
        /// Gets or sets the cylinder capacity (Objem) in cubic centimeters (ccm)
        /// </summary>
        /// <value>
        /// The cylinder capacity (Objem).
        /// </value>
        public int? ObjemCcm { get; set; }                      // Objem v cm3

        /// <summary>
        /// Gets or sets the power (Výkon) in kilowatts (kW)
        /// </summary>
        /// <value>
        /// The power (Výkon).
        /// </value>
        public int? VykonKw { get; set; }                       // Výkon v kW

        /// <summary>
        /// Gets or sets the druh vozidla (OSOBNI|NAKLADNI|AUTOBUS|NAVESACI|STAVEBNI|ZVLASTNI)
        /// </summary>
        /// <value>
        /// The druh vozidla.
        /// </value>
        public string VozidloDruh { get; set; }                 // OSOBNI|NAKLADNI|AUTOBUS|NAVESACI|STAVEBNI|ZVLASTNI

        /// <summary>
        /// Gets or sets the kategorie vozidla (PASIVNI|AKTIVNI|MOTOR5|MOTOR25|MOTOR35|STATSPRAVA)
        /// </summary>
        /// <value>
        /// The kategorie vozidla.
        /// </value>
        public string VozidloKategorie { get; set; }            // PASIVNI|AKTIVNI|MOTOR5|MOTOR25|MOTOR35|STATSPRAVA

        /// <summary>
        /// Gets or sets the vozidlo uziti (SOUKROMA|TAXI|BMP|MOTOL).
        /// </summary>
        /// <value>
        /// The vozidlo uziti.
        /// </value>
        public string VozidloUziti { get; set; }                // SOUKROMA|TAXI|BMP|MOTOL

        /// <summary>
        /// Gets or sets the druh paliva (BENZIN|LPG|NM|ETBENZIN|ETLPG|ETNM|PEDAL|JINE)
        /// </summary>
        /// <value>
        /// The druh paliva.
        /// </value>
        public string DruhPaliva { get; set; }                  // BENZIN|LPG|NM|ETBENZIN|ETLPG|ETNM|PEDAL|JINE


        /// <summary>
        /// Gets or sets the pocet mist (number of places) (s ohledem na clen motorovych vozidel)
        /// </summary>
        /// <value>
        /// The pocet mist (number of places)
        /// </value>
        public int? PocetMist { get; set; }                     // S ohledem na clen motorovych vozidel

        /// <summary>
        /// Gets or sets the pojistne den (Insurance per day)
        /// </summary>
        /// <value>
        /// The pojistne den (Insurance per day).
        /// </value>
        public decimal? PojistneDen { get; set; }

        /// <summary>
        /// Gets or sets the pojistne rocni (Insurance per year)
        /// </summary>
        /// <value>
        /// The pojistne rocni (Insurance per year).
        /// </value>
        public decimal? RocniPojistne { get; set; }

        /// <summary>
        /// Gets or sets the date the insurance ends
        /// </summary>
        /// <value>
        /// The date the insurance ends.
        /// </value>
        public DateTime? KonecPojisteni { get; set; }
    }
}
