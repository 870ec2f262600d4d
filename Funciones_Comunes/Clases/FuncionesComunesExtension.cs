using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;

namespace Funciones_Comunes.Clases
{
    public static partial class FuncionesComunesExtension
    {
        /// <summary>Runs the query and returns its first result table. Errors reach the caller.</summary>
        public static DataTable EjecutarSQL(this string comando)
        {
            DataTable tabla = new DataTable();
            using (SqlConnection conexion = new SqlConnection(FuncionesComunes.CadenaConexion))
            using (SqlDataAdapter adaptador = new SqlDataAdapter(comando, conexion))
                adaptador.Fill(tabla);
            return tabla;
        }

        /// <summary>Runs the query and returns all its result tables. Errors reach the caller.</summary>
        public static DataSet EjecutarSQLDS(this string comando)
        {
            DataSet datos = new DataSet();
            using (SqlConnection conexion = new SqlConnection(FuncionesComunes.CadenaConexion))
            using (SqlDataAdapter adaptador = new SqlDataAdapter(comando, conexion))
                adaptador.Fill(datos);
            return datos;
        }

        /// <summary>
        /// Runs a statement that returns no rows and returns the number of rows it changed. With
        /// <paramref name="lanzar_error"/> a failure reaches the caller as its exception; without,
        /// it is shown in a message box and -1 is returned.
        /// </summary>
        public static int Ejecutar(this string comando, bool lanzar_error = true)
        {
            try
            {
                using (SqlConnection conexion = new SqlConnection(FuncionesComunes.CadenaConexion))
                using (SqlCommand sql = new SqlCommand(comando, conexion))
                {
                    conexion.Open();
                    return sql.ExecuteNonQuery();
                }
            }
            catch (Exception ex) when (!lanzar_error)
            {
                XtraMessageBox.Show("Ha ocurrido un error ejecutando el comando.\n\nDetalles del Error:\n\n" + ex.Message,
                    "ERROR EJECUTANDO COMANDO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -1;
            }
        }

        /// <summary>
        /// The value as an SQL literal: between apostrophes, an apostrophe inside doubled; numbers
        /// written with a point. A missing value (null or DBNull) gives null.
        /// </summary>
        public static string Comillas(this object valor)
        {
            if (valor == null || valor == DBNull.Value) return "null";
            return "'" + Convert.ToString(valor, CultureInfo.InvariantCulture).Replace("'", "''") + "'";
        }
    
        /// <summary>
        /// Focuses the first row of the view whose field holds the value (compared as trimmed
        /// text) and returns its row handle; when none does, the focused row stays and is returned.
        /// </summary>
        public static int ObtenerIndice(this GridView vista, string campo, object valor)
        {
            string buscado = Convert.ToString(valor, CultureInfo.InvariantCulture)?.Trim();
            for (int fila = 0; fila < vista.RowCount; fila++)
            {
                if (Convert.ToString(vista.GetRowCellValue(fila, campo), CultureInfo.InvariantCulture)?.Trim() == buscado)
                {
                    vista.FocusedRowHandle = fila;
                    return fila;
                }
            }
            return vista.FocusedRowHandle;
        }

        /// <summary>
        /// Shows the print preview of the view's visible columns and rows, under the title and,
        /// when given, the subtitle and the detail lines.
        /// </summary>
        public static void ReporteGenerico(this GridView vista, string titulo, string subtitulo = "", string detalle = "")
        {
            EnlaceReporte(vista.GridControl, new[] { titulo, subtitulo, detalle }.Where(t => !string.IsNullOrWhiteSpace(t))
                .SelectMany(t => t.Split('\n')).Select(t => t.Trim())).ShowPreview();
        }

        /// <summary>The printed document of the grid's visible columns and rows under the title lines, centred.</summary>
        internal static PrintableComponentLink EnlaceReporte(DevExpress.XtraGrid.GridControl grid, IEnumerable<string> titulos)
        {
            PrintableComponentLink enlace = new PrintableComponentLink(new PrintingSystem()) { Component = grid };
            enlace.CreateMarginalHeaderArea += (s, e) =>
            {
                float y = 0;
                e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Center);
                foreach (string linea in titulos)
                {
                    e.Graph.DrawString(linea, Color.Black, new RectangleF(0, y, 700, 20), BorderSide.None);
                    y += 20;
                }
            };
            enlace.CreateDocument();
            return enlace;
        }
    }
}
