/*
 * Plain settable options for one contract mapping: test-version flag, calculation API version,
 * owner and holder types, green card vehicle code and calculation request GUID.
 */
using JaldaLia.Common;

namespace JaldaLia.CarInsuranceApi.Mappings
{
    public class ContractMapParamDetails
    {
        public bool IsTestVersion { get; set; }

        public string VerzeApiKalkulace { get; set; }

        public EnumPojistnik TypVlastnika { get; set; }

        public EnumPojistnik TypDrzitele { get; set; }

        public string KodVozidlaZelenaKarta { get; set; }

        public string GuidRequestKalkulace { get; set; }
    }
}
