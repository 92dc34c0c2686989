/*
 * Groups the inputs of one contract mapping in a single object, with no logic or checks. It holds
 * the target insurer, detail and equipment options, the contract entity, the parameter dictionary,
 * flags, the persons taken into account, the POV and HAV RozhodnaDobaCollection values and the
 * remote calculation result. Any property may be left null.
 */
using System.Collections.Generic;
using JaldaLia.Common;
using JaldaLia.Common.Bonuses;
using JaldaLia.Entities;
using Cysarex.CarInsuranceApi.Client.Models.Calculation.Inputs;

namespace JaldaLia.CarInsuranceApi.Mappings
{
    public class ContractMapParams
    {
        public EnumPojistovna Pojistovna { get; set; }

        public ContractMapParamDetails Details { get; set; }

        public ContractMapParamDetailsZvlastniVybava ZvlastniVybava { get; set; }

        public EntitySMLOUVY Entity { get; set; }

        public ObjectDictionary Params { get; set; }

        public JaldaLia.Common.Flags Flags { get; set; }

        public IEnumerable<ZohlednenaOsoba> ZohledneneOsoby { get; set; }

        public RozhodnaDobaCollection RozhodneDobyPOV { get; set; }

        public RozhodnaDobaCollection RozhodneDobyHAV { get; set; }

        public Cysarex.CarInsuranceApi.Client.Models.Calculation.Outputs.CalculationResult CalculationResult { get; set; }

        public VybavaKooperativa VybavaKooperativa { get; set; }
    }
}
