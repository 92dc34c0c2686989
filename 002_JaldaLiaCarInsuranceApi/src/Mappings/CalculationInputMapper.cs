/*
 * Turns a calculation request, gathered in CalculationMapParams, into the ApiCalculationInput
 * model of the car insurance API client. Map is the entry point. It builds the client and vehicle
 * block from the parameter dictionary, then the insurance block. In that block the compulsory and
 * accident sections combine dictionary values with per-insurer settlement periods, and the window
 * and supplementary sections are built from per-insurer panel lists. Every per-insurer collection
 * is a dictionary keyed by the insurer enum's ToString name. The mapper keeps no fields, so each
 * call builds its result only from its argument.
 */
using System;
using System.Linq;
using JaldaLia.Common;
using JaldaLia.Common.Bonuses;
using JaldaLia.Controls;
using JaldaLia.CarInsuranceApi.Lists;
using Cysarex.CarInsuranceApi.Client.Models.Calculation.Inputs;

namespace JaldaLia.CarInsuranceApi.Mappings
{
    public class CalculationInputMapper
    {
        /// <summary>
        /// Only mapParams itself is checked for null. Its members Params, Flags, ApiPojistovny and
        /// the panel lists are dereferenced or enumerated directly, so a null there fails further
        /// down with a NullReferenceException.
        /// </summary>
        public ApiCalculationInput Map(CalculationMapParams mapParams)
        {
            if (mapParams == null) { throw new ArgumentNullException("mapParams"); }

            var basicInfo = GetBasicInfo(mapParams.Params);
            var pojisteni = GetPojisteni(mapParams);

            // Pojistovny is a lazy Select projection, so it re-reads ApiPojistovny each time the
            // request is enumerated. ZohledneneOsoby is passed through as the same reference, not
            // rebuilt.
            return new ApiCalculationInput
            {
                BasicInfo = basicInfo,
                InsuranceParameters = pojisteni,
                ZohledneneOsoby = mapParams.ZohledneneOsoby,
                Pojistovny = mapParams.ApiPojistovny.Select(p => p.ToString()),
            };
        }

        /// <summary>
        /// Reads client and vehicle fields from the dictionary, some by key constants and some
        /// through typed properties such as ParamSplatnostKod. Dates are then normalised before
        /// return.
        /// </summary>
        private BasicInfo GetBasicInfo(ObjectDictionary paramDict)
        {
            var res = new BasicInfo();

            res.KliIcRc = paramDict.AsString(Constants.ParamTypPojistnika);
            // Depends on KliIcRc having been set on the line above. The client id and the
            // legal-person flag on the later line are both derived from that client type string,
            // so those assignments must stay after it.
            res.KliId = CarListMapper.MapPojistnikId(res.KliIcRc, paramDict);
            res.KliPSC = paramDict.AsString(Constants.ParamPsc);
            res.KliCzechSector = paramDict.AsString(Constants.ParamCzechSector);
            res.KliPravOs = CarListMapper.MapPojistnikPravnickaOsoba(res.KliIcRc, paramDict);
            res.KliJm = paramDict.AsString(Constants.ParamPojistnikJmeno);
            // The client's birth date is taken from the key for a foreign person's date of birth.
            res.KliNar = paramDict.AsNullableDateTime(Constants.ParamCizinecDatumNarozeni);
            res.Splatnost = paramDict.ParamSplatnostKod;
            res.PocPoji = paramDict.AsNullableDateTime(Constants.ParamDatumPocatekPojisteni);
            res.VozDruh = paramDict.ParamDruhVozidlaKod;
            res.VozUziti = paramDict.ParamUzitiVozidlaKod;
            res.VozPalivo = paramDict.AsString(Constants.ParamPalivoKod);
            res.VozSedadla = paramDict.AsInteger(Constants.ParamVozidloPocetMist);
            res.VozZnacka = paramDict.AsString(Constants.ParamVozidlovaSkupinaPopisHAV); // FWGARModel
            res.VozModel = paramDict.AsString(Constants.ParamModelVozidla); // FWGARModel
            res.Voz30000Km = paramDict.AsBoolean(Constants.ParamNajeto30TisKmRocne);
            res.VozKaroserie = paramDict.AsString(Constants.ParamProvedeniKaroserie);
            res.VozPuvod = paramDict.AsString(Constants.ParamPuvodVozidla);
            res.VozHmotnost = paramDict.AsInteger(Constants.ParamVahaVozidla);
            res.VozVin = paramDict.AsString(Constants.ParamVin);
            res.VozSpz = paramDict.AsString(Constants.ParamVozidloSPZ);
            res.VozTpSerie = paramDict.AsString(Constants.ParamVozidloTPSerie);
            res.VozTpCislo = paramDict.AsString(Constants.ParamVozidloTPCislo);
            res.VozStavTachometru = paramDict.AsNullableInteger(Constants.ParamVozidloNajetoKm);
            res.VozDoProv = paramDict.AsNullableDateTime(Constants.ParamVozidloDatumUvedeniDoProvozu);
            res.RokRidOprav = paramDict.AsInteger(Constants.ParamRokRidicskehoOpravneni);
            res.ZTP = paramDict.AsBoolean(Constants.ParamPojistnikZTP);

            // A stored DateTime.MinValue is treated as "no date" and cleared to null. The test
            // runs on the raw value before the normalisation below changes it.
            if (res.VozDoProv.HasValue && res.VozDoProv.Value == DateTime.MinValue) { res.VozDoProv = null; }
            // Date drops the time of day and ToUniversalTime then shifts by the local offset
            // unless Kind is Utc. For example, at UTC+2 a local 15 March 14:30 becomes 15 March
            // 00:00, then 14 March 22:00 UTC.
            if (res.KliNar.HasValue) { res.KliNar = res.KliNar.Value.Date.ToUniversalTime(); }
            if (res.VozDoProv.HasValue) { res.VozDoProv = res.VozDoProv.Value.Date.ToUniversalTime(); }
            if (res.PocPoji.HasValue) { res.PocPoji = res.PocPoji.Value.Date.ToUniversalTime(); }

            return res;
        }

