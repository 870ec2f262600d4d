namespace Funciones_Comunes.Clases
{
    /// <summary>Switches a lookup's filtering of its list by the typed text.</summary>
    public static class FiltrarDatosLookUpEdit
    {
        public static void FiltrarDatosHabilitado(DevExpress.XtraEditors.LookUpEdit lookup, bool habilitado)
        {
            lookup.FiltrarAlEscribir = habilitado;
        }
    }
}
