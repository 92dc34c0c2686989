using System.Collections.Generic;

namespace Cysarex.CarInsuranceApi.Client.Models.Calculation.Outputs
{
    /// <summary>
    /// Calculation results for additional insurances
    /// </summary>
    public class CalculationDOP
    {
        /// <summary>
        /// Assistance insurance
        /// </summary>
        public IDictionary<string, CalculationDOPAsistencni> Asist { get; set; }
        
        /// <summary>
        /// Acccidental injury insurance
        /// </summary>
        public IDictionary<string, CalculationDOPUraz> Uraz { get; set; }

        /// <summary>
        /// Luggage insurance
        /// </summary>
        public IDictionary<string, CalculationDOPZavazadla> Zav { get; set; }
        
        /// <summary>
        /// Insurance for collision with an animal
        /// </summary>
        public IDictionary<string, CalculationDOPStretSeZveri> StretZv { get; set; }

        /// <summary>
        /// Natural disaster and hail insurance
        /// </summary>
        public IDictionary<string, CalculationDOPZivelniUdalosti> ZivU { get; set; }
        
        /// <summary>
        /// Replacement vehicle insurance
        /// </summary>
        public IDictionary<string, CalculationDOPNahradniVozidlo> NV { get; set; }
        
        /// <summary>
        /// Insurance for the theft of the vehicle
        /// </summary>
        public IDictionary<string, CalculationDOPOdcizeni> Odcizeni { get; set; }

        /// <summary>
        /// Rodent damage insurance
        /// </summary>
        public IDictionary<string, CalculationDOPHlodavci> Hlodavci { get; set; }
    }
}
