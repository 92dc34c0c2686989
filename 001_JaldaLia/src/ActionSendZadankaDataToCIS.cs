/*
 * Sends one EntityZADANKY request to the CIS service and marks it as sent. DoWork logs, reports
 * progress and calls SendData. In a non-test build, SendData copies the contract number, request
 * date and policyholder fields into a Zadanky request, adds EvidencniCislo from
 * HelperConfiguration and the change lines from GetZmenyArray, then calls SendDataZadanka. On
 * success, ZASLANO_DO_CIS is changed only on the in-memory entity; saving it is left to the owner
 * of the entity's context, such as the resend loop that calls SaveChanges.
 */
namespace JaldaLia
{
    using System;
    using System.Collections.Generic;
    using JaldaLia.Common;
    using JaldaLia.Entities;
    using JaldaLia.ServiceReferenceAutoVIP;

    using BitFactory.Logging;

    /// <summary>
    /// Akce pro zaslání dat žádanek do CIS API
    /// </summary>
    internal class ActionSendZadankaDataToCIS : HardWorkerAction
    {
        /// <summary>
        /// The entity supplies all request data and has its ZASLANO_DO_CIS flag changed after a
        /// successful send.
        /// </summary>
        private readonly EntityZADANKY _entity;

        private ActionSendZadankaDataToCIS()
        {
            // Success stays false until SendData completes.
            Success = false;
        }

        public ActionSendZadankaDataToCIS(EntityZADANKY entity) : this()
        {
            _entity = entity;
        }