        /// <summary>
        /// All four sections are built whatever the flags say. The flags only tell the API which
        /// sections were chosen.
        /// </summary>
        private Pojisteni GetPojisteni(CalculationMapParams mapParams)
        {
            return new Pojisteni
            {
                Flags = GetFlags(mapParams.Flags),
                POV = GetPojisteniPOV(mapParams),
                HAV = GetPojisteniHAV(mapParams),
                CS = GetPojisteniCS(mapParams),
                DOP = GetPojisteniDOP(mapParams),
            };
        }

        /// <summary>
        /// The four main section flags are always copied. The eight supplementary flags are copied
        /// only when the supplementary section is selected, and otherwise keep whatever value the
        /// new client Flags object starts with.
        /// </summary>
        private Cysarex.CarInsuranceApi.Client.Models.Calculation.Inputs.Flags GetFlags(JaldaLia.Common.Flags avipFlags)
        {
            var res = new Cysarex.CarInsuranceApi.Client.Models.Calculation.Inputs.Flags();
            //povinne
            res.POV = avipFlags.ContainsPovinne;
            res.HAV = avipFlags.ContainsHavarijni;
            res.CS = avipFlags.ContainsCelniSklo;
            res.DOP = avipFlags.ContainsDoplnkove;
            //doplnkove
            if (res.DOP)
            {
                res.Uraz = avipFlags.ContainsUraz;
                res.Asist = avipFlags.ContainsAsistencniSluzba;
                res.Zav = avipFlags.ContainsZavazadla;
                res.NV = avipFlags.ContainsNahradniVozidlo; 
                res.ZivU = avipFlags.ContainsZivelneUdalosti;
                res.StretZv = avipFlags.ContainsStretSeZveri;
                res.Odciz = avipFlags.ContainsOdcizeniVozidla;
                res.Hlodavci = avipFlags.ContainsHlodavci;
            }

            return res;
        }

        /// <summary>
        /// Builds the compulsory liability section. The limit code is translated by CarListMapper,
        /// power and displacement come from typed properties, and two booleans come from key
        /// lookups. Settlement periods come from the compulsory collection only.
        /// </summary>
        private PojisteniPOV GetPojisteniPOV(CalculationMapParams mapParams)
        {
            ObjectDictionary paramDict = mapParams.Params;
            return new PojisteniPOV
            {
                VozKat = paramDict.ParamVozidlovaPodskupinaKodPOV, //11.7.2013 upravene dle novych listu FWGARModel
                TypPC = CarListMapper.MapPojistneCastkyPOV(paramDict.ParamLimitKodPOV),
                Kw = paramDict.ParamVykonMotoru,
                Ccm = paramDict.ParamObjemMotoru,
                POVManip = paramDict.AsBoolean(Constants.ParamTrvaleManipulacni),
                POVVyvoz = paramDict.AsBoolean(Constants.ParamVyvozniRZ),
                RozhDoby = GetRozhodneDoby(mapParams.ApiPojistovny, mapParams.RozhodneDobyPOV)
            };
        }

