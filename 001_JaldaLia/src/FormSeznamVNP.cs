using System;
using System.Drawing;
using JaldaLia.Classes.AutoAPI;
using JaldaLia.Entities;

namespace JaldaLia
{
    /// <summary>
    /// Vozidla na ploše: opened from the main menu, it leads back to it; a vehicle that got its own
    /// contract has its VNP subcontract cancelled here.
    /// </summary>
    public class FormSeznamVNP : FormBase
    {
        public FormSeznamVNP()
        {
            Text = "Vozidla na ploše";
            ClientSize = new Size(640, 400);
            SetupForm();
        }

        private void SetupForm()
        {
            AddVersionToFormCaption();
            SetupColoringScheme();
            AddActiveButton("Hlavní menu", "Návrat do hlavního menu", NavigateToMainMenu);
        }

        /// <summary>
        /// Ends the vehicle's subcontract today; false when the API refused it.
        /// </summary>
        public bool StornoVNP(EntityVNPAPI entity, bool showErrorDialog)
        {
            return VnpSubcontractStornoServiceWrapper.PerformStorno(entity, DateTime.Today, showErrorDialog);
        }
    }
}