        /// <summary>
        /// Builds the change lines in a fixed order: text changes first (name, addresses, payment
        /// frequency, bonus, SPZ, VIN, VTP), then POV flags, then HAV flags, then JINE_ZMENY. Text
        /// fields are added only when non-empty. Nullable flags count only when exactly true, so
        /// null and false add nothing. For example, ZMENA_JMENA_TEXT = "A" and POV_ZANIK_VECI =
        /// true, with all else empty, give ["Změna jména na: A", "Záník věci"]. With nothing set,
        /// the result is an empty array, not null.
        /// </summary>
        private string[] GetZmenyArray()
        {
            List<string> changes = new List<string>();

            // NAME
            var name = _entity.ZMENA_JMENA_TEXT ?? string.Empty;
            if (!string.IsNullOrEmpty(name))
            {
                changes.Add($"Změna jména na: {name}");
            }

            // NEW ADDRESS
            var address = _entity.ZMENA_ADRESY_TEXT ?? string.Empty;
            if (!string.IsNullOrEmpty(address))
            {
                changes.Add($"Změna adresy na: {address}");
            }

            // KORESPONDENCE ADRESA
            var addressKoresp = _entity.ZMENA_KORESPOND_ADRESY_TEXT ?? string.Empty;
            if (!string.IsNullOrEmpty(addressKoresp))
            {
                changes.Add($"Změna korespondenční adresy na: {addressKoresp}");
            }

            // PAYMENT FREQUENCE
            var platbaFrekvenceChange = _entity.ZMENA_FREQUENCE_PLATBY ?? string.Empty;
            if (!string.IsNullOrEmpty(platbaFrekvenceChange))
            {
                changes.Add($"Změna frekvence platby na: {platbaFrekvenceChange}");
            }

            // BONUS SLEVY
            var bonusSlevy = _entity.UPLATNENI_SLEVY_BONUS ?? string.Empty;
            if (!string.IsNullOrEmpty(bonusSlevy))
            {
                changes.Add($"Změna bonus slevy na: {bonusSlevy}");
            }

            // REG. NUMBER
            var spz = _entity.ZMENA_EVIDENCNIHO_CISLA ?? string.Empty;
            if (!string.IsNullOrEmpty(spz))
            {
                changes.Add($"Změna SPZ na: {spz}");
            }

            // VIN
            var vin = _entity.ZMENA_VIN ?? string.Empty;
            if (!string.IsNullOrEmpty(vin))
            {
                changes.Add($"Změna VIN na: {vin}");
            }

            // VTP
            var vtp = _entity.ZMENA_VTP ?? string.Empty;
            if (!string.IsNullOrEmpty(vtp))
            {
                changes.Add($"Změna VTP na: {vtp}");
            }

            // MAJITEL
            var majitelChange = _entity.POV_ZMENA_VLASTNIKA == true ? "Změna vlastníka" : string.Empty;
            if (!string.IsNullOrEmpty(majitelChange))
            {
                changes.Add(majitelChange);
            }

            // ZANIK
            var zanikChange = _entity.POV_ZANIK_VECI == true ? "Záník věci" : string.Empty;
            if (!string.IsNullOrEmpty(zanikChange))
            {
                changes.Add(zanikChange);
            }

            // VYRAZENI
            var vyraditZeSeznamu =
                _entity.POV_VYRAZENI_EVIDENCE == true ? "Vyřazení z evidence vozidel" : string.Empty;
            if (!string.IsNullOrEmpty(vyraditZeSeznamu))
            {
                changes.Add(vyraditZeSeznamu);
            }

            // ODCIZENI
            var odcizeni = _entity.POV_ODCIZENI_VOZIDLA == true ? "Odcizení vozidla" : string.Empty;
            if (!string.IsNullOrEmpty(odcizeni))
            {
                changes.Add(odcizeni);
            }

            // DOBA POJ
            var dobaPojChange = _entity.POV_VYPOVED_KONEC == true ? "Konec pojistného období" : string.Empty;
            if (!string.IsNullOrEmpty(dobaPojChange))
            {
                changes.Add(dobaPojChange);
            }

            // VYPOVED DO 2 MES OD VZNIKU
            var do2mesOdVzniku = _entity.POV_VYPOVED_2_MESICE == true ? "Výpověď do 2 měsíců od vzniku smlouvy" : string.Empty;
            if (!string.IsNullOrEmpty(do2mesOdVzniku))
            {
                changes.Add(do2mesOdVzniku);
            }

            // NAHRADA SMLOUVY
            var nahradaSmlouvy = _entity.POV_NAHRADA_SMLOUVY == true ? "Náhrada smlovy" : string.Empty;
            if (!string.IsNullOrEmpty(nahradaSmlouvy))
            {
                changes.Add(nahradaSmlouvy);
            }

            // VYPOVED DO 3 MES OD PRIPADU
            var do3mesOdPripadu = _entity.POV_VYPOVED_3_MESICE == true ? "Výpověď do 3 měs. od poj. události" : string.Empty;
            if (!string.IsNullOrEmpty(do3mesOdPripadu))
            {
                changes.Add(do3mesOdPripadu);
            }

            // VZAJEMNA DOHODA
            var vzajemnaDohoda = _entity.POV_VZAJEMNA_DOHODA == true ? "Vzájemnou dohodou" : string.Empty;
            if (!string.IsNullOrEmpty(vzajemnaDohoda))
            {
                changes.Add(vzajemnaDohoda);
            }

            // ZMENA VLASTNIKA
            var changeOfOwnership = _entity.HAV_ZMENA_VLASTNIKA == true ? "Změna vlastníka" : string.Empty;
            if (!string.IsNullOrEmpty(changeOfOwnership))
            {
                changes.Add(changeOfOwnership);
            }

            // ZANIK RIZIKA
            var zanikRizika = _entity.HAV_ZANIK_RIZIKA == true ? "Zánik rizika" : string.Empty;
            if (!string.IsNullOrEmpty(zanikRizika))
            {
                changes.Add(zanikRizika);
            }

            // KONEC POJ. OBDOBI
            var konecPojObdobi = _entity.HAV_VYPOVED_KONEC == true ? "Konec pojistného období" : string.Empty;
            if (!string.IsNullOrEmpty(konecPojObdobi))
            {
                changes.Add(konecPojObdobi);
            }

            // VYPOVED - 2 MESICE
            var vypoved2mesice = _entity.HAV_VYPOVED_2_MESICE == true
                ? $"Výpověď 2 měsíce: {_entity.HAV_VYPOVED_2_MESICE_TEXT}"
                : string.Empty;
            if (!string.IsNullOrEmpty(vypoved2mesice))
            {
                changes.Add(vypoved2mesice);
            }

            // NAHRADA SMLOUVY
            var smlouvaNahrada = _entity.HAV_NAHRADA_SMLOUVY == true
                ? $"Náhrada smlouvy: {_entity.HAV_NAHRADA_SMLOUVY_TEXT}"
                : string.Empty;
            if (!string.IsNullOrEmpty(smlouvaNahrada))
            {
                changes.Add(smlouvaNahrada);
            }

            // VYPOVED - 3 MESICE
            var vypoved3mesice = _entity.HAV_VYPOVED_3_MESICE == true
                ? $"Výpověď 3 měsíce: {_entity.HAV_VYPOVED_3_MESICE_TEXT}"
                : string.Empty;
            if (!string.IsNullOrEmpty(vypoved3mesice))
            {
                changes.Add(vypoved3mesice);
            }

            // VZAJEMNA DOHODA
            var vzajemnaDohodaText = _entity.HAV_VZAJEMNA_DOHODA == true
                ? $"Vzájemná dohoda: {_entity.HAV_VZAJEMNA_DOHODA_TEXT}"
                : string.Empty;
            if (!string.IsNullOrEmpty(vzajemnaDohodaText))
            {
                changes.Add(vzajemnaDohodaText);
            }

            // JINE ZMENY/POZNAMKY
            var jineZmenyPoznamky = _entity.JINE_ZMENY ?? string.Empty;
            if (!string.IsNullOrEmpty(jineZmenyPoznamky))
            {
                changes.Add(jineZmenyPoznamky);
            }

            return changes.ToArray();
        }

