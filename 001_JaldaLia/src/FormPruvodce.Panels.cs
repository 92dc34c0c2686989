/*
 * Copies a vehicle record from EntityVNP into the wizard's controls, configures the per-insurer
 * product panels and recalculates premiums whenever a parameter or a selected product changes.
 * Vehicle values go in by setting each control and then calling that control's own Leave or
 * SelectionChangeCommitted handler directly, because WinForms does not raise those events when
 * code changes Text or SelectedValue. Panel work goes through _pojistovny.Iterate, whose callbacks
 * each cast the Enum they receive to EnumPojistovna, look up that insurer's panel and do nothing
 * when it has none. The shared _params and _flags objects are handed to the panels and drive the
 * calculations. Summary contract buttons are re-evaluated after each flag change and after
 * parameter changes made while the summary tab is open.
 */
using System;
using System.Windows.Forms;
using JaldaLia.Common;
using JaldaLia.Controls;
using JaldaLia.CarInsuranceApi.Infrastructure.Capabilities;
using JaldaLia.Entities;
using JaldaLia.Helpers;

namespace JaldaLia
{
    public partial class FormPruvodce : FormBase
    {
        #region Privates

        /// <summary>
        /// Each vehicle field sits in its own try/catch, so a value a control rejects is logged and
        /// the remaining fields are still copied. Several fields depend on earlier ones, so the
        /// blocks run in a fixed order: vehicle kind, then category, then identifiers, technical
        /// data, brand and model, and engine figures.
        /// </summary>
        private void SetParamsFromVnpVozidlo()
        {
            // Read once and reused by the category switch below and by the tractor test in the
            // brand block.
            var druhVozidla = EntityVNP.VozidloDruh;

            // set druh vozidla
            try
            {
                if (!string.IsNullOrEmpty(druhVozidla))
                {
                    cmbDruhVozidla.SelectedValue = druhVozidla;
                    // The handler is called by hand so the form reacts exactly as it would to a
                    // user choice, and it runs before UpdateParamDruhVozidla(true).
                    cmbDruhVozidla_SelectedIndexChanged(this, new EventArgs());
                    UpdateParamDruhVozidla(true);
                }
            }
            catch (Exception exception)
            {
                LogException(exception);
            }

            var vozidloKategorie = EntityVNP.VozidloKategorie;

            // druh vozidla...kategorie vozu POV
            if (!string.IsNullOrEmpty(druhVozidla))
            {
                // OSO and MOT have no category combo and do nothing here. Every other known kind
                // makes its POV category combo visible, selects EntityVNP.VozidloKategorie and
                // runs that combo's commit handler. An unlisted kind code changes nothing. This
                // block has no try/catch of its own.
                switch (druhVozidla)
                {
                    case "OSO":
                    case "MOT":
                        break;
                    case "NAK":
                        cmbOstatniAutomobilyPOV.Visible = true;
                        cmbOstatniAutomobilyPOV.SelectedValue = vozidloKategorie;
                        cmbOstatniAutomobily_SelectionChangeCommitted(this, new EventArgs());
                        break;
                    case "BUS":
                        cmbAutobusy.Visible = true;
                        cmbAutobusy.SelectedValue = vozidloKategorie;
                        cmbAutobusy_SelectionChangeCommitted(this, new EventArgs());
                        break;
                    case "TRA":
                        cmbTraktoryPOV.Visible = true;
                        cmbTraktoryPOV.SelectedValue = vozidloKategorie;
                        cmbTraktory_SelectionChangeCommitted(this, new EventArgs());
                        break;
                    case "OBY":
                        cmbObytnePOV.Visible = true;
                        cmbObytnePOV.SelectedValue = vozidloKategorie;
                        cmbObytne_SelectionChangeCommitted(this, new EventArgs());
                        break;
                    case "PRA":
                        cmbPracovniStrojePOV.Visible = true;
                        cmbPracovniStrojePOV.SelectedValue = vozidloKategorie;
                        cmbPracovniStroje_SelectionChangeCommitted(this, new EventArgs());
                        break;
                    case "PRI":
                        cmbPripojnaVozidlaPOV.Visible = true;
                        cmbPripojnaVozidlaPOV.SelectedValue = vozidloKategorie;
                        cmbPripojnaVozidla_SelectionChangeCommitted(this, new EventArgs());
                        break;
                }
            }

            // vin
            try
            {
                // Unlike the combo fields, the text fields get no emptiness check, so a null or
                // empty VIN clears the box and its leave handler still runs.
                txtVin.Text = EntityVNP.VIN;
                txtVin_Leave(this, new EventArgs());
            }
            catch (Exception exception)
            {
                LogException(exception);
            }

            // spz
            try
            {
                txtVozidloSPZ.Text = EntityVNP.SPZ;
                txtVozidloSPZ_Leave(this, new EventArgs());
            }
            catch (Exception exception)
            {
                LogException(exception);
            }

            // TP
            try
            {
                // Both certificate parts are filled before either leave handler runs, so the
                // series handler already sees the new number in the other box.
                txtVozidloTPSerie.Text = EntityVNP.TechnickyPrukazSerie;
                txtVozidloTPCislo.Text = EntityVNP.TechnickyPrukazCislo;
                txtVozidloTPSerie_Leave(this, new EventArgs());
                txtVozidloTPCislo_Leave(this, new EventArgs());
            }
            catch (Exception exception)
            {
                LogException(exception);
            }

            // datum do provozu
            try
            {
                // When no date is present, the date picker keeps whatever it already held.
                if (EntityVNP.DatumDoProvozu.HasValue)
                {
                    txtDatumDoProvozu.SelectedDate = EntityVNP.DatumDoProvozu;
                    dtpDatumDoProvozu_Leave(this, new EventArgs());
                }
            }
            catch (Exception exception)
            {
                LogException(exception);
            }

            // druh paliva
            try
            {
                if (!string.IsNullOrEmpty(EntityVNP.DruhPaliva))
                {
                    cmbPalivo.SelectedValue = EntityVNP.DruhPaliva;
                    cmbPalivo_SelectionChangeCommitted(this, new EventArgs());
                }
            }
            catch (Exception exception)
            {
                LogException(exception);
            }

            // pocet mist
            try
            {
                if (EntityVNP.PocetMist.HasValue)
                {
                    // The seat count is matched against the combo item text, so the integer 5 has
                    // to match an item displayed as "5".
                    SetComboIndexFromText(cmbPocetSedadelUraz, EntityVNP.PocetMist.ToString());
                    cmbPocetSedadelUraz_SelectedIndexChanged(this, new EventArgs());
                }
            }
            catch (Exception exception)
            {
                LogException(exception);
            }

            // ucel vozidla
            try
            {
                if (!string.IsNullOrEmpty(EntityVNP.VozidloUziti))
                {
                    // Usage is matched by item value, whereas seat count and brand are matched by
                    // displayed text.
                    SetComboIndexFromValue(cmbUzitiVozidla, EntityVNP.VozidloUziti);
                    cmbUzitiVozidla_SelectionChangeCommitted(this, new EventArgs());
                }
            }
            catch (Exception exception)
            {
                LogException(exception);
            }

            // znacka a model vozidla
            try
            {
                // The brand block runs only when a real brand is given; the origin and tractor
                // combos further down are filled either way, but only when nothing in this try
                // block threw first.
                if (!string.IsNullOrEmpty(EntityVNP.ZnackaRealna))
                {
                    var znacka = EntityVNP.ZnackaRealna.ToUpper();
                    // A null model becomes an empty string, so ToUpper cannot fail here. Both
                    // values are upper-cased before they are checked against the reference
                    // database and the combo texts.
                    var model = EntityVNP.ModelRealny == null ? string.Empty : EntityVNP.ModelRealny.ToUpper();
                    var znackaOK = HelperZnackaModel.IsKnownZnacka(GetReferenceDbConnection(), znacka);
                    // The brand and model dropdowns are used only when the reference database
                    // knows the brand and ShouldZnackaAndModelDropdownBeVisible allows them.
                    // Otherwise both names go into the free-text boxes with their original casing.
                    if (znackaOK && ShouldZnackaAndModelDropdownBeVisible())
                    {
                        var modelOK = HelperZnackaModel.IsKnownModel(GetReferenceDbConnection(), znacka, model);
                        SetComboIndexFromText(cmbVyrobceVozidlaHAV, znacka);
                        // The brand handler runs before any model is selected, so the model combo
                        // is filled in only after the brand has been set.
                        cmbVyrobceVozidlaHAV_SelectedIndexChanged(this, new EventArgs());

                        // The model is chosen in three steps: an exact match when the reference
                        // database knows the model; otherwise an item found by the
                        // whitespace-insensitive helper; otherwise the "OSTATNÍ" item, with the
                        // original model text copied into the free-text model box.
                        if (modelOK)
                        {
                            SetComboIndexFromText(cmbModelVozidla, model);
                            cmbModelVozidla_OnSelectedIndexChanged(this, new EventArgs());
                        }
                        else if (ComboContainsItemWithTextWithoutWhiteSpace(cmbModelVozidla, model))
                        {
                            SetComboIndexFromTextWithoutWhitespace(cmbModelVozidla, model);
                            cmbModelVozidla_OnSelectedIndexChanged(this, new EventArgs());
                        }
                        else
                        {
                            SetComboIndexFromItem(cmbModelVozidla, "OSTATNÍ");
                            cmbModelVozidla_OnSelectedIndexChanged(this, new EventArgs());
                            // Here the model keeps its original casing rather than the upper-cased
                            // form used for matching.
                            txtVozidloModel.Text = EntityVNP.ModelRealny;
                            txtVozidloModel_Leave(this, new EventArgs());
                        }
                    }
                    else
                    {
                        txtVozidloZnacka.Text = EntityVNP.ZnackaRealna;
                        txtVozidloModel.Text = EntityVNP.ModelRealny;
                        txtVozidloZnacka_Leave(this, new EventArgs());
                        txtVozidloModel_Leave(this, new EventArgs());
                    }
                }


                // Tractors take their brand through cmbTraktoryHAV and its commit handler. Every
                // other kind goes through cmbPuvodVozidlaHAV and its Leave handler. Both use
                // EntityVNP.Znacka, not ZnackaRealna.
                if (druhVozidla == "TRA")
                {
                    SetComboIndexFromText(cmbTraktoryHAV, EntityVNP.Znacka);
                    cmbTraktoryHAV_SelectionChangeCommitted(this, new EventArgs());
                }
                else
                {
                    SetComboIndexFromText(cmbPuvodVozidlaHAV, EntityVNP.Znacka);
                    cmbPuvodVozidlaHAV_Leave(this, new EventArgs());
                }
            }
            catch (Exception exception)
            {
                LogException(exception);
            }

            // objem ccm
            try
            {
                // The number is turned into text and passed through the leave handler, which
                // handles parsing and parameter updates like a typed value.
                txtObjemCCM.Text = EntityVNP.ObjemCcm.ToString();
                txtObjemCCM_Leave(this, new EventArgs());
            }
            catch (Exception exception)
            {
                LogException(exception);
            }

            // vykon kw
            try
            {
                txtVykonVozidla.Text = EntityVNP.VykonKw.ToString();
                txtVykonVozidla_Leave(this, new EventArgs());
            }
            catch (Exception exception)
            {
                LogException(exception);
            }

            // hmotnost
            try
            {
                txtVozidloHmotnost.Text = EntityVNP.HmotnostKg.ToString();
                txtVozidloHmotnost_Leave(this, new EventArgs());
            }
            catch (Exception exception)
            {
                LogException(exception);
            }
        }