        /// <summary>
        /// Accident damage section. The purchase price is converted to decimal, and VAT payer
        /// status becomes a boolean that is true only for EnumDPH.BezDPH (the VAT payer choice).
        /// </summary>
        private PojisteniHAV GetPojisteniHAV(CalculationMapParams mapParams)
        {
            ObjectDictionary paramDict = mapParams.Params;
            var hav = new PojisteniHAV();
            hav.Sazby = CarListMapper.MapSazbyHAV(paramDict);
            hav.TypPC = CarListMapper.MapPojistnaCastkaHav(paramDict);
            hav.PC = (decimal)paramDict.ParamPorizovaciCenaHAV;
            // Any value other than BezDPH counts as not a VAT payer.
            hav.PCDph = paramDict.AsEnum<EnumDPH>(Constants.ParamPlatceDphHAV) == EnumDPH.BezDPH;
            hav.Spolu = CarListMapper.MapSpoluucastHAV(paramDict);
            hav.Zab = paramDict.ParamZabezpeceniVozidlaKodHAV;
            // Uses the accident collection RozhodneDobyHAV, which is kept separate from the
            // compulsory one.
            hav.RozhDoby = GetRozhodneDoby(mapParams.ApiPojistovny, mapParams.RozhodneDobyHAV);
            return hav;
        }

        /// <summary>
        /// Walks the window panels in order and keeps the first panel per insurer, silently
        /// dropping later ones. For example, panels [A 5000, A 8000, B 3000] give {A: 5000, B:
        /// 3000}. No panels give an empty dictionary, while a null PanelsCS throws when enumerated.
        /// </summary>
        private System.Collections.Generic.IDictionary<string, PojisteniCS> GetPojisteniCS(CalculationMapParams mapParams)
        {
            var res = new System.Collections.Generic.Dictionary<string, PojisteniCS>();
            string pojKey;
            foreach (var panelCs in mapParams.PanelsCS)
            {
                pojKey = panelCs.Pojistovna.ToString();
                if (!res.ContainsKey(pojKey))
                {
                    res.Add(pojKey, new PojisteniCS { Poj = pojKey, Lim = (decimal)panelCs.LimitPlneni });
                }
            }
            return res;
        }

        /// <summary>
        /// Each of the seven supplementary sections comes from a helper of the same shape, with the
        /// first panel per insurer winning. The helpers differ in the target field: baggage,
        /// collision with animals and theft store the panel limit in PC, the others in Lim, and
        /// assistance stores a type instead of an amount.
        /// </summary>
        private PojisteniDOP GetPojisteniDOP(CalculationMapParams mapParams)
        {
            return new PojisteniDOP
            {
                Asist = GetPojisteniDOPAsistencni(mapParams),
                Zav = GetPojisteniDOPZavazadla(mapParams),
                NV = GetPojisteniDOPNahradniVozidlo(mapParams),
                ZivU = GetPojisteniDOPZivelniUdalosti(mapParams),
                StretZv = GetPojisteniDOPStretSeZveri(mapParams),
                Odcizeni = GetPpojisteniDOPOdcizeni(mapParams),
                Hlodavci = GetPojisteniDOPHlodavci(mapParams),
            };
        }

        /// <summary>
        /// Carries the panel's TypAsistence rather than a limit. Only the first panel for each
        /// insurer name is used.
        /// </summary>
        private System.Collections.Generic.IDictionary<string, PojisteniDOPAsistencni> GetPojisteniDOPAsistencni(CalculationMapParams mapParams)
        {
            var res = new System.Collections.Generic.Dictionary<string, PojisteniDOPAsistencni>();
            string pojKey;
            foreach (var panelItem in mapParams.PanelsAsistencni)
            {
                pojKey = panelItem.Pojistovna.ToString();
                if (!res.ContainsKey(pojKey))
                {
                    res.Add(pojKey, new PojisteniDOPAsistencni { Poj = pojKey, Typ = panelItem.TypAsistence });
                }
            }
            return res;
        }

        /// <summary>
        /// The baggage limit goes into the PC field, not Lim.
        /// </summary>
        private System.Collections.Generic.IDictionary<string, PojisteniDOPZavazadla> GetPojisteniDOPZavazadla(CalculationMapParams mapParams)
        {
            var res = new System.Collections.Generic.Dictionary<string, PojisteniDOPZavazadla>();
            string pojKey;
            foreach (var panelItem in mapParams.PanelsZavazadla)
            {
                pojKey = panelItem.Pojistovna.ToString();
                if (!res.ContainsKey(pojKey))
                {
                    res.Add(pojKey, new PojisteniDOPZavazadla { Poj = pojKey, PC = (decimal)panelItem.LimitPlneni });
                }
            }
            return res;
        }

