/*
 * Plain boolean equipment flags with no logic. Every flag stays false until a caller sets it.
 */
namespace JaldaLia.CarInsuranceApi.Mappings
{
    public class VybavaKooperativa
    {
        public bool Kombi { get; set; }

        public bool AutomatickaPrevodovka { get; set; }

        public bool Pohon4x4 { get; set; }

        public bool KozeneCalouneni { get; set; }

        public bool PanoramatickaStrecha { get; set; }

        public bool ParkovaciAsistent { get; set; }
    }
}
