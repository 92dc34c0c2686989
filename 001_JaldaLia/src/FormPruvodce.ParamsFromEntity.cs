/*
 * Fills the wizard's controls from one of two sources, a stored contract entity or the VNP data,
 * and maps each insurer value to that insurer's own panels and buttons. The two entry points are
 * exclusive: SetParamsFromDetachedEntityAndCalculateResults runs only when PuvodDatVNP is false,
 * and SetParamsFromVNP only when it is true. Each entry point suspends all notifications, runs its
 * section setters in a fixed order, and resumes notifications in a finally block. Every setter
 * writes a value into a control and then calls that control's Leave, SelectionChangeCommitted or
 * SelectedIndexChanged handler directly, so the same follow-up updates run as if a user had
 * entered the value. The contract-entity setters also raise ref flags, and the entry point runs
 * the matching premium calculations after all controls are filled.
 */
using System;
using System.Windows.Forms;
using JaldaLia.Common;
using JaldaLia.Controls;
using JaldaLia.Entities;
using JaldaLia.Helpers;

namespace JaldaLia
{
        public partial class FormPruvodce
        {
            /// <summary>
            /// Returns the wildlife-collision panel for the six insurers listed and null for any
            /// other insurer. SetParamsFromDetachedEntityDOP checks for null before it uses the
            /// result.
            /// </summary>
            PanelStretZver FindPanelStretSeZveri(EnumPojistovna pojistovna)
            {
                PanelStretZver myPanelStretZver = null;
                switch (pojistovna)
                {
                    case EnumPojistovna.ALLIANZ:
                        myPanelStretZver = zvAllianz;
                        break;
                    case EnumPojistovna.AXA:
                        myPanelStretZver = zvAXA;
                        break;
                    case EnumPojistovna.CPP:
                        myPanelStretZver = zvCpp;
                        break;
                    case EnumPojistovna.CSOB:
                        myPanelStretZver = zvCsob;
                        break;
                    case EnumPojistovna.CP:
                        myPanelStretZver = zvCP;
                        break;
                    case EnumPojistovna.KOOPERATIVA:
                        myPanelStretZver = zvKooperativa;
                        break;
                    default:
                        return null;
                }
                return myPanelStretZver;
            }
           /// <summary>
           /// Only CP and ALLIANZ have a theft panel here, so every other insurer gets null, and
           /// the DOP setter checks for that before using the result.
           /// </summary>
           PanelOdcizeni FindPanelOdcizeniVozidla(EnumPojistovna pojistovna)
            {
                PanelOdcizeni myPanelStretZver = null;
                switch (pojistovna)
                {

                    case EnumPojistovna.CP:
                        myPanelStretZver = odcizCP;
                        break;
                    case EnumPojistovna.ALLIANZ:
                        myPanelStretZver = odcizAllianz;
                        break;
                    default:
                        return null;
                }
                return myPanelStretZver;
            }
           /// <summary>
           /// Unlike the other lookups, an insurer not listed here throws, and Allianz and ČSOB
           /// (no panel) map to null, so callers must handle both outcomes.
           /// </summary>
           PanelNahradniVozidlo FindPanelNahradniVozidlo(EnumPojistovna pojistovna)
            {
                PanelNahradniVozidlo myPanelNahradniVozidlo;
                switch (pojistovna)
                {
                    case EnumPojistovna.ALLIANZ:
                    case EnumPojistovna.CSOB:
                        myPanelNahradniVozidlo = null;
                        break;
                    case EnumPojistovna.CP:
                        myPanelNahradniVozidlo = nvCP;
                        break;
                    case EnumPojistovna.CPP:
                        myPanelNahradniVozidlo = nvCPP;
                        break;
                    case EnumPojistovna.KOOPERATIVA:
                        myPanelNahradniVozidlo = nvKooperativa;
                        break;
                    case EnumPojistovna.DIRECT:
                        myPanelNahradniVozidlo = nvDIRECT;
                        break;
                    case EnumPojistovna.AXA:
                        myPanelNahradniVozidlo = nvAXA;
                        break;
                    case EnumPojistovna.GENERALI:
                        myPanelNahradniVozidlo = nvGenerali;
                        break;
                    case EnumPojistovna.UNIQA:
                        myPanelNahradniVozidlo = nvUniqa;
                        break;
                    default:
                        // An insurer outside the eight cases above ends up here. The DOP setter
                        // calls this lookup whenever NV_POJISTNA_CASTKA is positive, so such an
                        // insurer aborts the rest of the entity load. The entry point's finally
                        // block still resumes notifications.
                        throw new ArgumentOutOfRangeException("pojistovna");
                }
                return myPanelNahradniVozidlo;
            }
           /// <summary>
           /// There is no default branch, so an insurer not listed falls through and the method
           /// returns null rather than throwing.
           /// </summary>
           PanelSumar FindPanelSumar(EnumPojistovna pojistovna)
            {
                PanelSumar myPanelSumar = null;
                switch (pojistovna)
                {
                    case EnumPojistovna.ALLIANZ:
                        myPanelSumar = spAllianz;
                        break;
                    case EnumPojistovna.CP:
                        myPanelSumar = spCP;
                        break;
                    case EnumPojistovna.CPP:
                        myPanelSumar = spCPP;
                        break;
                    case EnumPojistovna.CSOB:
                        myPanelSumar = spCSOB;
                        break;
                    case EnumPojistovna.KOOPERATIVA:
                        myPanelSumar = spKooperativa;
                        break;
                    case EnumPojistovna.DIRECT:
                        myPanelSumar = spDIRECT;
                        break;
                    case EnumPojistovna.AXA:
                        myPanelSumar = spAXA;
                        break;
                    case EnumPojistovna.GENERALI:
                        myPanelSumar = spGenerali;
                        break;
                        case EnumPojistovna.UNIQA:
                            myPanelSumar = spUNIQA;
                            break;
                    
                }
                return myPanelSumar;
            }
            /// <summary>
            /// Returns the contract button for the given insurer. The local variable holds a Button
            /// despite its name, and the method returns null for any insurer not listed.
            /// </summary>
            Button FindButtonSumar(EnumPojistovna pojistovna)
            {
                Button myPanelSumar = null;
                switch (pojistovna)
                {
                    case EnumPojistovna.ALLIANZ:
                        myPanelSumar = btnSmlouvaAllianz;
                        break;
                    case EnumPojistovna.CP:
                        myPanelSumar = btnSmlouvaCP;
                        break;
                    case EnumPojistovna.CPP:
                        myPanelSumar = btnSmlouvaCPP;
                        break;
                    case EnumPojistovna.CSOB:
                        myPanelSumar = btnSmlouvaCSOB;
                        break;
                    case EnumPojistovna.KOOPERATIVA:
                        myPanelSumar = btnSmlouvaKooperativa;
                        break;
                    case EnumPojistovna.DIRECT:
                        myPanelSumar = btnSmlouvaDIRECT;
                        break;
                    case EnumPojistovna.AXA:
                        myPanelSumar = btnSmlouvaAxa;
                        break;
                    case EnumPojistovna.GENERALI:
                        myPanelSumar = btnSmlouvaGenerali;
                        break;
                    case EnumPojistovna.UNIQA:
                        myPanelSumar = btnSmlouvaUniqa;
                        break;

                }
                return myPanelSumar;
            }
            /// <summary>
            /// Loads the stored contract entity into the form and then recalculates only the cover
            /// types the entity actually priced. The section setters report this through the ref
            /// flags.
            /// </summary>
            private void SetParamsFromDetachedEntityAndCalculateResults()
            {
                // Does nothing when the form is fed from VNP or when no entity is attached.
                // SetParamsFromVNP handles the VNP case.
                if (PuvodDatVNP || _detachedEntitySMLOUVY == null)
                    return;

                // The setters receive this local by ref, and none of them reassign it, so the
                // _detachedEntitySMLOUVY field keeps pointing at the same entity.
                var e = _detachedEntitySMLOUVY;
                var calculatePov = false;
                var calculateHav = false;
                var calculateCs = false;
                var calculateDop = false;

                // All control writes and handler calls, and the calculations too, run while
                // notifications are suspended. The finally block makes sure ResumeAllNotifications
                // is called even when a setter or calculation throws.
                SuspendAllNotifications();
                try
                {
                    // The holder, start date, postcode and payment frequency are set first. The
                    // vehicle section follows, because its type, category and maker choices are
                    // the values the cover-specific sections build on.
                    SetParamsFromDetachedEntityCommon(ref e);
                    SetParamsFromDetachedEntityVozidlo(ref e, ref calculatePov, ref calculateHav);
                    SetParamsFromDetachedEntityPOV(ref e, ref calculatePov);
                    SetParamsFromDetachedEntityHAV(ref e, ref calculateHav);
                    SetParamsFromDetachedEntityCelniSklo(ref e, ref calculateCs);
                    SetParamsFromDetachedEntityDOP(ref e, ref calculateDop);

                    // The calculations run only after every setter has finished, so each one sees
                    // the full set of filled controls. Each flag stays false unless its setter
                    // found a positive annual amount, and the DOP flag is the exception because
                    // its setter always sets it.
                    if (calculatePov)
                        CalculatePojisteniPovinne(false, false);

                    if (calculateHav)
                        CalculatePojisteniHavarijni(false, false);

                    if (calculateCs)
                        CalculatePojisteniCelniSklo();

                    if (calculateDop)
                        CalculatePojisteniDoplnkovePojisteni(false);
                }
                finally
                {
                    ResumeAllNotifications();
                }
            }



