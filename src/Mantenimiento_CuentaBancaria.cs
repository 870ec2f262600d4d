/*
 * Maintains the CUENTABANCO table through one form with two tabs: a "Mantenimiento" page that
 * edits a single record and a "Consulta" page that lists every account in a read-only grid. On
 * load, Cargar_consulta fills the grid and Generar_nuevo clears the editor into ADD mode. Typing
 * an existing account number, double-clicking or pressing Enter on a grid row, or the
 * previous/next buttons all end in Cargar_datos, which fills the fields and switches the Botones
 * control to UPD. Save and delete both build their parameters in Validar_valores and call
 * sp_MantenimientoCuentaBanco, with the mode string taken from Botones.ModoRegistro. Shared fields
 * such as tabla, mensaje, titulo, codigo_seleccionado and error carry state between these steps,
 * and Botones.Hay_Cambios drives every unsaved-changes prompt.
 */
namespace Setup_BRANELOR.Mantenimientos
{
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using System.Data.SqlClient;
    using System.Drawing;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using Funciones_Comunes.Clases;
    using System.Collections.Generic;
    using DevExpress.XtraGrid.Views.Grid;
    using DataTable = System.Data.DataTable;
    using DevExpress.XtraGrid.Views.Base;

    public class Mantenimiento_CuentaBancaria : XtraForm
    {
        /// <summary>
        /// Holds the most recent query result; both Cargar_consulta and Cargar_datos overwrite it,
        /// and Cargar_consulta binds it to the grid.
        /// </summary>
        private DataTable tabla;
        private SqlParameter[] lista_parametros;

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit Txt_NumeroCuenta;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Funciones_Comunes.Controles.ControlBotones Botones;
        private DevExpress.XtraBars.Navigation.TabPane tabPane_principal;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tab_mantenimiento;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tab_consulta;
        private DevExpress.XtraEditors.GroupControl gb_cantidad_registros;
        private DevExpress.XtraEditors.LabelControl lbl_records;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraGrid.GridControl dgridControl_consulta;
        private DevExpress.XtraGrid.Views.Grid.GridView dgrid_consulta;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit Columna_Check;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraEditors.TextEdit Txt_Descripcion;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit Txt_FormatoBanco;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ButtonEdit Txt_Fax;
        private DevExpress.XtraEditors.TextEdit Txt_Oficial;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit Txt_Referencia2;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit Txt_Referencia1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.ComponentModel.IContainer components = null;

        #region  Codigo generado por el Diseñador de Windows Forms...
        /// <summary>
        /// Passed by ref to EjecutarSPDS and read right after it: false takes the success path.
        /// Generar_nuevo resets it.
        /// </summary>
        private bool error = false;

        /// <summary>
        /// Hooks FormClosing in code so that closing from the window frame also gets the
        /// unsaved-changes prompt, then makes all seven toolbar buttons visible.
        /// </summary>
        public Mantenimiento_CuentaBancaria()
        {
            InitializeComponent();
            this.FormClosing += new FormClosingEventHandler(Formulario_FormClosing);

            Botones.NuevoVisible = true;
            Botones.SalvarVisible = true;
            Botones.AnteriorVisible = true;
            Botones.ProximoVisible = true;
            Botones.ImprimirVisible = true;
            Botones.BorrarVisible = true;
            Botones.SalirVisible = true;
        }

        private FuncionesComunes funciones = new FuncionesComunes();
        private string comando = "";
        /// <summary>
        /// Account number of the focused grid row, kept current by the grid focus handlers;
        /// Validar_valores overwrites it with the text box value, and the previous/next handlers
        /// load whatever it holds.
        /// </summary>
        private string codigo_seleccionado = "";
        private string descripcion = "";
        private int indice_seleccionado = 0;
        private string titulo = "";
        /// <summary>
        /// Set before each try block so the catch handlers can prefix the exception text with it;
        /// Validar_valores clears it so the return-code switch starts from an empty message.
        /// </summary>
        private string mensaje = "";
        /// <summary>
        /// Return code of the stored procedure; on failure, 1, 2 and 3 select the duplicate,
        /// missing-on-update and missing-on-delete messages, and any other value leaves the message
        /// empty.
        /// </summary>
        private int valor_retornado = 0;

