/*
 * Shows, as text in a debug window, the premium formula behind a calculation, once for each of
 * four insurers and three covers. A caller passes an insurer, a cover and a coefficient table to
 * DisplayDebugValues. The cover picks which label gets the text, and FindDebugPanel picks the
 * insurer's panel. ParseHashtableValues then pairs a format string for that insurer and cover with
 * an argument array read from the table, and runs string.Format on them. The formulas and the
 * arrays stay in step only by position: each {n} in a formula is element n of the matching
 * GetFormatArgs array. The window refuses to close until the user leaves through the wizard
 * button.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JaldaLia.Common;
using JaldaLia.CarInsuranceApi;

namespace JaldaLia
{
    /// <summary>
    /// Form with four PanelDebug panels, one per insurer, stacked top to bottom. Each panel has
    /// three labels, one per cover. The form does no arithmetic: the numbers shown come straight
    /// from the caller's table, and the operators in the formulas are literal text.
    /// </summary>
    public class FormDebug : FormBase
    {
        /// <summary>
        /// Gate read by FormDebug_FormClosing. SetupForm sets it false, so close attempts are
        /// cancelled. NavigateToPruvodce is the only place in this class that sets it true.
        /// </summary>
        private bool _formCanClose;
        private IContainer components;
        /// <summary>
        /// FindDebugPanel maps each EnumPojistovna value to one of these four fields. The panel's
        /// lblPOV, lblHAV and lblCS labels receive the formula text.
        /// </summary>
        private JaldaLia.Controls.PanelDebug dpCP;
        private JaldaLia.Controls.PanelDebug dpCPP;
        private JaldaLia.Controls.PanelDebug dpCSOB;
        private JaldaLia.Controls.PanelDebug dpAXA;

        public FormDebug()
        {
            // Must run before SetupForm and before any DisplayDebugValues call, because it creates
            // the panels that FindDebugPanel returns and wires the FormClosing handler.
            InitializeComponent();

            SetupForm();
        }

        private void SetupForm()
        {
            AddVersionToFormCaption();

            ShowCloseDialogConfirmation = false;

            // The button's handler is the only path in this class that unlocks closing.
            AddActiveButton("Průvodce", "Návrat do Průvodce", NavigateToPruvodce);

            // Set last, so the form starts locked against closing.
            _formCanClose = false;
        }

        private void NavigateToPruvodce(object sender, EventArgs e)
        {
            // Set before the base navigation runs. If that call closes this form,
            // FormDebug_FormClosing would otherwise cancel the close.
            _formCanClose = true;
            // Leaving for the wizard closes this window.
            FormAction = EnumFormAction.Close;
            base.NavigateToPruvodce(this, e);  
        }

        /// <summary>
        /// An insurer outside CP, CPP, CSOB and AXA throws ArgumentOutOfRangeException, so callers
        /// never receive a panel for an unknown value.
        /// </summary>
        private JaldaLia.Controls.PanelDebug FindDebugPanel (EnumPojistovna pojistovna)
        {
            switch (pojistovna)
            {
                case EnumPojistovna.CP:
                    return dpCP;

                case EnumPojistovna.CPP:
                    return dpCPP;

                case EnumPojistovna.CSOB:
                    return dpCSOB;

                case EnumPojistovna.AXA:
                    return dpAXA;

                default:
                    throw new ArgumentOutOfRangeException("pojistovna");
            }
        }

        private void DisplayDebugValuesPOV(EnumPojistovna pojistovna, Hashtable values)
        {
            var dp = FindDebugPanel(pojistovna);
            // Guards against a panel field that is still null, for example before
            // InitializeComponent has run. In that case the label is left unchanged.
            if (dp == null)
            {
                return;
            }
            // Only the POV label changes. The HAV and CS labels on the same panel keep the text
            // they last had.
            dp.lblPOV.Text = ParseHashtableValues(pojistovna, EnumPojisteni.Povinne, values);
        }


        /// <summary>
        /// Same steps as the POV variant, but fills lblHAV.
        /// </summary>
        private void DisplayDebugValuesHAV(EnumPojistovna pojistovna, Hashtable values)
        {
            var dp = FindDebugPanel(pojistovna);
            if (dp == null)
            {
                return;
            }
            dp.lblHAV.Text = ParseHashtableValues(pojistovna, EnumPojisteni.Havarijni, values);
        }

        /// <summary>
        /// Same steps as the POV variant, but fills lblCS.
        /// </summary>
        private void DisplayDebugValuesCS(EnumPojistovna pojistovna, Hashtable values)
        {
            var dp = FindDebugPanel(pojistovna);
            if (dp == null)
            {
                return;
            }
            dp.lblCS.Text = ParseHashtableValues(pojistovna, EnumPojisteni.CelniSklo, values);
        }

        /// <summary>
        /// Returns the composite-format template for CP. The placeholders are not in ascending
        /// order: STARIVOZIDLA uses {9} because its value is the tenth element of the CP POV array.
        /// A cover other than the three listed falls through and returns an empty string instead of
        /// throwing.
        /// </summary>
        private static String GetFormulaFormatStringCP(EnumPojisteni pojisteni)
        {
            string retval = string.Empty;

            switch (pojisteni)
            {
                case EnumPojisteni.Povinne:
                    return "POV = CASTKA({0}) * UZITI({1}) * STARIVOZIDLA({9}) * SPLATKA({2}) * SLEVACELKOVA({3}) * SLEVAPOV({4}) * PSC({5}) * VEKPOJISTNIKA({6}) = {8}";
                case EnumPojisteni.Havarijni:
                    return "HAV = POJISTNACASTKA({0}) * KOEF1({1}) * KOEF2({2}) * BONUS({3})* VEKPOJISTNIKA({4}) * UZITI({5}) * ZABEZPECENI({6}) * SLEVY({7}) * SPLATKA({8}) = {9}";
                case EnumPojisteni.CelniSklo:
                    return "CS = CS({0}) * SPLATNOST({1}) * POCETSPLATEK({2}) = {3}";
            }
            return retval;
        }

        /// <summary>
        /// Same contract as the CP variant, including the empty-string result for an unlisted
        /// cover. Here each placeholder appears in ascending order.
        /// </summary>
        private static String GetFormulaFormatStringCPP(EnumPojisteni pojisteni)
        {
            string retval = string.Empty;

            switch (pojisteni)
            {
                case EnumPojisteni.Povinne:
                    return "POV = ZAKLAD({0}) * UZITI({1}) * PSC({2}) * STARIVOZIDLA({3}) * VEKPOJISTNIKA({4}) * SLEVAPOV({5}) * SLEVACELKOVA({6}) * SPLATKA({7}) = {8}";
                case EnumPojisteni.Havarijni:
                    // SAZBA(...)/100 is printed text only. The value shown for SAZBA is the raw
                    // table entry, not divided.
                    return "HAV = POJISTNACASTKA({0}) * SAZBA({1})/100 * STARIVOZIDLA({2}) * PSC({3}) * VEKPOJISTNIKA({4}) * UZITI({5}) * ZABEZPECENI({6}) * BONUS({7}) * SLEVY({8}) * SPLATKA({9}) = {10}";
                case EnumPojisteni.CelniSklo:
                    return "CS = CS({0}) * SPLATNOST({1}) * POCETSPLATEK({2}) = {3}";
            }
            return retval;
        }

        /// <summary>
        /// Unlike the CP and CPP variants, an unlisted cover throws ArgumentOutOfRangeException
        /// here.
        /// </summary>
        private static String GetFormulaFormatStringCSOB(EnumPojisteni pojisteni)
        {
            string retval = string.Empty;

            switch (pojisteni)
            {
                case EnumPojisteni.Povinne:
                    return "POV = kod[{0}.{1}.{2}.{3}]: CASTKA({4}) * CASTKAKOEF({5}) * UZITI({6}) * STARIVOZIDLA({12}) * SPLATKA({7}) * SLEVAPOV({8}) * SLEVACELKOVA({9}) * VEKPOJISTNIKA({11}) = {10}";
                case EnumPojisteni.Havarijni:
                    // The brackets and the plus sign are literal text. KPC uses the last index,
                    // 10, even though it is printed before KOEFA({6}).
                    return "HAV = KASKO[POJISTNACASTKA({0}) * SAZBA1({1})/100 * KASKO({2}) * UZITI({3}) * BONUS({4}) * STARIVOZIDLA({5}) * KPC({10})+ KOEFA({6})] * SLEVY({7}) * SPLATKA({8}) = {9}";
                case EnumPojisteni.CelniSklo:
                    return "CS = CS({0}) * SLEVA({1}) * SPLATNOST({2}) * POCETSPLATEK({3}) = {4}";
                default:
                    throw new ArgumentOutOfRangeException("pojisteni");
            }
        }

        /// <summary>
        /// Same contract as the CSOB variant: an unlisted cover throws.
        /// </summary>
        private static String GetFormulaFormatStringAXA(EnumPojisteni pojisteni)
        {
            string retval = string.Empty;

            switch (pojisteni)
            {
                case EnumPojisteni.Povinne:
                    // Each floor( is literal text describing an order of rounding; nothing is
                    // rounded in this class. The indices jump ({11}, {9}, {3}) to match positions
                    // in GetFormatArgsAXA.
                    return "floor(floor(floor(floor(CASTKA({0})*UZITI({1})*STARIVOZIDLA({11})*NAJETO({9})*VEKPOJISTNIKA({3})*PSC({4})*PSCREGION({7})*SAZBA({8}))*RIZIKO({10}))*SLEVACELKOVA({2}))*SPLATKA({5})) = {6}";
                case EnumPojisteni.Havarijni:
                    // References indices 0 to 14, so the AXA HAV array must have at least fifteen
                    // elements, or string.Format throws FormatException.
                    return "floor(floor(floor(floor(floor(flrone(SAZBA({1})*SAZBA2({14})*STARIVOZIDLA({2})*UZITI({3})*NAJETO({13})*ZABEZPECENI({4})*PSC({8})*PSCREGION({12})*VEKPOJISTNIKA({9}))*(POJISTNACASTKA({0})/1000))*RIZIKO({10}))*BONUS({5}))*SLEVY({6}))*SPLATKA({7})) = {11}";
                case EnumPojisteni.CelniSklo:
                    // SLEVA is {4}, the last element of the AXA CS array, though it is printed
                    // second.
                    return "CS = CS({0}) * SLEVA({4}) * SPLATNOST({1}) * POCETSPLATEK({2}) = {3}";
                default:
                    throw new ArgumentOutOfRangeException("pojisteni");
            }
        }


        /// <summary>
        /// Two-level dispatch: the insurer picks the per-insurer method, which then switches on the
        /// cover. An unknown insurer throws here before the cover is looked at.
        /// </summary>
        private static String GetFormulaFormatString(EnumPojistovna pojistovna, EnumPojisteni pojisteni)
        {
            switch (pojistovna)
            {
                case EnumPojistovna.CP:
                    return GetFormulaFormatStringCP(pojisteni);

                case EnumPojistovna.CPP:
                    return GetFormulaFormatStringCPP(pojisteni);

                case EnumPojistovna.CSOB:
                    return GetFormulaFormatStringCSOB(pojisteni);

                case EnumPojistovna.AXA:
                    return GetFormulaFormatStringAXA(pojisteni);

                default:
                    throw new ArgumentOutOfRangeException("pojistovna");
            }
        }

        /// <summary>
        /// Array position is the placeholder index in GetFormulaFormatStringCP. Appending is safe,
        /// but reordering or removing an element shifts every later {n}.
        /// </summary>
        private object[] GetFormatArgsCP(EnumPojisteni pojisteni, Hashtable values)
        { 
            // Each element is whatever GetHashtableValue returns for its key. It is passed on to
            // string.Format unchanged, so the text shows the value's own ToString form.
            switch ( pojisteni )
            {
                // Ten elements, indices 0 to 9. starivozidla sits at 9 to match STARIVOZIDLA({9}).
                case EnumPojisteni.Povinne: return new object[] {  GetHashtableValue("castka", values), 
                                                                             GetHashtableValue("uziti", values),
                                                                             GetHashtableValue("splatka", values),
                                                                             GetHashtableValue("slevacelkova", values),
                                                                             GetHashtableValue("slevapov", values),
                                                                             GetHashtableValue("psc", values),
                                                                             GetHashtableValue("vekpojistnika", values),
                                                                             GetHashtableValue("poplatek", values),
                                                                             GetHashtableValue("vysledek", values),
                                                                             GetHashtableValue("starivozidla", values)
                                                                           };

                // Ten elements in the same order as the CP HAV placeholders, with vysledek last at
                // 9 as the printed result.
                case EnumPojisteni.Havarijni: return new object[] {  GetHashtableValue("pojistnacastka", values), 
                                                                             GetHashtableValue("koef1", values),
                                                                             GetHashtableValue("koef2", values),
                                                                             GetHashtableValue("bonus", values),
                                                                             GetHashtableValue("vekpojistnika", values),
                                                                             GetHashtableValue("uziti", values),
                                                                             GetHashtableValue("zabezpeceni", values),
                                                                             GetHashtableValue("slevy", values),
                                                                             GetHashtableValue("splatka", values),
                                                                             GetHashtableValue("vysledek", values)
                                                                          };

                // Four elements for {0} to {3}. The key psplatek supplies the value printed as
                // POCETSPLATEK.
                case EnumPojisteni.CelniSklo: return new object[] {  GetHashtableValue("cs", values),
                                                                            GetHashtableValue("splatnost", values),
                                                                            GetHashtableValue("psplatek", values),
                                                                            GetHashtableValue("vysledek", values)
                                                                         };

                default:
                    throw new ArgumentOutOfRangeException("pojisteni");
            }
        }

        /// <summary>
        /// Every CPP array is in the same order as its placeholders, so element n is also the n-th
        /// value printed, with vysledek last.
        /// </summary>
        private object[] GetFormatArgsCPP(EnumPojisteni pojisteni, Hashtable values)
        {
            switch (pojisteni)
            {
                case EnumPojisteni.Povinne: return new object[] { GetHashtableValue("zaklad", values), 
                                                                            GetHashtableValue("uziti", values),
                                                                            GetHashtableValue("psc", values),
                                                                            GetHashtableValue("starivozidla", values),
                                                                            GetHashtableValue("vekpojistnika", values),
                                                                            GetHashtableValue("slevapov", values),
                                                                            GetHashtableValue("slevacelkova", values),
                                                                            GetHashtableValue("splatka", values),
                                                                            GetHashtableValue("vysledek", values)
                                                                          };

                case EnumPojisteni.Havarijni: return new object[] { GetHashtableValue("pojistnacastka", values), 
                                                                            GetHashtableValue("sazba", values),
                                                                            GetHashtableValue("starivozidla", values),
                                                                            GetHashtableValue("psc", values),
                                                                            GetHashtableValue("vekpojistnika", values),
                                                                            GetHashtableValue("uziti", values),
                                                                            GetHashtableValue("zabezpeceni", values),
                                                                            GetHashtableValue("bonus", values),
                                                                            GetHashtableValue("slevy", values),
                                                                            GetHashtableValue("splatka", values),
                                                                            GetHashtableValue("vysledek", values)
                                                                          };

                case EnumPojisteni.CelniSklo: return new object[] { GetHashtableValue("cs", values),
                                                                           GetHashtableValue("splatnost", values),
                                                                           GetHashtableValue("psplatek", values),
                                                                           GetHashtableValue("vysledek", values)
                                                                         };

                default:
                    throw new ArgumentOutOfRangeException("pojisteni");
            }
        }

        private object[] GetFormatArgsCSOB(EnumPojisteni pojisteni, Hashtable values)
        {
            switch (pojisteni)
            {
                // Thirteen elements. The four kod* keys fill the kod[...] prefix, vysledek is
                // index 10, and vekpojistnika and starivozidla follow it at 11 and 12.
                case EnumPojisteni.Povinne: return new object[] { GetHashtableValue("kodbonus", values), 
                                                                            GetHashtableValue("kodvek", values),
                                                                            GetHashtableValue("kodpsc", values),
                                                                            GetHashtableValue("kodvykon", values),
                                                                            GetHashtableValue("castka", values),
                                                                            GetHashtableValue("castkakoef", values),
                                                                            GetHashtableValue("uziti", values),
                                                                            GetHashtableValue("splatka", values),
                                                                            GetHashtableValue("slevapov", values),
                                                                            GetHashtableValue("slevacelkova", values),
                                                                            GetHashtableValue("vysledek", values),
                                                                            GetHashtableValue("vekpojistnika", values),
                                                                            GetHashtableValue("starivozidla", values)
                                                                          };

                // The STARIVOZIDLA value here comes from the starivozidla_kasko key, not the plain
                // starivozidla key the other arrays use. koefA is the only mixed-case key in the
                // class.
                case EnumPojisteni.Havarijni: return new object[] { GetHashtableValue("pojistnacastka", values), 
                                                                            GetHashtableValue("sazba1", values),
                                                                            GetHashtableValue("kasko", values),
                                                                            GetHashtableValue("uziti", values),
                                                                            GetHashtableValue("bonus", values),
                                                                            GetHashtableValue("starivozidla_kasko", values),
                                                                            GetHashtableValue("koefA", values),
                                                                            GetHashtableValue("slevy", values),
                                                                            GetHashtableValue("splatka", values),
                                                                            GetHashtableValue("vysledek", values),
                                                                            GetHashtableValue("kpc", values)
                                                                          };

                // Five elements. sleva is at 1, matching SLEVA({1}) in the CSOB CS template.
                case EnumPojisteni.CelniSklo: return new object[] { GetHashtableValue("cs", values),
                                                                           GetHashtableValue("sleva", values),
                                                                           GetHashtableValue("splatnost", values),
                                                                           GetHashtableValue("psplatek", values),
                                                                           GetHashtableValue("vysledek", values)
                                                                         };

                default:
                    throw new ArgumentOutOfRangeException("pojisteni");
            }
        }

        private object[] GetFormatArgsAXA(EnumPojisteni pojisteni, Hashtable values)
        {
            switch (pojisteni)
            {
                // Twelve elements. vysledek is index 6, in the middle, because the template prints
                // {6} as the result. pscregion, sazba, najeto, riziko and starivozidla follow it
                // at 7 to 11.
                case EnumPojisteni.Povinne: return new object[] { GetHashtableValue("castka", values), 
                                                                            GetHashtableValue("uziti", values),
                                                                            GetHashtableValue("slevacelkova", values),
                                                                            GetHashtableValue("vekpojistnika", values),
                                                                            GetHashtableValue("psc", values),
                                                                            GetHashtableValue("splatka", values),
                                                                            GetHashtableValue("vysledek", values),
                                                                            GetHashtableValue("pscregion", values),
                                                                            GetHashtableValue("sazba", values),
                                                                            GetHashtableValue("najeto", values),
                                                                            GetHashtableValue("riziko", values),
                                                                            GetHashtableValue("starivozidla", values)
                                                                          };

                // Fifteen elements, matching indices 0 to 14 in the AXA HAV template. sazba and
                // sazba2 are separate keys, printed as SAZBA and SAZBA2.
                case EnumPojisteni.Havarijni: return new object[] { GetHashtableValue("pojistnacastka", values), 
                                                                            GetHashtableValue("sazba", values),
                                                                            GetHashtableValue("starivozidla", values),
                                                                            GetHashtableValue("uziti", values),
                                                                            GetHashtableValue("zabezpeceni", values),
                                                                            GetHashtableValue("bonus", values),
                                                                            GetHashtableValue("slevy", values),
                                                                            GetHashtableValue("splatka", values),
                                                                            GetHashtableValue("psc", values),
                                                                            GetHashtableValue("vekpojistnika", values),
                                                                            GetHashtableValue("riziko", values),
                                                                            GetHashtableValue("vysledek", values),
                                                                            GetHashtableValue("pscregion", values),
                                                                            GetHashtableValue("najeto", values),
                                                                            GetHashtableValue("sazba2", values)
                                                                          };

                // sleva is placed at index 4, after vysledek, which is why the template prints
                // SLEVA({4}).
                case EnumPojisteni.CelniSklo: return new object[] { GetHashtableValue("cs", values),
                                                                           GetHashtableValue("splatnost", values),
                                                                           GetHashtableValue("psplatek", values),
                                                                           GetHashtableValue("vysledek", values),
                                                                           GetHashtableValue("sleva", values)
                                                                         };

                default:
                    throw new ArgumentOutOfRangeException("pojisteni");
            }
        }

        /// <summary>
        /// Mirrors the dispatch in GetFormulaFormatString. Both must accept the same insurer and
        /// cover pairs, so that a template is never filled from an array built for another.
        /// </summary>
        private object[] GetFormatArgs(EnumPojistovna pojistovna, EnumPojisteni pojisteni,
            Hashtable values)
        {
            switch (pojistovna)
            {
                case EnumPojistovna.CP:
                    return GetFormatArgsCP(pojisteni, values);

                case EnumPojistovna.CPP:
                    return GetFormatArgsCPP(pojisteni, values);

                case EnumPojistovna.CSOB:
                    return GetFormatArgsCSOB(pojisteni, values);

                case EnumPojistovna.AXA:
                    return GetFormatArgsAXA(pojisteni, values);

                default:
                    throw new ArgumentOutOfRangeException("pojistovna");
            }
        }

        /// <summary>
        /// Example: for CP CelniSklo, suppose GetHashtableValue returns 1200, 1.05, 2 and 2520 for
        /// cs, splatnost, psplatek and vysledek. The result is "CS = CS(1200) * SPLATNOST(1.05) *
        /// POCETSPLATEK(2) = 2520". string.Format uses the current culture, so decimals may print
        /// with a comma.
        /// </summary>
        private String ParseHashtableValues(EnumPojistovna pojistovna, EnumPojisteni pojisteni,
            Hashtable values)
        {
            // The template is fetched first, so an unknown insurer throws before any table lookup
            // happens.
            var formatString = GetFormulaFormatString(pojistovna, pojisteni);
            var args = GetFormatArgs(pojistovna, pojisteni, values);
            // A placeholder index beyond the array length throws FormatException. An empty
            // template yields an empty string.
            return string.Format(formatString, args);
        }

        /// <summary>
        /// Entry point for the calculation code. It routes a coefficient table to the label for the
        /// given cover on the given insurer's panel. Any other cover throws.
        /// value throws.
        /// </summary>
        public void DisplayDebugValues(EnumPojistovna pojistovna, EnumPojisteni pojisteni, Hashtable koeficienty)
        {
            // Only the cover is checked here. An invalid insurer is rejected later, when
            // FindDebugPanel is reached.
            switch (pojisteni)
            {
                case EnumPojisteni.Povinne:
                    DisplayDebugValuesPOV(pojistovna, koeficienty);
                    break;
                case EnumPojisteni.Havarijni:
                    DisplayDebugValuesHAV(pojistovna, koeficienty);
                    break;
                case EnumPojisteni.CelniSklo:
                    DisplayDebugValuesCS(pojistovna, koeficienty);
                    break;
                default:
                    throw new ArgumentOutOfRangeException("pojisteni");
            }
        }

        /// <summary>
        /// Handler wired in InitializeComponent.
        /// </summary>
        private void FormDebug_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancels any close, including the title-bar button, while the gate is false. Once
            // NavigateToPruvodce sets it, the close goes through.
            e.Cancel = !_formCanClose;
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose and only when it is set. The
        /// base call always runs so the form's own resources are released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each panel is docked to the top, 98 pixels high, in a client area 1066 wide. Their
        /// locations 0, 98, 196 and 294 each add 98. The panels are added AXA first and CP last:
        /// with Dock Top, WinForms docks the last-added control first, so CP ends up topmost and
        /// AXA lowest, matching those locations.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormDebug));
            dpCP = new JaldaLia.Controls.PanelDebug();
            dpCPP = new JaldaLia.Controls.PanelDebug();
            dpCSOB = new JaldaLia.Controls.PanelDebug();
            dpAXA = new JaldaLia.Controls.PanelDebug();
            ((ISupportInitialize)objectDataProvider).BeginInit();
            ((ISupportInitialize)objectDataView).BeginInit();
            ((ISupportInitialize)errorProvider1).BeginInit();
            SuspendLayout();
            // 
            // dpCP
            // 
            dpCP.Dock = DockStyle.Top;
            dpCP.Location = new Point(0, 0);
            dpCP.Name = "dpCP";
            dpCP.Pojistovna = EnumPojistovna.CP;
            dpCP.Size = new Size(1066, 98);
            dpCP.TabIndex = 1;
            // 
            // dpCPP
            // 
            dpCPP.Dock = DockStyle.Top;
            dpCPP.Location = new Point(0, 98);
            dpCPP.Name = "dpCPP";
            dpCPP.Pojistovna = EnumPojistovna.CPP;
            dpCPP.Size = new Size(1066, 98);
            dpCPP.TabIndex = 2;
            // 
            // dpCSOB
            // 
            dpCSOB.Dock = DockStyle.Top;
            dpCSOB.Location = new Point(0, 196);
            dpCSOB.Name = "dpCSOB";
            dpCSOB.Pojistovna = EnumPojistovna.CSOB;
            dpCSOB.Size = new Size(1066, 98);
            dpCSOB.TabIndex = 3;
            // 
            // dpAXA
            // 
            dpAXA.Dock = DockStyle.Top;
            dpAXA.Location = new Point(0, 294);
            dpAXA.Name = "dpAXA";
            dpAXA.Pojistovna = EnumPojistovna.AXA;
            dpAXA.Size = new Size(1066, 98);
            dpAXA.TabIndex = 7;
            // 
            // FormDebug
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;
            ClientSize = new Size(1066, 498);
            Controls.Add(dpAXA);
            Controls.Add(dpCSOB);
            Controls.Add(dpCPP);
            Controls.Add(dpCP);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "FormDebug";
            Text = "Debug VZORCE";
            FormClosing += new FormClosingEventHandler(FormDebug_FormClosing);
            ((ISupportInitialize)objectDataProvider).EndInit();
            ((ISupportInitialize)objectDataView).EndInit();
            ((ISupportInitialize)errorProvider1).EndInit();
            ResumeLayout(false);
        }
    }
}
