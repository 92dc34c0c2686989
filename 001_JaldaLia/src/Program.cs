using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using JaldaLia.Common;
using JaldaLia.Entities;
using JaldaLia.Helpers;

namespace JaldaLia
{
    internal static class Program
    {
        /// <summary>
        /// Brings the user database up to date, lets only a registered installation go on, runs
        /// the start-up maintenance under one splash and then the main menu.
        /// </summary>
        [STAThread]
        internal static void Main()
        {
            CultureInfo culture = HelperCulture.GetCzechCulture();
            CultureInfo.DefaultThreadCurrentCulture = culture;
            CultureInfo.DefaultThreadCurrentUICulture = culture;
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            HelperDirectory.CreateTempFolder();

            EntitiesModel entitiesModel = GlobalSettings.GetEntitiesModelInstance();
            DbUpgrader.EnsureDb(entitiesModel, false);

            if (!HelperRegistrace.ValidateRegistration())
            {
                return;
            }

            new HelperSplashScreen().RunWorkerActionList(new List<HardWorkerAction>
            {
                new ActionBackupUserDatabase(),
                new ActionRemoveTemproraryFiles(),
                new ActionSendNezaslaneSmlouvyToCIS(entitiesModel),
                new ActionSendNezaslanePDFSmlouvyToCIS(entitiesModel),
                new ActionSendNezaslaneZadankyToCIS(entitiesModel),
                new ActionUpdateCiselnikMulti(),
                new ActionDeleteAllTestingData()
            });

            Application.Run(new FormHlavniNabidka());
        }

        /// <summary>
        /// Shows the form of this window handle above the other windows and gives it the focus.
        /// </summary>
        internal static void BringAppWindowToFront(IntPtr hWnd)
        {
            Form form = Control.FromHandle(hWnd) as Form;
            if (form != null)
            {
                form.BringToFront();
                form.Activate();
            }
        }
    }
}