        /// <summary>
        /// The grid is filled before the editor is reset, so Botones already has the record total
        /// when it is initialized.
        /// </summary>
        private void Mantenimiento_CuentaBancaria_Load(object sender, EventArgs e)
        {
            Cargar_consulta();
            Generar_nuevo();
            Txt_NumeroCuenta.Focus();
        }

        /// <summary>
        /// Puts the editor into insert state: the key field becomes editable again, the fields are
        /// emptied, and the format flag goes back to "N", the same default the designer sets. The
        /// mode becomes ADD and the change flag is cleared, so the next save inserts.
        /// </summary>
        private void Generar_nuevo()
        {
            Txt_NumeroCuenta.Enabled = true;
            Txt_NumeroCuenta.EditValue = "";
            Txt_Descripcion.EditValue = "";
            Txt_Oficial.EditValue = "";
            Txt_Fax.EditValue = "";
            Txt_FormatoBanco.EditValue = "N";
            Txt_Referencia1.EditValue = "";
            Txt_Referencia2.EditValue = "";

            Botones.ModoRegistro = "ADD";
            error = false;
            Botones.Hay_Cambios = false;
            Botones.CambiarNuevoCancelar = false;
            Botones.InicializarValores();
            Txt_NumeroCuenta.Focus();
        }

