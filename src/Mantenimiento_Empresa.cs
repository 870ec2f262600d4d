/*
 * Maintains rows of the EMPRESA table through a two-tab form: one tab edits a single company, and
 * the other lists all companies in a grid that drives navigation. Records are read with
 * parameterized SELECT queries. Inserts, updates and deletes go through the stored procedure
 * sp_MantenimientoEmpresa, using the ADD, UPD or DEL mode held in the shared button bar, and the
 * logo is then written by a separate UPDATE. Private fields hold state shared between methods: the
 * last query table, the error title and text used by catch blocks, the selected grid index and
 * code, and four registration values carried from load to save without being shown. Edits set the
 * button bar's Hay_Cambios flag, and the new, navigation, exit and close paths check it before
 * discarding work.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;

using Funciones_Comunes.Controles;
using Funciones_Comunes.Clases;
using Funciones_Comunes.Formularios;

namespace Setup_BRANELOR.Mantenimientos
{
    /// <summary>
    /// The designer section at the end creates every control and connects the event handlers that
    /// the methods below depend on.
    /// </summary>
    public class Mantenimiento_Empresa : XtraForm
    {
        #region DECLARACION_VARIABLES
        /// <summary>
        /// Shared helper used to open and close the connection, run the stored procedure, check
        /// menu permissions and build the grid popup menu.
        /// </summary>
        FuncionesComunes funciones = new FuncionesComunes();
        /// <summary>
        /// tabla is null until the first query runs. The country, province and grid loaders each
        /// reassign it and hand it to a control as data source. tabla_empresa holds the single row
        /// read by Cargar_Datos.
        /// </summary>
        private DataTable tabla, tabla_empresa = new DataTable();
        /// <summary>
        /// Filled by Validar_valores and consumed right after by EjecutarSP, so it always reflects
        /// the editors at the moment of a save or delete.
        /// </summary>
        private SqlParameter[] lista_parametros;
        /// <summary>
        /// Handle of the wait overlay shown while the image editor dialog is open.
        /// </summary>
        private IOverlaySplashScreenHandle Espera = null;
        /// <summary>
        /// comando holds the SQL text of the latest query. codigo_seleccionado is the company code
        /// of the grid row last focused; FocusedRowChanged refreshes it and the previous/next
        /// handlers read it.
        /// </summary>
        private string comando = "", codigo_seleccionado = "";
        private int indice_seleccionado = 0;

        /// <summary>
        /// Registration values with no editor on the form. They start as "0", are replaced by the
        /// loaded row's values and are sent back unchanged on save, so editing a company keeps
        /// whatever the database held for them.
        /// </summary>
        private string NoRegistro = "0", NoInscripcion = "0", SDSS = "0", ISR = "0";
        /// <summary>
        /// Result of the permission check done at load; Cargar_Datos uses it to decide whether the
        /// plants button is enabled for an existing company.
        /// </summary>
        private bool PermisoPlanta = false;

        /// <summary>
        /// titulo and mensaje are set before each database step, so a catch block can show a title
        /// and prefix that match the step that failed.
        /// </summary>
        private string titulo = "", mensaje = "";
        /// <summary>
        /// valor_retornado receives the stored procedure's return code and error its failure flag;
        /// codes 1, 2 and 3 are turned into messages after a failed save or delete.
        /// </summary>
        private int valor_retornado = 0;
        private bool error = false;
        private IContainer components = null;
        #endregion // DECLARACION_VARIABLES

        #region COMPONENTES_DISENO
        private GroupControl gb_page_general;
        private LabelControl labelControl8;
        private TextEdit Txt_Codigo_Empresa;
        private LabelControl labelControl1;
        private LabelControl labelControl3;
        private ControlBotones Botones;
        private DevExpress.XtraBars.Navigation.TabPane tabPane_principal;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tab_mantenimiento;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tab_consulta;
        private GroupControl gb_cantidad_registros;
        private LabelControl lbl_records;
        private GroupControl groupControl3;
        private DevExpress.XtraGrid.GridControl dgridControl_consulta;
        private DevExpress.XtraGrid.Views.Grid.GridView dgrid_consulta;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit Columna_Check;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private TextEdit Txt_Descripcion;
        private LabelControl Label_Empresa;
        private LabelControl Label_Planta;
        private CheckEdit Chk_ZonaFranca;
        private DevExpress.XtraGrid.GridSplitContainer gridSplitContainer1;
        private TextEdit Txt_Direccion;
        private TextEdit Txt_TipoEmpresa;
        private TextEdit Txt_RepresentanteLegal;
        private TextEdit Txt_Patrono;
        private TextEdit Txt_RazonSocial;
        private LabelControl labelControl14;
        private LabelControl labelControl13;
        private LabelControl labelControl12;
        private LabelControl labelControl10;
        private LabelControl labelControl9;
        private TextEdit Txt_Domicilio;
        private TextEdit Txt_NumeroCasa;
        private LabelControl labelControl21;
        private LabelControl labelControl18;
        private GroupControl gb_foto_empleado;
        private PictureEdit pb_logo_empresa;
        private TextEdit Txt_Parque;
        private TextEdit Txt_Sector;
        private LabelControl Label_Parque;
        private TextEdit Txt_Municipio;
        private LabelControl labelControl23;
        private LabelControl labelControl24;
        private LabelControl labelControl25;
        private LabelControl labelControl26;
        private LabelControl labelControl27;
        private SimpleButton Btn_DefinirPlantas;
        private TextEdit Txt_ARL;
        private TextEdit Txt_CapitalSocial;
        private TextEdit Txt_RNL;
        private TextEdit Txt_RNC;
        private TextEdit Txt_AnoInicioOperacion;
        private CheckEdit Chk_Sucursal;
        private LabelControl labelControl34;
        private LabelControl labelControl28;
        private LabelControl labelControl29;
        private LabelControl labelControl35;
        private LookUpEdit Combo_Provincia;
        private LookUpEdit Combo_Pais;
        private ButtonEdit Txt_Email;
        private ButtonEdit Txt_Fax;
        private ButtonEdit Txt_Telefono;
        private SimpleButton Btn_Header;
        private SimpleButton Btn_leer_imagen;
        private SimpleButton Btn_EditarImagen;
        #endregion // COMPONENTES_DISENO
        private SimpleButton btn_limpiar_imagen;

        /// <summary>
        /// The close handler is hooked here rather than in the designer code, and all seven buttons
        /// of the button bar are made visible.
        /// </summary>
        public Mantenimiento_Empresa()
        {
            InitializeComponent();
            FormClosing += new FormClosingEventHandler(Formulario_FormClosing);

            Botones.NuevoVisible = true;
            Botones.SalvarVisible = true;
            Botones.AnteriorVisible = true;
            Botones.ProximoVisible = true;
            Botones.ImprimirVisible = true;
            Botones.BorrarVisible = true;
            Botones.SalirVisible = true;
        }

        #region EVENTOS_CONTROLES
        /// <summary>
        /// Order matters here. The form is blanked first. The country list is bound next, so that a
        /// later load can select a country by code. The consultation grid is filled last.
        /// </summary>
        private void Mantenimiento_Empresa_Load(object sender, EventArgs e)
        {
            Generar_nuevo();
            Llenar_ComboPais();
            Cargar_ConsultaEmpresa();

            // Deshabilitamos la opción de filtrar en las GridView
            FiltrarDatosLookUpEdit.FiltrarDatosHabilitado(Combo_Pais, false);
            FiltrarDatosLookUpEdit.FiltrarDatosHabilitado(Combo_Provincia, false);

            // Only the boolean result is kept; the two out strings are discarded.
            PermisoPlanta = funciones.Verificar_AccesoOpcion("SE_MnuMantenimientosPlanta", out string Insertar, out string Permiso);

            Txt_Codigo_Empresa.Focus();
        }

        /// <summary>
        /// Returns the form to insert mode. Every editor is blanked, the hidden registration values
        /// go back to "0" and the numeric fields to 0, and the logo and switches are cleared. The
        /// code field is unlocked so a new key can be typed.
        /// </summary>
        private void Generar_nuevo()
        {
            // Valores en blanco
            Txt_Codigo_Empresa.EditValue = "";
            Txt_Descripcion.EditValue = "";
            Txt_RazonSocial.EditValue = "";
            Txt_Patrono.EditValue = "";
            Txt_RepresentanteLegal.EditValue = "";
            Txt_TipoEmpresa.EditValue = "";
            Txt_Direccion.EditValue = "";
            Txt_NumeroCasa.EditValue = "";
            Txt_Domicilio.EditValue = "";
            Combo_Pais.EditValue = null;
            Combo_Provincia.EditValue = null;
            Txt_Municipio.EditValue = "";
            Txt_Sector.EditValue = "";
            Txt_Telefono.EditValue = "";
            Txt_Fax.EditValue = "";
            Txt_Email.EditValue = "";

            // The park field is hidden together with its label until the free-zone switch is
            // turned on, matching Chk_ZonaFranca_CheckedChanged.
            Label_Parque.Visible = false;
            Txt_Parque.Visible = false;
            Txt_Parque.EditValue = "";
            Txt_AnoInicioOperacion.EditValue = "";
            Txt_RNC.EditValue = "";
            Txt_RNL.EditValue = "";

            NoRegistro = "0";
            NoInscripcion = "0";
            SDSS = "0";
            ISR = "0";

            Txt_CapitalSocial.EditValue = 0;
            Txt_ARL.EditValue = 0;

            pb_logo_empresa.EditValue = null;

            Chk_ZonaFranca.Checked = false;
            Chk_Sucursal.Checked = false;

            // Desactivamos los botones de Header y Plantas
            Btn_Header.Enabled = false;
            // Header and plant assignment need an existing company code, so they stay disabled
            // until Cargar_Datos finds a row.
            Btn_DefinirPlantas.Enabled = false;

            // ADD mode, a cleared Hay_Cambios and the reset button bar together make the next save
            // an insert.
            Botones.ModoRegistro = "ADD";
            error = false;
            Botones.Hay_Cambios = false;
            Botones.CambiarNuevoCancelar = false;
            Botones.InicializarValores();


            // Activamos la edición del código
            Txt_Codigo_Empresa.Enabled = true;
            Txt_Codigo_Empresa.Focus();
        }

        /// <summary>
        /// Método para ejecutar una consulta con un parámetro
        /// </summary>
        /// <param name="comando_sql">Consulta SQL</param>
        /// <param name="parametro">Nombre del parámetro</param>
        /// <param name="valor">Valor del parámetro</param>
        /// <returns>Tabla con el resultado de la consulta</returns>
        private DataTable Consultar(string comando_sql, string parametro, object valor)
        {
            // Runs one parameterized SELECT and returns its rows. If AbrirConexion hands back a
            // closed connection, the query is skipped and an empty table is returned, which
            // callers treat the same as no rows found. The finally block closes the connection
            // even when Fill throws, and the exception still reaches the caller's catch.
            DataTable resultado = new DataTable();
            SqlConnection Conexion = funciones.AbrirConexion();
            if (Conexion.State != ConnectionState.Closed)
            {
                try
                {
                    using (SqlCommand command = new SqlCommand(comando_sql, Conexion))
                    {
                        command.CommandType = CommandType.Text;
                        // AddWithValue lets ADO.NET infer the SQL type from the .NET value, which
                        // here is the string code passed in by each caller.
                        command.Parameters.AddWithValue(parametro, valor);
                        using (SqlDataAdapter adaptador = new SqlDataAdapter(command))
                        {
                            adaptador.Fill(resultado);
                        }
                    }
                }
                finally
                {
                    funciones.CerrarConexion();
                }
            }
            return resultado;
        }

        /// <summary>
        /// Método para cargar los datos de la Empresa
        /// </summary>
        /// <param name="codigo">Código de la Empresa</param>
        private void Cargar_Datos(string codigo)
        {
            try
            {
                // An empty or null code is treated as a request for a blank new record.
                if (!string.IsNullOrEmpty(codigo))
                {
                    // Set before the query, so the catch blocks below show a loading-specific
                    // title and prefix.
                    titulo = "ERROR CARGANDO DATOS";
                    mensaje = "Ha ocurrido un error cargando los datos.\n\nDetalles del Error:\n\n";
                    comando = "select * from EMPRESA where codigo_empresa = @codigo_empresa";
                    tabla_empresa = Consultar(comando, "@codigo_empresa", codigo);

                    // When no row matches, the form is left untouched. Typing an unknown code
                    // therefore keeps ADD mode, and that code becomes the key of a new company.
                    if (tabla_empresa.Rows.Count > 0)
                    {
                        // Se carga la información de tipo texto
                        codigo = tabla_empresa.Rows[0]["codigo_empresa"].ToString().Trim();
                        Txt_Codigo_Empresa.EditValue = codigo;

                        // Deshabilitamos el código
                        Txt_Codigo_Empresa.Enabled = false;

                        // Values are copied straight from the row into EditValue without
                        // conversion.
                        Txt_Descripcion.EditValue = tabla_empresa.Rows[0]["descripcion"];
                        Txt_RazonSocial.EditValue = tabla_empresa.Rows[0]["razon_social"];
                        Txt_Patrono.EditValue = tabla_empresa.Rows[0]["patrono"];
                        Txt_RepresentanteLegal.EditValue = tabla_empresa.Rows[0]["representante_legal"];
                        Txt_TipoEmpresa.EditValue = tabla_empresa.Rows[0]["tipo_empresa"];
                        Txt_Direccion.EditValue = tabla_empresa.Rows[0]["direccion"];
                        Txt_NumeroCasa.EditValue = tabla_empresa.Rows[0]["numero_casa"];
                        Txt_Domicilio.EditValue = tabla_empresa.Rows[0]["domicilio"];
                        Combo_Pais.EditValue = tabla_empresa.Rows[0]["codigo_pais"];
                        Combo_Provincia.EditValue = tabla_empresa.Rows[0]["codigo_Provincia"];
                        Txt_Municipio.EditValue = tabla_empresa.Rows[0]["municipio"];
                        Txt_Sector.EditValue = tabla_empresa.Rows[0]["sector"];
                        Txt_Telefono.EditValue = tabla_empresa.Rows[0]["telefono"];
                        Txt_Fax.EditValue = tabla_empresa.Rows[0]["fax"];
                        Txt_Email.EditValue = tabla_empresa.Rows[0]["e_mail"];
                        Txt_Parque.EditValue = tabla_empresa.Rows[0]["parque"];
                        Txt_AnoInicioOperacion.EditValue = tabla_empresa.Rows[0]["ano_inicio_operaciones"];
                        Txt_RNC.EditValue = tabla_empresa.Rows[0]["rnc"];
                        Txt_RNL.EditValue = tabla_empresa.Rows[0]["Rnl"];
                        // Kept as text in string fields so Validar_valores can send them back as
                        // the stored procedure's registration parameters.
                        NoRegistro = tabla_empresa.Rows[0]["numero_registro"].ToString();
                        NoInscripcion = tabla_empresa.Rows[0]["numero_inscripcion"].ToString();
                        SDSS = tabla_empresa.Rows[0]["sdss"].ToString();
                        ISR = tabla_empresa.Rows[0]["numero_isr"].ToString();

                        // Decimales
                        Txt_CapitalSocial.EditValue = tabla_empresa.Rows[0]["capital_social"];
                        Txt_ARL.EditValue = tabla_empresa.Rows[0]["porciento_categoria"];

                        // Se carga la información de tipo chkeckbox
                        Chk_ZonaFranca.EditValue = tabla_empresa.Rows[0]["zonafrancano"];
                        Chk_Sucursal.EditValue = tabla_empresa.Rows[0]["sucursal"];

                        // Carga la información de tipo imagen
                        pb_logo_empresa.EditValue = tabla_empresa.Rows[0]["logo"];

                        // Provinces are reloaded for the loaded country only after Combo_Pais has
                        // been set. The country combo's own change handler skips reloading for
                        // changes made by code.
                        Actualizar_ComboProvincia();

                        // From here, a save updates the existing row instead of inserting one.
                        Botones.ModoRegistro = "UPD";

                        // Activamos los botones de Header y Plantas
                        Btn_Header.Enabled = true;
                        // The header button needs only a loaded company; the plants button also
                        // needs the menu permission read at load.
                        Btn_DefinirPlantas.Enabled = PermisoPlanta;

                        Botones.Hay_Cambios = false;
                        Botones.CambiarNuevoCancelar = false;

                        // Seleccionamos el indice en la consulta
                        indice_seleccionado = FuncionesComunesExtension.ObtenerIndice(dgrid_consulta, "codigo_empresa", Txt_Codigo_Empresa.EditValue);
                        Botones.IndiceSeleccionado = indice_seleccionado;
                    }
                }
                else
                {
                    // A blank code clears the form back to insert mode.
                    Generar_nuevo();
                }
            }
            catch (SqlException ex)
            {
                XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Método para actualizar la imagen de la Empresa
        /// </summary>
        private void Actualizar_LogoEmpresa()
        {
            // Runs only when the picture editor's value differs from its old value. The logo is
            // not among the stored procedure's parameters, so this UPDATE, keyed on the trimmed
            // company code, is what writes it.
            if (pb_logo_empresa.EditValue != pb_logo_empresa.OldEditValue)
            {
                try
                {
                    SqlConnection Conexion = null;
                    string comando_sql = "";

                    // With no image in the editor, the logo column is set to NULL.
                    if (pb_logo_empresa.Image == null)
                    {
                        comando_sql = "update EMPRESA set logo = null where codigo_empresa = @codigo_empresa";

                        Conexion = funciones.AbrirConexion();
                        if (Conexion.State != ConnectionState.Closed)
                        {
                            using (SqlCommand command = new SqlCommand(comando_sql, Conexion))
                            {
                                command.CommandType = CommandType.Text;
                                command.Parameters.Clear();
                                command.Parameters.AddWithValue("@codigo_empresa", Txt_Codigo_Empresa.Text.Trim());
                                command.ExecuteNonQuery();
                            }
                            // The connection is closed after each command; both catch blocks also
                            // close it, in case the failure came before this point.
                            funciones.CerrarConexion();
                        }
                    }

                    else
                    {
                        // ImageConverter serialises the Image into a byte array, which is passed
                        // as the @logo parameter.
                        Image imagen = pb_logo_empresa.Image;
                        ImageConverter converter = new ImageConverter();
                        byte[] img = (byte[])converter.ConvertTo(imagen, typeof(byte[]));

                        comando_sql = "update EMPRESA set logo = @logo where codigo_empresa = @codigo_empresa";

                        Conexion = funciones.AbrirConexion();
                        if (Conexion.State != ConnectionState.Closed)
                        {
                            using (SqlCommand command = new SqlCommand(comando_sql, Conexion))
                            {
                                command.CommandType = CommandType.Text;                                
                                command.Parameters.Clear();
                                command.Parameters.AddWithValue("@codigo_empresa", Txt_Codigo_Empresa.Text.Trim());
                                command.Parameters.AddWithValue("@logo", img);
                                command.ExecuteNonQuery();
                            }
                            funciones.CerrarConexion();
                        }
                    }
                }
                catch (SqlException ex)
                {
                    funciones.CerrarConexion();
                    XtraMessageBox.Show("Ha ocurrido un error actualizando el logo de la empresa.\n\nDetalles del Error:\n\n" + ex.Message, "ERROR ACTUALIZANDO LOGO EMPRESA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception ex)
                {
                    funciones.CerrarConexion();
                    XtraMessageBox.Show("Ha ocurrido un error actualizando el logo de la empresa.\n\nDetalles del Error:\n\n" + ex.Message, "ERROR ACTUALIZANDO LOGO EMPRESA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        #endregion

        #region Combo Pais
        /// <summary>
        /// Método para llenar el combo del Pais
        /// </summary>
        private void Llenar_ComboPais()
        {
            // Binds every row of PAIS to the country lookup, displaying descripcion and storing
            // codigo_pais as the value. It runs again after the country maintenance dialog closes,
            // so countries added there appear.
            try
            {
                titulo = "ERROR CARGANDO DATOS PAISES";
                mensaje = "Ha ocurrido un error cargando los datos de los Paises.\n\nDetalles del Error:\n\n";
                comando = "select * from PAIS";
                // The SQL text is run through the EjecutarSQL string extension, and the returned
                // table becomes the lookup's data source.
                tabla = comando.EjecutarSQL();

                Combo_Pais.Properties.DataSource = tabla;
                Combo_Pais.Properties.DisplayMember = "descripcion";
                Combo_Pais.Properties.ValueMember = "codigo_pais";
            }
            catch (SqlException ex)
            {
                XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Combo_Pais_EditValueChanged(object sender, EventArgs e)
        {
            // Reloads provinces only for a user change of country. Cargar_Datos calls
            // Actualizar_ComboProvincia itself after assigning the country.
            if (Combo_Pais.IsModified) Actualizar_ComboProvincia();
        }

        /// <summary>
        /// Método para actualizar los datos de las provincias de acuerdo al pais
        /// </summary>
        private void Actualizar_ComboProvincia()
        {
            // "Seleccionar" is the combo's null text. An empty or unselected country therefore
            // skips the query and leaves the province list as it was.
            if (Combo_Pais.Text != "" && !Combo_Pais.Text.Equals("Seleccionar"))
            {
                try
                {
                    titulo = "ERROR CARGANDO DATOS PROVINCIAS";
                    mensaje = "Ha ocurrido un error cargando los datos de las provincias.\n\nDetalles del Error:\n\n";
                    comando = @"select codigo_provincia, descripcion from PROVINCIA 
                                        where codigo_pais = @codigo_pais
                                        order by codigo_provincia asc";
                    // Provinces are filtered by the trimmed country code and ordered by their own
                    // code.
                    tabla = Consultar(comando, "@codigo_pais", Combo_Pais.EditValue.ToString().Trim());

                    Combo_Provincia.Properties.DataSource = tabla;
                    Combo_Provincia.Properties.DisplayMember = "descripcion";
                    Combo_Provincia.Properties.ValueMember = "codigo_provincia";

                    // A country without provinces leaves an empty list, so any previous province
                    // selection is cleared.
                    if (tabla.Rows.Count == 0)
                    {
                        Combo_Provincia.EditValue = null;
                    }
                }
                catch (SqlException ex)
                {
                    XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void Combo_Pais_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The glyph button opens the country maintenance dialog modally, and the list is
            // rebound once it closes.
            if (e.Button.Kind == ButtonPredefines.Glyph)
            {
                using (Mantenimiento_DosCampos f = new Mantenimiento_DosCampos("PAIS", "codigo_pais", false, "Mantenimiento de Paises"))
                {
                    f.ShowDialog(this);
                }

                Llenar_ComboPais();
            }
        }
        #endregion // COmbo Pais

        #region Combo Provincia
        private void Combo_Provincia_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Glyph)
            {
                using (Mantenimiento_Provincia f = new Mantenimiento_Provincia())
                {
                    // An ItemIndex below zero means no country is selected; the province dialog
                    // then receives an empty country code. The province list is reloaded after the
                    // dialog closes.
                    f.CodigoPais = Combo_Pais.ItemIndex < 0 ? "" : Combo_Pais.EditValue.ToString();
                    f.ShowDialog(this);
                }

                Actualizar_ComboProvincia();
            }
        }
        #endregion // Combo Provincia

        #region VALIDACIONES_CAMPOS
        /// <summary>
        /// Método para validar que no existan campos en blanco.
        /// </summary>
        /// <returns>Falso si todo esta correcto, si no Cierto</returns>
        private bool Validar_campos_enblanco()
        {
            // Fields are checked in form order, and the chain stops at the first one the validator
            // flags, so the user sees one message at a time. Fax, house number, park, capital
            // social and ARL percentage are not checked here.
            if (ValidadorCampos.ValidarCampo(Txt_Codigo_Empresa, "El código de la empresa no debe estar en blanco.\nComplete la información para continuar.", "Aviso - Campo Requerido")) return true;
            else if (ValidadorCampos.ValidarCampo(Txt_Descripcion, "La descripción de la empresa no debe estar en blanco.\nComplete la información para continuar.", "Aviso - Campo Requerido")) return true;
            else if (ValidadorCampos.ValidarCampo(Txt_RazonSocial, "La razón social no debe estar en blanco.\nComplete la información para continuar.", "Aviso - Campo Requerido")) return true;
            else if (ValidadorCampos.ValidarCampo(Txt_Patrono, "El patrono de la empresa no debe estar en blanco.\nComplete la información para continuar.", "Aviso - Campo Requerido")) return true;
            else if (ValidadorCampos.ValidarCampo(Txt_RepresentanteLegal, "El representante legal de la empresa no debe estar en blanco.\nComplete la información para continuar.", "Aviso - Campo Requerido")) return true;
            else if (ValidadorCampos.ValidarCampo(Txt_TipoEmpresa, "El tipo de empresa no debe estar en blanco.\nComplete la información para continuar.", "Aviso - Campo Requerido")) return true;
            else if (ValidadorCampos.ValidarCampo(Txt_Direccion, "La dirección de la empresa no debe estar en blanco.\nComplete la información para continuar.", "Aviso - Campo Requerido")) return true;
            else if (ValidadorCampos.ValidarCampo(Txt_Domicilio, "El domicilio de la empresa no debe estar en blanco.\nComplete la información para continuar.", "Aviso - Campo Requerido")) return true;
            else if (ValidadorCampos.ValidarCampo(Combo_Pais, "Debe seleccionar el país.\nComplete la información para continuar.", "SELECCIONAR PAÍS")) return true;
            else if (ValidadorCampos.ValidarCampo(Combo_Provincia, "Debe seleccionar la provincia.\nComplete la información para continuar.", "SELECCIONAR PROVINCIA")) return true;
            else if (ValidadorCampos.ValidarCampo(Txt_Municipio, "El municipio de la empresa no debe estar en blanco.\nComplete la información para continuar.", "Aviso - Campo Requerido")) return true;
            else if (ValidadorCampos.ValidarCampo(Txt_Sector, "El sector de la empresa no debe estar en blanco.\nComplete la información para continuar.", "Aviso - Campo Requerido")) return true;
            else if (ValidadorCampos.ValidarCampo(Txt_Telefono, "El teléfono de la empresa no debe estar en blanco.\nComplete la información para continuar.", "Aviso - Campo Requerido")) return true;
            else if (ValidadorCampos.ValidarCampo(Txt_Email, "El email de la empresa no debe estar en blanco.\nComplete la información para continuar.", "Aviso - Campo Requerido")) return true;
            else if (ValidadorCampos.ValidarCampo(Txt_AnoInicioOperacion, "El año de inicio de operación de la empresa no debe estar en blanco.\nComplete la información para continuar.", "Aviso - Campo Requerido")) return true;
            else if (ValidadorCampos.ValidarCampo(Txt_RNC, "El R.N.C. de la empresa no debe estar en blanco.\nComplete la información para continuar.", "Aviso - Campo Requerido")) return true;
            else if (ValidadorCampos.ValidarCampo(Txt_RNL, "El R.N.L. de la empresa no debe estar en blanco.\nComplete la información para continuar.", "Aviso - Campo Requerido")) return true;
            else return false;
        }
        #endregion // VALIDACIONES_CAMPOS

        #region OPERACIONES_CONSOLA_SQL
        /// <summary>
        /// Metodo para inicializar los valores iniciales antes de realizar la Transacción en SQL
        /// </summary>
        private void Validar_valores()
        {
            // mensaje and valor_retornado are reset first, so a failure message after the stored
            // procedure reflects only this call.
            mensaje = "";
            valor_retornado = 0;

            // Editor values are passed as their EditValue objects, so each parameter's SQL type is
            // inferred from whatever the editor holds. @Poliza_Accidente is always an empty
            // string. @SDSS is the only converted value: an SDSS of "0" becomes 0m, while
            // non-numeric text would throw FormatException before the procedure runs.
            lista_parametros = new SqlParameter[]
            {
                new SqlParameter("@Modo", Botones.ModoRegistro),
                new SqlParameter("@Codigo_Empresa", Txt_Codigo_Empresa.EditValue),
                new SqlParameter("@Codigo_Pais", Combo_Pais.EditValue),
                new SqlParameter("@Descripcion", Txt_Descripcion.EditValue),
                new SqlParameter("@Tipo_Empresa", Txt_TipoEmpresa.EditValue),
                new SqlParameter("@Rnc", Txt_RNC.EditValue),
                new SqlParameter("@Telefono", Txt_Telefono.EditValue),
                new SqlParameter("@Fax", Txt_Fax.EditValue),
                new SqlParameter("@Numero_Registro", NoRegistro),
                new SqlParameter("@Representante_Legal", Txt_RepresentanteLegal.EditValue),
                new SqlParameter("@Numero_Isr", ISR),
                new SqlParameter("@Capital_Social", Txt_CapitalSocial.EditValue),
                new SqlParameter("@E_Mail", Txt_Email.EditValue),
                new SqlParameter("@Direccion", Txt_Direccion.EditValue),
                new SqlParameter("@Patrono", Txt_Patrono.EditValue),
                new SqlParameter("@Numero_Inscripcion", NoInscripcion),
                new SqlParameter("@rnl", Txt_RNL.EditValue),
                new SqlParameter("@Municipio", Txt_Municipio.EditValue),
                new SqlParameter("@Domicilio", Txt_Domicilio.EditValue),
                new SqlParameter("@Sector", Txt_Sector.EditValue),
                new SqlParameter("@Numero_Casa", Txt_NumeroCasa.EditValue),
                new SqlParameter("@Porciento_Categoria", Txt_ARL.EditValue),
                new SqlParameter("@ano_inicio_operaciones", Txt_AnoInicioOperacion.EditValue),
                new SqlParameter("@Poliza_Accidente", ""),
                new SqlParameter("@Razon_Social", Txt_RazonSocial.EditValue),
                new SqlParameter("@ZonaFrancaNo", Chk_ZonaFranca.EditValue),
                new SqlParameter("@Sucursal", Chk_Sucursal.EditValue),
                new SqlParameter("@Parque", Txt_Parque.EditValue),
                new SqlParameter("@Codigo_Provincia", Combo_Provincia.EditValue),
                new SqlParameter("@SDSS", Convert.ToDecimal(SDSS))
            };
        }

        /// <summary>
        /// Método para eliminar registros
        /// </summary>
        private void Eliminar_registro()
        {
            // @Modo is read from the button bar, so the mode is switched to DEL for this call. The
            // previous mode is saved so it can be put back if the delete fails.
            string modo_anterior = Botones.ModoRegistro;
            Botones.ModoRegistro = "DEL";
            Validar_valores();
            valor_retornado = funciones.EjecutarSP("sp_MantenimientoEmpresa", lista_parametros, out error, null, 0, null, true);

            // After a successful delete, the form is blanked, the grid is reloaded, and focus and
            // the button bar index go to the first row.
            if (!error)
            {
                Generar_nuevo();
                Cargar_ConsultaEmpresa();

                indice_seleccionado = 0;
                dgrid_consulta.FocusedRowHandle = indice_seleccionado;
                Botones.IndiceSeleccionado = indice_seleccionado;
                Botones.Hay_Cambios = false;
            }

            else
            {
                Botones.ModoRegistro = modo_anterior;
                // Return codes other than 1, 2 or 3 leave mensaje empty, because Validar_valores
                // cleared it, so the box shows only the generic header.
                switch (valor_retornado)
                {
                    case 1:
                        mensaje = "Este Registro existe, no puede ser duplicado.";
                        break;

                    case 2:
                        mensaje = "El Registro no puede ser modificado porque el registro no existe.";
                        break;

                    case 3:
                        mensaje = "El Registro no puede ser borrado porque el registro no existe.";
                        break;
                }

                XtraMessageBox.Show(this, "Ha ocurrido un error en la operación:\n\nDetalles del Error:\n\n" + mensaje, "ERROR PROCESANDO [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion // OPERACIONES_CONSOLA_SQL

        #region OPERACIONES_GRID_CONSULTA
        /// <summary>
        /// Método para cargar la consulta de Empresas
        /// </summary>
        private void Cargar_ConsultaEmpresa()
        {
            // Reloads every EMPRESA row into the consultation grid. TotalRegistros takes the
            // table's row count, while the label uses the view's RowCount, which counts only rows
            // passing the current filter. The label markup renders because lbl_records allows HTML
            // strings.
            try
            {
                titulo = "ERROR CARGANDO CONSULTA";
                mensaje = "Ha ocurrido un error cargando los datos de la consulta de Empresas.\n\nDetalles del Error:\n\n";
                comando = "select * from EMPRESA";
                tabla = comando.EjecutarSQL();

                dgridControl_consulta.DataSource = tabla;

                // Actualizamos la cantidad de registros
                Botones.TotalRegistros = tabla.Rows.Count;
                lbl_records.Text = string.Format("<Color=Black><b>{0}</b>  <Color=@Primary><b>Records Encontrados.</b>", dgrid_consulta.RowCount);
            }
            catch (SqlException ex)
            {
                XtraMessageBox.Show(mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Evento para cargar la información del registro al hacer doble click sobre la consulta
        /// </summary>
        /// <param name="sender">Objeto GridView</param>
        /// <param name="e">Evento GridView</param>
        private void Dgrid_consulta_DoubleClick(object sender, EventArgs e)
        {
            // Also called from the KeyDown handler with null event args, which this handler never
            // reads. The load is skipped when the focused row yields no codigo_empresa value or is
            // a group row.
            GridView vista = sender as GridView;
            if (vista.GetRowCellValue(vista.FocusedRowHandle, "codigo_empresa") != null)
            {
                if (!vista.IsGroupRow(vista.FocusedRowHandle))
                {
                    if (vista.IsShowFilterPanel) vista.ClearColumnsFilter();

                    if (Botones.Hay_Cambios)
                    {
                        DialogResult Opcion = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi sale los datos en proceso se perderán.\n\n¿Esta seguro que desea Cargar el Registro?", "AVISO CARGAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                        if (Opcion == DialogResult.No) return;
                    }

                    // The focused row's code is loaded, and then the pane switches to its first
                    // page, the maintenance tab, to show the record.
                    indice_seleccionado = vista.FocusedRowHandle;
                    codigo_seleccionado = vista.GetRowCellValue(vista.FocusedRowHandle, "codigo_empresa").ToString();
                    Botones.ModoRegistro = "UPD";
                    Cargar_Datos(codigo_seleccionado);
                    tabPane_principal.SelectedPageIndex = 0;
                }
            }
        }

        /// <summary>
        /// Evento para capturar el indice del registro seleccionado al cambiar el indice de la consulta
        /// </summary>
        /// <param name="sender">Objeto GridView</param>
        /// <param name="e">Evento GridView</param>
        private void Dgrid_consulta_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Keeps indice_seleccionado and codigo_seleccionado in step with the grid's focus. The
            // previous and next buttons rely on this, because they move the focus and then load
            // codigo_seleccionado.
            GridView vista = sender as GridView;
            if (vista.GetRowCellValue(vista.FocusedRowHandle, "codigo_empresa") != null)
            {
                if (!vista.IsGroupRow(vista.FocusedRowHandle))
                {
                    if (vista.IsShowFilterPanel) vista.ClearColumnsFilter();
                    indice_seleccionado = vista.FocusedRowHandle;
                    codigo_seleccionado = vista.GetRowCellValue(vista.FocusedRowHandle, "codigo_empresa").ToString();
                }
            }
        }

        /// <summary>
        /// Evento para actualizar el numero de registros al filtrar la consulta
        /// </summary>
        /// <param name="sender">Objeto GridView</param>
        /// <param name="e">Evento GridView</param>
        private void Dgrid_consulta_ColumnFilterChanged(object sender, EventArgs e)
        {
            // Refreshes the count after filtering, since the view's RowCount changes with the
            // filter while the bound table does not.
            lbl_records.Text = string.Format("<Color=Black><b>{0}</b>  <Color=@Primary><b>Records Encontrados.</b>", dgrid_consulta.RowCount);
        }

        /// <summary>
        /// Evento para cargar la información del registro al presionar la tecla enter sobre la consulta
        /// </summary>
        /// <param name="sender">Objeto GridView</param>
        /// <param name="e">Evento GridView</param>
        private void Dgrid_consulta_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the grid behaves like a double-click, loading the focused company.
            if (e.KeyCode == Keys.Return) Dgrid_consulta_DoubleClick(sender, null);
        }

        /// <summary>
        /// Método para cargar información sobre el menú en la consulta
        /// </summary>
        /// <param name="sender">Objeto GridView</param>
        /// <param name="e">Evento GridView</param>
        private void Dgrid_consulta_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // Popup menu construction is delegated to the shared helper.
            funciones.PopupMenuShowing(sender, e);
        }
        #endregion // OPERACIONES_GRID_CONSULTA

        #region CONTROLES
        private void Txt_Codigo_Empresa_Validating(object sender, CancelEventArgs e)
        {
            // Leaving the code field after typing loads that company if it exists, and an empty
            // code resets the form. Unchanged text does not reload, so tabbing through the field
            // keeps pending edits.
            if (Txt_Codigo_Empresa.IsModified) Cargar_Datos(Txt_Codigo_Empresa.Text.Trim());
        }

        private void Campo_Modificado(object sender, EventArgs e)
        {
            // Connected to the Modified event of the editors in the designer code, except the code
            // field, so any user edit marks the record as having pending changes.
            Botones.Hay_Cambios = true;
        }

        private void Chk_ZonaFranca_CheckedChanged(object sender, EventArgs e)
        {
            // The park field and its label are shown only while the free-zone switch is on.
            Label_Parque.Visible = Chk_ZonaFranca.Checked;
            Txt_Parque.Visible = Chk_ZonaFranca.Checked;
        }

        private void Pb_logo_empresa_ImageChanged(object sender, EventArgs e)
        {
            // Cargar_Datos and Generar_nuevo assign the logo before clearing Hay_Cambios. That
            // order keeps a freshly loaded or blanked record free of pending changes.
            Botones.Hay_Cambios = true;
        }

        private void Formulario_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancels the close when the user declines to lose pending changes. Closing without
            // pending changes passes through without a prompt.
            if (Botones.Hay_Cambios)
            {
                DialogResult _respuesta = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi sale los datos en proceso se perderán.\n\n¿Esta seguro que desea Salir?", "AVISO CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (_respuesta == DialogResult.No) e.Cancel = true;
            }
        }

        #region LOGO
        /// <summary>
        /// Método para cargar la imagen
        /// </summary>
        private void Btn_Leer_Click(object sender, EventArgs e)
        {
            // Loads a logo from disk and accepts it only if it fits the limits below; otherwise
            // the user may fix it in the image editor or discard it.
            OpenFileDialog ventana_cargar_logo = new OpenFileDialog()
            {
                Title = "Seleccionar Logo de la Empresa",
                Filter = "Formato de Imagenes Soportadas (*.*)|*.png;*.jpg;*.jpeg;|Imagen PNG (*.png)|*.png|Imagen JPEG (*.jpg, *.jpeg)|*.jpg;*.jpeg",
                FilterIndex = 0,
                RestoreDirectory = true
            };

            if (ventana_cargar_logo.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Accepted range is 64 to 300 pixels on each side and at most 500000 bytes.
                    // For example, a 250 x 120 file of 80000 bytes is accepted, while a 320 x 200
                    // file fails on width and leads to the warning.
                    int alto_imagen = 0, max_alto = 300, min_alto = 64;
                    int ancho_imagen = 0, max_ancho = 300, min_ancho = 64;
                    int tamaño_maximo = 500000;
                    // Starts one byte above the limit, so the size test fails unless the file
                    // length is actually read.
                    Int64 tamaño_imagen = 500001;
                    Image nueva_imagen = Image.FromFile(ventana_cargar_logo.FileName);

                    if (System.IO.File.Exists(ventana_cargar_logo.FileName)) tamaño_imagen = new System.IO.FileInfo(@"" + ventana_cargar_logo.FileName).Length;

                    alto_imagen = nueva_imagen.Height;
                    ancho_imagen = nueva_imagen.Width;

                    if (alto_imagen <= max_alto && ancho_imagen <= max_ancho && alto_imagen >= min_alto && ancho_imagen >= min_ancho && !(tamaño_imagen > tamaño_maximo))
                    {
                        // In this branch, the loaded Image itself becomes the picture editor's
                        // value and is not disposed.
                        pb_logo_empresa.EditValue = nueva_imagen;
                    }

                    else
                    {
                        DialogResult Opcion = XtraMessageBox.Show(this, "La imagen cargada no cumple con los requisitos previos.\nPor favor edite la imagen o selecciona otra.\n\nRequisitos de la Imagen:\n\nTamaño Máximo: 500KB\nDimensiones:\nMayor de: 64 x 64\nMenor de: 300 x 300\n\n¿Desea editar esta imagen?", "AVISO - REQUISITOS IMAGEN", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (Opcion == DialogResult.Yes)
                        {
                            // The editor receives a clone, so the loaded image can be disposed
                            // below whatever the user chooses. The edited image replaces the logo
                            // only when AplicarCambios is true.
                            using (EditorImagen f = new EditorImagen(true)
                            {
                                ImagenRecibida = (Image)nueva_imagen.Clone(),
                                InfoMensaje = ", al logo de la empresa"
                            })
                            {
                                f.ShowDialog(this);
                                if (f.AplicarCambios)
                                {
                                    pb_logo_empresa.EditValue = f.ImagenRecibida;
                                }
                            }
                        }
                        nueva_imagen.Dispose();
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Ha ocurrido un error al cargar el logo.\n\nDetalles del error:\n\n" + ex.Message, "ERROR CARGANDO LOGO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Método para limpiar la imagen
        /// </summary>
        private void Btn_Blanquear_Click(object sender, EventArgs e)
        {
            // Asks only when a logo is present. Clearing sets the value to null, which
            // Actualizar_LogoEmpresa turns into a NULL column on the next successful save.
            if (pb_logo_empresa.Image != null)
            {
                DialogResult Opcion = XtraMessageBox.Show(this, "¿Esta seguro que desea Limpiar el Logo?", "LIMPIAR LOGO", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (Opcion == DialogResult.Yes)
                {
                    pb_logo_empresa.EditValue = null;
                }
            }
        }

        /// <summary>
        /// Método para editar la imagen
        /// </summary>
        private void Btn_EditarImagen_Click(object sender, EventArgs e)
        {
            // The wait overlay opens before the editor and closes after the dialog returns. The
            // editor gets a clone of the current logo, or null when there is none, so the shown
            // logo changes only if changes are applied.
            Espera = WaitForm.MostrarEspera(this, true, true);
            using (EditorImagen f = new EditorImagen(true)
            {
                ImagenRecibida = pb_logo_empresa.Image == null ? null : (Image)pb_logo_empresa.Image.Clone(),
                InfoMensaje = ", al logo de la empresa"
            })
            {
                f.ShowDialog(this);
                if (f.AplicarCambios)
                {
                    pb_logo_empresa.EditValue = f.ImagenRecibida;
                }
                WaitForm.CerrarEspera(Espera);
            }
        }
        #endregion // LOGO

        #region FORMULARIO_MODAL
        private void Btn_Header_Click(object sender, EventArgs e)
        {
            // Opens header assignment for the current company code and trimmed description.
            using (Mantenimiento_AsignarHeader f = new Mantenimiento_AsignarHeader(true))
            {
                f.Codigo_Empresa = Txt_Codigo_Empresa.Text;
                f.Descripcion_Empresa = Txt_Descripcion.Text.Trim();
                f.ShowDialog(this);
            }
        }

        private void Btn_DefinirPlantas_Click(object sender, EventArgs e)
        {
            // Opens plant maintenance for the current company code and trimmed description.
            using (Mantenimiento_Planta f = new Mantenimiento_Planta(Txt_Codigo_Empresa.Text, Txt_Descripcion.Text.Trim()))
            {
                f.ShowDialog(this);
            }
        }
        #endregion // FORMULARIO_MODAL
        #endregion // CONTROLES

        #region CONTROL_BOTONES
        /// <summary>
        /// With no pending changes, the form is simply blanked. With pending changes and the user's
        /// confirmation, a new record is blanked, while an existing one is reloaded from the
        /// database, discarding the edits but keeping the same company on screen.
        /// </summary>
        private void Botones_Boton_Nuevo_click(object sender, EventArgs e)
        {
            if (Botones.Hay_Cambios)
            {
                DialogResult _respuesta = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Cancelar los Cambios?", "AVISO CANCELAR CAMBIOS", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (_respuesta == DialogResult.Yes)
                {
                    if (Botones.ModoRegistro.Equals("ADD"))
                    {
                        Generar_nuevo();
                    }

                    else Cargar_Datos(Txt_Codigo_Empresa.Text.Trim());
                }
            }

            else Generar_nuevo();
        }

        /// <summary>
        /// Checks required fields, builds the parameters and runs the stored procedure in the
        /// current mode. The logo is written only after the procedure succeeds, because its UPDATE
        /// is keyed on a company row that must already exist.
        /// </summary>
        private void Botones_Boton_Salvar_click(object sender, EventArgs e)
        {
            // Validamos que no se encuentren campos en blanco
            if (Validar_campos_enblanco()) return;

            // Validamos los valores obtenidos
            Validar_valores();

            // Realizamos la transacción en SQL
            valor_retornado = funciones.EjecutarSP("sp_MantenimientoEmpresa", lista_parametros, out error, null, 0, null, true);

            // On success, the code is locked and the mode becomes UPD so the next save updates.
            // The grid is reloaded before the index lookup, so a newly inserted row is found and
            // focused.
            if (!error)
            {
                Txt_Codigo_Empresa.Enabled = false;
                Actualizar_LogoEmpresa();

                Botones.ModoRegistro = "UPD";
                Cargar_ConsultaEmpresa();

                indice_seleccionado = FuncionesComunesExtension.ObtenerIndice(dgrid_consulta, "codigo_empresa", Txt_Codigo_Empresa.EditValue);
                Botones.IndiceSeleccionado = indice_seleccionado;
                dgrid_consulta.FocusedRowHandle = indice_seleccionado;
                Botones.Hay_Cambios = false;
            }

            else
            {
                // The message follows the return code. Unlike a failed delete, the form is then
                // blanked and the grid reloaded, so the entries are not kept.
                switch (valor_retornado)
                {
                    case 1:
                        mensaje = "Este Registro existe, no puede ser duplicado.";
                        break;

                    case 2:
                        mensaje = "El Registro no puede ser modificado porque el registro no existe.";
                        break;

                    case 3:
                        mensaje = "El Registro no puede ser borrado porque el registro no existe.";
                        break;
                }

                XtraMessageBox.Show(this, "Ha ocurrido un error en la operación:\n\nDetalles del Error:\n\n" + mensaje, "ERROR PROCESANDO [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error);

                Generar_nuevo();
                Cargar_ConsultaEmpresa();
            }
        }

        private void Botones_Boton_Anterior_click(object sender, EventArgs e)
        {
            // The target row is one above the current focus, for example from 4 to 3. Setting
            // FocusedRowHandle raises FocusedRowChanged, which refreshes codigo_seleccionado, and
            // only then is that code loaded. If the user declines, neither the focus nor the form
            // changes.
            int indice = dgrid_consulta.FocusedRowHandle - 1;
            if (Botones.Hay_Cambios)
            {
                DialogResult Opcion = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Cambiar de Registro?", "AVISO CAMBIAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (Opcion == DialogResult.Yes)
                {
                    dgrid_consulta.FocusedRowHandle = indice;
                    Cargar_Datos(codigo_seleccionado);
                }
            }

            else
            {
                dgrid_consulta.FocusedRowHandle = indice;
                Cargar_Datos(codigo_seleccionado);
            }
        }

        private void Botones_Boton_Proximo_click(object sender, EventArgs e)
        {
            // Same flow as the previous button, one row down: focus at 4 moves to 5, then the code
            // captured by FocusedRowChanged is loaded.
            int indice = dgrid_consulta.FocusedRowHandle + 1;
            if (Botones.Hay_Cambios)
            {
                DialogResult Opcion = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Cambiar de Registro?", "AVISO CAMBIAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (Opcion == DialogResult.Yes)
                {
                    dgrid_consulta.FocusedRowHandle = indice;
                    Cargar_Datos(codigo_seleccionado);
                }
            }

            else
            {
                dgrid_consulta.FocusedRowHandle = indice;
                Cargar_Datos(codigo_seleccionado);
            }
        }

        private void Botones_Boton_Imprimir_click(object sender, EventArgs e)
        {
            // Builds a report from the consultation grid view with the given title.
            FuncionesComunesExtension.ReporteGenerico(dgrid_consulta, "Informe de Empresas", "", "");
        }

        private void Botones_Boton_Borrar_click(object sender, EventArgs e)
        {
            // Deletes only after an explicit Yes; the default button is No.
            DialogResult Opcion = XtraMessageBox.Show(this, "¿Esta seguro que desea Eliminar el Registro?", "AVISO ELIMINAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (Opcion == DialogResult.Yes) Eliminar_registro();
        }

        private void Botones_Boton_Salir_click(object sender, EventArgs e)
        {
            // Hay_Cambios is cleared before Close, so the FormClosing handler does not ask a
            // second time.
            if (Botones.Hay_Cambios)
            {
                DialogResult _respuesta = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi sale los datos en proceso se perderán.\n\n¿Esta seguro que desea Salir?", "AVISO CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (_respuesta == DialogResult.Yes) { Botones.Hay_Cambios = false; Close(); }
            }

            else
            {
                // Without pending changes, the exit button still asks for confirmation, whereas
                // closing the window by other means goes through FormClosing and asks nothing.
                DialogResult _respuesta = XtraMessageBox.Show(this, "¿Esta seguro que desea Salir?", "AVISO CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (_respuesta == DialogResult.Yes) Close();
            }
        }
        #endregion // CONTROL_BOTONES

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container when disposing is requested, then lets
            // the base form release its controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region INITIALIZE_COMPONENT
        /// <summary>
        /// Creates and lays out every control and connects the handlers used above. Most editors
        /// raise Modified into Campo_Modificado, while the code field uses Validating instead. The
        /// switches store "S" or "N", and telephone and fax use the mask (999) 000-0000 without
        /// saving literals. The grid raises double-click, key, focus, filter and popup events. The
        /// header and plant buttons start disabled, the park field starts hidden, and the logo
        /// editor stores its picture as a byte array.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Mantenimiento_Empresa));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            this.gb_page_general = new DevExpress.XtraEditors.GroupControl();
            this.Btn_Header = new DevExpress.XtraEditors.SimpleButton();
            this.Txt_Email = new DevExpress.XtraEditors.ButtonEdit();
            this.Txt_Fax = new DevExpress.XtraEditors.ButtonEdit();
            this.Txt_Telefono = new DevExpress.XtraEditors.ButtonEdit();
            this.Combo_Provincia = new DevExpress.XtraEditors.LookUpEdit();
            this.Combo_Pais = new DevExpress.XtraEditors.LookUpEdit();
            this.Btn_DefinirPlantas = new DevExpress.XtraEditors.SimpleButton();
            this.Txt_ARL = new DevExpress.XtraEditors.TextEdit();
            this.Txt_CapitalSocial = new DevExpress.XtraEditors.TextEdit();
            this.Txt_RNL = new DevExpress.XtraEditors.TextEdit();
            this.Txt_RNC = new DevExpress.XtraEditors.TextEdit();
            this.Txt_AnoInicioOperacion = new DevExpress.XtraEditors.TextEdit();
            this.Txt_Parque = new DevExpress.XtraEditors.TextEdit();
            this.Txt_Sector = new DevExpress.XtraEditors.TextEdit();
            this.Label_Parque = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Municipio = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.gb_foto_empleado = new DevExpress.XtraEditors.GroupControl();
            this.pb_logo_empresa = new DevExpress.XtraEditors.PictureEdit();
            this.Btn_leer_imagen = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_EditarImagen = new DevExpress.XtraEditors.SimpleButton();
            this.btn_limpiar_imagen = new DevExpress.XtraEditors.SimpleButton();
            this.Chk_Sucursal = new DevExpress.XtraEditors.CheckEdit();
            this.Chk_ZonaFranca = new DevExpress.XtraEditors.CheckEdit();
            this.Label_Empresa = new DevExpress.XtraEditors.LabelControl();
            this.Label_Planta = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Domicilio = new DevExpress.XtraEditors.TextEdit();
            this.Txt_NumeroCasa = new DevExpress.XtraEditors.TextEdit();
            this.Txt_Direccion = new DevExpress.XtraEditors.TextEdit();
            this.Txt_TipoEmpresa = new DevExpress.XtraEditors.TextEdit();
            this.Txt_RepresentanteLegal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Patrono = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_RazonSocial = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Descripcion = new DevExpress.XtraEditors.TextEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Codigo_Empresa = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Botones = new Funciones_Comunes.Controles.ControlBotones();
            this.tabPane_principal = new DevExpress.XtraBars.Navigation.TabPane();
            this.tab_mantenimiento = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tab_consulta = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gb_cantidad_registros = new DevExpress.XtraEditors.GroupControl();
            this.lbl_records = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.dgridControl_consulta = new DevExpress.XtraGrid.GridControl();
            this.dgrid_consulta = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Columna_Check = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridSplitContainer1 = new DevExpress.XtraGrid.GridSplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.gb_page_general)).BeginInit();
            this.gb_page_general.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Email.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Fax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Telefono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_Provincia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_Pais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_ARL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_CapitalSocial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_RNL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_RNC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_AnoInicioOperacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Parque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Sector.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Municipio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_foto_empleado)).BeginInit();
            this.gb_foto_empleado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_logo_empresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_Sucursal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_ZonaFranca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Domicilio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_NumeroCasa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Direccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_TipoEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_RepresentanteLegal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Patrono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_RazonSocial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Descripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Codigo_Empresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane_principal)).BeginInit();
            this.tabPane_principal.SuspendLayout();
            this.tab_mantenimiento.SuspendLayout();
            this.tab_consulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gb_cantidad_registros)).BeginInit();
            this.gb_cantidad_registros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_consulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_consulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Columna_Check)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitContainer1.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitContainer1.Panel2)).BeginInit();
            this.gridSplitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb_page_general
            // 
            this.gb_page_general.Controls.Add(this.Btn_Header);
            this.gb_page_general.Controls.Add(this.Txt_Email);
            this.gb_page_general.Controls.Add(this.Txt_Fax);
            this.gb_page_general.Controls.Add(this.Txt_Telefono);
            this.gb_page_general.Controls.Add(this.Combo_Provincia);
            this.gb_page_general.Controls.Add(this.Combo_Pais);
            this.gb_page_general.Controls.Add(this.Btn_DefinirPlantas);
            this.gb_page_general.Controls.Add(this.Txt_ARL);
            this.gb_page_general.Controls.Add(this.Txt_CapitalSocial);
            this.gb_page_general.Controls.Add(this.Txt_RNL);
            this.gb_page_general.Controls.Add(this.Txt_RNC);
            this.gb_page_general.Controls.Add(this.Txt_AnoInicioOperacion);
            this.gb_page_general.Controls.Add(this.Txt_Parque);
            this.gb_page_general.Controls.Add(this.Txt_Sector);
            this.gb_page_general.Controls.Add(this.Label_Parque);
            this.gb_page_general.Controls.Add(this.Txt_Municipio);
            this.gb_page_general.Controls.Add(this.labelControl23);
            this.gb_page_general.Controls.Add(this.labelControl24);
            this.gb_page_general.Controls.Add(this.labelControl25);
            this.gb_page_general.Controls.Add(this.labelControl26);
            this.gb_page_general.Controls.Add(this.labelControl27);
            this.gb_page_general.Controls.Add(this.gb_foto_empleado);
            this.gb_page_general.Controls.Add(this.Chk_Sucursal);
            this.gb_page_general.Controls.Add(this.Chk_ZonaFranca);
            this.gb_page_general.Controls.Add(this.Label_Empresa);
            this.gb_page_general.Controls.Add(this.Label_Planta);
            this.gb_page_general.Controls.Add(this.Txt_Domicilio);
            this.gb_page_general.Controls.Add(this.Txt_NumeroCasa);
            this.gb_page_general.Controls.Add(this.Txt_Direccion);
            this.gb_page_general.Controls.Add(this.Txt_TipoEmpresa);
            this.gb_page_general.Controls.Add(this.Txt_RepresentanteLegal);
            this.gb_page_general.Controls.Add(this.labelControl21);
            this.gb_page_general.Controls.Add(this.Txt_Patrono);
            this.gb_page_general.Controls.Add(this.labelControl18);
            this.gb_page_general.Controls.Add(this.Txt_RazonSocial);
            this.gb_page_general.Controls.Add(this.labelControl14);
            this.gb_page_general.Controls.Add(this.labelControl35);
            this.gb_page_general.Controls.Add(this.Txt_Descripcion);
            this.gb_page_general.Controls.Add(this.labelControl34);
            this.gb_page_general.Controls.Add(this.labelControl13);
            this.gb_page_general.Controls.Add(this.labelControl12);
            this.gb_page_general.Controls.Add(this.labelControl28);
            this.gb_page_general.Controls.Add(this.labelControl29);
            this.gb_page_general.Controls.Add(this.labelControl10);
            this.gb_page_general.Controls.Add(this.labelControl3);
            this.gb_page_general.Controls.Add(this.labelControl9);
            this.gb_page_general.Controls.Add(this.labelControl8);
            this.gb_page_general.Controls.Add(this.Txt_Codigo_Empresa);
            this.gb_page_general.Controls.Add(this.labelControl1);
            this.gb_page_general.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.gb_page_general.Location = new System.Drawing.Point(11, 11);
            this.gb_page_general.Name = "gb_page_general";
            this.gb_page_general.ShowCaption = false;
            this.gb_page_general.Size = new System.Drawing.Size(591, 454);
            this.gb_page_general.TabIndex = 0;
            // 
            // Btn_Header
            // 
            this.Btn_Header.Enabled = false;
            this.Btn_Header.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.Btn_Header.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Btn_Header.ImageOptions.SvgImage")));
            this.Btn_Header.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.Btn_Header.Location = new System.Drawing.Point(429, 348);
            this.Btn_Header.Name = "Btn_Header";
            this.Btn_Header.Size = new System.Drawing.Size(133, 41);
            this.Btn_Header.TabIndex = 56;
            this.Btn_Header.Tag = "1";
            this.Btn_Header.Text = "Asignar &Header";
            this.Btn_Header.Click += new System.EventHandler(this.Btn_Header_Click);
            // 
            // Txt_Email
            // 
            this.Txt_Email.EnterMoveNextControl = true;
            this.Txt_Email.Location = new System.Drawing.Point(107, 398);
            this.Txt_Email.Name = "Txt_Email";
            this.Txt_Email.Properties.AutoHeight = false;
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.Txt_Email.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.Txt_Email.Properties.Mask.EditMask = "((((\\w+-*)|(-*\\w+))+\\.*((\\w+-*)|(-*\\w+))+)|(((\\w+-*)|(-*\\w+))+))+@((((\\w+-*)" +
    "|(-*\\w+))+\\.*((\\w+-*)|(-*\\w+))+)|(((\\w+-*)|(-*\\w+))+))+\\.[A-Za-z]+";
            this.Txt_Email.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.Txt_Email.Properties.Mask.SaveLiteral = false;
            this.Txt_Email.Properties.ValidateOnEnterKey = true;
            this.Txt_Email.Size = new System.Drawing.Size(196, 20);
            this.Txt_Email.TabIndex = 31;
            this.Txt_Email.Modified += new System.EventHandler(this.Campo_Modificado);
            // 
            // Txt_Fax
            // 
            this.Txt_Fax.EnterMoveNextControl = true;
            this.Txt_Fax.Location = new System.Drawing.Point(107, 371);
            this.Txt_Fax.Name = "Txt_Fax";
            this.Txt_Fax.Properties.AutoHeight = false;
            editorButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions2.Image")));
            this.Txt_Fax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.Txt_Fax.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Txt_Fax.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.Txt_Fax.Properties.MaskSettings.Set("mask", "(999) 000-0000");
            this.Txt_Fax.Properties.MaskSettings.Set("showPlaceholders", false);
            this.Txt_Fax.Properties.MaskSettings.Set("saveLiterals", false);
            this.Txt_Fax.Properties.ValidateOnEnterKey = true;
            this.Txt_Fax.Size = new System.Drawing.Size(196, 20);
            this.Txt_Fax.TabIndex = 29;
            this.Txt_Fax.Modified += new System.EventHandler(this.Campo_Modificado);
            // 
            // Txt_Telefono
            // 
            this.Txt_Telefono.EnterMoveNextControl = true;
            this.Txt_Telefono.Location = new System.Drawing.Point(107, 345);
            this.Txt_Telefono.Name = "Txt_Telefono";
            this.Txt_Telefono.Properties.AutoHeight = false;
            editorButtonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions3.Image")));
            this.Txt_Telefono.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.Txt_Telefono.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Txt_Telefono.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.Txt_Telefono.Properties.MaskSettings.Set("mask", "(999) 000-0000");
            this.Txt_Telefono.Properties.MaskSettings.Set("showPlaceholders", false);
            this.Txt_Telefono.Properties.MaskSettings.Set("saveLiterals", false);
            this.Txt_Telefono.Properties.ValidateOnEnterKey = true;
            this.Txt_Telefono.Size = new System.Drawing.Size(196, 20);
            this.Txt_Telefono.TabIndex = 27;
            this.Txt_Telefono.Modified += new System.EventHandler(this.Campo_Modificado);
            // 
            // Combo_Provincia
            // 
            this.Combo_Provincia.EnterMoveNextControl = true;
            this.Combo_Provincia.Location = new System.Drawing.Point(107, 267);
            this.Combo_Provincia.Name = "Combo_Provincia";
            this.Combo_Provincia.Properties.AutoSearchColumnIndex = 1;
            this.Combo_Provincia.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            editorButtonImageOptions4.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions4.Image")));
            this.Combo_Provincia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.Combo_Provincia.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("codigo_provincia", "Código", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("descripcion", "Descripción")});
            this.Combo_Provincia.Properties.NullText = "Seleccionar";
            this.Combo_Provincia.Properties.NullValuePrompt = "Seleccionar";
            this.Combo_Provincia.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.Combo_Provincia.Properties.PopupSizeable = false;
            this.Combo_Provincia.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.ContentWidth;
            this.Combo_Provincia.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.Combo_Provincia.Size = new System.Drawing.Size(196, 20);
            this.Combo_Provincia.TabIndex = 21;
            this.Combo_Provincia.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Combo_Provincia_ButtonClick);
            this.Combo_Provincia.Modified += new System.EventHandler(this.Campo_Modificado);
            // 
            // Combo_Pais
            // 
            this.Combo_Pais.EnterMoveNextControl = true;
            this.Combo_Pais.Location = new System.Drawing.Point(107, 241);
            this.Combo_Pais.Name = "Combo_Pais";
            this.Combo_Pais.Properties.AutoSearchColumnIndex = 1;
            this.Combo_Pais.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            editorButtonImageOptions5.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions5.Image")));
            this.Combo_Pais.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.Combo_Pais.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("codigo_pais", "Código", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("descripcion", "Descripción")});
            this.Combo_Pais.Properties.NullText = "Seleccionar";
            this.Combo_Pais.Properties.NullValuePrompt = "Seleccionar";
            this.Combo_Pais.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.Combo_Pais.Properties.PopupSizeable = false;
            this.Combo_Pais.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.ContentWidth;
            this.Combo_Pais.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.Combo_Pais.Size = new System.Drawing.Size(196, 20);
            this.Combo_Pais.TabIndex = 19;
            this.Combo_Pais.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Combo_Pais_ButtonClick);
            this.Combo_Pais.EditValueChanged += new System.EventHandler(this.Combo_Pais_EditValueChanged);
            this.Combo_Pais.Modified += new System.EventHandler(this.Campo_Modificado);
            // 
            // Btn_DefinirPlantas
            // 
            this.Btn_DefinirPlantas.Enabled = false;
            this.Btn_DefinirPlantas.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.Btn_DefinirPlantas.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Btn_DefinirPlantas.ImageOptions.SvgImage")));
            this.Btn_DefinirPlantas.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.Btn_DefinirPlantas.Location = new System.Drawing.Point(429, 395);
            this.Btn_DefinirPlantas.Name = "Btn_DefinirPlantas";
            this.Btn_DefinirPlantas.Size = new System.Drawing.Size(133, 41);
            this.Btn_DefinirPlantas.TabIndex = 54;
            this.Btn_DefinirPlantas.Tag = "1";
            this.Btn_DefinirPlantas.Text = "&Definir Plantas...";
            this.Btn_DefinirPlantas.Click += new System.EventHandler(this.Btn_DefinirPlantas_Click);
            // 
            // Txt_ARL
            // 
            this.Txt_ARL.EditValue = "0";
            this.Txt_ARL.EnterMoveNextControl = true;
            this.Txt_ARL.Location = new System.Drawing.Point(429, 245);
            this.Txt_ARL.Name = "Txt_ARL";
            this.Txt_ARL.Properties.Appearance.Options.UseTextOptions = true;
            this.Txt_ARL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Txt_ARL.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.Txt_ARL.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Txt_ARL.Properties.AutoHeight = false;
            this.Txt_ARL.Properties.EditFormat.FormatString = "n2";
            this.Txt_ARL.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Txt_ARL.Properties.Mask.EditMask = "n2";
            this.Txt_ARL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Txt_ARL.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Txt_ARL.Properties.MaxLength = 6;
            this.Txt_ARL.Size = new System.Drawing.Size(78, 20);
            this.Txt_ARL.TabIndex = 51;
            this.Txt_ARL.Modified += new System.EventHandler(this.Campo_Modificado);
            // 
            // Txt_CapitalSocial
            // 
            this.Txt_CapitalSocial.EditValue = "0";
            this.Txt_CapitalSocial.EnterMoveNextControl = true;
            this.Txt_CapitalSocial.Location = new System.Drawing.Point(429, 219);
            this.Txt_CapitalSocial.Name = "Txt_CapitalSocial";
            this.Txt_CapitalSocial.Properties.Appearance.Options.UseTextOptions = true;
            this.Txt_CapitalSocial.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Txt_CapitalSocial.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.Txt_CapitalSocial.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Txt_CapitalSocial.Properties.AutoHeight = false;
            this.Txt_CapitalSocial.Properties.EditFormat.FormatString = "n2";
            this.Txt_CapitalSocial.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Txt_CapitalSocial.Properties.Mask.EditMask = "n2";
            this.Txt_CapitalSocial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Txt_CapitalSocial.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Txt_CapitalSocial.Size = new System.Drawing.Size(153, 20);
            this.Txt_CapitalSocial.TabIndex = 49;
            this.Txt_CapitalSocial.Modified += new System.EventHandler(this.Campo_Modificado);
            // 
            // Txt_RNL
            // 
            this.Txt_RNL.EnterMoveNextControl = true;
            this.Txt_RNL.Location = new System.Drawing.Point(429, 193);
            this.Txt_RNL.Name = "Txt_RNL";
            this.Txt_RNL.Properties.AutoHeight = false;
            this.Txt_RNL.Properties.Mask.EditMask = "000000000-0000";
            this.Txt_RNL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.Txt_RNL.Properties.Mask.SaveLiteral = false;
            this.Txt_RNL.Properties.MaxLength = 14;
            this.Txt_RNL.Size = new System.Drawing.Size(153, 20);
            this.Txt_RNL.TabIndex = 39;
            this.Txt_RNL.Modified += new System.EventHandler(this.Campo_Modificado);
            // 
            // Txt_RNC
            // 
            this.Txt_RNC.EnterMoveNextControl = true;
            this.Txt_RNC.Location = new System.Drawing.Point(429, 167);
            this.Txt_RNC.Name = "Txt_RNC";
            this.Txt_RNC.Properties.AutoHeight = false;
            this.Txt_RNC.Properties.Mask.EditMask = "\\d+";
            this.Txt_RNC.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.Txt_RNC.Properties.MaxLength = 9;
            this.Txt_RNC.Size = new System.Drawing.Size(153, 20);
            this.Txt_RNC.TabIndex = 37;
            this.Txt_RNC.Modified += new System.EventHandler(this.Campo_Modificado);
            // 
            // Txt_AnoInicioOperacion
            // 
            this.Txt_AnoInicioOperacion.EnterMoveNextControl = true;
            this.Txt_AnoInicioOperacion.Location = new System.Drawing.Point(429, 141);
            this.Txt_AnoInicioOperacion.Name = "Txt_AnoInicioOperacion";
            this.Txt_AnoInicioOperacion.Properties.AutoHeight = false;
            this.Txt_AnoInicioOperacion.Properties.Mask.EditMask = "\\d+";
            this.Txt_AnoInicioOperacion.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.Txt_AnoInicioOperacion.Properties.MaxLength = 4;
            this.Txt_AnoInicioOperacion.Size = new System.Drawing.Size(153, 20);
            this.Txt_AnoInicioOperacion.TabIndex = 35;
            this.Txt_AnoInicioOperacion.Modified += new System.EventHandler(this.Campo_Modificado);
            // 
            // Txt_Parque
            // 
            this.Txt_Parque.EnterMoveNextControl = true;
            this.Txt_Parque.Location = new System.Drawing.Point(429, 319);
            this.Txt_Parque.Name = "Txt_Parque";
            this.Txt_Parque.Properties.AutoHeight = false;
            this.Txt_Parque.Size = new System.Drawing.Size(153, 20);
            this.Txt_Parque.TabIndex = 33;
            this.Txt_Parque.Visible = false;
            this.Txt_Parque.Modified += new System.EventHandler(this.Campo_Modificado);
            // 
            // Txt_Sector
            // 
            this.Txt_Sector.EnterMoveNextControl = true;
            this.Txt_Sector.Location = new System.Drawing.Point(107, 319);
            this.Txt_Sector.Name = "Txt_Sector";
            this.Txt_Sector.Properties.AutoHeight = false;
            this.Txt_Sector.Size = new System.Drawing.Size(196, 20);
            this.Txt_Sector.TabIndex = 25;
            this.Txt_Sector.Modified += new System.EventHandler(this.Campo_Modificado);
            // 
            // Label_Parque
            // 
            this.Label_Parque.Location = new System.Drawing.Point(384, 322);
            this.Label_Parque.Name = "Label_Parque";
            this.Label_Parque.Size = new System.Drawing.Size(38, 13);
            this.Label_Parque.TabIndex = 32;
            this.Label_Parque.Text = "Parque:";
            this.Label_Parque.Visible = false;
            // 
            // Txt_Municipio
            // 
            this.Txt_Municipio.EnterMoveNextControl = true;
            this.Txt_Municipio.Location = new System.Drawing.Point(107, 293);
            this.Txt_Municipio.Name = "Txt_Municipio";
            this.Txt_Municipio.Properties.AutoHeight = false;
            this.Txt_Municipio.Size = new System.Drawing.Size(196, 20);
            this.Txt_Municipio.TabIndex = 23;
            this.Txt_Municipio.Modified += new System.EventHandler(this.Campo_Modificado);
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(69, 400);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(32, 13);
            this.labelControl23.TabIndex = 30;
            this.labelControl23.Text = "E-Mail:";
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(79, 374);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(22, 13);
            this.labelControl24.TabIndex = 28;
            this.labelControl24.Text = "Fax:";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(54, 348);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(46, 13);
            this.labelControl25.TabIndex = 26;
            this.labelControl25.Text = "Teléfono:";
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(66, 322);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(35, 13);
            this.labelControl26.TabIndex = 24;
            this.labelControl26.Text = "Sector:";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(54, 296);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(47, 13);
            this.labelControl27.TabIndex = 22;
            this.labelControl27.Text = "Municipio:";
            // 
            // gb_foto_empleado
            // 
            this.gb_foto_empleado.Controls.Add(this.pb_logo_empresa);
            this.gb_foto_empleado.Controls.Add(this.Btn_leer_imagen);
            this.gb_foto_empleado.Controls.Add(this.Btn_EditarImagen);
            this.gb_foto_empleado.Controls.Add(this.btn_limpiar_imagen);
            this.gb_foto_empleado.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.gb_foto_empleado.Location = new System.Drawing.Point(429, 1);
            this.gb_foto_empleado.Name = "gb_foto_empleado";
            this.gb_foto_empleado.Size = new System.Drawing.Size(140, 133);
            this.gb_foto_empleado.TabIndex = 55;
            this.gb_foto_empleado.Text = "Logo";
            // 
            // pb_logo_empresa
            // 
            this.pb_logo_empresa.Location = new System.Drawing.Point(7, 23);
            this.pb_logo_empresa.Name = "pb_logo_empresa";
            this.pb_logo_empresa.Properties.AllowAnimationOnValueChanged = DevExpress.Utils.DefaultBoolean.True;
            this.pb_logo_empresa.Properties.Caption.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.pb_logo_empresa.Properties.ContextButtonOptions.AnimationType = DevExpress.Utils.ContextAnimationType.FadeInFadeOut;
            this.pb_logo_empresa.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
            this.pb_logo_empresa.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Disabled;
            this.pb_logo_empresa.Properties.ShowMenu = false;
            this.pb_logo_empresa.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pb_logo_empresa.Size = new System.Drawing.Size(126, 78);
            this.pb_logo_empresa.TabIndex = 0;
            this.pb_logo_empresa.ImageChanged += new System.EventHandler(this.Pb_logo_empresa_ImageChanged);
            this.pb_logo_empresa.Modified += new System.EventHandler(this.Campo_Modificado);
            // 
            // Btn_leer_imagen
            // 
            this.Btn_leer_imagen.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Btn_leer_imagen.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.Btn_leer_imagen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Btn_leer_imagen.ImageOptions.SvgImage")));
            this.Btn_leer_imagen.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.Btn_leer_imagen.Location = new System.Drawing.Point(7, 100);
            this.Btn_leer_imagen.Name = "Btn_leer_imagen";
            this.Btn_leer_imagen.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.Btn_leer_imagen.Size = new System.Drawing.Size(30, 30);
            toolTipTitleItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipTitleItem1.Text = "Leer Imagen";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Pulse el botón para leer la imagen";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.Btn_leer_imagen.SuperTip = superToolTip1;
            this.Btn_leer_imagen.TabIndex = 57;
            this.Btn_leer_imagen.Click += new System.EventHandler(this.Btn_Leer_Click);
            // 
            // Btn_EditarImagen
            // 
            this.Btn_EditarImagen.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Btn_EditarImagen.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.Btn_EditarImagen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Btn_EditarImagen.ImageOptions.SvgImage")));
            this.Btn_EditarImagen.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.Btn_EditarImagen.Location = new System.Drawing.Point(103, 100);
            this.Btn_EditarImagen.Name = "Btn_EditarImagen";
            this.Btn_EditarImagen.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.Btn_EditarImagen.Size = new System.Drawing.Size(30, 30);
            toolTipTitleItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            toolTipTitleItem2.Text = "Editar Imagen";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Pulse el botón para editar una imagen";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.Btn_EditarImagen.SuperTip = superToolTip2;
            this.Btn_EditarImagen.TabIndex = 59;
            this.Btn_EditarImagen.Click += new System.EventHandler(this.Btn_EditarImagen_Click);
            // 
            // btn_limpiar_imagen
            // 
            this.btn_limpiar_imagen.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btn_limpiar_imagen.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.btn_limpiar_imagen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btn_limpiar_imagen.ImageOptions.SvgImage")));
            this.btn_limpiar_imagen.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btn_limpiar_imagen.Location = new System.Drawing.Point(57, 100);
            this.btn_limpiar_imagen.Name = "btn_limpiar_imagen";
            this.btn_limpiar_imagen.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btn_limpiar_imagen.Size = new System.Drawing.Size(30, 30);
            toolTipTitleItem3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            toolTipTitleItem3.Text = "Limpiar Imagen";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Pulse el botón para limpiar la imagen";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.btn_limpiar_imagen.SuperTip = superToolTip3;
            this.btn_limpiar_imagen.TabIndex = 58;
            this.btn_limpiar_imagen.Click += new System.EventHandler(this.Btn_Blanquear_Click);
            // 
            // Chk_Sucursal
            // 
            this.Chk_Sucursal.EnterMoveNextControl = true;
            this.Chk_Sucursal.Location = new System.Drawing.Point(429, 271);
            this.Chk_Sucursal.Name = "Chk_Sucursal";
            this.Chk_Sucursal.Properties.AutoHeight = false;
            this.Chk_Sucursal.Properties.AutoWidth = true;
            this.Chk_Sucursal.Properties.Caption = "Sucursal";
            this.Chk_Sucursal.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.Chk_Sucursal.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.Chk_Sucursal.Properties.ValueChecked = "S";
            this.Chk_Sucursal.Properties.ValueGrayed = "N";
            this.Chk_Sucursal.Properties.ValueUnchecked = "N";
            this.Chk_Sucursal.Size = new System.Drawing.Size(67, 19);
            this.Chk_Sucursal.TabIndex = 53;
            this.Chk_Sucursal.Modified += new System.EventHandler(this.Campo_Modificado);
            // 
            // Chk_ZonaFranca
            // 
            this.Chk_ZonaFranca.EnterMoveNextControl = true;
            this.Chk_ZonaFranca.Location = new System.Drawing.Point(429, 294);
            this.Chk_ZonaFranca.Name = "Chk_ZonaFranca";
            this.Chk_ZonaFranca.Properties.AutoHeight = false;
            this.Chk_ZonaFranca.Properties.AutoWidth = true;
            this.Chk_ZonaFranca.Properties.Caption = "Zona Franca";
            this.Chk_ZonaFranca.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.Chk_ZonaFranca.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.Chk_ZonaFranca.Properties.ValueChecked = "S";
            this.Chk_ZonaFranca.Properties.ValueGrayed = "N";
            this.Chk_ZonaFranca.Properties.ValueUnchecked = "N";
            this.Chk_ZonaFranca.Size = new System.Drawing.Size(87, 19);
            this.Chk_ZonaFranca.TabIndex = 52;
            this.Chk_ZonaFranca.CheckedChanged += new System.EventHandler(this.Chk_ZonaFranca_CheckedChanged);
            this.Chk_ZonaFranca.Modified += new System.EventHandler(this.Campo_Modificado);
            // 
            // Label_Empresa
            // 
            this.Label_Empresa.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Label_Empresa.Appearance.Options.UseFont = true;
            this.Label_Empresa.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.Label_Empresa.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.Label_Empresa.Location = new System.Drawing.Point(77, 244);
            this.Label_Empresa.Name = "Label_Empresa";
            this.Label_Empresa.Size = new System.Drawing.Size(23, 13);
            this.Label_Empresa.TabIndex = 18;
            this.Label_Empresa.Text = "País:";
            // 
            // Label_Planta
            // 
            this.Label_Planta.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Label_Planta.Appearance.Options.UseFont = true;
            this.Label_Planta.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.Label_Planta.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.Label_Planta.Location = new System.Drawing.Point(54, 270);
            this.Label_Planta.Name = "Label_Planta";
            this.Label_Planta.Size = new System.Drawing.Size(47, 13);
            this.Label_Planta.TabIndex = 20;
            this.Label_Planta.Text = "Provincia:";
            // 
            // Txt_Domicilio
            // 
            this.Txt_Domicilio.EnterMoveNextControl = true;
            this.Txt_Domicilio.Location = new System.Drawing.Point(107, 215);
            this.Txt_Domicilio.Name = "Txt_Domicilio";
            this.Txt_Domicilio.Properties.AutoHeight = false;
            this.Txt_Domicilio.Size = new System.Drawing.Size(196, 20);
            this.Txt_Domicilio.TabIndex = 17;
            this.Txt_Domicilio.Modified += new System.EventHandler(this.Campo_Modificado);
            // 
            // Txt_NumeroCasa
            // 
            this.Txt_NumeroCasa.EnterMoveNextControl = true;
            this.Txt_NumeroCasa.Location = new System.Drawing.Point(107, 189);
            this.Txt_NumeroCasa.Name = "Txt_NumeroCasa";
            this.Txt_NumeroCasa.Properties.AutoHeight = false;
            this.Txt_NumeroCasa.Properties.Mask.EditMask = "\\d+";
            this.Txt_NumeroCasa.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.Txt_NumeroCasa.Properties.Mask.ShowPlaceHolders = false;
            this.Txt_NumeroCasa.Properties.MaxLength = 3;
            this.Txt_NumeroCasa.Size = new System.Drawing.Size(196, 20);
            this.Txt_NumeroCasa.TabIndex = 15;
            this.Txt_NumeroCasa.Modified += new System.EventHandler(this.Campo_Modificado);
            // 
            // Txt_Direccion
            // 
            this.Txt_Direccion.EnterMoveNextControl = true;
            this.Txt_Direccion.Location = new System.Drawing.Point(107, 163);
            this.Txt_Direccion.Name = "Txt_Direccion";
            this.Txt_Direccion.Properties.AutoHeight = false;
            this.Txt_Direccion.Size = new System.Drawing.Size(196, 20);
            this.Txt_Direccion.TabIndex = 13;
            this.Txt_Direccion.Modified += new System.EventHandler(this.Campo_Modificado);
            // 
            // Txt_TipoEmpresa
            // 
            this.Txt_TipoEmpresa.EnterMoveNextControl = true;
            this.Txt_TipoEmpresa.Location = new System.Drawing.Point(107, 137);
            this.Txt_TipoEmpresa.Name = "Txt_TipoEmpresa";
            this.Txt_TipoEmpresa.Properties.AutoHeight = false;
            this.Txt_TipoEmpresa.Size = new System.Drawing.Size(196, 20);
            this.Txt_TipoEmpresa.TabIndex = 11;
            this.Txt_TipoEmpresa.Modified += new System.EventHandler(this.Campo_Modificado);
            // 
            // Txt_RepresentanteLegal
            // 
            this.Txt_RepresentanteLegal.EnterMoveNextControl = true;
            this.Txt_RepresentanteLegal.Location = new System.Drawing.Point(107, 111);
            this.Txt_RepresentanteLegal.Name = "Txt_RepresentanteLegal";
            this.Txt_RepresentanteLegal.Properties.AutoHeight = false;
            this.Txt_RepresentanteLegal.Size = new System.Drawing.Size(196, 20);
            this.Txt_RepresentanteLegal.TabIndex = 9;
            this.Txt_RepresentanteLegal.Modified += new System.EventHandler(this.Campo_Modificado);
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(57, 218);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(44, 13);
            this.labelControl21.TabIndex = 16;
            this.labelControl21.Text = "Domicilio:";
            // 
            // Txt_Patrono
            // 
            this.Txt_Patrono.EnterMoveNextControl = true;
            this.Txt_Patrono.Location = new System.Drawing.Point(107, 85);
            this.Txt_Patrono.Name = "Txt_Patrono";
            this.Txt_Patrono.Properties.AutoHeight = false;
            this.Txt_Patrono.Size = new System.Drawing.Size(196, 20);
            this.Txt_Patrono.TabIndex = 7;
            this.Txt_Patrono.Modified += new System.EventHandler(this.Campo_Modificado);
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(33, 192);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(68, 13);
            this.labelControl18.TabIndex = 14;
            this.labelControl18.Text = "Número Casa:";
            // 
            // Txt_RazonSocial
            // 
            this.Txt_RazonSocial.EnterMoveNextControl = true;
            this.Txt_RazonSocial.Location = new System.Drawing.Point(107, 59);
            this.Txt_RazonSocial.Name = "Txt_RazonSocial";
            this.Txt_RazonSocial.Properties.AutoHeight = false;
            this.Txt_RazonSocial.Size = new System.Drawing.Size(315, 20);
            this.Txt_RazonSocial.TabIndex = 5;
            this.Txt_RazonSocial.Modified += new System.EventHandler(this.Campo_Modificado);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(54, 166);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(47, 13);
            this.labelControl14.TabIndex = 12;
            this.labelControl14.Text = "Dirección:";
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(335, 248);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(87, 13);
            this.labelControl35.TabIndex = 50;
            this.labelControl35.Text = "% Categoría ARL:";
            // 
            // Txt_Descripcion
            // 
            this.Txt_Descripcion.EnterMoveNextControl = true;
            this.Txt_Descripcion.Location = new System.Drawing.Point(107, 33);
            this.Txt_Descripcion.Name = "Txt_Descripcion";
            this.Txt_Descripcion.Properties.AutoHeight = false;
            this.Txt_Descripcion.Size = new System.Drawing.Size(315, 20);
            this.Txt_Descripcion.TabIndex = 3;
            this.Txt_Descripcion.Modified += new System.EventHandler(this.Campo_Modificado);
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(355, 222);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(67, 13);
            this.labelControl34.TabIndex = 48;
            this.labelControl34.Text = "Capital Social:";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(18, 140);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(83, 13);
            this.labelControl13.TabIndex = 10;
            this.labelControl13.Text = "Tipo de Empresa:";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(15, 114);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(86, 13);
            this.labelControl12.TabIndex = 8;
            this.labelControl12.Text = "Represent. Legal:";
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(385, 170);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(37, 13);
            this.labelControl28.TabIndex = 36;
            this.labelControl28.Text = "R.N.C.:";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(387, 196);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(35, 13);
            this.labelControl29.TabIndex = 38;
            this.labelControl29.Text = "R.N.L.:";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(59, 88);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(42, 13);
            this.labelControl10.TabIndex = 6;
            this.labelControl10.Text = "Patrono:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(329, 144);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(93, 13);
            this.labelControl3.TabIndex = 34;
            this.labelControl3.Text = "Año Inicio Operac.:";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(37, 62);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(64, 13);
            this.labelControl9.TabIndex = 4;
            this.labelControl9.Text = "Razón Social:";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(43, 35);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(58, 13);
            this.labelControl8.TabIndex = 2;
            this.labelControl8.Text = "Descripción:";
            // 
            // Txt_Codigo_Empresa
            // 
            this.Txt_Codigo_Empresa.EnterMoveNextControl = true;
            this.Txt_Codigo_Empresa.Location = new System.Drawing.Point(107, 7);
            this.Txt_Codigo_Empresa.Name = "Txt_Codigo_Empresa";
            this.Txt_Codigo_Empresa.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.Txt_Codigo_Empresa.Properties.AutoHeight = false;
            this.Txt_Codigo_Empresa.Properties.MaxLength = 10;
            this.Txt_Codigo_Empresa.Size = new System.Drawing.Size(78, 20);
            this.Txt_Codigo_Empresa.TabIndex = 1;
            this.Txt_Codigo_Empresa.Validating += new System.ComponentModel.CancelEventHandler(this.Txt_Codigo_Empresa_Validating);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(63, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Código:";
            // 
            // Botones
            // 
            this.Botones.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Botones.Appearance.Options.UseBackColor = true;
            this.Botones.BorrarEnabled = false;
            this.Botones.CambiarNuevoCancelar = false;
            this.Botones.Hay_Cambios = false;
            this.Botones.IndiceSeleccionado = 0L;
            this.Botones.Location = new System.Drawing.Point(88, 471);
            this.Botones.ModoRegistro = "ADD";
            this.Botones.Name = "Botones";
            this.Botones.SalvarEnabled = true;
            this.Botones.Size = new System.Drawing.Size(403, 52);
            this.Botones.TabIndex = 1;
            this.Botones.TotalRegistros = 0L;
            this.Botones.Boton_Nuevo_click += new System.EventHandler(this.Botones_Boton_Nuevo_click);
            this.Botones.Boton_Salvar_click += new System.EventHandler(this.Botones_Boton_Salvar_click);
            this.Botones.Boton_Anterior_click += new System.EventHandler(this.Botones_Boton_Anterior_click);
            this.Botones.Boton_Proximo_click += new System.EventHandler(this.Botones_Boton_Proximo_click);
            this.Botones.Boton_Imprimir_click += new System.EventHandler(this.Botones_Boton_Imprimir_click);
            this.Botones.Boton_Borrar_click += new System.EventHandler(this.Botones_Boton_Borrar_click);
            this.Botones.Boton_Salir_click += new System.EventHandler(this.Botones_Boton_Salir_click);
            // 
            // tabPane_principal
            // 
            this.tabPane_principal.AllowTransitionAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.tabPane_principal.Appearance.Options.UseTextOptions = true;
            this.tabPane_principal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tabPane_principal.Controls.Add(this.tab_mantenimiento);
            this.tabPane_principal.Controls.Add(this.tab_consulta);
            this.tabPane_principal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane_principal.Location = new System.Drawing.Point(0, 0);
            this.tabPane_principal.Name = "tabPane_principal";
            this.tabPane_principal.PageProperties.AppearanceCaption.Options.UseTextOptions = true;
            this.tabPane_principal.PageProperties.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tabPane_principal.PageProperties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            this.tabPane_principal.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tab_mantenimiento,
            this.tab_consulta});
            this.tabPane_principal.RegularSize = new System.Drawing.Size(612, 560);
            this.tabPane_principal.SelectedPage = this.tab_mantenimiento;
            this.tabPane_principal.Size = new System.Drawing.Size(612, 560);
            this.tabPane_principal.TabAlignment = DevExpress.XtraEditors.Alignment.Top;
            this.tabPane_principal.TabIndex = 0;
            this.tabPane_principal.TransitionAnimationProperties.FrameCount = 500;
            this.tabPane_principal.TransitionType = DevExpress.Utils.Animation.Transitions.Default;
            // 
            // tab_mantenimiento
            // 
            this.tab_mantenimiento.Caption = "Mantenimiento";
            this.tab_mantenimiento.Controls.Add(this.gb_page_general);
            this.tab_mantenimiento.Controls.Add(this.Botones);
            this.tab_mantenimiento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tab_mantenimiento.ImageOptions.Image")));
            this.tab_mantenimiento.Name = "tab_mantenimiento";
            this.tab_mantenimiento.Size = new System.Drawing.Size(612, 533);
            // 
            // tab_consulta
            // 
            this.tab_consulta.Caption = "Consulta de Empresas";
            this.tab_consulta.Controls.Add(this.gb_cantidad_registros);
            this.tab_consulta.Controls.Add(this.groupControl3);
            this.tab_consulta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tab_consulta.ImageOptions.Image")));
            this.tab_consulta.Name = "tab_consulta";
            this.tab_consulta.Size = new System.Drawing.Size(612, 533);
            // 
            // gb_cantidad_registros
            // 
            this.gb_cantidad_registros.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.gb_cantidad_registros.Appearance.Options.UseBackColor = true;
            this.gb_cantidad_registros.Controls.Add(this.lbl_records);
            this.gb_cantidad_registros.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.gb_cantidad_registros.Location = new System.Drawing.Point(6, 500);
            this.gb_cantidad_registros.Name = "gb_cantidad_registros";
            this.gb_cantidad_registros.ShowCaption = false;
            this.gb_cantidad_registros.Size = new System.Drawing.Size(599, 22);
            this.gb_cantidad_registros.TabIndex = 25;
            // 
            // lbl_records
            // 
            this.lbl_records.AllowHtmlString = true;
            this.lbl_records.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_records.Appearance.Options.UseFont = true;
            this.lbl_records.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.lbl_records.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_records.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lbl_records.ImageOptions.Image")));
            this.lbl_records.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.lbl_records.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lbl_records.Location = new System.Drawing.Point(9, 1);
            this.lbl_records.Name = "lbl_records";
            this.lbl_records.Size = new System.Drawing.Size(123, 20);
            this.lbl_records.TabIndex = 29;
            this.lbl_records.Text = "Records Encontrados";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.dgridControl_consulta);
            this.groupControl3.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupControl3.Location = new System.Drawing.Point(6, 4);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.ShowCaption = false;
            this.groupControl3.Size = new System.Drawing.Size(599, 490);
            this.groupControl3.TabIndex = 0;
            // 
            // dgridControl_consulta
            // 
            this.dgridControl_consulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgridControl_consulta.Location = new System.Drawing.Point(2, 2);
            this.dgridControl_consulta.MainView = this.dgrid_consulta;
            this.dgridControl_consulta.Name = "dgridControl_consulta";
            this.dgridControl_consulta.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.Columna_Check});
            this.dgridControl_consulta.Size = new System.Drawing.Size(595, 486);
            this.dgridControl_consulta.TabIndex = 21;
            this.dgridControl_consulta.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgrid_consulta});
            // 
            // dgrid_consulta
            // 
            this.dgrid_consulta.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dgrid_consulta.Appearance.FocusedRow.Options.UseFont = true;
            this.dgrid_consulta.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn47,
            this.gridColumn48});
            this.dgrid_consulta.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.dgrid_consulta.GridControl = this.dgridControl_consulta;
            this.dgrid_consulta.Name = "dgrid_consulta";
            this.dgrid_consulta.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_consulta.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_consulta.OptionsBehavior.Editable = false;
            this.dgrid_consulta.OptionsCustomization.AllowColumnResizing = false;
            this.dgrid_consulta.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgrid_consulta.OptionsFind.AlwaysVisible = true;
            this.dgrid_consulta.OptionsFind.ShowCloseButton = false;
            this.dgrid_consulta.OptionsMenu.EnableFooterMenu = false;
            this.dgrid_consulta.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgrid_consulta.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_consulta.OptionsPrint.EnableAppearanceEvenRow = true;
            this.dgrid_consulta.OptionsPrint.EnableAppearanceOddRow = true;
            this.dgrid_consulta.OptionsPrint.PrintPreview = true;
            this.dgrid_consulta.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgrid_consulta.OptionsView.ColumnAutoWidth = false;
            this.dgrid_consulta.OptionsView.ShowGroupPanel = false;
            this.dgrid_consulta.OptionsView.ShowIndicator = false;
            this.dgrid_consulta.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.Dgrid_consulta_PopupMenuShowing);
            this.dgrid_consulta.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.Dgrid_consulta_FocusedRowChanged);
            this.dgrid_consulta.ColumnFilterChanged += new System.EventHandler(this.Dgrid_consulta_ColumnFilterChanged);
            this.dgrid_consulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Dgrid_consulta_KeyDown);
            this.dgrid_consulta.DoubleClick += new System.EventHandler(this.Dgrid_consulta_DoubleClick);
            // 
            // gridColumn47
            // 
            this.gridColumn47.Caption = "Código ";
            this.gridColumn47.FieldName = "codigo_empresa";
            this.gridColumn47.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.OptionsColumn.AllowEdit = false;
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 0;
            this.gridColumn47.Width = 139;
            // 
            // gridColumn48
            // 
            this.gridColumn48.Caption = "Nombre";
            this.gridColumn48.FieldName = "descripcion";
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.OptionsColumn.AllowEdit = false;
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 1;
            this.gridColumn48.Width = 452;
            // 
            // Columna_Check
            // 
            this.Columna_Check.AutoHeight = false;
            this.Columna_Check.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.Columna_Check.Name = "Columna_Check";
            this.Columna_Check.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.Columna_Check.ValueChecked = "S";
            this.Columna_Check.ValueGrayed = "N";
            this.Columna_Check.ValueUnchecked = "N";
            // 
            // gridSplitContainer1
            // 
            this.gridSplitContainer1.Grid = null;
            this.gridSplitContainer1.Location = new System.Drawing.Point(5, 72);
            this.gridSplitContainer1.Name = "gridSplitContainer1";
            this.gridSplitContainer1.Size = new System.Drawing.Size(568, 96);
            this.gridSplitContainer1.TabIndex = 27;
            // 
            // Mantenimiento_Empresa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(612, 560);
            this.Controls.Add(this.tabPane_principal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Mantenimiento_Empresa.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.Name = "Mantenimiento_Empresa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Maestro de Empresas";
            this.Load += new System.EventHandler(this.Mantenimiento_Empresa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gb_page_general)).EndInit();
            this.gb_page_general.ResumeLayout(false);
            this.gb_page_general.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Email.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Fax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Telefono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_Provincia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_Pais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_ARL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_CapitalSocial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_RNL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_RNC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_AnoInicioOperacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Parque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Sector.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Municipio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_foto_empleado)).EndInit();
            this.gb_foto_empleado.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pb_logo_empresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_Sucursal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_ZonaFranca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Domicilio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_NumeroCasa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Direccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_TipoEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_RepresentanteLegal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Patrono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_RazonSocial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Descripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Codigo_Empresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane_principal)).EndInit();
            this.tabPane_principal.ResumeLayout(false);
            this.tab_mantenimiento.ResumeLayout(false);
            this.tab_consulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gb_cantidad_registros)).EndInit();
            this.gb_cantidad_registros.ResumeLayout(false);
            this.gb_cantidad_registros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_consulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_consulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Columna_Check)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitContainer1.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitContainer1.Panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitContainer1)).EndInit();
            this.gridSplitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion // INITIALIZE_COMPONENT

    }
}
