using System.Threading;
using System.Windows.Forms;
using JaldaLia.Forms;

namespace JaldaLia.Helpers
{
    /// <summary>
    /// The splash runs on a thread pool thread with its own busy DoEvents loop, polling a shared
    /// flag.
    /// </summary>
    public static class HelperImageSplashScreen
    {
        /// <summary>
        /// 1 keeps the splash shown, 0 ends the loop; Show and Hide change it with Interlocked.
        /// </summary>
        private static int _keepShown = 0;

        /// <summary>
        /// Zobrazit splashscreen v novém vlákně
        /// </summary>
        public static void Show()
        {
            // nastavit indikátor že je splashscreen zobrazen
            Interlocked.Exchange(ref _keepShown, 1);
            // Calling Show twice before Hide starts two loops, and one Hide stops both.
            ThreadPool.QueueUserWorkItem(x =>
            {
                using (var frmImageSplashScreen = new ImageSplashScreen())
                {
                    frmImageSplashScreen.Show();
                    // Busy loop keeps a CPU core spinning until Hide sets the flag to 0.
                    while (_keepShown == 1)
                    {
                        Application.DoEvents();
                    }
                    frmImageSplashScreen.Close();
                }
            });
        }

        /// <summary>
        /// Skrýt splashscreen ve vlákně zobrazení splashscreenu
        /// </summary>
        public static void Hide()
        {
            // nastavit indikátor že splashscreen není zobrazen, tím se ukončí cyklus ve vlákně splashscreenu
            Interlocked.Exchange(ref _keepShown, 0);
        }
    }
}
