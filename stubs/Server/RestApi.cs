// Stand-in for the car-insurance REST API server, written from the 007 client's calls: the routes of the
// calculation, backend, bonus, VIN and VNP APIs on one port, matched on the tail of the path so any base
// path works. Premiums are the stand-in's own formula over the request; contracts and VNP subcontracts
// are kept in store.json in the data folder, and every other reply is computed from them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Cysarex.CarInsuranceApi.Client.Environment;
using Cysarex.CarInsuranceApi.Client.Models.BonusMalus;
using Cysarex.CarInsuranceApi.Client.Models.Calculation.Inputs;
using Cysarex.CarInsuranceApi.Client.Models.Calculation.Outputs;
using Cysarex.CarInsuranceApi.Client.Models.Contracts;
using Cysarex.CarInsuranceApi.Client.Models.Contracts.Results;
using Cysarex.CarInsuranceApi.Client.Models.GreenCards;
using Cysarex.CarInsuranceApi.Client.Models.VinCheck;
using Cysarex.CarInsuranceApi.Client.Models.VNP;
using Cysarex.CarInsuranceApi.Client.Models.VNP.Results;
using JaldaLia.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Server
{
    public class StoredContract
    {
        public string EvidencniCislo, RegistracniCislo;
        public DateTime Saved;
        public DateTime? Storno, PdfAck;
        public string DuvodStorna;
        public Contract Contract;
    }

    public class StoredSubcontract
    {
        public string EvidencniCislo, RegistracniCislo, CisloSmlouvy;
        public VnpSubcontract Subcontract;
    }

    public class Store
    {
        public int Seq;
        public List<StoredContract> Contracts = new List<StoredContract>();
        public List<StoredSubcontract> Subcontracts = new List<StoredSubcontract>();
    }

    public class RestApi
    {
        private class Req
        {
            public string Method, Body, RequestId;
            public Dictionary<string, string> Seg, Query;
            public string Q(string name) => Query.TryGetValue(name, out string v) && v != "" ? v : null;
        }

        private class Reply
        {
            public int Status;
            public string Type;
            public byte[] Body;
        }

        private readonly HttpListener _listener = new HttpListener();
        private readonly string _file;
        private readonly Store _store;
        private readonly (string Method, string[] Path, Func<Req, Reply> Handler)[] _routes;

        public RestApi(int port, string dataFolder)
        {
            _listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            _file = Path.Combine(dataFolder, "store.json");
            _store = File.Exists(_file) ? JsonConvert.DeserializeObject<Store>(File.ReadAllText(_file)) : new Store();
            _routes = new (string, string, Func<Req, Reply>)[]
            {
                ("POST", "calculation", Calculation),
                ("POST", "contract", SaveContract),
                ("DELETE", "contract/storno", StornoContract),
                ("GET", "contract/{poj}/{cislo}/is-paid", IsPaid),
                ("POST", "contract/{guid}/pdfack", Acknowledge),
                ("GET", "contract/pdf", ContractPdf),
                ("GET", "greencard/pdf", GreenCardPdf),
                ("GET", "greencard/data", GreenCardDataOf),
                ("PUT", "greencard-data/pdf", GreenCardPdfFromData),
                ("GET", "verify", Bonus),
                ("GET", "check/{vin}", VinCheck),
                ("GET", "vehicle/allianz/inspection-required", AllianzInspection),
                ("GET", "policy-holder", PolicyHolder),
                ("POST", "registration/validate", Licence),
                ("POST", "registration/validate/change", Licence),
                ("POST", "subcontract/save", SaveSubcontract),
                ("POST", "subcontract/storno", StornoSubcontract),
                ("GET", "subcontract/sync", SyncSubcontracts),
            }.Select(r => (r.Item1, r.Item2.Split('/'), r.Item3)).ToArray();
        }

        public void Start()
        {
            _listener.Start();
            new Thread(() =>
            {
                while (_listener.IsListening)
                {
                    var context = _listener.GetContext();
                    ThreadPool.QueueUserWorkItem(_ => Handle(context));
                }
            }) { IsBackground = true }.Start();
        }

        private void Handle(HttpListenerContext context)
        {
            Reply reply;
            try
            {
                string raw = context.Request.RawUrl;
                int q = raw.IndexOf('?');
                string[] path = (q < 0 ? raw : raw.Substring(0, q)).Split('/').Select(Uri.UnescapeDataString).ToArray();
                var req = new Req
                {
                    Method = context.Request.HttpMethod,
                    RequestId = context.Request.Headers[ApiConstants.RequestIdHeaderName],
                    Body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd(),
                    Query = (q < 0 ? "" : raw.Substring(q + 1)).Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries)
                        .Select(p => p.Split(new[] { '=' }, 2)).GroupBy(p => Uri.UnescapeDataString(p[0]))
                        .ToDictionary(g => g.Key, g => g.Last().Length > 1 ? Uri.UnescapeDataString(g.Last()[1]) : ""),
                };
                var route = _routes.FirstOrDefault(r => r.Method == req.Method && (req.Seg = Match(r.Path, path)) != null);
                lock (_store)
                {
                    reply = route.Handler == null ? Text(404, "Route not found: " + req.Method + " " + raw) : route.Handler(req);
                }
            }
            catch (Exception e)
            {
                reply = Json(500, new { Message = "Chyba serveru", ExceptionType = e.GetType().FullName, ExceptionMessage = e.Message, ExceptionStackTrace = e.StackTrace });
            }

            context.Response.StatusCode = reply.Status;
            context.Response.ContentType = reply.Type;
            context.Response.ContentLength64 = reply.Body.Length;
            context.Response.OutputStream.Write(reply.Body, 0, reply.Body.Length);
            context.Response.Close();
        }

        private static Dictionary<string, string> Match(string[] pattern, string[] path)
        {
            int offset = path.Length - pattern.Length;
            if (offset < 1)
            {
                return null;
            }

            var seg = new Dictionary<string, string>();
            for (int i = 0; i < pattern.Length; i++)
            {
                if (pattern[i].StartsWith("{"))
                {
                    seg[pattern[i].Trim('{', '}')] = path[offset + i];
                }
                else if (pattern[i] != path[offset + i])
                {
                    return null;
                }
            }

            return seg;
        }

        // ---- replies

        private static Reply Json(int status, object body) =>
            new Reply { Status = status, Type = "application/json; charset=utf-8", Body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body)) };

        private static Reply Text(int status, string text) =>
            new Reply { Status = status, Type = "text/plain; charset=utf-8", Body = Encoding.UTF8.GetBytes(text) };

        /// <summary>The 400 reply the client reads as validation errors, or null when no rule fails.</summary>
        private static Reply Validate(params (bool Fails, string Property, string Error)[] rules)
        {
            var failed = rules.Where(r => r.Fails).ToArray();
            return failed.Length == 0 ? null : Json(400, new { ValidationErrors = failed.Select(r => new { r.Property, Errors = new[] { r.Error } }) });
        }

        private static T Body<T>(Req req) => JsonConvert.DeserializeObject<T>(req.Body);

        private void Save() => File.WriteAllText(_file, JsonConvert.SerializeObject(_store, Formatting.Indented));

        private static bool IsInsurer(string name) => name != null && Enum.GetNames(typeof(EnumPojistovna)).Contains(name);

        private static decimal Dec(string s) =>
            decimal.TryParse((s ?? "").Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal d) ? d : 0;

        private static DateTime? Date(string s) =>
            DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out DateTime d) ? d.ToLocalTime() : (DateTime?)null;

        private static int Months(DateTime from, DateTime to) =>
            (to.Year - from.Year) * 12 + to.Month - from.Month - (to.Day < from.Day ? 1 : 0);

        private static bool Same(string a, string b) =>
            !string.IsNullOrEmpty(a) && string.Equals(a.Replace("/", "").Trim(), (b ?? "").Replace("/", "").Trim(), StringComparison.OrdinalIgnoreCase);

        // ---- calculation

        private static readonly Dictionary<string, decimal> KindFactors = new Dictionary<string, decimal>
        {
            { "OSO", 1m }, { "MOT", 0.6m }, { "TRI", 0.5m }, { "NAK", 1.6m }, { "TAH", 1.8m }, { "AUT", 2.2m }, { "SAN", 0.9m }, { "NAV", 0.3m },
            { "PRI", 0.3m }, { "TRA", 0.7m }, { "OSOBNI", 1m }, { "NAKLADNI", 1.6m }, { "AUTOBUS", 2.2m }, { "NAVESACI", 0.3m }, { "STAVEBNI", 0.8m },
        };

        private static decimal KindFactor(string kind) => kind != null && KindFactors.TryGetValue(kind, out decimal f) ? f : 1m;

        private static decimal Round(decimal d) => Math.Round(d, 0, MidpointRounding.AwayFromZero);

        private static decimal PovBase(int ccm, int kw, string kind) => KindFactor(kind) * (1500m + 0.6m * ccm + 15m * kw);

        /// <summary>Age at the start of cover, from the birth date or else from the birth number; 40 when neither is known.</summary>
        private static int Age(DateTime? born, string rc, DateTime at)
        {
            if (born == null && rc != null && rc.Length >= 9 && rc.Take(6).All(char.IsDigit))
            {
                int y = int.Parse(rc.Substring(0, 2)), m = int.Parse(rc.Substring(2, 2)) % 50 % 20, d = int.Parse(rc.Substring(4, 2));
                y += rc.Length == 9 || y >= 54 ? 1900 : 2000;
                if (m >= 1 && m <= 12 && d >= 1 && d <= DateTime.DaysInMonth(y, m))
                {
                    born = new DateTime(y, m, d);
                }
            }

            return born == null ? 40 : Months(born.Value.ToLocalTime(), at) / 12;
        }

        private Reply Calculation(Req req)
        {
            var p = Body<CalculationParameters>(req);
            var invalid = Validate(
                (p.Poj == null || !p.Poj.Any(), "Poj", "Není zadána žádná pojišťovna."),
                (p.Poj != null && !p.Poj.All(IsInsurer), "Poj", "Neznámá pojišťovna: " + string.Join(", ", (p.Poj ?? new string[0]).Where(x => !IsInsurer(x)))),
                (p.BasInf?.PocPoji == null, "BasInf.PocPoji", "Není zadán počátek pojištění."),
                (p.InsuParam?.Flags == null || !p.InsuParam.Flags.POV && !p.InsuParam.Flags.HAV, "InsuParam.Flags", "Není zvoleno povinné ani havarijní pojištění."));
            if (invalid != null)
            {
                return invalid;
            }

            var bi = p.BasInf;
            var ip = p.InsuParam;
            var f = ip.Flags;
            var dop = ip.DOP ?? new PojisteniDOP();
            DateTime start = bi.PocPoji.Value.ToLocalTime();
            int age = Age(bi.KliNar, bi.KliId, start);
            int vehicleAge = bi.VozDoProv == null ? 0 : Math.Max(0, Months(bi.VozDoProv.Value.ToLocalTime(), start) / 12);
            decimal person = (age < 25 ? 1.4m : age >= 70 ? 1.2m : 1m) * (bi.Voz30000Km ? 1.1m : 1m) * (bi.ZTP ? 0.8m : 1m);
            int n = int.TryParse((bi.Splatnost ?? "").Replace("SPL", ""), out int i) && i > 0 ? i : 1;
            decimal surcharge = n == 1 ? 1m : n == 2 ? 1.02m : n <= 4 ? 1.03m : 1.05m;
            decimal? Spl(decimal? rp) => rp == null ? (decimal?)null : Round(rp.Value * surcharge / n);
            T Of<T>(IDictionary<string, T> d, string poj) where T : class => d != null && d.TryGetValue(poj, out T v) ? v : null;

            var reqId = Guid.NewGuid().ToString();
            var res = new CalculationResult
            {
                SysInf = new ResponseSystemInfo { BackVer = "stand-in 1.0", ReqId = reqId },
                BasInf = new CalculationBasicInfo { KliVek = age, VozStari = vehicleAge },
                Status = new Dictionary<string, ResultStatus>(), POV = new Dictionary<string, CalculationPOV>(), HAV = new Dictionary<string, CalculationHAV>(),
                CS = new Dictionary<string, CalculationCS>(), Sum = new Dictionary<string, CalculationSummary>(), AdditionalParams = new Dictionary<string, object>(),
                DOP = new CalculationDOP
                {
                    Uraz = new Dictionary<string, CalculationDOPUraz>(), Asist = new Dictionary<string, CalculationDOPAsistencni>(), Zav = new Dictionary<string, CalculationDOPZavazadla>(),
                    NV = new Dictionary<string, CalculationDOPNahradniVozidlo>(), ZivU = new Dictionary<string, CalculationDOPZivelniUdalosti>(), StretZv = new Dictionary<string, CalculationDOPStretSeZveri>(),
                    Odcizeni = new Dictionary<string, CalculationDOPOdcizeni>(), Hlodavci = new Dictionary<string, CalculationDOPHlodavci>(),
                },
            };

            foreach (string poj in p.Poj.Distinct())
            {
                decimal k = 0.85m + poj.Sum(c => c) % 31 / 100m;
                // Bonus periods as sent, else from the client's contracts held here.
                int rdPov = Of(ip.POV?.RozhDoby, poj)?.RozhDoba ?? History(bi.KliId, start)?.RozhodnaDoba ?? 0;
                int rdHav = Of(ip.HAV?.RozhDoby, poj)?.RozhDoba ?? History(bi.KliId, start)?.RozhodnaDoba ?? 0;
                int claimsPov = Of(ip.POV?.RozhDoby, poj)?.PocetSkodPosledni3Roky ?? 0, claimsHav = Of(ip.HAV?.RozhDoby, poj)?.PocetSkodPosledni3Roky ?? 0;
                int bmPov = Math.Max(-50, Math.Min(50, rdPov / 12 * 5) - 20 * claimsPov), bmHav = Math.Max(-50, Math.Min(50, rdHav / 12 * 5) - 20 * claimsHav);
                bool havOk = !f.HAV || ip.HAV?.PC > 0;

                decimal? pov = f.POV && ip.POV != null
                    ? Round(k * person * (1 - bmPov / 100m) * PovBase(ip.POV.Ccm, ip.POV.Kw, bi.VozDruh) * (ip.POV.TypPC == 'V' ? 1.3m : 1m) * (ip.POV.POVVyvoz ? 1.5m : 1m) * (ip.POV.POVManip ? 0.8m : 1m))
                    : (decimal?)null;
                decimal? hav = f.HAV && havOk
                    ? Round(k * person * (1 - bmHav / 100m) * KindFactor(bi.VozDruh) * ip.HAV.PC * 0.028m * (ip.HAV.Spolu == 1 ? 0.85m : 1m) * (ip.HAV.TypPC == "O" ? 0.9m : 1m) * (1 + 0.03m * Math.Min(vehicleAge, 10)))
                    : (decimal?)null;
                var csIn = f.CS ? Of(ip.CS, poj) : null;
                decimal? cs = csIn == null ? (decimal?)null : Round(k * Math.Max(300m, csIn.Lim * 0.03m));
                decimal? Dop(bool on, decimal amount, decimal rate, decimal min) => f.DOP && on ? Round(k * Math.Max(min, amount * rate)) : (decimal?)null;
                var asist = Of(dop.Asist, poj);
                var zav = Of(dop.Zav, poj);
                var nv = Of(dop.NV, poj);
                var zivU = Of(dop.ZivU, poj);
                var stret = Of(dop.StretZv, poj);
                var odc = Of(dop.Odcizeni, poj);
                var hlod = Of(dop.Hlodavci, poj);
                var uraz = new CalculationDOPUraz { Poj = poj, RP = Dop(f.Uraz, Math.Max(1, bi.VozSedadla), 80m, 300m) };
                var asistOut = new CalculationDOPAsistencni { Poj = poj, RP = Dop(f.Asist && asist != null, 0, 0, 450m) };
                var zavOut = new CalculationDOPZavazadla { Poj = poj, RP = Dop(f.Zav && zav != null, zav?.PC ?? 0, 0.05m, 200m) };
                var nvOut = new CalculationDOPNahradniVozidlo { Poj = poj, RP = Dop(f.NV && nv != null, nv?.Lim ?? 0, 0.1m, 300m) };
                var zivOut = new CalculationDOPZivelniUdalosti { Poj = poj, RP = Dop(f.ZivU && zivU != null, zivU?.Lim ?? 0, 0.004m, 150m) };
                var stretOut = new CalculationDOPStretSeZveri { Poj = poj, RP = Dop(f.StretZv && stret != null, stret?.PC ?? 0, 0.01m, 150m) };
                var odcOut = new CalculationDOPOdcizeni { Poj = poj, RP = Dop(f.Odciz && odc != null, odc?.PC ?? 0, 0.015m, 300m) };
                var hlodOut = new CalculationDOPHlodavci { Poj = poj, RP = Dop(f.Hlodavci && hlod != null, hlod?.Lim ?? 0, 0.02m, 100m) };
                uraz.Spl = Spl(uraz.RP); asistOut.Spl = Spl(asistOut.RP); zavOut.Spl = Spl(zavOut.RP); nvOut.Spl = Spl(nvOut.RP);
                zivOut.Spl = Spl(zivOut.RP); stretOut.Spl = Spl(stretOut.RP); odcOut.Spl = Spl(odcOut.RP); hlodOut.Spl = Spl(hlodOut.RP);
                decimal?[] dopRp = { uraz.RP, asistOut.RP, zavOut.RP, nvOut.RP, zivOut.RP, stretOut.RP, odcOut.RP, hlodOut.RP };
                decimal?[] dopSpl = { uraz.Spl, asistOut.Spl, zavOut.Spl, nvOut.Spl, zivOut.Spl, stretOut.Spl, odcOut.Spl, hlodOut.Spl };
                decimal? rpDop = dopRp.Any(x => x != null) ? dopRp.Sum() : null, splDop = dopSpl.Any(x => x != null) ? dopSpl.Sum() : null;

                res.Status[poj] = new ResultStatus { Poj = poj, Success = havOk, ErrMsg = havOk ? null : "Havarijní pojištění: pojistná částka musí být kladná.", ExtReqId = reqId };
                res.POV[poj] = new CalculationPOV { Poj = poj, RP = pov, Spl = Spl(pov), BM = pov == null ? 0 : bmPov, RD = rdPov };
                res.HAV[poj] = new CalculationHAV { Poj = poj, RP = hav, Spl = Spl(hav), BM = hav == null ? 0 : bmHav, RD = rdHav };
                res.CS[poj] = new CalculationCS { Poj = poj, RP = cs, Spl = Spl(cs), Lim = csIn?.Lim, Saz35T = bi.VozHmotnost > 3500, Spolu = cs == null ? null : Round(Math.Max(1000m, csIn.Lim * 0.1m)) + " Kč" };
                res.DOP.Uraz[poj] = uraz; res.DOP.Asist[poj] = asistOut; res.DOP.Zav[poj] = zavOut; res.DOP.NV[poj] = nvOut;
                res.DOP.ZivU[poj] = zivOut; res.DOP.StretZv[poj] = stretOut; res.DOP.Odcizeni[poj] = odcOut; res.DOP.Hlodavci[poj] = hlodOut;
                decimal? rpSum = new[] { pov, hav, cs, rpDop }.Sum(), splSum = new[] { Spl(pov), Spl(hav), Spl(cs), splDop }.Sum();
                res.Sum[poj] = new CalculationSummary
                {
                    Poj = poj, RpPOV = pov, RpHAV = hav, RpCS = cs, RpDOP = rpDop, RpSum = rpSum, RpSumZakl = rpSum,
                    SplPOV = Spl(pov), SplHAV = Spl(hav), SplCS = Spl(cs), SplDOP = splDop, SplSum = splSum, SplSumZakl = splSum, LimCS = csIn?.Lim,
                };
                res.AdditionalParams[poj + ".SessionId"] = reqId;
            }

            return Json(200, res);
        }

        // ---- contracts

        /// <summary>The bonus history of a person: what their latest contract here brought in, plus the months it has run until <paramref name="at"/>.</summary>
        private ContractPolicyBonus History(string identifikace, DateTime at)
        {
            var last = _store.Contracts.Where(c => Same(c.Contract.Pojistnik?.Identifikace, identifikace)).OrderBy(c => c.Contract.PocatekPojisteni).LastOrDefault();
            if (last == null)
            {
                return null;
            }

            var c0 = last.Contract;
            var b = c0.POVData?.Bonus ?? c0.HAVData?.Bonus ?? new ContractPolicyBonus();
            DateTime end = new[] { at, last.Storno ?? at, c0.KonecPojisteni?.ToLocalTime() ?? at }.Min();
            int months = Math.Max(0, Months(c0.PocatekPojisteni.Value.ToLocalTime(), end));
            return new ContractPolicyBonus
            {
                MesicuPojisteni = b.MesicuPojisteni + months, RozhodnaDoba = b.RozhodnaDoba + months, PocetSkod = b.PocetSkod,
                PocetSkodPosledni3Roky = b.PocetSkodPosledni3Roky, DatumPosledniSkody = b.DatumPosledniSkody,
                WsRawOutput = $"Smlouva {c0.Cislo} ({c0.Pojistovna}) od {c0.PocatekPojisteni.Value.ToLocalTime():dd.MM.yyyy}, {months} měsíců",
            };
        }

        private StoredContract Find(string guid, string cislo, string poj) =>
            Guid.TryParse(guid, out Guid g)
                ? _store.Contracts.FirstOrDefault(c => c.Contract.Guid == g)
                : _store.Contracts.FirstOrDefault(c => c.Contract.Cislo == cislo && (poj == null || c.Contract.Pojistovna == poj));

        private Reply SaveContract(Req req)
        {
            var ctx = Body<ContractSaveContext>(req);
            var c = ctx.Contract;
            var invalid = Validate(
                (c == null, "Contract", "Chybí smlouva."),
                (c != null && !IsInsurer(c.Pojistovna), "Contract.Pojistovna", "Neznámá pojišťovna."),
                (c != null && c.PocatekPojisteni == null, "Contract.PocatekPojisteni", "Není zadán počátek pojištění."),
                (c != null && string.IsNullOrEmpty(c.Pojistnik?.Identifikace), "Contract.Pojistnik", "Není zadán pojistník."));
            if (invalid != null)
            {
                return invalid;
            }

            // A vehicle can hold one POV contract at a time.
            string vin = c.Vozidlo?.VIN;
            var insured = c.Flags?.POV == true
                ? _store.Contracts.FirstOrDefault(s => s.Storno == null && s.Contract.Flags?.POV == true && Same(s.Contract.Vozidlo?.VIN, vin)
                    && (s.Contract.KonecPojisteni == null || s.Contract.KonecPojisteni > c.PocatekPojisteni))
                : null;
            if (insured != null)
            {
                return Json(412, new[] { $"Vozidlo VIN {vin} je již pojištěno povinným ručením smlouvou {insured.Contract.Cislo} ({insured.Contract.Pojistovna})." });
            }

            c.Cislo = $"{DateTime.Now:yyyy}{++_store.Seq:D6}";
            c.Guid = Guid.NewGuid();
            // kept as the query parameters are read (Q): an empty evidence number is none
            string evc = ctx.ClientAppInfo?.EvidencniCislo;
            _store.Contracts.Add(new StoredContract { EvidencniCislo = evc == "" ? null : evc, RegistracniCislo = ctx.ClientAppInfo?.RegistracniCislo, Saved = DateTime.Now, Contract = c });
            Save();
            return Json(200, new ContractSaveResult { State = ContractSaveState.OK, ContractNumber = c.Cislo, ContractGuid = c.Guid, ClientRequestId = req.RequestId, ExternalRequestId = Guid.NewGuid().ToString() });
        }

        private Reply StornoContract(Req req)
        {
            var s = Find(req.Q("guidSmlouvy"), req.Q("cisloSmlouvy"), req.Q("pojistovna"));
            if (s == null)
            {
                return Json(404, "Smlouva nebyla nalezena.");
            }

            if (s.EvidencniCislo != req.Q("evidencniCislo"))
            {
                return Json(401, "Smlouvu uzavřel jiný zprostředkovatel.");
            }

            var result = new ContractStornoResult { ClientRequestId = req.RequestId, ExternalRequestId = Guid.NewGuid().ToString() };
            if (s.Storno != null)
            {
                result.State = ContractStornoState.AlreadyCancelled;
                result.ErrorMessage = $"Smlouva {s.Contract.Cislo} byla stornována již {s.Storno:dd.MM.yyyy}.";
                return Json(502, result);
            }

            s.Storno = DateTime.Now;
            s.DuvodStorna = req.Q("duvodStorna");
            Save();
            result.State = ContractStornoState.OK;
            return Json(200, result);
        }

        /// <summary>There is no payment feed here: a contract counts as paid once its cover has begun and it was not cancelled.</summary>
        private Reply IsPaid(Req req)
        {
            var s = Find(null, req.Seg["cislo"], req.Seg["poj"]);
            return s == null
                ? Json(404, "Smlouva nebyla nalezena.")
                : Json(200, new ContractIsPaidResult { IsPaid = s.Storno == null && s.Contract.PocatekPojisteni <= DateTime.UtcNow, CisloSmlouvy = s.Contract.Cislo, Pojistovna = s.Contract.Pojistovna });
        }

        private Reply Acknowledge(Req req)
        {
            var s = Guid.TryParse(req.Seg["guid"], out Guid _) ? Find(req.Seg["guid"], null, null) : null;
            if (s == null)
            {
                return Json(404, "Smlouva nebyla nalezena.");
            }

            s.PdfAck = DateTime.Now;
            Save();
            return Json(200, true);
        }

        private StoredContract FindFromQuery(Req req) => Find(req.Q("smlouvaGuid"), req.Q("smlouvaCislo"), req.Q("pojistovna"));

        private Reply ContractPdf(Req req)
        {
            var s = FindFromQuery(req);
            if (s == null)
            {
                return Text(404, "Smlouva nebyla nalezena.");
            }

            var c = s.Contract;
            var p = c.Pojistnik ?? new ContractParty();
            var a = p.Adresa ?? new ContractPartyAddress();
            var v = c.Vozidlo ?? new ContractVehicle();
            var sum = c.SummaryData ?? new ContractSummary();
            return Pdf("Pojistna smlouva c. " + c.Cislo,
                ("Pojistovna", c.Pojistovna), ("Identifikator", c.Guid), ("Uzavrena", s.Saved), ("Pocatek pojisteni", c.PocatekPojisteni), ("Konec pojisteni", c.KonecPojisteni),
                ("Stornovana", s.Storno), ("Duvod storna", s.DuvodStorna), ("Pojistnik", Name(p.Titul, p.Jmeno, p.Prijmeni, p.FirmaNazev)), ("RC / IC", p.Identifikace),
                ("Adresa", Address(a.Ulice, a.CisloPopisne, a.PSC, a.Mesto)), ("Vozidlo", (v.Znacka + " " + v.Model).Trim()), ("VIN", v.VIN), ("SPZ", v.SPZ),
                ("Objem / vykon", v.Objem == null && v.Vykon == null ? null : $"{v.Objem} ccm / {v.Vykon} kW"), ("Splatnost", c.SplatnostPopis ?? c.Splatnost),
                ("Povinne ruceni - rocni pojistne", sum.RocniPojistnePOV), ("Havarijni pojisteni - rocni pojistne", sum.RocniPojistneHAV),
                ("Celni sklo - rocni pojistne", sum.RocniPojistneCS), ("Doplnkova pojisteni - rocni pojistne", sum.RocniPojistneDOP),
                ("Rocni pojistne celkem", sum.RocniPojistneSuma), ("Splatka celkem", sum.SplatkaSuma));
        }

        private GreenCardData CardOf(StoredContract s)
        {
            var c = s.Contract;
            var p = c.Pojistnik ?? new ContractParty();
            var a = p.Adresa ?? new ContractPartyAddress();
            var v = c.Vozidlo ?? new ContractVehicle();
            DateTime od = c.PocatekPojisteni.Value.ToLocalTime();
            return new GreenCardData
            {
                IsTestBirthNumber = p.Identifikace == ApiConstants.TestBirthNumber, PocatekPojisteni = od, PlatnostOd = od,
                PlatnostDo = (s.Storno ?? c.KonecPojisteni?.ToLocalTime() ?? od.AddYears(1)).Date.AddDays(-1),
                CisloSmlouvy = c.Cislo, Pojistovna = c.Pojistovna, GuidSmlouvy = c.Guid, SPZ = v.SPZ, VIN = v.VIN, Znacka = v.Znacka, Model = v.Model, Vykon = v.Vykon, Objem = v.Objem,
                Firma = p.FirmaNazev, Titul = p.Titul, Jmeno = p.Jmeno, Prijmeni = p.Prijmeni, Ulice = a.Ulice, CisloPopisne = a.CisloPopisne, Mesto = a.Mesto, PSC = a.PSC,
                DatumDoProvozu = v.DatumDoProvozu?.ToLocalTime(), DruhVozidla = c.VozidloDruh, KodVozidlaZk = v.KodZelenaKarta, SplatkaPojistneho = c.POVData?.Splatka,
                POVTrvaleManipulacni = c.POVData?.POVManipulacni == true, POVVyvozniRZ = c.POVData?.POVVyvoz == true, Pojistnik = p,
            };
        }

        private Reply GreenCardPdf(Req req)
        {
            var s = FindFromQuery(req);
            return s == null || s.Contract.Flags?.POV != true ? Text(404, "Smlouva s povinným ručením nebyla nalezena.") : CardPdf(CardOf(s));
        }

        private Reply GreenCardDataOf(Req req)
        {
            var s = Find(null, req.Q("smlouvaCislo"), null);
            return s == null || s.EvidencniCislo != req.Q("evidencniCislo") ? Json(401, "Přístup na smlouvu není povolen.") : Json(200, CardOf(s));
        }

        private Reply GreenCardPdfFromData(Req req)
        {
            var d = Body<GreenCardData>(req);
            return Validate(
                (d.PlatnostOd == null, "PlatnostOd", "Není zadán počátek platnosti."),
                (string.IsNullOrEmpty(d.SPZ) && string.IsNullOrEmpty(d.VIN), "SPZ", "Není zadána SPZ ani VIN.")) ?? CardPdf(d);
        }

        private static Reply CardPdf(GreenCardData d) =>
            Pdf("Zelena karta - mezinarodni osvedceni o pojisteni",
                ("Cislo smlouvy", d.CisloSmlouvy), ("Pojistovna", d.Pojistovna), ("Platnost od", d.PlatnostOd), ("Platnost do", d.PlatnostDo),
                ("Pojistnik", Name(d.Titul, d.Jmeno, d.Prijmeni, d.Firma)), ("Adresa", Address(d.Ulice, d.CisloPopisne, d.PSC, d.Mesto)),
                ("SPZ", d.SPZ), ("VIN", d.VIN), ("Vozidlo", ((d.Znacka ?? "") + " " + d.Model).Trim()), ("Kategorie vozidla", d.KodVozidlaZk ?? d.DruhVozidla));

        // ---- bonus, VIN, Allianz

        private Reply Bonus(Req req)
        {
            string id = req.Q("PojistnikIdentifikace");
            var invalid = Validate((id == null, "PojistnikIdentifikace", "Není zadána identifikace pojistníka."));
            if (invalid != null)
            {
                return invalid;
            }

            var h = History(id, Date(req.Q("PocatekPojisteni")) ?? DateTime.Now);
            var insurers = req.Query.Where(q => q.Key.StartsWith("Pojistovny[")).Select(q => q.Value).ToList();
            if (insurers.Count == 0)
            {
                insurers = _store.Contracts.Where(c => Same(c.Contract.Pojistnik?.Identifikace, id)).Select(c => c.Contract.Pojistovna).Distinct().ToList();
            }

            return Json(200, insurers.Select(poj => h == null
                ? new ApiBonusSearchResult { Pojistovna = poj, Success = false, ErrorCode = "NOT_FOUND", ErrorMessage = "Osoba " + id + " nebyla nalezena." }
                : new ApiBonusSearchResult
                {
                    Pojistovna = poj, Success = true, BonusMalus = h.RozhodnaDoba, MonthsInsured = h.MesicuPojisteni, ClaimsNo = h.PocetSkod,
                    TotalClaimsForLast3Years = h.PocetSkodPosledni3Roky, LastClaimDate = h.DatumPosledniSkody, RawOutput = h.WsRawOutput,
                }));
        }

        private Reply VinCheck(Req req)
        {
            string vin = req.Seg["vin"];
            var invalid = Validate((string.IsNullOrWhiteSpace(vin), "Vin", "Není zadán VIN."));
            if (invalid != null)
            {
                return invalid;
            }

            var s = _store.Contracts.Where(c => Same(c.Contract.Vozidlo?.VIN, vin)).OrderBy(c => c.Saved).LastOrDefault();
            var sub = _store.Subcontracts.LastOrDefault(x => Same(x.Subcontract.VIN, vin))?.Subcontract;
            var v = s?.Contract.Vozidlo;
            var info = v != null
                ? new VehicleInfo
                {
                    Vin = v.VIN, Znacka = v.Znacka, Model = v.Model, Druh = s.Contract.VozidloDruh, Hmotnost = v.HmotnostKg, Objem = v.Objem, Vykon = v.Vykon,
                    DatumDoProvozu = v.DatumDoProvozu?.ToLocalTime(), Palivo = v.Palivo, MistKSezeni = v.PocetMist, SerieTP = v.TechnickyPrukazSerie, CisloTP = v.TechnickyPrukazCislo,
                }
                : sub != null
                    ? new VehicleInfo
                    {
                        Vin = sub.VIN, Znacka = sub.ZnackaPopis ?? sub.Znacka, Model = sub.ModelPopis ?? sub.Model, Druh = sub.VozidloDruh, Hmotnost = sub.HmotnostKg, Objem = sub.ObjemCcm,
                        Vykon = sub.VykonKw, DatumDoProvozu = sub.DatumDoProvozu?.ToLocalTime(), Palivo = sub.DruhPaliva, MistKSezeni = sub.PocetMist, SerieTP = sub.TechnickyPrukazSerie, CisloTP = sub.TechnickyPrukazCislo,
                    }
                    : null;
            return Json(200, new VinCheckResult { RequestSuccess = true, VinFound = info != null, VehicleInfo = info, ErrorCode = info == null ? "NOT_FOUND" : null, ErrorMessage = info == null ? "VIN " + vin + " nebyl nalezen." : null });
        }

        /// <summary>HAV (with a premium) needs an inspection unless the vehicle is new (in service under 30 days at the start) or already has a live HAV contract here.</summary>
        private Reply AllianzInspection(Req req)
        {
            DateTime start = Date(req.Q("PocatekPojisteni")) ?? DateTime.Today;
            DateTime? inService = Date(req.Q("DatumDoProvozu"));
            bool hav = bool.TryParse(req.Q("HAV"), out bool b) && b && Dec(req.Q("RocniPojistneHAV")) > 0;
            bool isNew = inService != null && (start - inService.Value).TotalDays <= 30;
            bool known = _store.Contracts.Any(c => c.Storno == null && c.Contract.Flags?.HAV == true && Same(c.Contract.Vozidlo?.VIN, req.Q("VozidloVIN")));
            return Json(200, hav && !isNew && !known);
        }

        // ---- VNP

        private Reply PolicyHolder(Req req)
        {
            var p = _store.Contracts.Where(c => c.EvidencniCislo != null && c.EvidencniCislo == req.Q("evidencniCislo")).OrderBy(c => c.Saved).LastOrDefault()?.Contract.Pojistnik;
            if (p == null)
            {
                return Text(404, "Pojistník pro evidenční číslo " + req.Q("evidencniCislo") + " nebyl nalezen.");
            }

            var a = p.Adresa ?? new ContractPartyAddress();
            return Json(200, new VnpPolicyHolder { Titul = p.Titul, Jmeno = p.Jmeno, Prijmeni = p.Prijmeni, ObchodniNazev = p.FirmaNazev, Ulice = (a.Ulice + " " + a.CisloPopisne).Trim(), Mesto = a.Mesto, PSC = a.PSC });
        }

        /// <summary>A licence server's stand-in always refuses.</summary>
        private static Reply Licence(Req req)
        {
            var o = JObject.Parse(req.Body);
            var state = string.IsNullOrEmpty((string)o["EvidencniCislo"]) ? VnpLicenseState.InvalidEvc
                : string.IsNullOrEmpty((string)o["CisloSmlouvy"]) ? VnpLicenseState.InvalidContractnum : VnpLicenseState.InvalidAuthKey;
            return Json(200, new VnpLicenseValidationResult { LicenseState = state, ErrorMessage = "Registraci nelze ověřit: licenční server ji odmítl." });
        }

        private Reply SaveSubcontract(Req req)
        {
            var ctx = Body<SubcontractSaveContext>(req);
            var sub = ctx.Subcontract;
            var invalid = Validate(
                (ctx.ClientAppInfo == null, "ClientAppInfo", "Chybí údaje o klientovi."),
                (sub == null, "Subcontract", "Chybí podsmlouva."),
                (sub != null && sub.PocatekPojisteni == default(DateTime), "Subcontract.PocatekPojisteni", "Není zadán počátek pojištění."));
            if (invalid != null)
            {
                return invalid;
            }

            _store.Subcontracts.RemoveAll(x => sub.Guid != null && x.Subcontract.Guid == sub.Guid);
            sub.Guid = sub.Guid ?? Guid.NewGuid();
            sub.CisloPodsmlouvy = string.IsNullOrEmpty(sub.CisloPodsmlouvy) ? ctx.ClientAppInfo.CisloSmlouvy + "-" + ++_store.Seq : sub.CisloPodsmlouvy;
            sub.CisloVozidla = string.IsNullOrEmpty(sub.CisloVozidla) ? (_store.Subcontracts.Count(x => x.CisloSmlouvy == ctx.ClientAppInfo.CisloSmlouvy) + 1).ToString() : sub.CisloVozidla;
            sub.RocniPojistne = Round(PovBase(sub.ObjemCcm ?? 0, sub.VykonKw ?? 0, sub.VozidloDruh));
            sub.PojistneDen = Math.Round(sub.RocniPojistne.Value / 365m, 2);
            _store.Subcontracts.Add(new StoredSubcontract { EvidencniCislo = ctx.ClientAppInfo.EvidencniCislo, RegistracniCislo = ctx.ClientAppInfo.RegistracniCislo, CisloSmlouvy = ctx.ClientAppInfo.CisloSmlouvy, Subcontract = sub });
            Save();
            return Json(200, new VnpSubcontractSaveResult
            {
                State = VnpSubcontractSaveState.OK, ClientRequestId = req.RequestId, ExternalRequestId = Guid.NewGuid().ToString(), SubcontractNumber = sub.CisloPodsmlouvy,
                SubcontractGuid = sub.Guid, CisloVozidla = sub.CisloVozidla, RocniPojistne = sub.RocniPojistne.Value, PojistneDen = sub.PojistneDen.Value,
            });
        }

        private Reply StornoSubcontract(Req req)
        {
            var ctx = Body<SubcontractStornoContext>(req);
            var s = _store.Subcontracts.FirstOrDefault(x => ctx.GuidPodsmlouvy != null ? x.Subcontract.Guid == ctx.GuidPodsmlouvy : x.Subcontract.CisloPodsmlouvy == ctx.CisloPodsmlouvy);
            if (s == null)
            {
                return Json(404, "Podsmlouva nebyla nalezena.");
            }

            if (s.EvidencniCislo != ctx.EvidencniCislo)
            {
                return Json(401, "Podsmlouva patří jinému zprostředkovateli.");
            }

            var invalid = Validate((ctx.KonecPojisteni < s.Subcontract.PocatekPojisteni, "KonecPojisteni", "Konec pojištění je před jeho počátkem."));
            if (invalid != null)
            {
                return invalid;
            }

            var result = new ContractStornoResult { ClientRequestId = ctx.ClientRequestId ?? req.RequestId, ExternalRequestId = Guid.NewGuid().ToString() };
            if (s.Subcontract.KonecPojisteni != null)
            {
                result.State = ContractStornoState.AlreadyCancelled;
                result.ErrorMessage = $"Podsmlouva {s.Subcontract.CisloPodsmlouvy} je již ukončena k {s.Subcontract.KonecPojisteni.Value.ToLocalTime():dd.MM.yyyy}.";
                return Json(502, result);
            }

            s.Subcontract.KonecPojisteni = ctx.KonecPojisteni;
            Save();
            result.State = ContractStornoState.OK;
            return Json(200, result);
        }

        private Reply SyncSubcontracts(Req req)
        {
            var all = _store.Subcontracts.Where(x => x.EvidencniCislo == req.Q("evidencniCislo") && x.CisloSmlouvy == req.Q("cisloSmlouvy")).Select(x => x.Subcontract).ToList();
            bool Ended(VnpSubcontract x) => x.KonecPojisteni != null && x.KonecPojisteni.Value.ToLocalTime() < DateTime.Today;
            return Json(200, new VnpSubContractSyncResult { ArchivedSubcontracts = all.Where(Ended).ToList(), CurrentSubcontracts = all.Where(x => !Ended(x)).ToList() });
        }

        // ---- PDF

        private static string Name(string titul, string jmeno, string prijmeni, string firma) =>
            !string.IsNullOrEmpty(firma) ? firma : string.Join(" ", new[] { titul, jmeno, prijmeni }.Where(x => !string.IsNullOrEmpty(x)));

        private static string Address(string ulice, string cp, string psc, string mesto) =>
            string.Join(", ", new[] { (ulice + " " + cp).Trim(), (psc + " " + mesto).Trim() }.Where(x => x != ""));

        /// <summary>A one-page PDF (Helvetica, text without diacritics) with a title and a "label: value" line per row that has a value.</summary>
        private static Reply Pdf(string title, params (string Label, object Value)[] rows)
        {
            string Esc(string s) => new string(s.Normalize(NormalizationForm.FormD).Where(ch => CharUnicodeInfo.GetUnicodeCategory(ch) != UnicodeCategory.NonSpacingMark)
                .Select(ch => ch < 128 ? ch : '?').ToArray()).Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
            string Fmt(object v) => v is DateTime d ? d.ToLocalTime().ToString("dd.MM.yyyy") : v is decimal m ? m.ToString("0.##", CultureInfo.InvariantCulture) + " Kc" : v.ToString();
            string text = "BT /F1 16 Tf 50 790 Td (" + Esc(title) + ") Tj /F1 10 Tf 16 TL 0 -8 Td"
                + string.Concat(rows.Where(r => r.Value != null && r.Value.ToString() != "").Select(r => " (" + Esc(r.Label + ": " + Fmt(r.Value)) + ") '")) + " ET";
            string[] objects =
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
                "<< /Length " + text.Length + " >>\nstream\n" + text + "\nendstream",
            };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Length; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }

            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Length + 1).Append("\n0000000000 65535 f \n");
            offsets.ForEach(o => pdf.Append(o.ToString("D10")).Append(" 00000 n \n"));
            pdf.Append("trailer\n<< /Size ").Append(objects.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return new Reply { Status = 200, Type = "application/pdf", Body = Encoding.ASCII.GetBytes(pdf.ToString()) };
        }
    }
}
