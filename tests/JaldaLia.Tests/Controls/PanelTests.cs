/*
 * Tests the premium panels without parallel runs because they create WinForms controls and use
 * Application.OpenForms. Reflection creates each panel kind for each insurer and calls Init.
 * PanelSumar is checked for how it shows API totals, and for an error button whose click opens a
 * RemoteCalculationFailureDialog with the failure details.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Cysarex.CarInsuranceApi.Client.Models.Calculation.Outputs;
using JaldaLia.CarInsuranceApi.Infrastructure.ErrorModels;
using JaldaLia.Common;
using JaldaLia.Controls;
using JaldaLia.Controls.ApiDialogs;
using Xunit;

namespace JaldaLia.Tests.Controls
{
    /// <summary>
    /// Test classes in this collection do not run in parallel with other tests.
    /// </summary>
    [CollectionDefinition("WinForms", DisableParallelization = true)]
    public class WinFormsCollection
    {
    }

    /// <summary>
    /// The premium panels as the wizard hosts them: one per cover kind and insurer.
    /// </summary>
    [Collection("WinForms")]
    public class PanelTests
    {
        private static readonly Type[] PanelKinds =
        {
            typeof(PanelPOV), typeof(PanelHAV), typeof(PanelCelniSklo), typeof(PanelAsistencniSluzba),
            typeof(PanelUraz), typeof(PanelZavazadla), typeof(PanelNahradniVozidlo), typeof(PanelZivel),
            typeof(PanelStretZver), typeof(PanelOdcizeni), typeof(PanelHlodavci), typeof(PanelSumar)
        };

        [Fact]
        public void EveryPanelKindInitsForEveryDeclaredInsurer()
        {
            foreach (var kind in PanelKinds)
                foreach (EnumPojistovna pojistovna in Enum.GetValues(typeof(EnumPojistovna)))
                    using (var panel = (Control)Activator.CreateInstance(kind))
                    {
                        // Pojistovna and Init must exist on every kind, since GetProperty or
                        // GetMethod returning null would throw. Input and Flags are set only when
                        // a kind declares them.
                        kind.GetProperty("Pojistovna").SetValue(panel, pojistovna);
                        kind.GetProperty("Input")?.SetValue(panel, new ObjectDictionary());
                        kind.GetProperty("Flags")?.SetValue(panel, new Flags());
                        kind.GetMethod("Init").Invoke(panel, null);
                    }
        }

        [Fact]
        public void PanelSumarShowsApiAnnualPremiumAndInstalment()
        {
            using (var panel = new PanelSumar { Pojistovna = EnumPojistovna.KOOPERATIVA })
            {
                panel.Init();
                // The annual sum has a fraction, and the instalment and the POV premium are whole
                // numbers.
                panel.SetApiResults(new CalculationSummary { RpSum = 12345.67M, SplSum = 3100M, RpPOV = 8000M });

                // The label must equal the format applied to the whole number 12345, so the .67
                // does not appear.
                Assert.Equal(string.Format(Constants.TextFormatCastka, 12345), Find(panel, "lblRocniSUM").Text);
                Assert.Equal(string.Format(Constants.TextFormatCastka, 3100), Find(panel, "lblSplatkaSUM").Text);
            }
        }

        [Fact]
        public void ApiCalculationFailureShowsErrorButtonThatOpensTheFailure()
        {
            var failure = new RemoteCalculationFailureResult(EnumPojistovna.AXA, "Neplatný rok výroby", "req-1", "ext-2");
            using (var form = new Form())
            using (var timer = new Timer { Interval = 50 })
            {
                var panel = new PanelSumar { Pojistovna = EnumPojistovna.AXA };
                form.Controls.Add(panel);
                // The form is shown because a control reports Visible as false while its parent is
                // not shown. Without it the Visible assertions would be meaningless.
                form.Show();
                panel.Init();
                panel.SetApiCalculationFailure(failure);
                var button = (Button)Find(panel, "btnApiError");
                Assert.True(button.Visible);
                // In the failure state the error button replaces the annual sum label.
                Assert.False(Find(panel, "lblRocniSUM").Visible);

                string shown = null;
                // The assertions after PerformClick pass only if this tick runs before the click
                // returns, as it does inside a modal dialog's message loop. Closing the dialog
                // lets the click return.
                timer.Tick += (s, e) =>
                {
                    var dialog = Application.OpenForms.OfType<RemoteCalculationFailureDialog>().FirstOrDefault();
                    // Ticks that fire before the dialog has opened do nothing.
                    if (dialog == null) return;
                    shown = Find(dialog, "txtDetail").Text;
                    dialog.Close();
                };
                timer.Start();
                button.PerformClick();

                Assert.Contains("Neplatný rok výroby", shown);
                Assert.Contains("ext-2", shown);
            }
        }

        /// <summary>
        /// Searches all nested controls. Single() fails if a name is missing or appears twice.
        /// </summary>
        private static Control Find(Control parent, string name)
        {
            return parent.Controls.Find(name, true).Single();
        }
    }
}
