using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace Funciones_Comunes.Clases
{
    public partial class FuncionesComunes
    {
        private SqlConnection conexion;

        /// <summary>The connection string "Conexion" of the program's settings.</summary>
        public static string CadenaConexion
        {
            get { return ConfigurationManager.ConnectionStrings["Conexion"].ConnectionString; }
        }

        /// <summary>
        /// Opens a connection to the database and keeps it until CerrarConexion. A connection left
        /// open by an earlier call is closed first.
        /// </summary>
        public SqlConnection AbrirConexion()
        {
            CerrarConexion();
            conexion = new SqlConnection(CadenaConexion);
            conexion.Open();
            return conexion;
        }

        public void CerrarConexion()
        {
            if (conexion == null) return;
            conexion.Close();
            conexion.Dispose();
            conexion = null;
        }

        /// <summary>
        /// Runs a stored procedure and returns its return value. The first result table (an empty
        /// one when the procedure returns none or fails) goes to <paramref name="resultado"/>.
        /// <paramref name="error"/> is true when the return value is not 0 or the call failed
        /// (the return value is then -1). <paramref name="tiempo_espera"/> is the command timeout
        /// in seconds (0 keeps the default); with <paramref name="mostrar_error"/> a failed call is
        /// shown in a message box owned by <paramref name="propietario"/> (a window, or null).
        /// </summary>
        public int EjecutarSP(string procedimiento, SqlParameter[] parametros, out bool error,
            Action<DataTable> resultado = null, int tiempo_espera = 0, object propietario = null, bool mostrar_error = false)
        {
            DataSet datos;
            int valor = Ejecutar_Procedimiento(procedimiento, parametros, tiempo_espera, propietario, mostrar_error, out datos);
            error = valor != 0;
            if (resultado != null)
                resultado(datos.Tables.Count > 0 ? datos.Tables[0] : new DataTable());
            return valor;
        }

        /// <summary>
        /// As EjecutarSP, handing all the procedure's result tables to <paramref name="resultado"/>.
        /// </summary>
        public int EjecutarSPDS(string procedimiento, SqlParameter[] parametros, ref bool error,
            Action<DataSet> resultado = null, int tiempo_espera = 0, object propietario = null, bool mostrar_error = false)
        {
            DataSet datos;
            int valor = Ejecutar_Procedimiento(procedimiento, parametros, tiempo_espera, propietario, mostrar_error, out datos);
            error = valor != 0;
            if (resultado != null)
                resultado(datos);
            return valor;
        }

        private int Ejecutar_Procedimiento(string procedimiento, SqlParameter[] parametros, int tiempo_espera,
            object propietario, bool mostrar_error, out DataSet datos)
        {
            datos = new DataSet();
            SqlParameter retorno = new SqlParameter("@RETURN_VALUE", SqlDbType.Int) { Direction = ParameterDirection.ReturnValue };
            try
            {
                using (SqlConnection conexion_sp = new SqlConnection(CadenaConexion))
                using (SqlCommand comando = new SqlCommand(procedimiento, conexion_sp))
                {
                    comando.CommandType = CommandType.StoredProcedure;
                    if (tiempo_espera > 0) comando.CommandTimeout = tiempo_espera;
                    comando.Parameters.Add(retorno);
                    if (parametros != null)
                    {
                        foreach (SqlParameter parametro in parametros)
                        {
                            // A parameter without a value goes as NULL.
                            if (parametro.Value == null) parametro.Value = DBNull.Value;
                            comando.Parameters.Add(parametro);
                        }
                    }
                    try
                    {
                        using (SqlDataAdapter adaptador = new SqlDataAdapter(comando))
                            adaptador.Fill(datos);
                    }
                    finally
                    {
                        // The caller's parameters are freed so that they can be sent again.
                        comando.Parameters.Clear();
                    }
                }
                return retorno.Value == null || retorno.Value == DBNull.Value ? 0 : Convert.ToInt32(retorno.Value);
            }
            catch (Exception ex)
            {
                if (mostrar_error)
                {
                    string texto = "Ha ocurrido un error ejecutando el procedimiento " + procedimiento + ".\n\nDetalles del Error:\n\n" + ex.Message;
                    IWin32Window ventana = propietario as IWin32Window;
                    if (ventana != null)
                        XtraMessageBox.Show(ventana, texto, "ERROR PROCESANDO [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                        XtraMessageBox.Show(texto, "ERROR PROCESANDO [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                datos = new DataSet();
                return -1;
            }
        }
    
        /// <summary>
        /// Reads the option's row in MENUOPCIONES: true when the option is visible.
        /// <paramref name="insertar"/> is its write flag and <paramref name="permiso"/> its read flag
        /// ("S" or "N"; both "N" when the option is missing).
        /// </summary>
        public bool Verificar_AccesoOpcion(string opcion, out string insertar, out string permiso)
        {
            insertar = "N";
            permiso = "N";
            using (SqlConnection conexion_opcion = new SqlConnection(CadenaConexion))
            using (SqlCommand comando = new SqlCommand("select visible, escritura, lectura from MENUOPCIONES where codigo_opcion = @opcion", conexion_opcion))
            {
                comando.Parameters.AddWithValue("@opcion", opcion);
                conexion_opcion.Open();
                using (SqlDataReader lector = comando.ExecuteReader())
                {
                    if (!lector.Read()) return false;
                    insertar = Convert.ToString(lector["escritura"]);
                    permiso = Convert.ToString(lector["lectura"]);
                    return Convert.ToString(lector["visible"]) == "S";
                }
            }
        }

        /// <summary>The first value when the condition holds, else the second.</summary>
        public object IIf(bool condicion, object verdadero, object falso) => condicion ? verdadero : falso;

        /// <summary>The value of the first function when the condition holds, else of the second; only one runs.</summary>
        public T IIf<T>(bool condicion, Func<T> verdadero, Func<T> falso) => condicion ? verdadero() : falso();

        /// <summary>
        /// The grids' context menu: shown over the rows and the column headers, with the view's own
        /// sort and filter actions.
        /// </summary>
        public void PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            e.Allow = e.Menu != null && (e.HitInfo.InRow || e.HitInfo.InColumn);
        }
    }
}