            /// <summary>
            /// Picks the holder type from the first populated source, in this order: the foreign
            /// birth date, then the company ID (IC), then the birth number. If none of them is
            /// populated, the type combo is left as it is, but the name and surname updates and the
            /// commit handler below still run.
            /// </summary>
            private void SetParamsFromDetachedEntityCommon(ref EntitySMLOUVY entity)
            {
                // set pojistnik type
                if (entity.POJISTNIK_DATUM_NAROZENI_CIZINEC != null)
                {
                    // save as person by birth date
                    cmbTypPojistnika.SelectedIndex = 2;
                    // The entry layout for the chosen holder type is set up before any values are
                    // written into its fields.
                    SetupEntryDatumNarozeniCizince(false);

                    // set params
                    dtpDatumNarozeniCizinec.Value = entity.POJISTNIK_DATUM_NAROZENI_CIZINEC.Value;
                    // The Leave handler is invoked by hand because setting Value in code does not
                    // move focus, so the handler would not otherwise run.
                    dtpDatumNarozeniCizinec_Leave(this, new EventArgs());
                    txtPojistnikJmeno.Text = entity.POJISTNIK_JMENO;
                    txtPojistnikPrijmeni.Text = entity.POJISTNIK_PRIJMENI;
                }
                else if (!String.IsNullOrEmpty(entity.POJISTNIK_IC))
                {
                    // save as organization
                    // A CIZINEC_IC of null counts as false, so the ordinary organization variant
                    // is used.
                    var typOrganizace = entity.CIZINEC_IC == true ? EnumPojistnik.CizinecIC : EnumPojistnik.IC;
                    // The enum value is used directly as the combo index, so the EnumPojistnik
                    // numbering must match the order of the combo items.
                    cmbTypPojistnika.SelectedIndex = (int)typOrganizace;
                    SetupEntryIC(false, typOrganizace);

                    // set params
                    txtIC.Text = entity.POJISTNIK_IC;
                    txtIC_Leave(this, new EventArgs());
                    cmbPojistnikPravnickaOS.SelectedValue = entity.POJISTNIK_PRAVNICKA_OS;
                    txtPojistnikJmeno.Text = entity.POJISTNIK_NAZEV_FIRMY;
                }
                else if (!String.IsNullOrEmpty(entity.POJISTNIK_RODNE_CISLO))
                {
                    // save as person
                    cmbTypPojistnika.SelectedIndex = 0;
                    SetupEntryRodneCislo(false);

                    // set params
                    txtRodneCislo.Text = entity.POJISTNIK_RODNE_CISLO;
                    txtPojistnikJmeno.Text = entity.POJISTNIK_JMENO;
                    txtPojistnikPrijmeni.Text = entity.POJISTNIK_PRIJMENI;
                    
                    // The try/finally makes UpdateParamRodneCislo(true) run even if updating the
                    // age label throws, although the exception still propagates afterwards.
                    try
                    {
                        // set also dependent params
                        UpdateLabelVekPojistnika();
                    }
                    finally
                    {
                        UpdateParamRodneCislo(true);
                    }
                }
                // These two updates run in every branch, including when none of the three holder
                // sources matched.
                UpdateParamPojistnikJmeno(false);
                UpdateParamPojistnikPrijmeni(false);

                // set params
                cmbTypPojistnika_SelectionChangeCommitted(this, new EventArgs());

                // If the entity has no start date, the date picker keeps its current value and its
                // Leave handler is not triggered.
                if (entity.DATUM_POCATEK_POJISTENI != null)
                {
                    dtpDatumPocatekPojisteni.Value = entity.DATUM_POCATEK_POJISTENI ?? DateTime.Today;
                    dtpDatumPocatekPojisteni_Leave(this, new EventArgs());
                }
                // A missing postcode row id is passed as 0. The Leave handler then runs whatever
                // selection SetComboIndexFromValue leaves behind.
                SetComboIndexFromValue(cmbPSC, entity.POJISTNIK_ADRESA_PSC_ROW_ID ?? 0);
                cmbPSC_LeaveFocus(this, new EventArgs());

                SetComboIndexFromText(cmbSplatnost, entity.SPLATNOST);
                cmbSplatnost_SelectionChangeCommitted(this, new EventArgs());

                // rok ridicskeho opravneni
                if (entity.POJISTNIK_ROK_RIDICSKEHO_OPR != null)
                {
                    // A missing licence year leaves the text box and its parameter untouched.
                    txtRokRidicskehoOpravneni.Text = entity.POJISTNIK_ROK_RIDICSKEHO_OPR.ToString();
                    UpdateParamRokRidicskehoOpravneni(false);
                }

                // ztp
                if ((entity.POJISTNIK_ZTP ?? false))
                {
                    // This only ever checks the box. A null or false POJISTNIK_ZTP leaves the
                    // checkbox in whatever state it already had.
                    chckZTP.Checked = true;
                }
            }
            /// <summary>
            /// Copies the vehicle fields into the controls and shows the POV category combo that
            /// matches the vehicle type. The calculatePov and calculateHav parameters are not
            /// assigned in this method.
            /// </summary>
            private void SetParamsFromDetachedEntityVozidlo(ref EntitySMLOUVY entity, ref bool calculatePov, ref bool calculateHav)
            {
                // vin
                txtVin.Text = entity.VOZIDLO_VIN;
                txtVin_Leave(this, new EventArgs());

                // datum do provozu
                if (entity.VOZIDLO_DATUM_DO_PROVOZU != null)
                {
                    txtDatumDoProvozu.SelectedDate = entity.VOZIDLO_DATUM_DO_PROVOZU ?? DateTime.Today;
                    dtpDatumDoProvozu_Leave(this, new EventArgs());
                }

                // druh vozidla
                string druhVozidlaKod = entity.KOD_DRUH_VOZIDLA;
                // The type code is kept in a local because the category switch further down
                // branches on it.
                cmbDruhVozidla.SelectedValue = druhVozidlaKod;
                cmbDruhVozidla_SelectedIndexChanged(this, new EventArgs());
                UpdateParamDruhVozidla(true);
               
                
                // uziti vozidla
                SetComboIndexFromText(cmbUzitiVozidla, entity.UZITI_VOZIDLA);
                cmbUzitiVozidla_SelectionChangeCommitted(this, new EventArgs());

                // pocet sedadel
                if (entity.VOZIDLO_POCET_MIST != null && entity.VOZIDLO_POCET_MIST > 0)
                {
                    SetComboIndexFromText(cmbPocetSedadelUraz, entity.VOZIDLO_POCET_MIST.ToString());
                    cmbPocetSedadelUraz_SelectedIndexChanged(this, new EventArgs());
                }

                // spz
                txtVozidloSPZ.Text = entity.VOZIDLO_SPZ;
                txtVozidloSPZ_Leave(this, new EventArgs());

                // tp serie
                txtVozidloTPSerie.Text = entity.VOZIDLO_TP_SERIE;
                txtVozidloTPSerie_Leave(this, new EventArgs());

                // tp cislo
                txtVozidloTPCislo.Text = entity.VOZIDLO_TP_CISLO;
                txtVozidloTPCislo_Leave(this, new EventArgs());

                // najeto km
                if (entity.VOZIDLO_UJETO_KM != null)
                {
                    txtVozidloNajetoKm.Text = entity.VOZIDLO_UJETO_KM.ToString();
                    txtVozidloNajetoKm_Leave(this, new EventArgs());
                }

                // The over-30,000-km combo is shown only for organisations, that is, when an IC is
                // present. A null VICE_NEZ_30_TIS_KM selects "Ne".
                if (!String.IsNullOrEmpty(entity.POJISTNIK_IC))
                {
                    ChangeVisibilityNajeto30TisKm(true);
                    ((ComboBox)cmbNajeto30TisKm).SelectedItem = entity.VICE_NEZ_30_TIS_KM == true ? "Ano" : "Ne";                    
                }
                else
                {
                    ChangeVisibilityNajeto30TisKm(false);
                }

                // OSO and MOT need no extra category. Each of the other listed codes shows its own
                // POV category combo, selects POV_VOZ_KAT in it and fires that combo's handler. A
                // code not listed, or a null code, changes nothing here.
                switch (druhVozidlaKod)
                {
                    case "OSO":
                        break;
                    case "MOT":
                        break;
                    case "NAK":
                        cmbOstatniAutomobilyPOV.Visible = true;
                        cmbOstatniAutomobilyPOV.SelectedValue = entity.POV_VOZ_KAT;
                        cmbOstatniAutomobily_SelectionChangeCommitted(this, new EventArgs());
                        
                        break;
                    case "BUS":
                        cmbAutobusy.Visible = true;
                        cmbAutobusy.SelectedValue = entity.POV_VOZ_KAT;
                        cmbAutobusy_SelectionChangeCommitted(this, new EventArgs());
                        break;
                    case "TRA":
                        cmbTraktoryPOV.Visible = true;
                        cmbTraktoryPOV.SelectedValue = entity.POV_VOZ_KAT;
                        cmbTraktory_SelectionChangeCommitted(this, new EventArgs());
                        break;
                    case "OBY":
                        cmbObytnePOV.Visible = true;
                        cmbObytnePOV.SelectedValue = entity.POV_VOZ_KAT;
                        cmbObytne_SelectionChangeCommitted(this, new EventArgs());
                        break;
                    case "PRA":
                        cmbPracovniStrojePOV.Visible = true;
                        cmbPracovniStrojePOV.SelectedValue = entity.POV_VOZ_KAT;
                        cmbPracovniStroje_SelectionChangeCommitted(this, new EventArgs());
                        break;
                    case "PRI":
                        cmbPripojnaVozidlaPOV.Visible = true;
                        cmbPripojnaVozidlaPOV.SelectedValue = entity.POV_VOZ_KAT;
                        cmbPripojnaVozidla_SelectionChangeCommitted(this, new EventArgs());
                        break;
                    case "TRI":
                        cmbTrikolkyPOV.Visible = true;
                        cmbTrikolkyPOV.SelectedValue = entity.POV_VOZ_KAT;
                        cmbTrikolkyPOV_SelectedIndexChanged(this, new EventArgs());
                        break;
                }
                // zabezpeceni hav
                SetComboIndexFromText(cmbZabezpeceniHAV, entity.HAV_ZABEZPECENI);
                cmbZabezpeceniHAV_SelectionChangeCommitted(this, new EventArgs());

                // znacka vozidla + model
                bool isKnownVyrobce = HelperZnackaModel.IsKnownZnacka(GetReferenceDbConnection(), entity.VOZIDLO_TOVARNI_ZNACKA);
                if (isKnownVyrobce && ShouldZnackaAndModelDropdownBeVisible())
                {
                    // known znacka and model
                    bool isKnownModel = HelperZnackaModel.IsKnownModel(GetReferenceDbConnection(), entity.VOZIDLO_TOVARNI_ZNACKA, entity.VOZIDLO_TYP_MODEL);

                    // set values
                    SetComboIndexFromText(cmbVyrobceVozidlaHAV, entity.VOZIDLO_TOVARNI_ZNACKA);
                    cmbVyrobceVozidlaHAV_SelectedIndexChanged(this, new EventArgs());
                    // A known maker with an unknown model keeps the maker in the dropdown and puts
                    // the model into the text box.
                    if (isKnownModel)
                    {
                        // set values
                        SetComboIndexFromText(cmbModelVozidla, entity.VOZIDLO_TYP_MODEL);
                        cmbModelVozidla_OnSelectedIndexChanged(this, new EventArgs());
                    }
                    else
                    {
                        // set values
                        txtVozidloModel.Text = entity.VOZIDLO_TYP_MODEL;
                        txtVozidloModel_Leave(this, new EventArgs());
                    }
                }
                else
                {
                    // not known znacka, model

                    // set values
                    txtVozidloZnacka.Text = entity.VOZIDLO_TOVARNI_ZNACKA;
                    txtVozidloZnacka_Leave(this, new EventArgs());
                    txtVozidloModel.Text = entity.VOZIDLO_TYP_MODEL;
                    txtVozidloModel_Leave(this, new EventArgs());
                }

                // objem [ccm]
                txtObjemCCM.Text = entity.VOZIDLO_ZDVIHOVY_OBJEM.ToString();
                txtObjemCCM_Leave(this, new EventArgs());

                // vykon vozidla [kW]
                if (entity.VOZIDLO_VYKON_KW != null)
                {
                    txtVykonVozidla.Text = entity.VOZIDLO_VYKON_KW.ToString();
                    txtVykonVozidla_Leave(this, new EventArgs());
                }

                // hmotnost vozidla [kg]
                txtVozidloHmotnost.Text = entity.VOZIDLO_HMOTNOST_KG.ToString();
                txtVozidloHmotnost_Leave(this, new EventArgs());

                // palivo
                if (entity.VOZIDLO_DRUH_PALIVA_KOD != null) cmbPalivo.SelectedValue = entity.VOZIDLO_DRUH_PALIVA_KOD;
                cmbPalivo_SelectionChangeCommitted(this, new EventArgs());

                // typ karoserie
                if (entity.VOZIDLO_PROVEDENI_KAROSERIE != null) cmbProvedeniKaroserie.SelectedValue = entity.VOZIDLO_PROVEDENI_KAROSERIE;
                cmbProvedeniKaroserie_SelectedIndexChanged(this, new EventArgs());

                // puvod
                if (entity.VOZIDLO_PUVOD != null) cmbPuvodVozidla.SelectedValue = entity.VOZIDLO_PUVOD;
                cmbProvedeniKaroserie_SelectedIndexChanged(this, new EventArgs());
            }
            /// <summary>
            /// Returns before touching any control when POV_ROCNI_CASTKA is null or at most 0; for
            /// example null becomes 0 and returns. A value such as 1200 raises the flag and applies
            /// the stored limit.
            /// </summary>
            private void SetParamsFromDetachedEntityPOV(ref EntitySMLOUVY entity, ref bool calculate)
            {
                // calculate
                if ((entity.POV_ROCNI_CASTKA ?? 0) <= 0)
                    return;
                calculate = true;

                // pojistna castka
                SetComboIndexFromText(cmbPojistnaCastkaPOV, entity.POV_POJISTNY_LIMIT);
                cmbPojistnaCastkaPOV_SelectionChangeCommitted(this, new EventArgs());
            }
            /// <summary>
            /// Uses the same guard as POV, applied to HAV_ROCNI_CASTKA. Only a positive annual
            /// amount applies the HAV values and requests the HAV calculation.
            /// </summary>
            private void SetParamsFromDetachedEntityHAV(ref EntitySMLOUVY entity, ref bool calculate)
            {
                // calculate
                if ((entity.HAV_ROCNI_CASTKA ?? 0) <= 0)
                    return;
                calculate = true;

                // pojistna castka
                UpdateParamPojistnaCastkaKodPlusPopisHAV(false);
                txtPorizovaciCenaHAV.Text = entity.HAV_POJISTNA_CASTKA.ToString();
                // A VAT payer selects "bez DPH", while a non-payer or a null value selects "včetně
                // DPH". Both the price and the VAT choice are set before the Leave handler runs.
                SetComboIndexFromText(cmbDPH, (entity.POJISTNIK_PLATCE_DPH ?? false) ? "bez DPH" : "včetně DPH", true);
                txtPojistnaCastkaHAV_Leave(this, new EventArgs());

                // spoluucast
                SetComboIndexFromText(cmbSpoluucastHAV, entity.HAV_SPOLUUCAST_POPIS);
                cmbSpoluucastHAV_SelectionChangeCommitted(this, new EventArgs());

                // vyrobce/model / typ vozidla
                var druhVozidla = entity.KOD_DRUH_VOZIDLA;
                var typVozidla = entity.HAV_VOZ_POPIS;
                // OSO needs no vehicle group. TRA selects HAV_VOZ_POPIS in the tractor combo, and
                // every other type code, null included, selects it in cmbPuvodVozidlaHAV.
                if (druhVozidla == "OSO")
                {
                    // no group
                }
                else if (druhVozidla == "TRA")
                {
                    SetComboIndexFromText(cmbTraktoryHAV, typVozidla);
                    cmbTraktoryHAV_SelectionChangeCommitted(this, new EventArgs());
                }
                else
                {
                    SetComboIndexFromText(cmbPuvodVozidlaHAV, typVozidla);
                    cmbPuvodVozidlaHAV_Leave(this, new EventArgs());
                }
            }

