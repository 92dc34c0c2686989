using System.Drawing;

namespace JaldaLia
{
    /// <summary>
    /// Sjednané smlouvy: opened from the menu, it leads back to the main menu.
    /// </summary>
    public class FormSeznamSmluv : FormBase
    {
        public FormSeznamSmluv()
        {
            Text = "Sjednané smlouvy";
            ClientSize = new Size(640, 400);
            SetupForm();
        }

        private void SetupForm()
        {
            AddVersionToFormCaption();
            SetupColoringScheme();
            AddActiveButton("Hlavní menu", "Návrat do hlavního menu", NavigateToMainMenu);
        }
    }
}
