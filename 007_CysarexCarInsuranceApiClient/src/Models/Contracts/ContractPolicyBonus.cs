/*
 * Mutable record of a contract's bonus data. Non-nullable counts default to 0 and flags to false,
 * while DokladBonusTyp and DatumPosledniSkody stay null unless set. WsRawOutput holds a raw text
 * value.
 */
using System;

namespace Cysarex.CarInsuranceApi.Client.Models.Contracts
{
    public class ContractPolicyBonus
    {
        public bool RozhodnaDobaManualne { get; set; }
        public int MesicuPojisteni { get; set; }
        public int PocetSkod { get; set; }
        public int PocetSkodPosledni3Roky { get; set; }
        public string WsRawOutput { get; set; }
        public int RozhodnaDoba { get; set; }
        public int BonusMalus { get; set; }
        public bool DokladBonus { get; set; }
        public int? DokladBonusTyp { get; set; }
        public string DokladBonusText { get; set; }
        public DateTime? DatumPosledniSkody { get; set; }

    }
}
