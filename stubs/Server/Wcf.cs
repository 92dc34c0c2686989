// Stand-in for the program's two WCF services, written from the client's calls and compiled from the client's own
// contract and data-contract files: the back-office service at http://127.0.0.1:<port>/ServicesAutoVIP
// (BasicHttpBinding) and the mail relay at http://127.0.0.1:<port>/Relay (WSHttpBinding without security, as
// HelperEmail builds it for an http address), both taking messages up to 50 MiB. What they are sent is kept in the
// data folder: cis/ (contracts, files, requests, the contract-number pool) and relay/ (one folder per message).
// The licence check always refuses.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using JaldaLia.RelayService;
using JaldaLia.ServiceReferenceAutoVIP;

namespace Server
{
    public static class Wcf
    {
        private const int MaxMessage = 52428800;

        public static void Start(int port, string dataFolder)
        {
            string baseUrl = "http://127.0.0.1:" + port + "/";
            Open(new ServicesAutoVIP(Path.Combine(dataFolder, "cis")), typeof(IServicesAutoVIP), new BasicHttpBinding
            {
                MaxReceivedMessageSize = MaxMessage, MaxBufferSize = MaxMessage,
                ReaderQuotas = { MaxArrayLength = MaxMessage, MaxStringContentLength = MaxMessage }
            }, baseUrl + "ServicesAutoVIP");
            Open(new Relay(Path.Combine(dataFolder, "relay")), typeof(IRelayService), new WSHttpBinding(SecurityMode.None)
            {
                MaxReceivedMessageSize = MaxMessage,
                ReaderQuotas = { MaxArrayLength = MaxMessage, MaxStringContentLength = MaxMessage }
            }, baseUrl + "Relay");
        }

        private static void Open(object service, Type contract, Binding binding, string address)
        {
            // Bound to 127.0.0.1 only; set on the transport element, as Mono's WSHttpBinding does not pass its own on.
            var custom = new CustomBinding(binding);
            custom.Elements.Find<HttpTransportBindingElement>().HostNameComparisonMode = HostNameComparisonMode.Exact;
            var host = new ServiceHost(service);
            host.AddServiceEndpoint(contract, custom, address);
            host.Open();
            Console.WriteLine("WCF service on " + address);
        }