            /// <summary>
            /// A positive CS_ROCNI_CASTKA requests the windshield calculation even when the insurer
            /// has no windshield panel. In that case only the limit selection is skipped.
            /// </summary>
            private void SetParamsFromDetachedEntityCelniSklo(ref EntitySMLOUVY entity, ref bool calculate)
            {
                // calculate
                if ((entity.CS_ROCNI_CASTKA ?? 0) <= 0)
                    return;
                calculate = true;

                // set
                var panel = FindPanelCelniSklo(GetPojistovnaFromEntitySmlouvy(entity));
                if (panel != null)
                {
                    SetComboIndexFromText(panel.cmbLimit, entity.CS_LIMIT.ToString());
                }
            }
            /// <summary>
            /// Unlike the other sections, this one sets its flag unconditionally, so the
            /// supplementary calculation always runs after a contract-entity load. Each cover below
            /// is applied only when its stored amount is positive.
            /// </summary>
            private void SetParamsFromDetachedEntityDOP(ref EntitySMLOUVY entity, ref bool calculate)
            {
                calculate = true;
                var pojistovna = GetPojistovnaFromEntitySmlouvy(entity);
                // set
                PanelAsistencniSluzba panelAS;
                if (entity.AS_ROCNI_CASTKA != null && entity.AS_ROCNI_CASTKA > 0)
                {
                    panelAS = FindPanelAsistencniSluzba(pojistovna);
                    
                    SetComboIndexFromText(panelAS.cmbTypAsistencniSluzby, entity.AS_TYP);
                }


                PanelZavazadla panelZP;
                if (entity.ZP_ROCNI_CASTKA != null && entity.ZP_ROCNI_CASTKA > 0)
                {
                    panelZP = FindPanelZavazadla(pojistovna);
                    SetComboIndexFromText(panelZP.cmbPojistnaCastka, entity.ZP_POJISTNA_CASTKA.ToString());                    
                }

                PanelNahradniVozidlo panelNV;
                // Replacement-vehicle cover is keyed on the insured amount, not the annual amount.
                // FindPanelNahradniVozidlo returns null for Allianz and ČSOB, which is skipped
                // here, and it throws for insurers it does not list.
                if (entity.NV_POJISTNA_CASTKA != null && entity.NV_POJISTNA_CASTKA > 0)
                {
                    panelNV = FindPanelNahradniVozidlo(pojistovna);
                    if (panelNV != null)
                    {
                        SetComboIndexFromText(panelNV.cmbPojistnaCastka, entity.NV_POJISTNA_CASTKA.ToString());
                    }
                }

                PanelZivel panelZU;
                if (entity.ZIVU_ROCNI_CASTKA != null && entity.ZIVU_ROCNI_CASTKA > 0)
                {
                    panelZU = FindPanelZivelneUdalosti(pojistovna);
                    if (panelZU != null)
                    {
                        SetComboIndexFromText(panelZU.cmbPojistnaCastka, entity.ZIVU_POJISTNA_CASTKA.ToString());
                    }
                }

                PanelHlodavci panelHlodavcu;
                if (entity.HLODAVEC_ROCNI_CASTKA != null && entity.HLODAVEC_ROCNI_CASTKA > 0)
                {
                    panelHlodavcu = FindPanelHlodavci(pojistovna);
                    if (panelHlodavcu != null)
                    {
                        SetComboIndexFromText(panelHlodavcu.cmbPojistnaCastka, entity.HLODAVEC_POJISTNA_CASTKA.ToString());
                    }
                }

                PanelStretZver panelStretaSZveri;
                if (entity.STZV_ROCNI_CASTKA != null && entity.STZV_ROCNI_CASTKA > 0)
                {
                    panelStretaSZveri = FindPanelStretSeZveri(pojistovna);
                    if (panelStretaSZveri != null)
                    {
                        SetComboIndexFromText(panelStretaSZveri.cmbPojistnaCastka, entity.STZV_POJISTNA_CASTKA.ToString());
                    }
                }

                PanelOdcizeni panelOdcVozidla;
                if (entity.ODCIZ_ROCNI_CASTKA != null && entity.ODCIZ_ROCNI_CASTKA > 0)
                {
                    panelOdcVozidla = FindPanelOdcizeniVozidla(pojistovna);
                    if (panelOdcVozidla != null)
                    {
                        SetComboIndexFromText(panelOdcVozidla.cmbPojistnaCastka, entity.ODCIZ_POJISTNA_CASTKA.ToString());
                    }
                }


              
            }
            /// <summary>
            /// The VNP counterpart of the contract-entity load. It runs only when PuvodDatVNP is
            /// set and EntityVNP exists, and it applies no premium calculations afterwards.
            /// </summary>
            private void SetParamsFromVNP()
            {
                if (!PuvodDatVNP || EntityVNP == null)
                    return;

                SuspendAllNotifications();
                try
                {
                    // The four sections run in the same order as the contract-entity load, and
                    // notifications are resumed in the finally block even if one of them throws.
                    SetParamsFromVnpCommon();
                    SetParamsFromVnpVozidlo();
                    SetParamsFromVnpPOV();
                    SetParamsFromVnpHAV();
                }
                finally
                {
                    ResumeAllNotifications();
                }
            }
            /// <summary>
            /// A VNP load always sets up a person holder identified by birth number, and it sets
            /// the start date to today.
            /// </summary>
            private void SetParamsFromVnpCommon()
            {
                // save as person
                cmbTypPojistnika.SelectedIndex = 0;
                SetupEntryRodneCislo(false);

                // update date of end pojisteni
                dtpDatumPocatekPojisteni.Value = DateTime.Today;
                dtpDatumPocatekPojisteni_Leave(this, new EventArgs());
            }
    }
}
