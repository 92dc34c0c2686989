/*
 * Runs the program's start on an installation with no registration and checks that the
 * registration dialog comes first, that no main menu is left open once it is cancelled, and that
 * the temp directory is recreated. The main menu test shows the menu as an unregistered
 * installation sees it: dashes for the registration numbers, the new-contract button disabled,
 * then it opens the documents menu and calls the wizard handler directly. Both tests act on the
 * process-wide Application.OpenForms, so every form they open is disposed at the end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JaldaLia.Common;
using JaldaLia.Helpers;
using Xunit;

namespace JaldaLia.Tests.Program
{
    /// <summary>
    /// The program's start (with the registration tests of ProgramTests, as both change the registration on file).
    /// </summary>
    [Collection("StandInServer")]
    public class StartTests
    {
        [Fact]
        public void StartWithoutRegistrationShowsTheRegistrationDialogAndEndsWhenItIsCancelled()
        {
            HelperVnpConfiguration.ClearConfiguration();
            // The directory is removed first so that the final assertion proves the start itself
            // creates it.
            if (Directory.Exists(Constants.DirectoryTemp)) Directory.Delete(Constants.DirectoryTemp, true);
            var dialogs = new List<Form>();
            // The lambda returns 0 only to give the helper a value; each dialog the helper hands
            // over is recorded in order.
            ProgramTests.CloseDialogs(() => { global::JaldaLia.Program.Main(); return 0; }, dialogs.Add);

            Assert.IsType<FormRegistrace>(dialogs.First());
            Assert.Empty(Application.OpenForms.OfType<FormHlavniNabidka>());
            Assert.True(Directory.Exists(Constants.DirectoryTemp));
        }
    }

    [Collection("WinForms")]
    public class MainMenuTests
    {
        [Fact]
        public void MainMenuShowsRegistrationAndValidityAndOpensTheDocumentsMenuAndTheWizard()
        {
            ReferenceDatabase.EnsureCreated();
            var menu = new FormHlavniNabidka();
            try
            {
                menu.Show();
                Application.DoEvents();
                Func<string, Control> named = name => menu.Controls.Find(name, true).Single();

                // The expected texts are those an installation without registration shows.
                Assert.Equal("31.05.2017", named("lblPlatnostDo").Text);
                Assert.Equal("-", named("lblRegistracniCislo").Text);
                Assert.Equal("-", named("lblEvidencniCislo").Text);
                Assert.False(named("btnNovaSmlouva").Enabled);

                ((Button)named("btnDokumenty")).PerformClick();
                Assert.True(Application.OpenForms.OfType<FormDokumentyMenu>().Single().Visible);

                // the wizard's button works only for a registered installation: its handler is called past that check
                typeof(FormHlavniNabidka).GetMethod("btnNovaSmlouva_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(menu, new object[] { menu, EventArgs.Empty });
                Assert.True(Application.OpenForms.OfType<FormPruvodce>().Single().Visible);
                Assert.False(menu.Visible);
            }
            finally
            {
                // ToList takes a copy first, because disposing a form removes it from OpenForms
                // while the loop would still be reading it.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f is FormPruvodce || f is FormDokumentyMenu).ToList())
                    form.Dispose();
                menu.Dispose();
            }
        }
    }
}
