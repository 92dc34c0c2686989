using System.Drawing;

namespace JaldaLia
{
    /// <summary>
    /// Žádanky: opened from the menu, it leads back to the main menu.
    /// </summary>
    public class FormSeznamZadanek : FormBase
    {
        public FormSeznamZadanek()
        {
            Text = "Žádanky";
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