        private void SetParamsFromVnpPOV()
        {
        }

        private void SetParamsFromVnpHAV()
        {
        }

        #endregion

        #region OnEventHandler

        /// <summary>
        /// Each background-colour callback below follows the same pattern: cast the insurer, find
        /// its panel, return quietly when the insurer has no such panel, otherwise set the colour.
        /// POV gets light green, HAV light red, windscreen light blue, the supplementary panels
        /// light white and the summary the base background colour.
        /// </summary>
        private void OnSetBackColorPOV(Enum value)
        {
            var pojistovna = (EnumPojistovna)value;
            var panelPOV = FindPanelPOV(pojistovna);

            if (panelPOV == null)
            {
                return;
            }

            panelPOV.BackColor = GlobalSettings.BarvaPozadiSvetleZelena;
        }

        private void OnSetBackColorHAV(Enum value)
        {
            var pojistovna = (EnumPojistovna)value;
            var panelHAV = FindPanelHAV(pojistovna);

            if (panelHAV == null)
            {
                return;
            }

            panelHAV.BackColor = GlobalSettings.BarvaPozadiSvetleCervena;
        }

        private void OnSetBackColorCelniSklo(Enum value)
        {
            var pojistovna = (EnumPojistovna)value;
            var panelCelniSklo = FindPanelCelniSklo(pojistovna);

            if (panelCelniSklo == null)
            {
                return;
            }

            panelCelniSklo.BackColor = GlobalSettings.BarvaPozadiSvetleModra;
        }

