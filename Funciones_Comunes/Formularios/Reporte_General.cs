using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Funciones_Comunes.Clases;

namespace Funciones_Comunes.Formularios
{
    /// <summary>
    /// Shows a report of the report folder in the print preview. A report file is plain text, one
    /// "key=value" a line (a line starting with # is a comment):
    ///   titulo=   a line of the report's heading, in order;
    ///   consulta= the query of its rows (several consulta lines are joined);
    ///   columna=  field|caption: the columns shown, in order (all of the query's when none is given).
    /// {name} in a title or caption gives the value of the parameter of that name, and @name in the
    /// query goes as an SQL parameter. The filter is a condition on the rows' columns, in the
    /// syntax of DataView.RowFilter (e.g. "tipo_nomina = 'E'").
    /// </summary>
    public class Reporte_General : XtraForm
    {
        readonly string archivo, filtro;
        readonly Dictionary<string, object> parametros = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        readonly GridControl grid = new GridControl { Name = "Grid_reporte", Visible = false };

        /// <param name="ruta_reporte">The report folder, relative to the program's folder unless absolute.</param>
        /// <param name="reporte">The report file's name.</param>
        /// <param name="filtro">Condition on the rows; empty for all of them.</param>
        /// <param name="parametros">Name/value pairs (an unpaired last item is not used).</param>
        public Reporte_General(string ruta_reporte, string reporte, string filtro, object[] parametros)
        {
            archivo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ruta_reporte ?? "", reporte ?? "");
            this.filtro = filtro;
            for (int i = 0; parametros != null && i + 1 < parametros.Length; i += 2)
                this.parametros[Convert.ToString(parametros[i])] = parametros[i + 1];
            Name = "Reporte_General";
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(900, 760);
            Controls.Add(grid);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                Mostrar_reporte();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, "Ha ocurrido un error cargando el Reporte.\n\nDetalles del Error:\n\n" + ex.Message,
                    "ERROR CARGANDO REPORTE", MessageBoxButtons.OK, MessageBoxIcon.Error);
                BeginInvoke(new Action(Close));
            }
        }

        private void Mostrar_reporte()
        {
            List<string> titulos = new List<string>();
            List<string[]> columnas = new List<string[]>();
            StringBuilder consulta = new StringBuilder();

            foreach (string linea in File.ReadAllLines(archivo, Encoding.UTF8).Select(l => l.Trim()))
            {
                int igual = linea.IndexOf('=');
                if (linea.StartsWith("#") || igual < 0) continue;
                string clave = linea.Substring(0, igual).Trim().ToLowerInvariant(), valor = linea.Substring(igual + 1).Trim();
                if (clave == "titulo") titulos.Add(Reemplazar(valor));
                else if (clave == "consulta") consulta.AppendLine(valor);
                else if (clave == "columna") columnas.Add(valor.Split('|').Select(c => c.Trim()).ToArray());
            }

            DataTable filas = new DataTable();
            using (SqlConnection conexion = new SqlConnection(FuncionesComunes.CadenaConexion))
            using (SqlCommand comando = new SqlCommand(consulta.ToString(), conexion))
            using (SqlDataAdapter adaptador = new SqlDataAdapter(comando))
            {
                foreach (KeyValuePair<string, object> p in parametros)
                    if (Regex.IsMatch(comando.CommandText, "@" + Regex.Escape(p.Key) + @"\b", RegexOptions.IgnoreCase))
                        comando.Parameters.AddWithValue("@" + p.Key, p.Value ?? DBNull.Value);
                adaptador.Fill(filas);
            }

            if (!string.IsNullOrEmpty(filtro)) filas.DefaultView.RowFilter = filtro;
            DataTable datos = columnas.Count == 0 ? filas.DefaultView.ToTable()
                : filas.DefaultView.ToTable(false, columnas.Select(c => c[0]).ToArray());
            foreach (string[] c in columnas.Where(c => c.Length > 1))
                datos.Columns[c[0]].Caption = Reemplazar(c[1]);

            grid.DataSource = datos;
            ((GridView)grid.MainView).BestFitColumns();

            PreviewForm vista = FuncionesComunesExtension.EnlaceReporte(grid, titulos).CreatePreview();
            vista.TopLevel = false;
            vista.FormBorderStyle = FormBorderStyle.None;
            vista.Dock = DockStyle.Fill;
            vista.FormClosed += (s, e) => Close();
            Size = vista.Size;
            Controls.Add(vista);
            vista.Show();
        }

        private string Reemplazar(string texto) =>
            Regex.Replace(texto, @"\{(\w+)\}", m => parametros.TryGetValue(m.Groups[1].Value, out object valor) ? Convert.ToString(valor) : m.Value);
    }
}
