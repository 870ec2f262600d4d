using System.Windows.Forms;
using DevExpress.XtraSplashScreen;

namespace Funciones_Comunes.Clases
{
    /// <summary>The wait overlay that covers a form while it works.</summary>
    public static class WaitForm
    {
        /// <summary>Covers the control with the wait overlay, fading it in and out as asked.</summary>
        public static IOverlaySplashScreenHandle MostrarEspera(this Control control, bool aparecer = true, bool desaparecer = true)
        {
            return SplashScreenManager.ShowOverlayForm(control, aparecer, desaparecer);
        }

        /// <summary>Removes the overlay that MostrarEspera showed.</summary>
        public static void CerrarEspera(IOverlaySplashScreenHandle espera)
        {
            if (espera != null)
                SplashScreenManager.CloseOverlayForm(espera);
        }
    }
}