        private void OnSetBackColorAsistencniSluzba(Enum value)
        {
            var pojistovna = (EnumPojistovna)value;
            var panelAsistencniSluzba = FindPanelAsistencniSluzba(pojistovna);

            if (panelAsistencniSluzba == null)
            {
                return;
            }

            panelAsistencniSluzba.BackColor = GlobalSettings.BarvaPozadiSvetleBila;
        }

        private void OnSetBackColorUraz(Enum value)
        {
            var pojistovna = (EnumPojistovna)value;
            var panelUraz = FindPanelUraz(pojistovna);

            if (panelUraz == null)
            {
                return;
            }

            panelUraz.BackColor = GlobalSettings.BarvaPozadiSvetleBila;
        }

        private void OnSetBackColorZavazadla(Enum value)
        {
            var pojistovna = (EnumPojistovna)value;
            var panelZavazadla = FindPanelZavazadla(pojistovna);

            if (panelZavazadla == null)
            {
                return;
            }

            panelZavazadla.BackColor = GlobalSettings.BarvaPozadiSvetleBila;
        }

        private void OnSetBackColorNahradniVozidlo(Enum value)
        {
            var pojistovna = (EnumPojistovna)value;
            var panelNahradniVozidlo = FindPanelNahradniVozidlo(pojistovna);

            if (panelNahradniVozidlo == null)
            {
                return;
            }

            panelNahradniVozidlo.BackColor = GlobalSettings.BarvaPozadiSvetleBila;
        }

