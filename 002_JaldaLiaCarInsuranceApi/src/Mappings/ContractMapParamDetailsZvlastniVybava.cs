/*
 * Plain boolean flags for special equipment items, each false until set. The class holds no logic.
 */
namespace JaldaLia.CarInsuranceApi.Mappings
{
    public class ContractMapParamDetailsZvlastniVybava
    {
        public bool Airbag { get; set; }

        public bool CDMenic { get; set; }

        public bool PneuAtypicke { get; set; }

        public bool Radio { get; set; }

        public bool RadioCD { get; set; }
    }
}