        internal static string SafeName(string name) =>
            string.Concat((name ?? "").Select(c => Path.GetInvalidFileNameChars().Contains(c) || c == '\\' ? '_' : c));
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class ServicesAutoVIP : IServicesAutoVIP
    {
        private readonly string _folder;

        public ServicesAutoVIP(string folder)
        {
            _folder = folder;
            Directory.CreateDirectory(Path.Combine(folder, "smlouvy"));
        }

        // A licence server's stand-in: no registration is ever confirmed.
        public LicenceInfo ValidateLicence(string registracniCislo, string evidencniCislo, string hardwareId, string osVersion) =>
            new LicenceInfo { LicenceAutoVIP = false, LicenceVNP = false, Error = "Registrace nebyla ověřena." };

        public DateTime ReceiveDateTimeNow() => DateTime.Now;

        // Numbers are handed out from a pool kept per insurer as its next free number; each is given once.
        public PridelenaCislaSmluv PridelitCislaSmluv(PridelenaCislaSmluvParameters parameters)
        {
            string file = Path.Combine(_folder, "cisla_smluv.txt");
            var pool = File.Exists(file) ? File.ReadAllLines(file).Select(l => l.Split('=')).ToDictionary(a => a[0], a => long.Parse(a[1])) : new Dictionary<string, long>();
            long next = pool.TryGetValue(parameters.KodPojistovny, out long n) ? n : 8000000001;
            var numbers = Enumerable.Range(0, Math.Max(parameters.Pocet, 0)).Select(i => (next + i).ToString()).ToArray();
            pool[parameters.KodPojistovny] = next + numbers.Length;
            File.WriteAllLines(file, pool.Select(p => p.Key + "=" + p.Value));
            return new PridelenaCislaSmluv { KodPojistovny = parameters.KodPojistovny, CislaSmluv = string.Join(";", numbers) };
        }

        public StatusCode SendDataAvip(Smlouvy smlouvy)
        {
            Write(ContractFile(smlouvy.SMLOUVA_CISLO, smlouvy.KOD_POJISTOVNY), smlouvy);
            return new StatusCode { Success = true };
        }

        public Smlouvy ReceiveDataAvip(string cisloSmlouvy, string kodPojistovny)
        {
            string file = ContractFile(cisloSmlouvy, kodPojistovny);
            return File.Exists(file) ? Read<Smlouvy>(file) : null;
        }

        public StatusCode SendFileAvip(Priloha priloha)
        {
            string folder = Path.Combine(_folder, "prilohy", Wcf.SafeName(priloha.KodPojistovny + "_" + priloha.CisloSmlouvy));
            Directory.CreateDirectory(folder);
            File.WriteAllBytes(Path.Combine(folder, Wcf.SafeName(priloha.NazevSouboru)), priloha.DataSouboru ?? new byte[0]);
            return new StatusCode { Success = true };
        }

        public StatusCode SendDataZadanka(Zadanky zadanky)
        {
            Directory.CreateDirectory(Path.Combine(_folder, "zadanky"));
            Write(Path.Combine(_folder, "zadanky", Wcf.SafeName(zadanky.CisloSmlouvy + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff")) + ".xml"), zadanky);
            return new StatusCode { Success = true };
        }

        // The cancellation date is kept beside the contract it cancels.
        public StatusCode StornoSmlouvaAvip(string cisloSmlouvy, string kodPojistovny, DateTime datumStorna)
        {
            string file = ContractFile(cisloSmlouvy, kodPojistovny);
            if (!File.Exists(file))
                return new StatusCode { Success = false, ErrorMsg = "Smlouva nebyla nalezena." };
            File.WriteAllText(Path.ChangeExtension(file, ".storno"), datumStorna.ToString("o"));
            return new StatusCode { Success = true };
        }

        // This stand-in issues no green cards.
        public ZelenaKarta ReceiveDataZelenaKarta(string cisloSmlouvy, string evidencniCislo) => null;

        // The policyholder of the latest contract sent with this birth number (isRc) or company number.
        public AvipPojisteny ReceiveDataPojistenyAvip(string icRc, bool isRc)
        {
            string key = (icRc ?? "").Replace("/", "").Trim();
            Smlouvy s = new DirectoryInfo(Path.Combine(_folder, "smlouvy")).GetFiles("*.xml").OrderByDescending(f => f.LastWriteTimeUtc)
                .Select(f => Read<Smlouvy>(f.FullName))
                .FirstOrDefault(c => key != "" && key == ((isRc ? c.POJISTNIK_RODNE_CISLO : c.POJISTNIK_IC) ?? "").Replace("/", "").Trim());
            if (s == null)
                return null;
            return new AvipPojisteny
            {
                POJISTNIK_DIC = s.POJISTNIK_DIC, POJISTNIK_EMAIL = s.POJISTNIK_EMAIL, POJISTNIK_TITUL = s.POJISTNIK_TITUL,
                POJISTNIK_BANKA_1 = s.POJISTNIK_BANKA_1, POJISTNIK_BANKA_2 = s.POJISTNIK_BANKA_2, POJISTNIK_BANKA_3 = s.POJISTNIK_BANKA_3,
                POJISTNIK_MOBIL = s.POJISTNIK_MOBIL, POJISTNIK_MOBIL_CC = s.POJISTNIK_MOBIL_CC,
                POJISTNIK_OO_TITUL = s.POJISTNIK_OO_TITUL, POJISTNIK_OO_JMENO = s.POJISTNIK_OO_JMENO,
                POJISTNIK_OO_PRIJMENI = s.POJISTNIK_OO_PRIJMENI, POJISTNIK_OO_FUNKCE = s.POJISTNIK_OO_FUNKCE,
                POJISTNIK_STATNI_PRISLUSNOST = s.POJISTNIK_STATNI_PRISLUSNOST,
                POJISTNIK_ADRESA_ULICE = Street(s.POJISTNIK_ADRESA_ULICE, s.POJISTNIK_ADRESA_ULICE_CP),
                KORESP_ADRESA_TITUL = s.KORESP_ADRESA_TITUL, KORESP_ADRESA_JMENO = s.KORESP_ADRESA_JMENO,
                KORESP_ADRESA_PRIJMENI = s.KORESP_ADRESA_PRIJMENI, KORESP_ADRESA_TELEFON = s.KORESP_ADRESA_TELEFON,
                KORESP_ADRESA_ULICE = Street(s.KORESP_ADRESA_ULICE, s.KORESP_ADRESA_ULICE_CP), KORESP_ADRESA_ULICE_CP = s.KORESP_ADRESA_ULICE_CP,
                KORESP_ADRESA_PSC = s.KORESP_ADRESA_PSC, KORESP_ADRESA_MESTO = s.KORESP_ADRESA_MESTO
            };
        }

        private static string Street(string ulice, string cp) => string.Join(" ", new[] { ulice, cp }.Where(x => !string.IsNullOrEmpty(x)));

        private string ContractFile(string cisloSmlouvy, string kodPojistovny) =>
            Path.Combine(_folder, "smlouvy", Wcf.SafeName(kodPojistovny + "_" + cisloSmlouvy) + ".xml");

        private static void Write<T>(string file, T value)
        {
            using (var stream = File.Create(file))
                new DataContractSerializer(typeof(T)).WriteObject(stream, value);
        }

        private static T Read<T>(string file)
        {
            using (var stream = File.OpenRead(file))
                return (T)new DataContractSerializer(typeof(T)).ReadObject(stream);
        }
    }

    // Each message becomes a folder holding message.txt (sender, recipients, subject, body) and its attachments.
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class Relay : IRelayService
    {
        private readonly string _folder;
        private int _count;

        public Relay(string folder) => _folder = folder;

        public bool RelayMessage(RelayMessage msg)
        {
            string folder = Path.Combine(_folder, DateTime.Now.ToString("yyyyMMdd_HHmmss_") + ++_count);
            Directory.CreateDirectory(folder);
            string Address(RelayAddress a) => a == null ? "" : $"{a.DisplayName} <{a.EmailAddress}>";
            File.WriteAllLines(Path.Combine(folder, "message.txt"), new[]
            {
                "From: " + Address(msg.From),
                "To: " + string.Join(", ", (msg.To ?? new RelayAddress[0]).Select(Address)),
                "Subject: " + msg.Subject, "", msg.Body
            });
            foreach (RelayAttachment attachment in msg.Attachments ?? new RelayAttachment[0])
                File.WriteAllBytes(Path.Combine(folder, Wcf.SafeName(attachment.FileName)), attachment.Bytes ?? new byte[0]);
            return true;
        }
    }
}