        private void OnSetBackColorSumar(Enum value)
        {
            var pojistovna = (EnumPojistovna)value;
            var panelSumar = FindPanelSumar(pojistovna);

            if (panelSumar == null)
            {
                return;
            }

            panelSumar.BackColor = GlobalSettings.BarvaPozadi;
        }

        /// <summary>
        /// Each SetupPanel method hands _pojistovny.Iterate a per-insurer setup callback together
        /// with the matching OnBeforeProcess callback for that product.
        /// </summary>
        private void SetupPanelCelniSklo()
        {
            _pojistovny.Iterate(OnSetupPanelCelniSklo, OnBeforeProcessCelniSklo);
        }

        private void SetupPanelAsistencniSluzba()
        {
            _pojistovny.Iterate(OnSetupPanelAsistencniSluzba, OnBeforeProcessAsistencniSluzba);
        }

        private void SetupPanelUraz()
        {
            _pojistovny.Iterate(OnSetupPanelUraz, OnBeforeProcessUraz);
        }

        private void SetupPanelZavazadla()
        {
            _pojistovny.Iterate(OnSetupPanelZavazadla, OnBeforeProcessZavazadla);
        }

        private void SetupPanelNahradniVozidlo()
        {
            _pojistovny.Iterate(OnSetupPanelNahradniVozidlo, OnBeforeProcessNahradniVozidlo);
        }

        public void SetupPanelZivelnaUdalost()
        {
            _pojistovny.Iterate(OnSetupPanelZivelnaUdalost, OnBeforeProcessZivelnaUdalost);
        }

        public void SetupPanelHlodavci()
        {
            _pojistovny.Iterate(OnSetupPanelHlodavci, OnBeforeProcessHlodavci);
        }

        public void SetupPanelStretSeZveri()
        {
            _pojistovny.Iterate(OnSetupPanelStretSeZveri, OnBeforeProcessStretSeZveri);
        }

        public void SetupPanelOdcizeniVozidla()
        {
            _pojistovny.Iterate(OnSetupPanelOdcizeniVozidla, OnBeforeProcessOdcizeniVozidla);
        }

        /// <summary>
        /// The windscreen panel only gets Init and its combo bindings: the limit text is displayed
        /// and the deductible field is the value. Unlike the other setup callbacks, it subscribes
        /// to no OnBeforeCalculate event and receives no Input.
        /// </summary>
        private void OnSetupPanelCelniSklo(Enum value)
        {
            var pojistovna = (EnumPojistovna)value;
            var panelCelniSklo = FindPanelCelniSklo(pojistovna);

            if (panelCelniSklo == null)
            {
                return;
            }

            panelCelniSklo.Init();
            panelCelniSklo.cmbLimit.DisplayMember = Constants.PolickoLimitCelniSklo;
            panelCelniSklo.cmbLimit.ValueMember = Constants.PolickoSpoluucast;
        }

