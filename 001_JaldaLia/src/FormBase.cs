/*
 * Gives the program's forms shared behaviour. They fetch, show, hide and close each other through
 * a shared form pool. One entity is bound to a form's controls, with saving or cancelling through
 * a context that is created on first use. Mandatory fields are marked by their Tag and checked,
 * and helpers format combos, codes and report texts. Navigation reads FormAction once and then
 * closes or hides the current form. A user's close may ask to end the application, and the answer
 * is kept in GlobalSettings.UserExitEvent so forms closed later do not ask again. AssignFormPool
 * must come before AddFormToPool, and SetupEntity before SaveContextDataChanges.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BitFactory.Logging;
using FastReport;
using FastReport.Barcode;
using JaldaLia.Common;
using JaldaLia.Common.Bonuses;
using JaldaLia.Entities;

namespace JaldaLia
{
    /// <summary>
    /// The base of the program's forms: they share the form pool of the main menu, move between
    /// each other by FormAction, bind their entity through objectDataView, mark mandatory fields and
    /// show their messages alike.
    /// </summary>
    public partial class FormBase : Form
    {
        /// <summary>
        /// This connection is shared by all forms. It is opened on the first
        /// GetReferenceDbConnection call and kept open; the vehicle group lookups and the bonus
        /// coefficient calculation read through it.
        /// </summary>
        private static SQLiteConnection _referenceDbConnection;

        /// <summary>
        /// The pool stays null until AssignFormPool. Until then GetForm returns null and
        /// AddFormToPool throws NullReferenceException.
        /// </summary>
        private FormPool _formPool;
        /// <summary>
        /// This is the entity bound by SetupEntity. SaveContextDataChanges adds it to the context
        /// before saving, so an entity bound without attach is still stored.
        /// </summary>
        private object _entity;
        /// <summary>
        /// CloseForm sets this flag so OnFormClosing skips the exit question. A cancelled close
        /// clears it again.
        /// </summary>
        private bool _closingByProgram;
        /// <summary>
        /// This holds the user's "yes" to ending the application. OnFormClosed then clears the pool
        /// and exits.
        /// </summary>
        private bool _exitApplication;

        /// <summary>
        /// The context is created by SetupEntity if still null. SaveContextDataChanges uses it
        /// without a null check, so SetupEntity must have run first.
        /// </summary>
        protected EntitiesModel _dbContext;

        public FormBase()
        {
            InitializeComponent();
            FormIsNew = true;
            ShowCloseDialogConfirmation = true;
        }

        #region Properties

        public bool FormIsNew { get; set; }

        protected bool FormIsLoading { get; set; }

        /// <summary>
        /// This is true from the start of OnFormClosing until a cancelled close resets it, so
        /// handlers running during the close can tell.
        /// </summary>
        protected bool FormIsClosing { get; private set; }

        protected bool FormIsLoadingOrClosing
        {
            get { return FormIsLoading || FormIsClosing; }
        }

        protected bool FormInitialized { get; set; }

        /// <summary>
        /// FormAction is read by the next NavigateTo only and then reset to Undefined.
        /// </summary>
        protected EnumFormAction FormAction { get; set; }

        /// <summary>
        /// Closing the form by the user asks whether to end the application (not for dialogs).
        /// </summary>
        protected bool ShowCloseDialogConfirmation { get; set; }

        /// <summary>
        /// Going to the main menu asks first, as the wizard's data are given up.
        /// </summary>
        protected bool ShowConfirmationBackToMainMenu { get; set; }

        /// <summary>
        /// Set when a report parameter could not be set.
        /// </summary>
        protected bool WasReportParametersError { get; set; }

        /// <summary>
        /// CheckAllMandatoryFieldsValues switches only to tab pages of this control. When it is
        /// null, no tab is switched.
        /// </summary>
        protected TabControl MainTabControl { get; set; }

        #endregion Properties

        #region Form pool

        public void AssignFormPool(FormPool formPool)
        {
            _formPool = formPool;
        }

        protected void AddFormToPool(Form form)
        {
            _formPool.AddForm(form);
        }

        protected void ClearAllForms()
        {
            _formPool?.ClearAll();
        }

        /// <summary>
        /// The pool returns a Form and this casts it to T. createWhenNeeded is passed through to
        /// the pool unchanged.
        /// </summary>
        private T GetForm<T>(bool createWhenNeeded) where T : Form
        {
            return _formPool == null ? null : (T)_formPool.GetFormByType(typeof(T), createWhenNeeded);
        }

        protected FormHlavniNabidka GetFormHlavniMenu(bool createWhenNeeded) { return GetForm<FormHlavniNabidka>(createWhenNeeded); }

        protected FormPruvodce GetFormPruvodce(bool createWhenNeeded) { return GetForm<FormPruvodce>(createWhenNeeded); }

        protected FormSmlouva GetFormSmlouva(bool createWhenNeeded) { return GetForm<FormSmlouva>(createWhenNeeded); }

        protected FormReports GetFormReports(bool createWhenNeeded) { return GetForm<FormReports>(createWhenNeeded); }

        protected FormDokumentyMenu GetFormDokumenty(bool createWhenNeeded) { return GetForm<FormDokumentyMenu>(createWhenNeeded); }

        protected FormNastaveni GetFormNastaveni(bool createWhenNeeded) { return GetForm<FormNastaveni>(createWhenNeeded); }

        protected FormSeznamSmluv GetFormSeznamSmluv(bool createWhenNeeded) { return GetForm<FormSeznamSmluv>(createWhenNeeded); }

        protected FormSeznamVNP GetFormSeznamVNP(bool createWhenNeeded) { return GetForm<FormSeznamVNP>(createWhenNeeded); }

        protected FormSeznamZadanek GetFormSeznamZadanek(bool createWhenNeeded) { return GetForm<FormSeznamZadanek>(createWhenNeeded); }

        protected FormTiskZeleneKarty GetFormTiskZeleneKarty(bool createWhenNeeded) { return GetForm<FormTiskZeleneKarty>(createWhenNeeded); }

        protected void CloseFormPruvodce()
        {
            CloseForm(GetFormPruvodce(false));
        }

        protected void CloseFormSmlouva()
        {
            CloseForm(GetFormSmlouva(false));
        }

        /// <summary>
        /// Closes a form as the program does it: without asking the user.
        /// </summary>
        private static void CloseForm(Form form)
        {
            // The flag is set only on FormBase forms. A plain Form is just closed, and its own
            // closing logic applies.
            if (form == null) return;
            FormBase formBase = form as FormBase;
            if (formBase != null) formBase._closingByProgram = true;
            form.Close();
        }

        #endregion Form pool

        #region Navigation

        protected void NavigateToMainMenu(object sender, EventArgs e)
        {
            if (ShowConfirmationBackToMainMenu)
            {
                // Any answer other than Yes leaves the user on the current form.
                if (MessageBox.Show(this, Constants.ConfirmationBackToMainMenu, Constants.CaptionMainMenu, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
                // On Yes the wizard form is closed before the menu is shown, which drops its
                // entered data.
                CloseFormPruvodce();
            }
            NavigateTo<FormHlavniNabidka>();
        }

        protected void NavigateToPruvodce(object sender, EventArgs e) { NavigateTo<FormPruvodce>(); }

        protected void NavigateToReports(object sender, EventArgs e) { NavigateTo<FormReports>(); }

        protected void NavigateToSeznamSmluv(object sender, EventArgs e) { NavigateTo<FormSeznamSmluv>(); }

        protected void NavigateToSeznamZadanek(object sender, EventArgs e) { NavigateTo<FormSeznamZadanek>(); }

        /// <summary>
        /// Shows the target form from the pool, then closes or hides this form as FormAction says.
        /// </summary>
        private void NavigateTo<T>() where T : Form
        {
            // The action is taken and reset first, so the setting applies to this one navigation
            // only.
            EnumFormAction action = FormAction;
            FormAction = EnumFormAction.Undefined;

            // ReloadParent closes the existing target first. OnFormClosed then removes it from the
            // pool, so the next call can supply a fresh instance.
            if (action == EnumFormAction.ReloadParent)
            {
                CloseForm(GetForm<T>(false));
            }
            // The null-conditional call guards against a missing pool, for which GetForm returns
            // null.
            GetForm<T>(true)?.Show();

            // Close, ReloadParent and AddNavigateForward close this form. Every other action only
            // hides it, so it stays in the pool with its state.
            if (action == EnumFormAction.Close || action == EnumFormAction.ReloadParent || action == EnumFormAction.AddNavigateForward)
            {
                CloseForm(this);
            }
            else
            {
                Hide();
            }
        }

        #endregion Navigation

        #region Closing

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The flag is set first so that FormClosing handlers run by the base call below
            // already see it.
            FormIsClosing = true;
            // The question is asked only for a close by the user, on a non-modal form that wants
            // confirmation, and only when no exit has yet been chosen.
            if (!_closingByProgram && !Modal && e.CloseReason == CloseReason.UserClosing && ShowCloseDialogConfirmation && !GlobalSettings.UserExitEvent)
            {
                _exitApplication = MessageBox.Show(this, Constants.ConfirmationUkoncitAplikaci, Constants.CaptionUkoncitAplikaci, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes;
                e.Cancel = !_exitApplication;
                // Recording the answer globally stops the other forms, which close during the
                // exit, from asking again.
                GlobalSettings.UserExitEvent = _exitApplication;
            }
            base.OnFormClosing(e);
            // The Cancel flag may also come from a handler in the base call. Either way the flags
            // are reset so the next close attempt is judged afresh.
            if (e.Cancel)
            {
                FormIsClosing = false;
                _closingByProgram = false;
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            // A form is removed only when the pool's instance of its type is this form, so closing
            // an older copy does not drop a newer one.
            if (_formPool != null && _formPool.GetFormByType(GetType(), false) == this)
            {
                _formPool.RemoveForm(this);
            }
            if (_exitApplication)
            {
                ClearAllForms();
                Application.Exit();
            }
        }

        #endregion Closing

        #region Form setup

        /// <summary>
        /// Adds a button to the strip at the top of the form; the form grows by the strip.
        /// </summary>
        protected void AddActiveButton(string text, string toolTip, EventHandler onClick)
        {
            // The strip is added on the first button only. Later buttons just join its items.
            if (!Controls.Contains(activeButtonsStrip))
            {
                int height = activeButtonsStrip.Height;
                // Only size limits that are set (height above 0) are raised. For example, a
                // MaximumSize height of 400 with a 25-pixel strip becomes 425, so the larger
                // ClientSize below still fits.
                if (MaximumSize.Height > 0) MaximumSize = new Size(MaximumSize.Width, MaximumSize.Height + height);
                if (MinimumSize.Height > 0) MinimumSize = new Size(MinimumSize.Width, MinimumSize.Height + height);
                ClientSize = new Size(ClientSize.Width, ClientSize.Height + height);
                foreach (Control control in Controls)
                {
                    // Undocked controls move down by the strip height so the strip does not cover
                    // them; docked controls are laid out by their docking.
                    if (control.Dock == DockStyle.None) control.Top += height;
                }
                Controls.Add(activeButtonsStrip);
                // Sending the strip to the back makes it dock first, so it takes the top edge
                // above any other control docked to the top.
                activeButtonsStrip.SendToBack();
            }
            ToolStripButton button = new ToolStripButton(text) { ToolTipText = toolTip };
            button.Click += onClick;
            activeButtonsStrip.Items.Add(button);
        }

        protected void AddVersionToFormCaption()
        {
            Text = string.Format("{0} - AutoVIP {1}", Text, HelperProgramVersion.ShortVersion);
        }

        protected void SetupColoringScheme()
        {
            BackColor = GlobalSettings.BarvaPozadi;
        }

        #endregion Form setup

        #region Entity and context

        /// <summary>
        /// Binds the entity to the form's controls; attach puts it into the context at once,
        /// otherwise SaveContextDataChanges does.
        /// </summary>
        protected void SetupEntity(object entity, bool attach)
        {
            // The context is created only once per form. Later calls reuse it.
            if (_dbContext == null) _dbContext = GlobalSettings.GetEntitiesModelInstance();
            if (attach) _dbContext.Add(entity);
            _entity = entity;
            // Formatting must be enabled before the DataSource is set, because the bindings push
            // values when the source arrives.
            EnableFormatting(this);
            objectDataView.DataSource = entity;
        }

        /// <summary>
        /// Mono's bindings throw on a null value unless formatting is on; with it a null shows as
        /// empty text and a value a control cannot take is left out.
        /// </summary>
        private static void EnableFormatting(Control parent)
        {
            // Recursing through all nested controls reaches bindings inside panels and tab pages
            // too.
            foreach (Control control in parent.Controls)
            {
                foreach (Binding binding in control.DataBindings)
                {
                    binding.FormattingEnabled = true;
                    // Only Text bindings get an empty string as their null value; other bound
                    // properties keep their default null handling.
                    if (binding.PropertyName == "Text") binding.NullValue = string.Empty;
                }
                EnableFormatting(control);
            }
        }

        protected void SaveContextDataChanges()
        {
            // Adding again is what stores an entity that SetupEntity did not attach.
            if (_entity != null) _dbContext.Add(_entity);
            _dbContext.SaveChanges();
        }

        protected void CancelContextDataChanges()
        {
            _dbContext?.ClearChanges();
        }

        protected EntitySMLOUVY CreateDeepCopyEntitySmlouvy(EntitySMLOUVY entity)
        {
            EntitySMLOUVY copy = new EntitySMLOUVY();
            CopyObjectProperties(entity, copy);
            return copy;
        }

        /// <summary>
        /// Copies every public read-write property of the source onto the target.
        /// </summary>
        protected static void CopyObjectProperties(object source, object target)
        {
            // Properties are read from the source's runtime type and set on the target by
            // reflection. Reference-typed values are assigned as they are, not cloned.
            foreach (PropertyInfo property in source.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // Indexers are skipped, because GetValue and SetValue with no index arguments
                // would throw on them.
                if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0)
                    property.SetValue(target, property.GetValue(source, null), null);
            }
        }

        protected SQLiteConnection GetReferenceDbConnection()
        {
            // The connection is opened only on the first call. It is kept open for every later
            // caller.
            if (_referenceDbConnection == null)
            {
                _referenceDbConnection = new SQLiteConnection(GlobalSettings.ConnectionStringReferenceDb);
                _referenceDbConnection.Open();
            }
            return _referenceDbConnection;
        }

        #endregion Entity and context

        #region Mandatory fields

        /// <summary>
        /// A mandatory field carries Tag "1", as the designer marks the fields mandatory from the start.
        /// </summary>
        protected void SetControlMandatory(Control control, bool mandatory)
        {
            // A null Tag removes the field from the mandatory check. Any earlier error mark is
            // cleared either way.
            control.Tag = mandatory ? "1" : null;
            control.BackColor = mandatory ? GlobalSettings.BarvaPolickaPovinna : SystemColors.Window;
            errorProvider1.SetError(control, string.Empty);
        }

        protected void SetControlMandatoryAndEnabled(Control control, bool mandatory, bool enabled)
        {
            SetControlMandatory(control, mandatory);
            control.Enabled = enabled;
        }

        /// <summary>
        /// The first enabled mandatory field left empty is marked, shown on its tab and reported.
        /// </summary>
        protected bool CheckAllMandatoryFieldsValues()
        {
            // The check stops at the first empty field in tree order, so only one field is marked
            // and reported per call.
            foreach (Control control in MandatoryControls(this))
            {
                ComboBox combo = control as ComboBox;
                // A combo counts as empty only with no selected item and blank text. Any other
                // control counts as empty when its trimmed Text is empty.
                bool empty = combo != null ? combo.SelectedIndex < 0 && combo.Text.Trim().Length == 0 : control.Text.Trim().Length == 0;
                // Disabled mandatory fields are never reported.
                if (!control.Enabled || !empty) continue;

                errorProvider1.SetError(control, Constants.CaptionVyplnte);
                Control parent = control.Parent;
                while (parent != null && !(parent is TabPage)) parent = parent.Parent;
                if (MainTabControl != null && parent != null && MainTabControl.TabPages.Contains((TabPage)parent))
                    MainTabControl.SelectedTab = (TabPage)parent;
                ShowMandatoryFieldValueNotification("Prosím vyplňte všechna povinná pole!");
                control.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// The walk is depth-first, yielding a control before its children, which sets the order in
        /// which empty fields are found.
        /// </summary>
        private static IEnumerable<Control> MandatoryControls(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if ("1".Equals(control.Tag)) yield return control;
                foreach (Control child in MandatoryControls(control)) yield return child;
            }
        }

        protected void ShowMandatoryFieldValueNotification(string message)
        {
            MessageBox.Show(this, message, Constants.CaptionVyplnte, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        #endregion Mandatory fields

        #region Messages and log

        public void ShowErrorMessage(string message)
        {
            ShowErrorMessage(message, Constants.CaptionError, this);
        }

        public void ShowErrorMessage(string message, string caption)
        {
            ShowErrorMessage(message, caption, this);
        }

        public void ShowErrorMessage(string message, IWin32Window owner)
        {
            ShowErrorMessage(message, Constants.CaptionError, owner);
        }

        public void ShowErrorMessage(string message, string caption, IWin32Window owner)
        {
            MessageBox.Show(owner, message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        protected void ShowInfoMessage(string message)
        {
            ShowInfoMessage(message, Constants.CaptionAutoVip);
        }

        protected void ShowInfoMessage(string message, string caption)
        {
            MessageBox.Show(this, message, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The record of the list's selected row; with no row selected the user is told so and null
        /// comes back.
        /// </summary>
        protected T GetSelectedItem<T>(ListView list, string nothingSelectedMessage) where T : class
        {
            if (list.SelectedItems.Count == 0)
            {
                ShowInfoMessage(nothingSelectedMessage);
                return null;
            }
            // This takes the Tag of the first selected item. A Tag of another type throws
            // InvalidCastException.
            return (T)list.SelectedItems[0].Tag;
        }

        protected bool CheckFileExistsWithMessage(string path)
        {
            if (File.Exists(path)) return true;
            ShowErrorMessage(string.Format("Soubor {0} nebyl nalezen.", path));
            return false;
        }

        protected void LogInfo(string message)
        {
            ConfigLogger.Instance.LogInfo(message);
        }

        protected void LogError(string message)
        {
            ConfigLogger.Instance.LogError(message);
        }

        protected void LogException(Exception ex)
        {
            HelperException.LogException(ex);
        }

        protected void LogException(Exception ex, string where)
        {
            HelperException.LogException(ex, where);
        }

        #endregion Messages and log

        #region Combos

        protected string GetComboText(ComboBox combo)
        {
            // With no selected item, the typed text of the combo is used instead.
            return combo.SelectedItem != null ? combo.GetItemText(combo.SelectedItem) : combo.Text;
        }

        protected void SetComboIndexFromText(ComboBox combo, string text)
        {
            SetComboIndexFromText(combo, text, true);
        }

        /// <summary>
        /// Selects the item with this text, or else (not exact) the first one that begins with it.
        /// </summary>
        protected void SetComboIndexFromText(ComboBox combo, string text, bool exact)
        {
            // When no item matches, -1 clears the selection.
            combo.SelectedIndex = exact ? combo.FindStringExact(text) : combo.FindString(text);
        }

        protected bool GetComboBool(ComboBox combo)
        {
            // Only the exact, case-sensitive text "ANO" counts as true.
            return GetComboText(combo) == "ANO";
        }

        protected bool ComboTextIsAno(ComboBox combo)
        {
            return GetComboBool(combo);
        }

        /// <summary>
        /// Fills the combo with the StringValue texts of the enum's members and selects the given one.
        /// </summary>
        protected void ListEnumToCombo(Enum selected, ComboBox combo)
        {
            combo.Items.Clear();
            foreach (Enum value in Enum.GetValues(selected.GetType()))
            {
                string text = value.GetStringValue();
                // Members whose GetStringValue is null are left out of the list. The selection is
                // then made by text.
                if (text != null) combo.Items.Add(text);
            }
            combo.SelectedItem = selected.GetStringValue();
        }

        #endregion Combos

        #region Values and codes

        protected double GetHashtableValue(string key, Hashtable values)
        {
            // A missing key or a null table gives 0 here, whereas GetKoeficientValue gives 1.
            return values != null && values.ContainsKey(key) ? Convert.ToDouble(values[key]) : 0;
        }

        /// <summary>
        /// A coefficient the calculation did not give counts as 1.
        /// </summary>
        protected double GetKoeficientValue(string key, Hashtable values)
        {
            return values != null && values.ContainsKey(key) ? Convert.ToDouble(values[key]) : 1;
        }

        protected int GetKoeficientValueInt(string key, Hashtable values)
        {
            // This rounds through the 0-default value, so a missing coefficient gives 0 here and
            // not 1.
            return SafeConverter.DoubleToInt(GetHashtableValue(key, values));
        }

        protected double GetBonusKoef(EnumPojistovna pojistovna, EnumPojisteni pojisteni, ObjectDictionary input, RozhodnaDobaCollection rozhodneDobyPov, RozhodnaDobaCollection rozhodneDobyHav)
        {
            // The bonus helper reads its reference data through the shared SQLite connection.
            HelperBonusKoeficient helperBonus = new HelperBonusKoeficient(rozhodneDobyPov, rozhodneDobyHav, pojistovna, pojisteni) { Input = input, Connection = GetReferenceDbConnection() };
            helperBonus.Perform();
            return helperBonus.ResultAsDouble();
        }

        protected int ConvertFractionToPercentage(double fraction)
        {
            // The fraction is multiplied by 100 and converted by SafeConverter.DoubleToInt, so
            // 0.15 yields the percentage for 15.
            return SafeConverter.DoubleToInt(fraction * 100);
        }

        /// <summary>
        /// SPL01, SPL02, SPL04, SPL12: the number after SPL; any other code is one payment.
        /// </summary>
        protected int GetPocetSplatek(string splatnostKod)
        {
            int pocet;
            // "SPL12" gives 12. Null, "SPL" alone (nothing left to parse) and any code without the
            // prefix give 1.
            return splatnostKod != null && splatnostKod.StartsWith("SPL") && int.TryParse(splatnostKod.Substring(3), out pocet) ? pocet : 1;
        }

        /// <summary>
        /// Null for a code no member stands for.
        /// </summary>
        protected EnumSplatnost? GetSplatnost(string splatnostKod)
        {
            // Traced through GetPocetSplatek, "SPL12" gives 12 and so null. A code without "SPL"
            // counts as 1 and gives Rocne.
            switch (GetPocetSplatek(splatnostKod))
            {
                case 1: return EnumSplatnost.Rocne;
                case 2: return EnumSplatnost.Pololetne;
                case 4: return EnumSplatnost.Ctvrtletne;
                default: return null;
            }
        }

        protected EnumUzitiVozidla? GetUzitiVozidla(string kod) { return GetEnumByStringValue<EnumUzitiVozidla>(kod); }

        protected EnumSpoluucastHAV? GetTypSpoluucastiHAV(string kod) { return GetEnumByStringValue<EnumSpoluucastHAV>(kod); }

        protected EnumPojistnaCastkaHAV? GetTypPojistneCastkyHAV(string kod) { return GetEnumByStringValue<EnumPojistnaCastkaHAV>(kod); }

        private static T? GetEnumByStringValue<T>(string kod) where T : struct
        {
            T value;
            // The lookup goes through the map of each member's string value. A null or unknown
            // code gives null.
            return kod != null && HelperStringEnum.GetStringValueMap<T>().TryGetValue(kod, out value) ? value : (T?)null;
        }

        protected string GetPopisVozidloveSkupiny(string druhVozidlaKod) { return GetPopisVozidloveSkupiny(druhVozidlaKod, "POPIS"); }

        protected string GetPopisVozidloveSkupinySingular(string druhVozidlaKod) { return GetPopisVozidloveSkupiny(druhVozidlaKod, Constants.PolickoVozidloSingularPopis); }

        private string GetPopisVozidloveSkupiny(string druhVozidlaKod, string column)
        {
            // The column and table names are set into the SQL text, and only the code is passed as
            // a parameter. A missing row makes ExecuteScalar return null, which Convert.ToString
            // turns into an empty string.
            using (SQLiteCommand command = new SQLiteCommand(string.Format("SELECT {0} FROM {1} WHERE KOD = @kod", column, Constants.TabulkaPopisVozidlovychSkupin), GetReferenceDbConnection()))
            {
                command.Parameters.AddWithValue("@kod", druhVozidlaKod);
                return Convert.ToString(command.ExecuteScalar());
            }
        }

        protected bool IsEmptyRodneCislo(string rodneCislo)
        {
            // The mask characters are stripped first, so an unfilled "______/____" counts as
            // empty.
            return string.IsNullOrWhiteSpace((rodneCislo ?? string.Empty).Replace("/", string.Empty).Replace("_", string.Empty));
        }

        #endregion Values and codes

        #region Report texts

        protected void SetReportObjectParameterValue(ref Report report, string name, object value)
        {
            try
            {
                // A failing parameter does not stop the report. The flag records it, and the
                // exception is logged with the parameter name.
                report.SetParameterValue(name, value);
            }
            catch (Exception ex)
            {
                WasReportParametersError = true;
                LogException(ex, "Parametr sestavy " + name);
            }
        }

        protected void SetReportObjectBarcodeText(ref Report report, string objectName, string text)
        {
            // A missing object, or one that is not a barcode, is silently skipped.
            BarcodeObject barcode = report.FindObject(objectName) as BarcodeObject;
            if (barcode != null) barcode.Text = text;
        }

        protected void SetReportObjectTextVisibility(ref Report report, string objectName, bool visible)
        {
            ReportObject reportObject = report.FindObject(objectName);
            if (reportObject != null) reportObject.Visible = visible;
        }

        protected string GetSpotMark(bool value) { return value ? "X" : string.Empty; }

        protected string GetAnoNe(bool value) { return value ? "ANO" : "NE"; }

        protected string GetAnoPomlcky(bool? value) { return value == true ? "ANO" : "--"; }

        protected string IsNullString(string value) { return value ?? string.Empty; }

        protected string GetFormatCurrencyText(object value)
        {
            return string.Format(Constants.TextFormatCastka, value).Trim();
        }

        protected string GetFormatNumberText(object value)
        {
            // The spaces in the format are literal, so 1234567 gives "1 234 567". Trim removes the
            // leading spaces left for shorter numbers.
            return string.Format("{0:# ### ##0}", value).Trim();
        }

        protected string GetFormatNumber(long? value)
        {
            return value.HasValue ? value.Value.ToString() : string.Empty;
        }

        protected string GetFormatTwoDecimalPoints(double value)
        {
            // The Czech culture gives a decimal comma, so 3.5 gives "3,50".
            return value.ToString("0.00", GlobalSettings.GetCultureInfoCzech());
        }

        protected string GetFormatDateSimple(DateTime value)
        {
            return value.ToString(Constants.DateFormatSimple);
        }

        /// <summary>
        /// 12345 → "123 45"; other texts stay as they are.
        /// </summary>
        protected string GetFormatPSC(string psc)
        {
            string text = (psc ?? string.Empty).Replace(" ", string.Empty);
            // Spaces are removed first, so "123 45" and "12345" both give "123 45". Other lengths
            // come back without spaces.
            return text.Length == 5 ? text.Substring(0, 3) + " " + text.Substring(3) : text;
        }

        /// <summary>
        /// Digits in groups of three: 777123456 → "777 123 456".
        /// </summary>
        protected string GetFormatPhoneNumberText(string number)
        {
            string digits = (number ?? string.Empty).Replace(" ", string.Empty);
            // Groups are cut from the right. "1234567890" goes through i = 7, 4 and 1, giving "1
            // 234 567 890".
            for (int i = digits.Length - 3; i > 0; i -= 3) digits = digits.Insert(i, " ");
            return digits;
        }

        protected string GetFormatPhoneNumberText(string countryCode, string number)
        {
            // Trim drops the leading space when the country code is empty.
            return (countryCode + " " + GetFormatPhoneNumberText(number)).Trim();
        }

        protected string GetFormatAddressText(string ulice, string cisloPopisne, string mesto, string psc)
        {
            // Example: "Dlouhá", "12", "Praha", "11000" gives "Dlouhá 12, 110 00 Praha".
            return string.Format("{0} {1}, {2} {3}", ulice, cisloPopisne, GetFormatPSC(psc), mesto);
        }

        #endregion Report texts
    }
}