        private void SendData()
        {
            try
            {
                // In test mode nothing is sent and ZASLANO_DO_CIS is left unchanged, yet Success
                // still becomes true. As a result, the request's TestovaciVerze is always false
                // whenever a request is actually sent.
                if (!GlobalSettings.TestovaciVerze())
                {
                    // This client keeps its configured binding. Unlike the file upload, no size or
                    // timeout limits are raised here.
                    var client = new ServicesAutoVIPClient();

                    var xRequest = new Zadanky
                    {
                        CisloSmlouvy = _entity.CISLO_SMLOUVY,
                        TestovaciVerze = GlobalSettings.TestovaciVerze()
                    };

                    // A null request date leaves DatumZadosti at its default value.
                    if (_entity.DATUM_ZADOSTI != null)
                    {
                        xRequest.DatumZadosti = _entity.DATUM_ZADOSTI.Value;
                    }

                    // A new HelperConfiguration is created for each send, using the data
                    // protection provider named in Constants.
                    var helperConfiguration = new HelperConfiguration(Constants.DataProtectionConfigurationProvider);
                    xRequest.EvidencniCislo = helperConfiguration.EvidencniCislo;
                    xRequest.PojistnikCOP = _entity.POJISTNIK_CISLO_OP;
                    xRequest.PojistnikEmail = _entity.POJISTNIK_EMAIL;
                    xRequest.PojistnikJmenoPoverenaOsoba = _entity.POJISTNIK_JMENO_POVERENA_OSOBA;
                    xRequest.PojistnikPrijmeniFirma = _entity.POJISTNIK_PRIJMENI_FIRMA;
                    xRequest.PojistnikRCIC = _entity.POJISTNIK_RODNE_CISLO_IC;
                    // The country code and number are joined with a space, e.g. CC and N give "CC
                    // N". If both are null, the result is a single space.
                    xRequest.PojistnikTelefon = $"{_entity.POJISTNIK_TELEFON_CC} {_entity.POJISTNIK_TELEFON}";
                    xRequest.Pojistitel = _entity.POJISTITEL;
                    xRequest.Zmeny = GetZmenyArray();

                    // If this call throws, the flag below is not set and the catch reports
                    // failure.
                    client.SendDataZadanka(xRequest);

                    _entity.ZASLANO_DO_CIS = true;
                }

                Success = true;
            }
            catch (Exception ex)
            {
                // Exceptions are logged and not rethrown, so callers must check Success rather
                // than rely on catching.
                Success = false;

                HelperException.LogException(ex);
            }
        }

        public override void DoWork()
        {
            ConfigLogger.Instance.LogInfo("Zasílám žádanku...");
            HardWorker.OnProgressChanged(string.Empty, "Probíhá zasílání žádanky...", 100);
            SendData();
        }
    }
}