        private void OnSetupPanelAsistencniSluzba(Enum value)
        {
            var pojistovna = (EnumPojistovna)value;
            var panelAsistencniSluzba = FindPanelAsistencniSluzba(pojistovna);

            if (panelAsistencniSluzba == null)
            {
                return;
            }

            // The subscription uses +=, so running this setup twice for the same panel attaches
            // the handler twice and it then runs twice per calculation.
            panelAsistencniSluzba.OnBeforeCalculate += OnBeforeCalculateAsistencniSluzba;
            panelAsistencniSluzba.cmbTypAsistencniSluzby.DisplayMember = Constants.PolickoPopis;

            // The assistance list keys its items by the amount field.
            panelAsistencniSluzba.cmbTypAsistencniSluzby.ValueMember = Constants.PolickoCastka;

            // The panel is given the shared _params object, so the panel and the form work from
            // the same parameter set.
            panelAsistencniSluzba.Input = _params;
        }

        private void OnSetupPanelUraz(Enum value)
        {
            var pojistovna = (EnumPojistovna)value;
            var panelUraz = FindPanelUraz(pojistovna);

            if (panelUraz == null)
            {
                return;
            }

            // The accident panel is the only one here that also gets a CalculationHandler;
            // OnCalculateUraz below works out its premium.
            panelUraz.OnBeforeCalculate += OnBeforeCalculateUraz;
            panelUraz.CalculationHandler += OnCalculateUraz;
            panelUraz.Input = _params;
        }

        private void OnSetupPanelZavazadla(Enum value)
        {
            var pojistovna = (EnumPojistovna)value;
            var panelZavazadla = FindPanelZavazadla(pojistovna);

            if (panelZavazadla == null)
            {
                return;
            }

            panelZavazadla.OnBeforeCalculate += OnBeforeCalculateZavazadla;
            // The insured amount is what the user sees, and the annual premium is bound as the
            // item value, so SelectedValue returns the premium for the chosen amount.
            panelZavazadla.cmbPojistnaCastka.DisplayMember = Constants.PolickoPojistnaCastka;
            panelZavazadla.cmbPojistnaCastka.ValueMember = Constants.PolickoRocniPojistne;
            panelZavazadla.Input = _params;
        }

        private void OnSetupPanelNahradniVozidlo(Enum value)
        {
            var pojistovna = (EnumPojistovna)value;
            var panelNahradniVozidlo = FindPanelNahradniVozidlo(pojistovna);

            if (panelNahradniVozidlo == null)
            {
                return;
            }

            panelNahradniVozidlo.OnBeforeCalculate += OnBeforeCalculateNahradniVozidlo;
            panelNahradniVozidlo.cmbPojistnaCastka.DisplayMember = Constants.PolickoPojistnaCastka;
            panelNahradniVozidlo.cmbPojistnaCastka.ValueMember = Constants.PolickoRocniPojistne;
            panelNahradniVozidlo.Input = _params;
        }

        private void OnSetupPanelZivelnaUdalost(Enum value)
        {
            var pojistovna = (EnumPojistovna)value;
            var panelZivel = FindPanelZivelneUdalosti(pojistovna);

            if (panelZivel == null)
            {
                return;
            }

            panelZivel.OnBeforeCalculate += OnBeforeCalculateZivelnaUdalost;
            panelZivel.cmbPojistnaCastka.DisplayMember = Constants.PolickoPojistnaCastka;
            panelZivel.cmbPojistnaCastka.ValueMember = Constants.PolickoRocniPojistne;
            panelZivel.Input = _params;
        }

        private void OnSetupPanelHlodavci(Enum value)
        {
            var pojistovna = (EnumPojistovna)value;
            var panelHlodavci = FindPanelHlodavci(pojistovna);

            if (panelHlodavci == null)
            {
                return;
            }

            panelHlodavci.OnBeforeCalculate += OnBeforeCalculateHlodavci;
            panelHlodavci.cmbPojistnaCastka.DisplayMember = Constants.PolickoPojistnaCastka;
            panelHlodavci.cmbPojistnaCastka.ValueMember = Constants.PolickoRocniPojistne;
            panelHlodavci.Input = _params;
        }