        /// <summary>
        /// The replacement vehicle limit goes into Lim. A repeated insurer keeps its first panel's
        /// limit.
        /// </summary>
        private System.Collections.Generic.IDictionary<string, PojisteniDOPNahradniVozidlo> GetPojisteniDOPNahradniVozidlo(CalculationMapParams mapParams)
        {
            var res = new System.Collections.Generic.Dictionary<string, PojisteniDOPNahradniVozidlo>();
            string pojKey;
            foreach (var panelItem in mapParams.PanelsNahradniVozidlo)
            {
                pojKey = panelItem.Pojistovna.ToString();
                if (!res.ContainsKey(pojKey))
                {
                    res.Add(pojKey, new PojisteniDOPNahradniVozidlo { Poj = pojKey, Lim = (decimal)panelItem.LimitPlneni });
                }
            }
            return res;
        }

        /// <summary>
        /// The natural disaster limit goes into Lim, keyed by insurer name.
        /// </summary>
        private System.Collections.Generic.IDictionary<string, PojisteniDOPZivelniUdalosti> GetPojisteniDOPZivelniUdalosti(CalculationMapParams mapParams)
        {
            var res = new System.Collections.Generic.Dictionary<string, PojisteniDOPZivelniUdalosti>();
            string pojKey;
            foreach (var panelItem in mapParams.PanelsZivel)
            {
                pojKey = panelItem.Pojistovna.ToString();
                if (!res.ContainsKey(pojKey))
                {
                    res.Add(pojKey, new PojisteniDOPZivelniUdalosti { Poj = pojKey, Lim = (decimal)panelItem.LimitPlneni });
                }
            }
            return res;
        }

        /// <summary>
        /// The rodent damage limit goes into Lim, with the first panel per insurer winning.
        /// </summary>
        private System.Collections.Generic.IDictionary<string, PojisteniDOPHlodavci> GetPojisteniDOPHlodavci(CalculationMapParams mapParams)
        {
            var res = new System.Collections.Generic.Dictionary<string, PojisteniDOPHlodavci>();
            string pojKey;
            foreach (var panelItem in mapParams.PanelsHlodavci)
            {
                pojKey = panelItem.Pojistovna.ToString();
                if (!res.ContainsKey(pojKey))
                {
                    res.Add(pojKey, new PojisteniDOPHlodavci { Poj = pojKey, Lim = (decimal)panelItem.LimitPlneni });
                }
            }
            return res;
        }

        /// <summary>
        /// The collision with animals limit goes into PC, like baggage and theft.
        /// </summary>
        private System.Collections.Generic.IDictionary<string, PojisteniDOPStretSeZveri> GetPojisteniDOPStretSeZveri(CalculationMapParams mapParams)
        {
            var res = new System.Collections.Generic.Dictionary<string, PojisteniDOPStretSeZveri>();
            string pojKey;
            foreach (var panelItem in mapParams.PanelsStretSeZveri)
            {
                pojKey = panelItem.Pojistovna.ToString();
                if (!res.ContainsKey(pojKey))
                {
                    res.Add(pojKey, new PojisteniDOPStretSeZveri { Poj = pojKey, PC = (decimal)panelItem.LimitPlneni });
                }
            }
            return res;
        }

        /// <summary>
        /// The theft limit goes into PC. Later panels for an already added insurer are ignored.
        /// </summary>
        private System.Collections.Generic.IDictionary<string, PojisteniDOPOdcizeni> GetPpojisteniDOPOdcizeni(CalculationMapParams mapParams)
        {
            var res = new System.Collections.Generic.Dictionary<string, PojisteniDOPOdcizeni>();
            string pojKey;
            foreach (var panelItem in mapParams.PanelsOdcizeni)
            {
                pojKey = panelItem.Pojistovna.ToString();
                if (!res.ContainsKey(pojKey))
                {
                    res.Add(pojKey, new PojisteniDOPOdcizeni { Poj = pojKey, PC = (decimal)panelItem.LimitPlneni });
                }
            }
            return res;
        }