        /// <summary>
        /// Loads one account into the editor by its number; a null or empty number resets to a new
        /// record instead. If the number has no row, nothing in the editor changes, so a new number
        /// typed in ADD mode stays an insert.
        /// </summary>
        private void Cargar_datos(string codigo)
        {
            try
            {
                if (!string.IsNullOrEmpty(codigo))
                {
                    titulo = "ERROR CARGANDO DATOS";
                    mensaje = "Ha ocurrido un error cargando los datos.\n\nDetalles del Error:\n\n";

                    // Single quotes are doubled before the number is embedded, so an input of 12'3
                    // becomes the literal '12''3'.
                    comando = "select * from CUENTABANCO where numero_cuenta = '" + codigo.Replace("'", "''") + "'";
                    tabla = FuncionesComunesExtension.EjecutarSQL(comando);
                    if (tabla.Rows.Count > 0)
                    {
                        // The key is read back trimmed from the row, so the text box and the later
                        // grid lookup use the value without trailing blanks.
                        codigo = tabla.Rows[0]["numero_cuenta"].ToString().Trim();
                        // The key field is locked while in UPD mode, so an update can only target
                        // the loaded account.
                        Txt_NumeroCuenta.Enabled = false;
                        Txt_NumeroCuenta.EditValue = codigo;
                        Txt_Descripcion.EditValue = tabla.Rows[0]["descripcion"];
                        Txt_Oficial.EditValue = tabla.Rows[0]["oficial"];
                        Txt_Fax.EditValue = tabla.Rows[0]["fax"];
                        Txt_FormatoBanco.EditValue = tabla.Rows[0]["formato_banco_nuevo"];
                        Txt_Referencia1.EditValue = tabla.Rows[0]["referencia_1"];
                        Txt_Referencia2.EditValue = tabla.Rows[0]["referencia_2"];
                        Botones.ModoRegistro = "UPD";
                        Botones.Hay_Cambios = false;
                        Botones.CambiarNuevoCancelar = false;

                        // Finds the grid row holding this number so the previous/next buttons
                        // continue from the loaded record.
                        indice_seleccionado = FuncionesComunesExtension.ObtenerIndice(dgrid_consulta, "numero_cuenta", Txt_NumeroCuenta.Text.Trim());
                        Botones.IndiceSeleccionado = indice_seleccionado;
                    }
                }
                else
                {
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
        /// Returns true as soon as one required field fails ValidarCampo, checking the number, then
        /// the description, then the format flag; the save handler stops when it gets true.
        /// </summary>
        private bool Validar_campos_enblanco()
        {
            if (ValidadorCampos.ValidarCampo(Txt_NumeroCuenta, "El número de cuenta no debe estar en blanco.\nComplete la información para continuar.", "Aviso - Campo Requerido", false)) return true;
            else if (ValidadorCampos.ValidarCampo(Txt_Descripcion, "La descripción no debe estar en blanco.\nComplete la información para continuar.", "Aviso - Campo Requerido", false)) return true;
            else if (ValidadorCampos.ValidarCampo(Txt_FormatoBanco, "El formato banco nuevo no debe estar en blanco.\nComplete la información para continuar.", "Aviso - Campo Requerido", false)) return true;
            else return false;
        }

        /// <summary>
        /// Despite its name, this only snapshots the editor into parameters: it trims each text
        /// field, and it passes the format flag as its raw EditValue rather than as text.
        /// </summary>
        private void Validar_valores()
        {
            codigo_seleccionado = Txt_NumeroCuenta.Text.Trim();
            descripcion = Txt_Descripcion.Text.Trim();
            mensaje = "";
            valor_retornado = 0;

            lista_parametros = new SqlParameter[]
            {
                new SqlParameter("@Modo",Botones.ModoRegistro),
                new SqlParameter("@Numero_cuenta",codigo_seleccionado.Trim()),
                new SqlParameter("@Descripcion",descripcion),
                new SqlParameter("@Oficial",Txt_Oficial.Text.Trim()),
                new SqlParameter("@fax",Txt_Fax.Text.Trim()),
                new SqlParameter("@referencia_1",Txt_Referencia1.Text.Trim()),
                new SqlParameter("@referencia_2",Txt_Referencia2.Text.Trim()),
                new SqlParameter("@formato_banco_nuevo",Txt_FormatoBanco.EditValue)
            };

        }

        /// <summary>
        /// Deletes the loaded account by running the same stored procedure with mode DEL. The
        /// previous mode is saved first and restored on failure, so the editor keeps working as
        /// before.
        /// </summary>
        private void Eliminar_registro()
        {
            string modo_anterior = Botones.ModoRegistro;
            Botones.ModoRegistro = "DEL";
            // Must run after ModoRegistro is set to DEL, because the parameter array copies the
            // mode at build time.
            Validar_valores();
            valor_retornado = funciones.EjecutarSPDS("sp_MantenimientoCuentaBanco", lista_parametros, ref error, null, 0, null, true);
            if (!error)
            {
                // On success the editor is reset, the grid reloaded, and focus returned to the
                // first row, handle 0.
                Generar_nuevo();
                Cargar_consulta();
                indice_seleccionado = 0;
                dgrid_consulta.FocusedRowHandle = indice_seleccionado;
                Botones.IndiceSeleccionado = indice_seleccionado;
                Botones.Hay_Cambios = false;
            }
            else
            {
                Botones.ModoRegistro = modo_anterior;
                switch (valor_retornado)
                {
                    case 1: mensaje = "Este Registro existe, no puede ser duplicado."; break;
                    case 2: mensaje = "El Registro no puede ser modificado porque el registro no existe."; break;
                    case 3: mensaje = "El Registro no puede ser borrado porque el registro no existe."; break;
                }
                XtraMessageBox.Show(this, "Ha ocurrido un error en la operación:\n\nDetalles del Error:\n\n" + mensaje, "ERROR PROCESANDO [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Releases the designer-created components before the base form cleans up its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The account number accepts digits only, up to 15, and runs
        /// Txt_NumeroCuenta_Validating on leaving. The format flag allows one character and
        /// defaults to "N", and the fax uses a simple phone-style mask. Every editor reports edits
        /// through Campo_Modificado. The grid columns bind to numero_cuenta and descripcion, the
        /// two fields Cargar_consulta selects.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Mantenimiento_CuentaBancaria));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.Txt_Fax = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_FormatoBanco = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Oficial = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Referencia2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Referencia1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Descripcion = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_NumeroCuenta = new DevExpress.XtraEditors.TextEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Fax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_FormatoBanco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Oficial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Referencia2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Referencia1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Descripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_NumeroCuenta.Properties)).BeginInit();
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
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.Txt_Fax);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.Txt_FormatoBanco);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.Txt_Oficial);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.Txt_Referencia2);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.Txt_Referencia1);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.Txt_Descripcion);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.Txt_NumeroCuenta);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl1.Location = new System.Drawing.Point(7, 15);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(520, 203);
            this.groupControl1.TabIndex = 0;
            // 
            // Txt_Fax
            // 
            this.Txt_Fax.EnterMoveNextControl = true;
            this.Txt_Fax.Location = new System.Drawing.Point(134, 110);
            this.Txt_Fax.Name = "Txt_Fax";
            this.Txt_Fax.Properties.AutoHeight = false;
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.Txt_Fax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.Txt_Fax.Properties.Mask.EditMask = "999-000-0000";
            this.Txt_Fax.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.Txt_Fax.Properties.Mask.SaveLiteral = false;
            this.Txt_Fax.Properties.ValidateOnEnterKey = true;
            this.Txt_Fax.Size = new System.Drawing.Size(128, 20);
            this.Txt_Fax.TabIndex = 7;
            this.Txt_Fax.Modified += new System.EventHandler(this.Campo_Modificado);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(103, 113);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(22, 13);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "Fax:";
            // 
            // Txt_FormatoBanco
            // 
            this.Txt_FormatoBanco.EditValue = "N";
            this.Txt_FormatoBanco.EnterMoveNextControl = true;
            this.Txt_FormatoBanco.Location = new System.Drawing.Point(434, 110);
            this.Txt_FormatoBanco.Name = "Txt_FormatoBanco";
            this.Txt_FormatoBanco.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.Txt_FormatoBanco.Properties.AutoHeight = false;
            this.Txt_FormatoBanco.Properties.MaxLength = 1;
            this.Txt_FormatoBanco.Size = new System.Drawing.Size(38, 20);
            this.Txt_FormatoBanco.TabIndex = 9;
            this.Txt_FormatoBanco.Modified += new System.EventHandler(this.Campo_Modificado);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(318, 113);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(110, 13);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "Formato Banco Nuevo:";
            // 
            // Txt_Oficial
            // 
            this.Txt_Oficial.EnterMoveNextControl = true;
            this.Txt_Oficial.Location = new System.Drawing.Point(134, 84);
            this.Txt_Oficial.Name = "Txt_Oficial";
            this.Txt_Oficial.Properties.AutoHeight = false;
            this.Txt_Oficial.Size = new System.Drawing.Size(338, 20);
            this.Txt_Oficial.TabIndex = 5;
            this.Txt_Oficial.Modified += new System.EventHandler(this.Campo_Modificado);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(92, 87);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(33, 13);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "Oficial:";
            // 
            // Txt_Referencia2
            // 
            this.Txt_Referencia2.EnterMoveNextControl = true;
            this.Txt_Referencia2.Location = new System.Drawing.Point(134, 162);
            this.Txt_Referencia2.Name = "Txt_Referencia2";
            this.Txt_Referencia2.Properties.AutoHeight = false;
            this.Txt_Referencia2.Size = new System.Drawing.Size(338, 20);
            this.Txt_Referencia2.TabIndex = 13;
            this.Txt_Referencia2.Modified += new System.EventHandler(this.Campo_Modificado);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(60, 165);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(65, 13);
            this.labelControl6.TabIndex = 12;
            this.labelControl6.Text = "Referencia 2:";
            // 
            // Txt_Referencia1
            // 
            this.Txt_Referencia1.EnterMoveNextControl = true;
            this.Txt_Referencia1.Location = new System.Drawing.Point(134, 136);
            this.Txt_Referencia1.Name = "Txt_Referencia1";
            this.Txt_Referencia1.Properties.AutoHeight = false;
            this.Txt_Referencia1.Size = new System.Drawing.Size(338, 20);
            this.Txt_Referencia1.TabIndex = 11;
            this.Txt_Referencia1.Modified += new System.EventHandler(this.Campo_Modificado);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(60, 139);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(65, 13);
            this.labelControl5.TabIndex = 10;
            this.labelControl5.Text = "Referencia 1:";
            // 
            // Txt_Descripcion
            // 
            this.Txt_Descripcion.EnterMoveNextControl = true;
            this.Txt_Descripcion.Location = new System.Drawing.Point(134, 58);
            this.Txt_Descripcion.Name = "Txt_Descripcion";
            this.Txt_Descripcion.Properties.AutoHeight = false;
            this.Txt_Descripcion.Size = new System.Drawing.Size(338, 20);
            this.Txt_Descripcion.TabIndex = 3;
            this.Txt_Descripcion.Modified += new System.EventHandler(this.Campo_Modificado);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(67, 61);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(58, 13);
            this.labelControl8.TabIndex = 2;
            this.labelControl8.Text = "Descripción:";
            // 
            // Txt_NumeroCuenta
            // 
            this.Txt_NumeroCuenta.EnterMoveNextControl = true;
            this.Txt_NumeroCuenta.Location = new System.Drawing.Point(134, 32);
            this.Txt_NumeroCuenta.Name = "Txt_NumeroCuenta";
            this.Txt_NumeroCuenta.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.Txt_NumeroCuenta.Properties.AutoHeight = false;
            this.Txt_NumeroCuenta.Properties.Mask.EditMask = "\\d+";
            this.Txt_NumeroCuenta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.Txt_NumeroCuenta.Properties.MaxLength = 15;
            this.Txt_NumeroCuenta.Size = new System.Drawing.Size(178, 20);
            this.Txt_NumeroCuenta.TabIndex = 1;
            this.Txt_NumeroCuenta.Modified += new System.EventHandler(this.Campo_Modificado);
            this.Txt_NumeroCuenta.Validating += new System.ComponentModel.CancelEventHandler(this.Txt_NumeroCuenta_Validating);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(31, 35);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(94, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Número de Cuenta:";
            // 
            // Botones
            // 
            this.Botones.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Botones.Appearance.Options.UseBackColor = true;
            this.Botones.BorrarEnabled = false;
            this.Botones.CambiarNuevoCancelar = false;
            this.Botones.Location = new System.Drawing.Point(60, 246);
            this.Botones.Name = "Botones";
            this.Botones.SalvarEnabled = true;
            this.Botones.Size = new System.Drawing.Size(403, 52);
            this.Botones.TabIndex = 1;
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
            this.tabPane_principal.RegularSize = new System.Drawing.Size(537, 337);
            this.tabPane_principal.SelectedPage = this.tab_mantenimiento;
            this.tabPane_principal.Size = new System.Drawing.Size(537, 337);
            this.tabPane_principal.TabAlignment = DevExpress.XtraEditors.Alignment.Near;
            this.tabPane_principal.TabIndex = 0;
            this.tabPane_principal.TransitionAnimationProperties.FrameCount = 500;
            this.tabPane_principal.TransitionType = DevExpress.Utils.Animation.Transitions.Dissolve;
            // 
            // tab_mantenimiento
            // 
            this.tab_mantenimiento.Caption = "Mantenimiento";
            this.tab_mantenimiento.Controls.Add(this.groupControl1);
            this.tab_mantenimiento.Controls.Add(this.Botones);
            this.tab_mantenimiento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tab_mantenimiento.ImageOptions.Image")));
            this.tab_mantenimiento.Name = "tab_mantenimiento";
            this.tab_mantenimiento.Size = new System.Drawing.Size(537, 305);
            // 
            // tab_consulta
            // 
            this.tab_consulta.Caption = "Consulta";
            this.tab_consulta.Controls.Add(this.gb_cantidad_registros);
            this.tab_consulta.Controls.Add(this.groupControl3);
            this.tab_consulta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tab_consulta.ImageOptions.Image")));
            this.tab_consulta.Name = "tab_consulta";
            this.tab_consulta.Size = new System.Drawing.Size(537, 305);
            // 
            // gb_cantidad_registros
            // 
            this.gb_cantidad_registros.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.gb_cantidad_registros.Appearance.Options.UseBackColor = true;
            this.gb_cantidad_registros.Controls.Add(this.lbl_records);
            this.gb_cantidad_registros.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_cantidad_registros.Location = new System.Drawing.Point(6, 276);
            this.gb_cantidad_registros.Name = "gb_cantidad_registros";
            this.gb_cantidad_registros.ShowCaption = false;
            this.gb_cantidad_registros.Size = new System.Drawing.Size(524, 22);
            this.gb_cantidad_registros.TabIndex = 25;
            // 
            // lbl_records
            // 
            this.lbl_records.AllowHtmlString = true;
            this.lbl_records.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_records.Appearance.Options.UseFont = true;
            this.lbl_records.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.lbl_records.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_records.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lbl_records.ImageOptions.Image")));
            this.lbl_records.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.lbl_records.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.lbl_records.Location = new System.Drawing.Point(9, 1);
            this.lbl_records.Name = "lbl_records";
            this.lbl_records.Size = new System.Drawing.Size(123, 20);
            this.lbl_records.TabIndex = 29;
            this.lbl_records.Text = "Records Encontrados";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.dgridControl_consulta);
            this.groupControl3.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl3.Location = new System.Drawing.Point(6, 4);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.ShowCaption = false;
            this.groupControl3.Size = new System.Drawing.Size(524, 266);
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
            this.dgridControl_consulta.Size = new System.Drawing.Size(520, 262);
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
            this.gridColumn47.Caption = "Número Cuenta";
            this.gridColumn47.FieldName = "numero_cuenta";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.OptionsColumn.AllowEdit = false;
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 0;
            this.gridColumn47.Width = 165;
            // 
            // gridColumn48
            // 
            this.gridColumn48.Caption = "Descripción";
            this.gridColumn48.FieldName = "descripcion";
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.OptionsColumn.AllowEdit = false;
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 1;
            this.gridColumn48.Width = 352;
            // 
            // Columna_Check
            // 
            this.Columna_Check.AutoHeight = false;
            this.Columna_Check.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgLock;
            this.Columna_Check.Name = "Columna_Check";
            this.Columna_Check.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.Columna_Check.ValueChecked = "S";
            this.Columna_Check.ValueGrayed = "N";
            this.Columna_Check.ValueUnchecked = "N";
            // 
            // Mantenimiento_CuentaBancaria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(537, 337);
            this.Controls.Add(this.tabPane_principal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Mantenimiento_CuentaBancaria.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.Name = "Mantenimiento_CuentaBancaria";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Setup [Cuenta Bancaria]";
            this.Load += new System.EventHandler(this.Mantenimiento_CuentaBancaria_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Fax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_FormatoBanco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Oficial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Referencia2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Referencia1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Descripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_NumeroCuenta.Properties)).EndInit();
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
            this.ResumeLayout(false);
        }

        #endregion

        #region "Validaciones Controles"

        /// <summary>
        /// Only an account number the user actually edited and left non-blank triggers a lookup, so
        /// tabbing through the field without typing does not reload the record.
        /// </summary>
        private void Txt_NumeroCuenta_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Txt_NumeroCuenta.IsModified) 
            {
                if (!string.IsNullOrEmpty(Txt_NumeroCuenta.Text.Trim())) Cargar_datos(Txt_NumeroCuenta.Text.Trim());
            }
        }

        #endregion

        #region "Botones"
        #region "Eventos"

        private void Campo_Modificado(object sender, EventArgs e)
        {
            // Shared by every editor's Modified event; this flag is what the prompts on new,
            // navigation, load and exit check.
            Botones.Hay_Cambios = true;
        }

        /// <summary>
        /// Runs for any close, including the one Botones_Boton_Salir_click starts; answering No
        /// cancels the close.
        /// </summary>
        private void Formulario_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (Botones.Hay_Cambios)
            {
                DialogResult respuesta = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi sale los datos en proceso se perderán.\n\n¿Esta seguro que desea Salir?", "AVISO CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (respuesta == DialogResult.No) e.Cancel = true;
            }
        }

        /// <summary>
        /// Without pending changes this just resets. With changes and a Yes answer, ADD mode resets
        /// while UPD mode reloads the stored record, discarding the edits, because the locked key
        /// field still holds the loaded number.
        /// </summary>
        private void Botones_Boton_Nuevo_click(System.Object sender, System.EventArgs e)
        {
            if (Botones.Hay_Cambios)
            {
                var dialog_result = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Cancelar los Cambios?", "AVISO CANCELAR CAMBIOS", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (dialog_result == DialogResult.Yes)
                {
                    if (Botones.ModoRegistro.Equals("ADD")) { Generar_nuevo(); }
                    else Cargar_datos(Txt_NumeroCuenta.Text.Trim());
                }
            }
            else Generar_nuevo();
        }

        /// <summary>
        /// Sequence: stop on a blank required field, build parameters in the current ADD or UPD
        /// mode, then run the procedure. On success the grid is reloaded so a new account appears,
        /// its row is located, and the form moves to UPD. On failure the message is shown and the
        /// editor is reset, which drops what was typed.
        /// </summary>
        private void Botones_Boton_Salvar_click(System.Object sender, System.EventArgs e)
        {
            if (Validar_campos_enblanco()) return;
            Validar_valores();
            valor_retornado = funciones.EjecutarSPDS("sp_MantenimientoCuentaBanco", lista_parametros, ref error, null, 0, null, true);
            if (!error)
            {
                // After a successful insert the key is locked just as it is after a load.
                Txt_NumeroCuenta.Enabled = false;

                Cargar_consulta();
                indice_seleccionado = FuncionesComunesExtension.ObtenerIndice(dgrid_consulta, "numero_cuenta", Txt_NumeroCuenta.Text.Trim());
                Botones.ModoRegistro = "UPD";
                Botones.IndiceSeleccionado = indice_seleccionado;
                dgrid_consulta.FocusedRowHandle = indice_seleccionado;
                Botones.Hay_Cambios = false;
                Botones.CambiarNuevoCancelar = false;
            }
            else
            {
                switch (valor_retornado)
                {
                    case 1: mensaje = "Este Registro existe, no puede ser duplicado."; break;
                    case 2: mensaje = "El Registro no puede ser modificado porque el registro no existe."; break;
                    case 3: mensaje = "El Registro no puede ser borrado porque el registro no existe."; break;
                }
                XtraMessageBox.Show(this, "Ha ocurrido un error en la operación:\n\nDetalles del Error:\n\n" + mensaje, "ERROR PROCESANDO [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Generar_nuevo();
                Cargar_consulta();
            }
        }

        /// <summary>
        /// Moves focus one row up and then loads codigo_seleccionado. This relies on the
        /// FocusedRowChanged handler updating that field when focus moves; if focus does not move,
        /// the code already held is loaded again.
        /// </summary>
        private void Botones_Boton_Anterior_click(System.Object sender, System.EventArgs e)
        {
            int indice = dgrid_consulta.FocusedRowHandle - 1;

            if (Botones.Hay_Cambios)
            {
                var dialog_result = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Cambiar de Registro?", "AVISO CAMBIAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (dialog_result == DialogResult.Yes)
                {
                    dgrid_consulta.FocusedRowHandle = indice;
                    Cargar_datos(codigo_seleccionado);
                }
            }
            else
            {
                dgrid_consulta.FocusedRowHandle = indice;
                Cargar_datos(codigo_seleccionado);
            }
        }

        /// <summary>
        /// Same as the previous-record handler, but it moves focus one row down.
        /// </summary>
        private void Botones_Boton_Proximo_click(System.Object sender, System.EventArgs e)
        {
            int indice = dgrid_consulta.FocusedRowHandle + 1;

            if (Botones.Hay_Cambios)
            {
                var dialog_result = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Cambiar de Registro?", "AVISO CAMBIAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (dialog_result == DialogResult.Yes)
                {
                    dgrid_consulta.FocusedRowHandle = indice;
                    Cargar_datos(codigo_seleccionado);
                }
            }
            else
            {
                dgrid_consulta.FocusedRowHandle = indice;
                Cargar_datos(codigo_seleccionado);
            }
        }

        private void Botones_Boton_Imprimir_click(System.Object sender, System.EventArgs e)
        {
            // The report is produced from the grid view, so it reflects the rows the grid
            // currently holds.
            FuncionesComunesExtension.ReporteGenerico(dgrid_consulta, "Informe de Cuentas de Banco", "", "");
        }

        private void Botones_Boton_Borrar_click(System.Object sender, System.EventArgs e)
        {
            // The dialog's default button is No, so pressing Enter by accident does not delete.
            var dialog_result = XtraMessageBox.Show(this, "¿Esta seguro que desea Eliminar el Registro?", "AVISO ELIMINAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dialog_result == DialogResult.Yes) Eliminar_registro();
        }

        private void Botones_Boton_Salir_click(System.Object sender, System.EventArgs e)
        {
            if (Botones.Hay_Cambios)
            {
                DialogResult respuesta = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi sale los datos en proceso se perderán.\n\n¿Esta seguro que desea Salir?", "AVISO CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (respuesta == DialogResult.Yes) 
                {
                    // The flag is cleared before Close so that Formulario_FormClosing does not ask
                    // the same question a second time.
                    Botones.Hay_Cambios = false;
                    this.Close(); 
                }
            }
            else
            {
                DialogResult respuesta = XtraMessageBox.Show(this, "¿Esta seguro que desea Salir?", "AVISO CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (respuesta == DialogResult.Yes) this.Close();
            }
        }
        #endregion
        #endregion

        #region "Grid de la Consulta"

        /// <summary>
        /// Refreshes the grid from CUENTABANCO. numero_cuenta is right-trimmed in SQL so grid
        /// values match the trimmed text box in ObtenerIndice lookups.
        /// </summary>
        private void Cargar_consulta()
        {
            try
            {
                titulo = "ERROR CARGANDO CONSULTA";
                mensaje = "Ha ocurrido un error cargando los datos de la consulta.\n\nDetalles del Error:\n\n";

                comando = "select numero_cuenta = rtrim(numero_cuenta), descripcion from CUENTABANCO";
                tabla = FuncionesComunesExtension.EjecutarSQL(comando);
                dgridControl_consulta.DataSource = tabla;
                // Botones receives the table's full row count, while the label shows the grid's
                // RowCount, which counts only rows that pass any active filter.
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
        /// Opens the focused row in the editor. It returns early when the row has no account value
        /// or is a group row, and asks before discarding pending edits. It then loads the record
        /// and switches to the first tab page, the maintenance page.
        /// </summary>
        private void Dgrid_consulta_DoubleClick(object sender, EventArgs e)
        {
            var View = sender as GridView;
            if (View.GetRowCellValue(View.FocusedRowHandle, "numero_cuenta") == null) return;
            if (View.IsGroupRow(View.FocusedRowHandle)) return;
            // The column filter is cleared before the confirmation prompt, so it is removed even
            // if the user then answers No.
            if (dgrid_consulta.IsShowFilterPanel) dgrid_consulta.ClearColumnsFilter();

            if (Botones.Hay_Cambios)
            {
                var dialog_result = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi sale los datos en proceso se perderán.\n\n¿Esta seguro que desea Cargar el Registro?", "AVISO CARGAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (dialog_result == DialogResult.No) return;
            }

            indice_seleccionado = View.FocusedRowHandle;
            codigo_seleccionado = View.GetRowCellValue(View.FocusedRowHandle, "numero_cuenta").ToString();
            Botones.ModoRegistro = "UPD";
            Cargar_datos(codigo_seleccionado);
            this.tabPane_principal.SelectedPageIndex = 0;
        }

        /// <summary>
        /// Only records which row and account are focused, without loading them; the load waits for
        /// a double-click, Enter, or the previous/next buttons.
        /// </summary>
        private void Dgrid_consulta_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            var View = sender as GridView;
            if (View.GetRowCellValue(View.FocusedRowHandle, "numero_cuenta") == null) return;
            if (View.IsGroupRow(View.FocusedRowHandle)) return;

            indice_seleccionado = View.FocusedRowHandle;
            codigo_seleccionado = (View.GetRowCellValue(View.FocusedRowHandle, "numero_cuenta")).ToString();
        }

        private void Dgrid_consulta_ColumnFilterChanged(object sender, EventArgs e)
        {
            // Recounts after each filter change, since RowCount includes only the rows that pass
            // the filter.
            lbl_records.Text = string.Format("<Color=Black><b>{0}</b>  <Color=@Primary><b>Records Encontrados.</b>", dgrid_consulta.RowCount);
        }

        private void Dgrid_consulta_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter reuses the double-click handler; passing null is harmless because that handler
            // reads only the sender.
            if (e.KeyCode == Keys.Return) Dgrid_consulta_DoubleClick(sender, null);
        }

        private void Dgrid_consulta_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // The grid's context menu is handled entirely by the shared helper.
            funciones.PopupMenuShowing(sender, e);
        }

        #endregion
    }
}