        private void OnSetupPanelStretSeZveri(Enum value)
        {
            var pojistovna = (EnumPojistovna)value;
            var panelStretZver = FindPanelStretSeZveri(pojistovna);

            if (panelStretZver == null)
            {
                return;
            }

            panelStretZver.OnBeforeCalculate += OnBeforeCalculateStretSeZveri;
            panelStretZver.cmbPojistnaCastka.DisplayMember = Constants.PolickoPojistnaCastka;
            panelStretZver.cmbPojistnaCastka.ValueMember = Constants.PolickoRocniPojistne;
            panelStretZver.Input = _params;
            // Only the animal-collision and theft panels also receive the shared _flags object, in
            // addition to _params.
            panelStretZver.Flags = _flags;
        }

        private void OnSetupPanelOdcizeniVozidla(Enum value)
        {
            var pojistovna = (EnumPojistovna)value;
            var panel = FindPanelOdcizeniVozidla(pojistovna);

            if (panel == null)
            {
                return;
            }

            panel.OnBeforeCalculate += OnBeforeCalculateOdcizeniVozidla;
            panel.cmbPojistnaCastka.DisplayMember = Constants.PolickoPojistnaCastka;
            panel.cmbPojistnaCastka.ValueMember = Constants.PolickoRocniPojistne;
            panel.Input = _params;
            panel.Flags = _flags;
        }

        #endregion

        #region OnEventHandler

        /// <summary>
        /// Stores the contract entity only; nothing in this file reads it back.
        /// </summary>
        public void SetDetachedEntity(EntitySMLOUVY entity)
        {
            _detachedEntitySMLOUVY = entity;
        }

        public Pojistovna GetPojistovnaObject(EnumPojistovna pojistovna)
        {
            return _pojistovny.GetPojistovnaObject(pojistovna);
        }

        /// <summary>
        /// Returns an empty string when the insurer has no luggage panel, so callers never get null
        /// from this method.
        /// </summary>
        public string GetSpoluucastPopisZavazadla(EnumPojistovna pojistovna)
        {
            var panelZavazadla = FindPanelZavazadla(pojistovna);

            if (panelZavazadla == null)
            {
                return string.Empty;
            }

            return panelZavazadla.Spoluucast;
        }

        /// <summary>
        /// Returns 0 when the insurer has no luggage panel; otherwise returns the panel's
        /// LimitPlneni.
        /// </summary>
        public int GetPojistnaCastkaZavazadla(EnumPojistovna pojistovna)
        {
            var panelZavazadla = FindPanelZavazadla(pojistovna);

            if (panelZavazadla == null)
            {
                return 0;
            }

            return panelZavazadla.LimitPlneni;
        }

        #endregion

        #region Properties

        public bool UserReturnedFromFormSmlouva { get; set; }
        public bool TypeOfPojistnikChanged { get; set; }
        public bool PuvodDatVNP { get; set; }
        public EntityVNPAPI EntityVNP { get; set; }

        /// <summary>
        /// A plain wrapper around the _pojistnyLimit field with no checks.
        /// </summary>
        private EnumPojistnyLimitPOV PojistnyLimit
        {
            get { return _pojistnyLimit; }
            set { _pojistnyLimit = value; }
        }

        #endregion

        #region Pojisteni

        /// <summary>
        /// The summary panel is reset before the button state is worked out again, so the buttons
        /// are judged on the values the panel holds after LocalReset.
        /// </summary>
        private void DisplaySummaryTotals(Enum value)
        {
            var panelSumar = FindPanelSumar((EnumPojistovna)value);

            if (panelSumar == null)
            {
                return;
            }

            panelSumar.LocalReset();
            OnSetContractButtonsEnabled(value);
        }

        /// <summary>
        /// Changes raised while the form is loading or closing are ignored, so filling controls at
        /// that time triggers no calculation. Otherwise each product group that is present in
        /// _flags is recalculated, in the order POV, HAV, windscreen, supplementary.
        /// </summary>
        private void OnParamUpdate(object o, string paramName)
        {
            if (FormIsLoadingOrClosing)
            {
                return;
            }

            if (_flags.ContainsPovinne)
            {
                CalculatePojisteniPovinne();
            }

            if (_flags.ContainsHavarijni)
            {
                CalculatePojisteniHavarijni();
            }

            if (_flags.ContainsCelniSklo)
            {
                CalculatePojisteniCelniSklo();
            }

            if (_flags.ContainsDoplnkove)
            {
                CalculatePojisteniDoplnkovePojisteni();
            }

            // The contract buttons are refreshed only while the summary tab is shown.
            if (tcMain.SelectedTab == tabSUMAR)
            {
                _pojistovny.Iterate(OnSetContractButtonsEnabled, null);
            }
        }

