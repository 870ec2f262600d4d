using System.Configuration;

namespace Funciones_Comunes.Clases
{
    /// <summary>Values of the program's settings (appSettings of its App.config).</summary>
    public static class Variables
    {
        /// <summary>Folder of the report files.</summary>
        public static string Ruta_reportes { get; set; } = ConfigurationManager.AppSettings["Ruta_reportes"] ?? "";

        /// <summary>Name of the company shown on the reports.</summary>
        public static string Nombre_empresa { get; set; } = ConfigurationManager.AppSettings["Nombre_empresa"] ?? "";
    }
}
