using System.Windows.Forms;
using DevExpress.XtraEditors;
using Funciones_Comunes.Formularios;

namespace Setup_BRANELOR.Mantenimientos
{
    /// <summary>The provinces of one country (CodigoPais), kept as a two-column table with the country as parent.</summary>
    public class Mantenimiento_Provincia : Mantenimiento_DosCampos
    {
        public Mantenimiento_Provincia() : base("PROVINCIA", "codigo_provincia", false, "Mantenimiento de Provincias")
        {
            ColumnaPadre = "codigo_pais";
        }

        /// <summary>The country whose provinces are kept ("" when none is chosen).</summary>
        public string CodigoPais
        {
            get { return ValorPadre; }
            set { ValorPadre = value; Text = "Mantenimiento de Provincias - País: " + value; }
        }

        protected override bool Validar()
        {
            if (string.IsNullOrWhiteSpace(CodigoPais))
            {
                XtraMessageBox.Show(this, "Debe seleccionar el país antes de agregar sus provincias.", "SELECCIONAR PAÍS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return base.Validar();
        }
    }
}