        /// <summary>
        /// POV and HAV changes both recalculate POV, HAV and supplementary insurance. The added
        /// argument matters only for the supplementary group. Whatever the flag, the summary of
        /// every insurer is refreshed afterwards.
        /// </summary>
        private void OnFlagUpdate(EnumPojisteni flag, bool added)
        {
            switch (flag)
            {
                case EnumPojisteni.Povinne:
                    CalculatePojisteniPovinne();
                    CalculatePojisteniHavarijni();
                    CalculatePojisteniDoplnkovePojisteni();
                    break;
                case EnumPojisteni.Havarijni:
                    CalculatePojisteniPovinne();
                    CalculatePojisteniHavarijni();
                    CalculatePojisteniDoplnkovePojisteni();
                    break;
                case EnumPojisteni.CelniSklo:
                    CalculatePojisteniCelniSklo();
                    break;
                case EnumPojisteni.Doplnkove:
                    if (added)
                    {
                        // Turning supplementary insurance on adds all eight sub-products to
                        // _flags, each paired with the Checked state of its checkbox. Turning it
                        // off removes the same eight.
                        _flags.Add(EnumPojisteni.AsistencniSluzba, cbVybranaAsistencniSluzba.Checked);
                        _flags.Add(EnumPojisteni.Uraz, cbVybranUraz.Checked);
                        _flags.Add(EnumPojisteni.Zavazadla, cbVybranaZavazadla.Checked);
                        _flags.Add(EnumPojisteni.NahradniVozidlo, cbVybranoNahradniVozidlo.Checked);
                        _flags.Add(EnumPojisteni.ZivelneUdalosti, cbVybranaZivelniUdalost.Checked);
                        _flags.Add(EnumPojisteni.Hlodavci, cbVybranoHlodavci.Checked);
                        _flags.Add(EnumPojisteni.StretSeZveri, cbVybranStretSeZveri.Checked);
                        _flags.Add(EnumPojisteni.OdcizeniVozidla, cbVybranoOdcizeniVozidla.Checked);
                    }
                    else
                    {
                        _flags.Remove(EnumPojisteni.AsistencniSluzba);
                        _flags.Remove(EnumPojisteni.Zavazadla);
                        _flags.Remove(EnumPojisteni.Uraz);
                        _flags.Remove(EnumPojisteni.NahradniVozidlo);
                        _flags.Remove(EnumPojisteni.ZivelneUdalosti);
                        _flags.Remove(EnumPojisteni.Hlodavci);
                        _flags.Remove(EnumPojisteni.StretSeZveri);
                        _flags.Remove(EnumPojisteni.OdcizeniVozidla);
                    }
                    CalculatePojisteniDoplnkovePojisteni();
                    break;
                case EnumPojisteni.AsistencniSluzba:
                    CalculatePojisteniAsistencniSluzba();
                    break;
                case EnumPojisteni.Uraz:
                    CalculatePojisteniUraz();
                    break;
                case EnumPojisteni.Zavazadla:
                    CalculatePojisteniZavazadla();
                    break;
                case EnumPojisteni.NahradniVozidlo:
                    CalculatePojisteniNahradniVozidlo();
                    break;
                case EnumPojisteni.ZivelneUdalosti:
                    CalculatePojisteniZivelnaUdalost();
                    break;
                case EnumPojisteni.Hlodavci:
                    CalculatePojisteniHlodavci();
                    break;
                case EnumPojisteni.StretSeZveri:
                    CalculatePojisteniStretSeZveri();
                    break;
                case EnumPojisteni.OdcizeniVozidla:
                    CalculatePojisteniOdcizeniVozidla();
                    break;
            }

            _pojistovny.Iterate(DisplaySummaryTotals, null);
        }

        private void OnSetContractButtonsEnabled(Enum value)
        {
            var pojistovna = (EnumPojistovna)value;
            var panelSumar = FindPanelSumar(pojistovna);
            var panelSumarButton = FindButtonSumar(pojistovna);

            if (panelSumar == null || panelSumarButton == null)
            {
                return;
            }

            // Enabled when at least one product is both ticked and priced and the summary is not
            // in its calculate state. Example: POV 3500 with POV ticked, and HAV 0, gives true ||
            // false, so the button is on unless IsInKalkulovatState returns true.
            panelSumarButton.Enabled = (((panelSumar.POV.RocniCastka > 0) && cbVybranoPOV.Checked) ||
                                        ((panelSumar.HAV.RocniCastka > 0) && cbVybranoHAV.Checked)) &&
                                       !panelSumar.IsInKalkulovatState();

            //Vyvozni RZ disableuje smlouvy, kromě Allianz
            if (chckVyvozniRz.Checked && pojistovna != EnumPojistovna.ALLIANZ)
            {
                panelSumarButton.Enabled = false;
            }
        }

