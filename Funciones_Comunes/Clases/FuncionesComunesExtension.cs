using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;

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
    }
}