        /// <summary>
        /// Unlike the panel helpers, the entries come from the insurer list, not from the
        /// collection. Each requested insurer gets one entry looked up via GetFor, even if the
        /// collection has nothing specific for it.
        /// </summary>
        private System.Collections.Generic.IDictionary<string, Cysarex.CarInsuranceApi.Client.Models.Calculation.Inputs.RozhodnaDoba> GetRozhodneDoby(System.Collections.Generic.IEnumerable<EnumPojistovna> pojistovny, RozhodnaDobaCollection rdcol)
        {
            var res = new System.Collections.Generic.Dictionary<string, Cysarex.CarInsuranceApi.Client.Models.Calculation.Inputs.RozhodnaDoba>();
            // Casting to object makes this a reference null test that bypasses any == operator
            // RozhodnaDobaCollection may define. A null collection yields an empty dictionary
            // rather than an error.
            if ((object)rdcol == null) { return res; }

            EnumPojistovna pojistovna;
            string pojKey;
            JaldaLia.Common.Bonuses.RozhodnaDoba rd;
            // Distinct together with the key check keeps one entry per insurer name when
            // ApiPojistovny repeats an insurer.
            foreach (var pojistovnaItem in pojistovny.Distinct())
            {
                pojistovna = pojistovnaItem;
                pojKey = pojistovna.ToString();
                if (!res.ContainsKey(pojKey))
                {
                    // The result of GetFor is read without a null check, and its fields are copied
                    // one by one into the client model, including the manual flag, claim counts
                    // and raw output.
                    rd = rdcol.GetFor(pojistovna);
                    res.Add(pojKey, new Cysarex.CarInsuranceApi.Client.Models.Calculation.Inputs.RozhodnaDoba
                    {
                        Poj = pojKey,
                        RozhDoba = rd.Value,
                        Manualne = rd.Manualne,
                        MesicuPojisteni = rd.MesicuPojisteni,
                        PocetSkod = rd.PocetSkod,
                        PocetSkodPosledni3Roky = rd.PocetSkodPosledni3Roky,
                        DatumPosledniSkody = rd.DatumPosledniSkody,
                        RawOutput = rd.RawOutput
                    });
                }
            }
            return res;
        }
    }

    /// <summary>
    /// Holds the input to Map, with every member settable and nothing validated here.
    /// ApiPojistovny, Params, Flags and the window and supplementary panel lists must be non-null
    /// when Map runs. The two settlement collections may be null.
    /// </summary>
    public class CalculationMapParams
    {
        /// <summary>
        /// Enumerated once for the request's insurer names and once each for the compulsory and
        /// accident settlement periods, so it must be safe to enumerate more than once.
        /// </summary>
        public System.Collections.Generic.IEnumerable<EnumPojistovna> ApiPojistovny { get; set; }
        public ObjectDictionary Params { get; set; }
        public JaldaLia.Common.Flags Flags { get; set; }
        public System.Collections.Generic.IEnumerable<PanelPOV> PanelsPOV { get; set; }
        /// <summary>
        /// Null is allowed and gives the compulsory section an empty settlement-period dictionary.
        /// </summary>
        public RozhodnaDobaCollection RozhodneDobyPOV { get; set; }
        public System.Collections.Generic.IEnumerable<PanelHAV> PanelsHAV { get; set; }
        /// <summary>
        /// Null is allowed and gives the accident section an empty settlement-period dictionary.
        /// </summary>
        public RozhodnaDobaCollection RozhodneDobyHAV { get; set; }
        public System.Collections.Generic.IEnumerable<PanelCelniSklo> PanelsCS { get; set; }
        public System.Collections.Generic.IEnumerable<PanelUraz> PanelsUraz { get; set; }
        public System.Collections.Generic.IEnumerable<PanelAsistencniSluzba> PanelsAsistencni { get; set; }
        public System.Collections.Generic.IEnumerable<PanelZavazadla> PanelsZavazadla { get; set; }
        public System.Collections.Generic.IEnumerable<PanelNahradniVozidlo> PanelsNahradniVozidlo { get; set; }
        public System.Collections.Generic.IEnumerable<PanelZivel> PanelsZivel { get; set; }
        public System.Collections.Generic.IEnumerable<PanelHlodavci> PanelsHlodavci { get; set; }
        public System.Collections.Generic.IEnumerable<PanelStretZver> PanelsStretSeZveri { get; set; }
        public System.Collections.Generic.IEnumerable<PanelOdcizeni> PanelsOdcizeni { get; set; }
        public System.Collections.Generic.IEnumerable<ZohlednenaOsoba> ZohledneneOsoby { get; set; }
    }
}