        /// <summary>
        /// Picks the formula stored in the insurer's data for POV, HAV or windscreen. Any other
        /// product sends an empty message. When the insurer object is missing, args.Message is left
        /// unchanged.
        /// </summary>
        private void OnGetCalcFormula(EnumPojistovna pojistovna, EnumPojisteni pojisteni, ProcessArgs args)
        {
            var p = _pojistovny.GetPojistovnaObject(pojistovna);

            if (p == null)
            {
                return;
            }

            var formula = string.Empty;

            switch (pojisteni)
            {
                case EnumPojisteni.Povinne:
                    formula = p.Data.AsString(Constants.PolickoPojistovnaVzorecPOV);
                    break;
                case EnumPojisteni.Havarijni:
                    formula = p.Data.AsString(Constants.PolickoPojistovnaVzorecHAV);
                    break;
                case EnumPojisteni.CelniSklo:
                    formula = p.Data.AsString(Constants.PolickoPojistovnaVzorecCelniSklo);
                    break;
            }

            args.Message = formula;
        }

        private void OnClearResultsPOV(Enum value)
        {
            var pojistovna = (EnumPojistovna)value;

            // Insurers whose results come from the API keep those results; only locally calculated
            // insurers are cleared.
            if (HelperApiCapabilities.IsCalculatedThroughApi(pojistovna))
            {
                return;
            }

            var panel = FindPanelPOV(pojistovna);

            if (panel == null)
            {
                return;
            }

            // Besides zeroing the panel, the POV version also writes 0 into the insurer's annual
            // POV premium parameter. The HAV version below leaves the parameters alone.
            panel.Init();
            panel.RocniPojistne = 0;
            panel.Splatka = 0;
            _params.Update(_params.GetParamNameRocniPojistnePOV(pojistovna), 0);
        }

        private void OnClearResultsHAV(Enum value)
        {
            var pojistovna = (EnumPojistovna)value;

            if (HelperApiCapabilities.IsCalculatedThroughApi(pojistovna))
            {
                return;
            }

            var panel = FindPanelHAV(pojistovna);

            if (panel == null)
            {
                return;
            }

            panel.Init();
            panel.RocniPojistne = 0;
            panel.Splatka = 0;
        }

        private void OnPocetSedadelChangedUraz(Enum value)
        {
            var pojistovna = (EnumPojistovna)value;
            var panelUraz = FindPanelUraz(pojistovna);

            if (panelUraz == null)
            {
                return;
            }

            // Copies the shared seat count into the accident panel; nothing is recalculated here.
            panelUraz.PocetSedadel = _params.ParamVozidloPocetMist;
        }

        private void OnCalculateUraz(EnumPojistovna pojistovna)
        {
            // API-calculated insurers are skipped, so their accident premium is left untouched.
            if (HelperApiCapabilities.IsCalculatedThroughApi(pojistovna))
            {
                return;
            }

            var panelUraz = FindPanelUraz(pojistovna);

            if (panelUraz == null)
            {
                return;
            }

            var flags = _flags;
            // The helper is built with the insurer and the current seat count, then given the
            // shared parameters, flags and reference database connection before Perform runs.
            var castka = new HelperCastkaUraz(pojistovna, _params.ParamVozidloPocetMist)
                {Input = _params, Flags = flags, Connection = GetReferenceDbConnection()};
            castka.Perform();

            var result = castka.ResultAsDouble();
            // The parameter receives the double result as is, while the panel shows the value
            // after SafeConverter.DoubleToInt. The display step then reads the premium back from
            // the panel.
            _params.Update(_params.GetParamNameRocniPojistneBezSlevyUraz(pojistovna), result);
            panelUraz.RocniPojistne = SafeConverter.DoubleToInt(result);
            DisplayResultsUrazovePojisteni(pojistovna, panelUraz.RocniPojistne);
        }

        #endregion
    }
}
