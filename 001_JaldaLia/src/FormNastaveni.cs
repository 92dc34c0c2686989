using System.Drawing;

namespace JaldaLia
{
    /// <summary>
    /// Nastavení: opened from the menu, it leads back to the main menu.
    /// </summary>
    public class FormNastaveni : FormBase
    {
        public FormNastaveni()
        {
            Text = "Nastavení";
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
