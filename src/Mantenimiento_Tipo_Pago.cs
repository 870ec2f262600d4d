/*
 * Maintains payment type records in TIPOPAGO through two tabs: Mantenimiento edits one record, and
 * Consulta lists every row of the table in a grid. On load the form fills the lookup combo and the
 * grid from TIPOPAGO, then clears the editor for a new entry. Each field edit and each check-group
 * header button sets Botones.Hay_Cambios, and the navigation, delete, exit and close handlers read
 * that flag before they discard edits. Saving and deleting both call Validar_valores, which copies
 * the controls into fields and builds lista_parametros. They then run Sp_MantenimientoTIPOPAGO
 * with the mode held in Botones.ModoRegistro ("ADD", "UPD" or "DEL"). Grid focus changes keep
 * codigo_seleccionado and indice_seleccionado current, and Cargar_datos and the previous/next
 * buttons read them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraSplashScreen;


//Librerias Creadas.
using Funciones_Comunes.Clases;
using Funciones_Comunes.Formularios;

namespace Setup_BRANELOR.Mantenimientos
{
    public partial class Mantenimiento_Tipo_Pago : DevExpress.XtraEditors.XtraForm
    {
        #region Variables de Proyecto

        /// <summary>
        /// Shared helper object; this form uses its IIf, EjecutarSPDS and PopupMenuShowing methods.
        /// </summary>
        readonly FuncionesComunes funciones = new FuncionesComunes();
        /// <summary>
        /// Rebuilt on every Validar_valores call; the save and delete paths pass it to the stored
        /// procedure right after building it.
        /// </summary>
        SqlParameter[] lista_parametros;
        /// <summary>
        /// Handle of the wait overlay used by the print button; it is closed before each early
        /// return there and after the report window is shown.
        /// </summary>
        IOverlaySplashScreenHandle Espera = null;

        /// <summary>
        /// Kept as object so each one can become a SqlParameter value holding either the typed text
        /// or DBNull.Value.
        /// </summary>
        object cantidad_nomina, prioridad;

        /// <summary>
        /// Code of the record the form is working on: grid focus and double-click set it from the
        /// tipo_pago cell, and Validar_valores sets it from txt_tipo_pago; the previous/next
        /// buttons and the error messages read it.
        /// </summary>
        string codigo_seleccionado = "";

        /// <summary>
        /// One "S"/"N" flag per check box, plus the text fields; all are filled by Validar_valores
        /// just before the parameter array is built.
        /// </summary>
        private string tipo_pago = "", descripcion = "", periodo_abrev = "", incluir_tss = "", afp_proporcional = "",
            isr_proporcional = "", aplicar_diferencia_isr = "", incluir_prestaciones = "", dias_vacionales = "", isr = "",
            seguro_social = "", prest_nomina = "", per_capita = "", descuento_fijo = "", calcular_propina = "",
            afp = "", ars = "", ahorros = "", prest_cooperativa = "", ingreso_fijo = "";

        /// <summary>
        /// Holds the last result of Cargar_datos; Llenar_combo_tipo_pago declares a local table of
        /// the same name, so the combo's data source is never this field.
        /// </summary>
        DataTable tabla_datos = new DataTable();
        /// <summary>
        /// Grid row handle of the loaded record, copied into Botones.IndiceSeleccionado after a
        /// load or save.
        /// </summary>
        int indice_seleccionado = 0;

        /// <summary>
        /// Outcome of the stored procedure call: EjecutarSPDS sets error by ref and returns the
        /// code kept in valor_retornado, and the handlers turn codes 1, 2 and 3 into the text in
        /// mensaje.
        /// </summary>
        string mensaje = "";
        int valor_retornado = 0;
        bool error = false;

        /// <summary>
        /// "N" or "E", the two values of the nomina radio group.
        /// </summary>
        string tipo_nomina = "";
        #endregion
        /// <summary>
        /// Hooking FormClosing here means every way of closing, the title bar included, goes
        /// through the unsaved-changes prompt in Formulario_FormClosing.
        /// </summary>
        public Mantenimiento_Tipo_Pago()
        {
            InitializeComponent();
            FormClosing += Formulario_FormClosing;
        }

        /// <summary>
        /// Generar_nuevo runs after both loads, so the form opens in ADD mode with Hay_Cambios
        /// cleared and focus on the code box.
        /// </summary>
        private void Tipo_Pago_Load(object sender, EventArgs e)
        {
            Botones.NuevoVisible = true;
            Botones.SalvarVisible = true;
            Botones.AnteriorVisible = true;
            Botones.ProximoVisible = true;
            Botones.ImprimirVisible = true;
            Botones.BorrarVisible = true;
            Botones.SalirVisible = true;
            Llenar_combo_tipo_pago();
            Cargar_consulta();
            Generar_nuevo();
        }

        #region Metodos privados
        /// <summary>
        /// Resets the editor to a blank record in ADD mode. Every check box in both groups is
        /// cleared and then the default set is checked again, so six stay unchecked: the AFP/ISR
        /// proportional, ISR difference and vacation-days boxes, seguro social and calcular
        /// propina.
        /// </summary>
        private void Generar_nuevo()
        {
            txt_tipo_pago.Enabled = true;
            txt_tipo_pago.Text = "";
            txt_tipo_pago.Focus();
            combo_tipo_pago.EditValue = null;
            txt_descripcion.Text = "";
            txt_prioridad.Text = "";
            txt_cantidad_periodos.Text = "";
            txt_periodo_abreviado.Text = "";
            // Index 0 is the first radio item, "N".
            Radiog_tipo_nomina.SelectedIndex = 0;

            //Desmarcamos Los parametros
            foreach (Control conpar in gb_parametros.Controls)
            {
                // The type test skips any child of the group that is not a check box.
                if (conpar is CheckEdit)
                    ((CheckEdit) conpar).Checked = false;
            }

            //Desmarcamos Los ingresos retenciones
            foreach (Control conign in gb_ingresos_retenciones_desc.Controls)
            {
                if (conign is CheckEdit)
                    ((CheckEdit)conign).Checked = false;
            }

            chk_incluir_tss.Checked = true;
            chk_incluir_prestaciones.Checked = true;
            chk_isr.Checked = true;
            chk_prest_nomina.Checked = true;
            chk_per_capita.Checked = true;
            chk_descuento_fijo.Checked = true;
            chk_afp.Checked = true;
            chk_ars.Checked = true;
            chk_ahorros.Checked = true;
            chk_prest_cooperativa.Checked = true;
            chk_ingreso_fijo.Checked = true;

            // In ADD mode the next save inserts. Hay_Cambios is cleared after all the resets
            // above, so they never leave the form marked as changed.
            Botones.ModoRegistro = "ADD";
            error = false;
            Botones.Hay_Cambios = false;
            Botones.CambiarNuevoCancelar = false;
            Botones.InicializarValores();
        }

        /// <summary>
        /// The save handler returns when this is true, so true means a field failed its check. The
        /// || short-circuits in the order code, combo, description, and once one check fails the
        /// later ones are not evaluated.
        /// </summary>
        private bool Validar_campos_enblanco()
        {
            return ValidadorCampos.ValidarCampo(txt_tipo_pago,
                       "El código del tipo de pago no debe estar en blanco.\nComplete la información para continuar.",
                       "AVISO - CÓDIGO TIPO PAGO") ||
                   ValidadorCampos.ValidarCampo(combo_tipo_pago,
                       "Debe seleccionar el Tipo de Pago.\nComplete la información para continuar.",
                       "AVISO - TIPO DE PAGO") ||
                   ValidadorCampos.ValidarCampo(txt_descripcion,
                       "La descripción del tipo de pago no debe estar en blanco.\nComplete la información para continuar.",
                       "AVISO - DESCRIPCIÓN TIPO PAGO");
        }

        private void Validar_valores()
        {
            //Datos generales
            codigo_seleccionado = txt_tipo_pago.Text;
            // In the save path the blank check runs first, so the combo holds a value by the time
            // this runs. A delete can run with the combo empty, which gives an empty type.
            tipo_pago = Convert.ToString(combo_tipo_pago.EditValue);
            descripcion = txt_descripcion.Text;
            prioridad = txt_prioridad.Text;
            cantidad_nomina = txt_cantidad_periodos.Text;
            periodo_abrev = txt_periodo_abreviado.Text;
            tipo_nomina = Radiog_tipo_nomina.EditValue.ToString();
            // IIf maps Checked to "S" or "N", the same pair the designer sets as ValueChecked and
            // ValueUnchecked on these check boxes.
            incluir_tss = funciones.IIf(chk_incluir_tss.Checked, () => "S", () => "N");
            afp_proporcional = funciones.IIf(chk_afp_proporcional_alsueldo.Checked, () => "S", () => "N");
            isr_proporcional = funciones.IIf(chk_isr_proporcional_alingreso.Checked, () => "S", () => "N");
            aplicar_diferencia_isr = funciones.IIf(chk_aplicar_diferencia_isr.Checked, () => "S", () => "N");
            incluir_prestaciones = funciones.IIf(chk_incluir_prestaciones.Checked, () => "S", () => "N");
            dias_vacionales = funciones.IIf(chk_dias_vacionales_calculados.Checked, () => "S", () => "N");

            //Ingresos / Retenciones
            isr = funciones.IIf(chk_isr.Checked, () => "S", () => "N");
            seguro_social = funciones.IIf(chk_seguro_social.Checked, () => "S", () => "N");
            prest_nomina = funciones.IIf(chk_prest_nomina.Checked, () => "S", () => "N");
            per_capita = funciones.IIf(chk_per_capita.Checked, () => "S", () => "N");
            descuento_fijo = funciones.IIf(chk_descuento_fijo.Checked, () => "S", () => "N");
            per_capita = funciones.IIf(chk_per_capita.Checked, () => "S", () => "N");
            calcular_propina = funciones.IIf(chk_calcular_propina.Checked, () => "S", () => "N");
            afp = funciones.IIf(chk_afp.Checked, () => "S", () => "N");
            ars = funciones.IIf(chk_ars.Checked, () => "S", () => "N");
            ahorros = funciones.IIf(chk_ahorros.Checked, () => "S", () => "N");
            prest_cooperativa = funciones.IIf(chk_prest_cooperativa.Checked, () => "S", () => "N");
            ingreso_fijo = funciones.IIf(chk_ingreso_fijo.Checked, () => "S", () => "N");

            // Because of this reset, a stored procedure failure with a code other than 1, 2 or 3
            // shows the generic error header with an empty detail, not the text of an earlier
            // failure.
            mensaje = "";
            valor_retornado = 0;

            // A blank quantity or priority goes to the database as DBNull: for example,
            // txt_prioridad "" sends DBNull.Value and "5" sends "5". Several parameter names
            // differ from the control names; chk_incluir_tss feeds @incluir_en_afp and
            // chk_calcular_propina feeds @pagar_propina.
            lista_parametros = new SqlParameter[] {
                new SqlParameter("@Modo", Botones.ModoRegistro),
                new SqlParameter("@tipo_pago", codigo_seleccionado),
                new SqlParameter("@codigo_tipo_pago", tipo_pago),
                new SqlParameter("@descripcion", descripcion),
                new SqlParameter("@cantidad_nominas", funciones.IIf(!string.IsNullOrEmpty(cantidad_nomina.ToString()), cantidad_nomina, DBNull.Value)),
                new SqlParameter("@periodo_abrev", periodo_abrev),
                new SqlParameter("@prioridad", funciones.IIf(!string.IsNullOrEmpty(prioridad.ToString()), prioridad, DBNull.Value)),
                new SqlParameter("@tipo_nomina", tipo_nomina),
                new SqlParameter("@impuesto_isr", isr),
                new SqlParameter("@seguro_social", seguro_social),
                new SqlParameter("@afp", afp),
                new SqlParameter("@ars", ars),
                new SqlParameter("@aplicar_per_capita", per_capita),
                new SqlParameter("@prestamos_nomina", prest_nomina),
                new SqlParameter("@descuento_asignacion_fija", descuento_fijo),
                new SqlParameter("@ahorros", ahorros),
                new SqlParameter("@prestamos_coop", prest_cooperativa),
                new SqlParameter("@afp_proporcional_sueldo", afp_proporcional),
                new SqlParameter("@aplicar_diferencia_isr", aplicar_diferencia_isr),
                new SqlParameter("@dias_vacaciones_calculados", dias_vacionales),
                new SqlParameter("@incluir_en_afp", incluir_tss),
                new SqlParameter("@incluir_en_prestaciones", incluir_prestaciones),
                new SqlParameter("@isr_proporcional_sueldo", isr_proporcional),
                new SqlParameter("@pagar_propina", calcular_propina),
                new SqlParameter("@ingreso_asignacion_fija", ingreso_fijo)
            };

            
        }

        /// <summary>
        /// Loads the row whose tipo_pago matches the given code into the editor and switches to
        /// UPD. When no row matches, nothing changes: the typed code stays and the mode stays as it
        /// was. Errors are shown in a message box and not rethrown.
        /// </summary>
        private void Cargar_datos(string tipo_pago)
        {
            // These locals hide the fields of the same name, so a load error never changes the
            // mensaje that the stored procedure paths use.
            string consulta_sql = "", mensaje = "", mensaje_error = "";

            // Cargamos los datos del tipo de pago en los campos correspondientes
            try
            {
                mensaje_error = "ERROR CARGANDO DATOS DEL TIPO PAGO";
                mensaje = "Ha ocurrido un error cargando los datos del tipo de pago.\n\nDetalles del Error:\n\n";
                consulta_sql = "select * from TIPOPAGO where tipo_pago = " + tipo_pago.Comillas();

                // Obtenemos la informaciòn de la consulta en la tabla
                tabla_datos = consulta_sql.EjecutarSQL();

                // Verificamos que la consulta obtena datos. Cargamos la informaciòn en los campos del formulario.
                if (tabla_datos.Rows.Count > 0)
                {
                    //Datos generales
                    Botones.ModoRegistro = "UPD";
                    // The code box is disabled while a stored record is shown; Generar_nuevo
                    // enables it again.
                    txt_tipo_pago.Enabled = false;
                    txt_tipo_pago.Text = tabla_datos.Rows[0]["tipo_pago"].ToString().Trim();
                    // The combo's ValueMember is tipo_pago, so the stored codigo_tipo_pago is
                    // matched against the tipo_pago column of the rows loaded into the combo.
                    combo_tipo_pago.EditValue = tabla_datos.Rows[0]["codigo_tipo_pago"];
                    txt_prioridad.Text = tabla_datos.Rows[0]["prioridad"].ToString().Trim();
                    txt_descripcion.Text = tabla_datos.Rows[0]["Descripcion"].ToString().Trim();
                    txt_cantidad_periodos.Text = tabla_datos.Rows[0]["cantidad_nominas"].ToString().Trim();
                    txt_periodo_abreviado.Text = tabla_datos.Rows[0]["periodo_abrev"].ToString().Trim();
                    Radiog_tipo_nomina.EditValue = tabla_datos.Rows[0]["tipo_nomina"];
                    // Equals("S") compares the boxed column value with the string: "S" checks the
                    // box, and "N", DBNull or any other value leaves it unchecked.
                    chk_incluir_tss.Checked = tabla_datos.Rows[0]["incluir_en_afp"].Equals("S");
                    chk_afp_proporcional_alsueldo.Checked = tabla_datos.Rows[0]["afp_proporcional_sueldo"].Equals("S");
                    chk_isr_proporcional_alingreso.Checked = tabla_datos.Rows[0]["isr_proporcional_sueldo"].Equals("S");
                    chk_aplicar_diferencia_isr.Checked = tabla_datos.Rows[0]["aplicar_diferencia_isr"].Equals("S");
                    chk_incluir_prestaciones.Checked = tabla_datos.Rows[0]["incluir_en_prestaciones"].Equals("S");
                    chk_dias_vacionales_calculados.Checked = tabla_datos.Rows[0]["dias_vacaciones_calculados"].Equals("S");

                    //Ingresos / Retenciones
                    chk_isr.Checked = tabla_datos.Rows[0]["impuesto_isr"].Equals("S");
                    chk_seguro_social.Checked = tabla_datos.Rows[0]["seguro_social"].Equals("S");
                    chk_prest_nomina.Checked = tabla_datos.Rows[0]["prestamo_nomina"].Equals("S");
                    chk_per_capita.Checked = tabla_datos.Rows[0]["aplicar_per_capita"].Equals("S");
                    chk_descuento_fijo.Checked = tabla_datos.Rows[0]["descuento_asignacion_fija"].Equals("S");
                    chk_calcular_propina.Checked = tabla_datos.Rows[0]["pagar_propina"].Equals("S");
                    chk_afp.Checked = tabla_datos.Rows[0]["afp"].Equals("S");
                    chk_ars.Checked = tabla_datos.Rows[0]["ars"].Equals("S");
                    chk_ahorros.Checked = tabla_datos.Rows[0]["ahorros"].Equals("S");
                    chk_prest_cooperativa.Checked = tabla_datos.Rows[0]["prestamo_cooperativa"].Equals("S");
                    chk_ingreso_fijo.Checked = tabla_datos.Rows[0]["ingreso_asignacion_fija"].Equals("S");

                    // Cleared after the controls are filled, so loading a record does not count as
                    // an unsaved change.
                    Botones.Hay_Cambios = false;
                    Botones.CambiarNuevoCancelar = false;
                    Botones.IndiceSeleccionado = indice_seleccionado;
                }
            }
            catch (SqlException ex)
            {
                XtraMessageBox.Show(this, mensaje + ex.Message, mensaje_error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, mensaje + ex.Message, mensaje_error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Binds every TIPOPAGO row to the lookup, showing Descripcion and storing tipo_pago. These
        /// names match the two lookup columns defined in the designer. An empty result leaves the
        /// combo without a data source.
        /// </summary>
        private void Llenar_combo_tipo_pago()
        {
            string consulta_sql = "";
            string mensaje = "";
            string mensaje_error = "";

            DataTable tabla_datos = new DataTable();

            // Cargamos los tipos de pago en el combo
            try
            {
                mensaje = "Ha ocurrido un error cargando los Tipos de Pagos.\n\nDetalles del Error:\n\n";
                mensaje_error = "ERROR CARGANDO TIPOS DE PAGOS";
                consulta_sql = "select * from TIPOPAGO";

                // Obtenemos la informaciòn de la consulta en la tabla
                tabla_datos = consulta_sql.EjecutarSQL();

                // Verificamos que la consulta obtenga datos. Cargamos la informaciòn en los campos del formulario.
                if (tabla_datos.Rows.Count > 0)
                {
                    combo_tipo_pago.Properties.DisplayMember = "Descripcion";
                    combo_tipo_pago.Properties.ValueMember = "tipo_pago"; 
                    combo_tipo_pago.Properties.DataSource = tabla_datos;
                }
            }
            catch (SqlException ex)
            {
                XtraMessageBox.Show(this, mensaje + ex.Message, mensaje_error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, mensaje + ex.Message, mensaje_error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Deletes the record whose code is in txt_tipo_pago. No blank-field check runs first. On
        /// success the editor is reset and the grid reloaded with focus on its first row. On
        /// failure the previous mode is restored and the return code is reported.
        /// </summary>
        private void Eliminar_registro()
        {
            // Saved so a failed delete leaves the form in ADD or UPD, as it was before the
            // attempt.
            string modo_anterior = Botones.ModoRegistro;
            Botones.ModoRegistro = "DEL";
            Validar_valores();

            //Procedimiento para Eliminar datos
            valor_retornado =
                funciones.EjecutarSPDS("Sp_MantenimientoTIPOPAGO", lista_parametros, ref error, null, 0);

            // error is set through the ref argument of EjecutarSPDS.
            if (!error)
            {
                Generar_nuevo();
                Cargar_consulta();
                indice_seleccionado = 0;
                // Focusing handle 0 selects the first row of the reloaded grid; when the handle
                // changes, FocusedRowChanged records that row's code in codigo_seleccionado.
                dgrid_consulta.FocusedRowHandle = indice_seleccionado;
                Botones.IndiceSeleccionado = 0;
                Botones.Hay_Cambios = false;
            }
            else
            {
                Botones.ModoRegistro = modo_anterior;
                // Code 1 means a duplicate, 2 an update of a missing row and 3 a delete of a
                // missing row; any other code leaves mensaje empty.
                switch (valor_retornado)
                {
                    case 1:
                        mensaje = "El Tipo de Pago (" + codigo_seleccionado + ") " + descripcion +
                                  " existe, el registro no puede ser duplicado.";
                        break;
                    case 2:
                        mensaje = "El Tipo de Pago (" + codigo_seleccionado + ") " + descripcion +
                                  " no puede ser modificado porque el registro no existe.";
                        break;
                    case 3:
                        mensaje = "El Tipo de Pago (" + codigo_seleccionado + ") " + descripcion +
                                  " no puede ser borrado porque el registro no existe.";
                        break;
                }

                //Mostrar mensaje de error del SP
                XtraMessageBox.Show(this,
                    "Ha ocurrido un error en la operación:\n\nDetalles del Error:\n\n" + mensaje,
                    "ERROR PROCESANDO [SP]",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Eventos tipo_pago

        private void Txt_tipo_pago_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter becomes Tab, so focus leaves the code box and its Validating handler can load
            // a matching record.
            if (e.KeyCode == Keys.Return) SendKeys.Send("{TAB}");
        }

        private void Txt_tipo_pago_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A record loads only when the text was edited and is not empty. e.Cancel is never
            // set, so focus always moves on, and a code with no stored row stays as the key of a
            // new record.
            if (txt_tipo_pago.IsModified)
            {
                if (!string.IsNullOrEmpty(txt_tipo_pago.Text))
                    Cargar_datos(txt_tipo_pago.Text);
            }
        }

        private void Txt_tipo_pago_Modified(object sender, EventArgs e)
        {
            // This handler and every Modified handler after it do the same thing: any user edit
            // marks the form dirty for the prompts in the navigation and close handlers.
            Botones.Hay_Cambios = true;
        }

        private void Combo_tipo_pago_Modified(object sender, EventArgs e)
        {
            Botones.Hay_Cambios = true;
        }

        private void Txt_prioridad_Modified(object sender, EventArgs e)
        {
            Botones.Hay_Cambios = true;
        }

        private void Txt_descripcion_Modified(object sender, EventArgs e)
        {
            Botones.Hay_Cambios = true;
        }

        private void Txt_cantidad_periodos_Modified(object sender, EventArgs e)
        {
            Botones.Hay_Cambios = true;
        }

        private void Txt_periodo_abreviado_Modified(object sender, EventArgs e)
        {
            Botones.Hay_Cambios = true;
        }

        private void Radiog_tipo_nomina_Modified(object sender, EventArgs e)
        {
            Botones.Hay_Cambios = true;
        }

        private void Chk_incluir_tss_Modified(object sender, EventArgs e)
        {
            Botones.Hay_Cambios = true;
        }

        private void Chk_afp_proporcional_alsueldo_Modified(object sender, EventArgs e)
        {
            Botones.Hay_Cambios = true;
        }

        private void Chk_isr_proporcional_alingreso_Modified(object sender, EventArgs e)
        {
            Botones.Hay_Cambios = true;
        }

        private void Chk_aplicar_diferencia_isr_Modified(object sender, EventArgs e)
        {
            Botones.Hay_Cambios = true;
        }

        private void Chk_incluir_prestaciones_Modified(object sender, EventArgs e)
        {
            Botones.Hay_Cambios = true;
        }

        private void Chk_dias_vacionales_calculados_Modified(object sender, EventArgs e)
        {
            Botones.Hay_Cambios = true;
        }

        private void Chk_isr_Modified(object sender, EventArgs e)
        {
            Botones.Hay_Cambios = true;
        }

        private void Chk_seguro_social_Modified(object sender, EventArgs e)
        {
            Botones.Hay_Cambios = true;
        }

        private void Chk_prest_nomina_Modified(object sender, EventArgs e)
        {
            Botones.Hay_Cambios = true;
        }

        private void Chk_per_capita_Modified(object sender, EventArgs e)
        {
            Botones.Hay_Cambios = true;
        }

        private void Chk_descuento_fijo_Modified(object sender, EventArgs e)
        {
            Botones.Hay_Cambios = true;
        }

        private void Chk_calcular_propina_Modified(object sender, EventArgs e)
        {
            Botones.Hay_Cambios = true;
        }

        private void Chk_afp_Modified(object sender, EventArgs e)
        {
            Botones.Hay_Cambios = true;
        }

        private void Chk_ars_Modified(object sender, EventArgs e)
        {
            Botones.Hay_Cambios = true;
        }

        private void Chk_ahorros_Modified(object sender, EventArgs e)
        {
            Botones.Hay_Cambios = true;
        }

        private void Chk_prest_cooperativa_Modified(object sender, EventArgs e)
        {
            Botones.Hay_Cambios = true;
        }

        private void Chk_ingreso_fijo_Modified(object sender, EventArgs e)
        {
            Botones.Hay_Cambios = true;
        }

        #endregion

        #region Eventos Formulario
        private void Formulario_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt appears only when Hay_Cambios is set. Answering No cancels the close, and
            // Yes lets it proceed and loses the edits.
            if (Botones.Hay_Cambios)
            {
                var confirmacion = XtraMessageBox.Show(this,
                    "Hay cambios en proceso sin guardar.\nSi sale los datos en proceso se perderán.\n\n¿Esta seguro que desea Salir?",
                    "AVISO CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (confirmacion == DialogResult.No)
                    e.Cancel = true;
            }
        }

        #region Acciones de los Botones Check

        private void Gb_parametros_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // The designer sets Tag "S" on the select-all header button and "N" on the clear-all
            // one, so the result is true only for select-all.
            var seleccionar_todos = e.Button.Properties.Tag.Equals("S");
            
            foreach (Control conpar in gb_parametros.Controls)
            {
                if (conpar is CheckEdit)
                    ((CheckEdit)conpar).Checked = seleccionar_todos;
            }
            // Bulk toggling counts as a change even when every box already had the target state.
            Botones.Hay_Cambios = true;
        }

        private void Gb_ingresos_retenciones_desc_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            var seleccionar_todos = e.Button.Properties.Tag.Equals("S");
            
            foreach (Control conign in gb_ingresos_retenciones_desc.Controls)
            {
                if (conign is CheckEdit)
                    ((CheckEdit)conign).Checked = seleccionar_todos;
            }
            Botones.Hay_Cambios = true;
        }
        #endregion Acciones de los Botones Check 

        #region Acciones de los Botones de Navegaciòn
        /// <summary>
        /// With no pending changes this starts a blank record. With changes it asks first. On Yes,
        /// ADD mode clears the editor and UPD mode reloads the stored row for the code in
        /// txt_tipo_pago, dropping the edits. On No, the edits stay.
        /// </summary>
        private void Botones_Boton_Nuevo_click(object sender, EventArgs e)
        {
            if (Botones.Hay_Cambios)
            {
                var confirmacion = XtraMessageBox.Show(this,
                    "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Cancelar los Cambios?",
                    "AVISO CANCELAR CAMBIOS", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (confirmacion == DialogResult.Yes)
                {
                    if (Botones.ModoRegistro.Equals("ADD"))
                    {
                        Generar_nuevo();
                    }
                    else
                        Cargar_datos(txt_tipo_pago.Text);
                }
            }
            else
            {
                Generar_nuevo();
            }
        }
    
        private void Botones_Boton_Salvar_click(object sender, EventArgs e)
        {
            // A blank required field stops the save before any parameter is built.
            if (Validar_campos_enblanco()) return;
            Validar_valores();

            valor_retornado = funciones.EjecutarSPDS("Sp_MantenimientoTIPOPAGO", lista_parametros, ref error, null, 0);
            if (!error)
            {
                // After a successful insert the form switches to UPD, so the next save of the same
                // code updates it rather than inserting again.
                Botones.ModoRegistro = "UPD";
                txt_tipo_pago.Enabled = false;

                //Procedimiento para actualizar la consulta y mostrar  los cambios en el formulario.
                Cargar_consulta();
                // Runs after the grid reload, with the tipo_pago column and the saved code, so it
                // works on the fresh rows.
                dgrid_consulta.ObtenerIndice("tipo_pago", txt_tipo_pago.Text);
                Botones.IndiceSeleccionado = indice_seleccionado;

                //Procedimiento para quitar marca de que hay cambios y que se ha guardado
                Botones.Hay_Cambios = false;
                Botones.CambiarNuevoCancelar = false;
            }
            else
            {
                switch (valor_retornado)
                {
                    case 1:
                        mensaje = "El Tipo de Pago (" + codigo_seleccionado + ") " + descripcion +
                                  " existe, el registro no puede ser duplicado.";
                        break;
                    case 2:
                        mensaje = "El Tipo de Pago (" + codigo_seleccionado + ") " + descripcion +
                                  " no puede ser modificado porque el registro no existe.";
                        break;
                    case 3:
                        mensaje = "El Tipo de Pago (" + codigo_seleccionado + ") " + descripcion +
                                  " no puede ser borrado porque el registro no existe.";
                        break;
                }

                //Mostrar mensaje de error del SP
                XtraMessageBox.Show(this,
                    "Ha ocurrido un error en la operación:\n\nDetalles del Error:\n\n" + mensaje,
                    "ERROR PROCESANDO [SP]",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                // After a failed save the editor is cleared and the grid reloaded, so the typed
                // values are not kept.
                Generar_nuevo();
                Cargar_consulta();
            }
        }
    
        private void Botones_Boton_Anterior_click(object sender, EventArgs e)
        {
            // The target handle is computed before the prompt. For example, a focused handle of 3
            // gives 2.
            int indice_anterior = dgrid_consulta.FocusedRowHandle - 1;

            if (Botones.Hay_Cambios)
            {
                var confirmacion = XtraMessageBox.Show(this,
                    "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Cambiar de Registro?",
                    "AVISO CAMBIAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (confirmacion == DialogResult.Yes)
                {
                    // Setting the focus raises FocusedRowChanged, which stores the new row's code
                    // in codigo_seleccionado before Cargar_datos reads it. If the focus does not
                    // change, the current code is reloaded.
                    dgrid_consulta.FocusedRowHandle = indice_anterior;
                    Cargar_datos(codigo_seleccionado);
                }
            }
            else
            {
                dgrid_consulta.FocusedRowHandle = indice_anterior;
                Cargar_datos(codigo_seleccionado);
            }
            
        }
    
        private void Botones_Boton_Proximo_click(object sender, EventArgs e)
        {

            // Same flow as the previous-record button, one handle forward. For example, a focused
            // handle of 3 gives 4.
            int indice_proximo = dgrid_consulta.FocusedRowHandle + 1;

            if (Botones.Hay_Cambios)
            {
                var confirmacion = XtraMessageBox.Show(this,
                    "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Cambiar de Registro?",
                    "AVISO CAMBIAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (confirmacion == DialogResult.Yes)
                {
                    dgrid_consulta.FocusedRowHandle = indice_proximo;
                    Cargar_datos(codigo_seleccionado);
                }
            }
            else
            {
                dgrid_consulta.FocusedRowHandle = indice_proximo;
                Cargar_datos(codigo_seleccionado);
            }
           
        }
    
        private void Botones_Boton_Imprimir_click(object sender, EventArgs e)
        {
            // The overlay is shown before the CARTAS query and must be closed on every path that
            // returns.
            Espera = WaitForm.MostrarEspera(this, true, true);

            string consulta_sql = "", mensaje = "", mensaje_error = "",
                ruta_reporte = Variables.Ruta_reportes, opcion = "Tipo Pago", reporte = "", filtro = "",
                param_empresa_1 = "", param_empresa_2 = "";

            object[] parametros;

            DataTable tabla_carta = new DataTable(), tabla_reporte = new DataTable();

            // First two report parameters: the parameter name and the company name taken from
            // Variables.
            param_empresa_1 = "nombre_empresa";
            param_empresa_2 = Variables.Nombre_empresa;
            
            // Cargamos la información del reporte
            try
            {
                mensaje_error = "ERROR CARGANDO REPORTE";
                mensaje = "Ha ocurrido un error cargando el Reporte.\n\nDetalles del Error:\n\n";

                // Procedimiento para cargar informaciòn del Reporte
                consulta_sql = "select c.*, r.reporte from CARTAS c inner join REPORTES r on c.opcion = r.opcion\r\n" +
                              "                              where c.opcion = " + opcion.Comillas() + " order by c.prioridad asc";
                // The ascending order by c.prioridad makes Rows[0] the row with the lowest
                // priority value, and its reporte column names the report to open.
                tabla_carta = consulta_sql.EjecutarSQL();
            }
            catch (SqlException ex)
            {
                WaitForm.CerrarEspera(Espera);
                XtraMessageBox.Show(this, mensaje + ex.Message, mensaje_error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            catch (Exception ex)
            {
                WaitForm.CerrarEspera(Espera);
                XtraMessageBox.Show(this, mensaje + ex.Message, mensaje_error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //Procedimiento para controlar los parámetros de los reportes
            parametros = new object[3] { param_empresa_1, param_empresa_2, "S" };

            //Cargamos el nombre del reporte en una variable
            ruta_reporte = Variables.Ruta_reportes;
            // Needs at least one CARTAS row for this option; without one the error is shown.
            if (tabla_carta.Rows.Count == 0)
            {
                WaitForm.CerrarEspera(Espera);
                XtraMessageBox.Show(this, mensaje + "No hay reporte definido para la opción " + opcion + ".", mensaje_error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            reporte = tabla_carta.Rows[0]["reporte"].ToString();
            filtro = "";

            Reporte_General ftr = new Reporte_General(ruta_reporte, reporte, filtro, parametros);
            ftr.Text = "Informe Tipos de Pago";
            // Show does not block, so the overlay closes as soon as the report window opens and
            // this form stays usable.
            ftr.Show();

            WaitForm.CerrarEspera(Espera);
        }
    
        private void Botones_Boton_Borrar_click(object sender, EventArgs e)     
        {
            // Both branches ask for confirmation; only the warning text depends on whether unsaved
            // changes exist.
            if (Botones.Hay_Cambios)
            {
                var confirmacion = XtraMessageBox.Show(this,
                    "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Eliminarlo?",
                    "AVISO ELIMINAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (confirmacion == DialogResult.Yes)
                {
                    Eliminar_registro();
                }
            }
            else
            {
                var confirmacion2 = XtraMessageBox.Show(this,
                    "¿Esta seguro que desea Eliminar el Registro?",
                    "AVISO ELIMINAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (confirmacion2 == DialogResult.Yes)
                {
                    Eliminar_registro();
                }
            }
            
        }
    
        private void Botones_Boton_Salir_click(object sender, EventArgs e)
        {
            // On Yes the flag is cleared before Close, so Formulario_FormClosing does not ask a
            // second time. With no changes, FormClosing has nothing to ask after this prompt.
            if (Botones.Hay_Cambios)
            {
                var confirmacion = XtraMessageBox.Show(this,
                    "Hay cambios en proceso sin guardar.\nSi sale los datos en proceso se perderán.\n\n¿Esta seguro que desea Salir?",
                    "AVISO CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (confirmacion == DialogResult.Yes)
                {
                    Botones.Hay_Cambios = false;
                    Close();
                }

            }
            else
            {
                var confirmacion2 = XtraMessageBox.Show(this,
                    "¿Esta seguro que desea Salir?",
                    "AVISO CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (confirmacion2 == DialogResult.Yes)
                {
                    Close();
                }
            }
        }
        #endregion Acciones de los Botones de Navegaciòn

        #region Eventos Pestaña Consulta

        /// <summary>
        /// Reloads the grid with the five columns the designer binds. Botones.TotalRegistros
        /// receives the table's row count, while the label shows the view's RowCount. On error a
        /// message is shown and the grid keeps its previous data.
        /// </summary>
        private void Cargar_consulta()
        {
            DataSet dataset = new DataSet();
            string consulta_sql = string.Empty;

            try
            {
                // Procedimiento para cargar los tipos de pago ya creados
                consulta_sql = "select tipo_pago, Descripcion, cantidad_nominas, periodo_abrev," +
                              " prioridad from TIPOPAGO";

                dataset = consulta_sql.EjecutarSQLDS();

                dgridControl_consulta.DataSource = dataset.Tables[0];
                Botones.TotalRegistros = dataset.Tables[0].Rows.Count;
                // The label allows HTML, so the tags style the text. RowCount counts the rows the
                // view shows: for example, 12 table rows under a filter that matches 3 would show
                // 3 here while TotalRegistros is 12.
                lbl_records.Text = $"<Color=Black><b>{dgrid_consulta.RowCount}</b>  <Color=@Primary><b>Records Encontrados.</b>";
            }
            catch (SqlException ex)
            {
                XtraMessageBox.Show("Ha ocurrido un error cargando los datos de la consulta.\n\nDetalles del Error:\n\n " + ex.Message,
                    "ERROR CARGANDO CONSULTA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Ha ocurrido un error cargando los datos de la consulta.\n\nDetalles del Error:\n\n " + ex.Message,
                    "ERROR CARGANDO CONSULTA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the focused grid row in the editor; Dgrid_consulta_KeyDown also calls it with null
        /// arguments, and this method never reads its EventArgs. A null tipo_pago cell or a group
        /// row does nothing.
        /// </summary>
        private void Dgrid_consulta_DoubleClick(object sender, System.EventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            if (view.GetRowCellValue(view.FocusedRowHandle, "tipo_pago") != null)
                if (!view.IsGroupRow(view.FocusedRowHandle))
                {
                    if (dgrid_consulta.IsShowFilterPanel) dgrid_consulta.ClearColumnsFilter();

                    if (Botones.Hay_Cambios)
                    {
                        var confirmacion = XtraMessageBox.Show(this,
                        "Hay cambios en proceso sin guardar.\nSi sale los datos en proceso se perderán.\n\n¿Esta seguro que desea Cargar el Registro?",
                        "AVISO CARGAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                        // Answering No leaves the editor, the mode and the selection untouched.
                        if (confirmacion == DialogResult.No) return;
                    }
                    indice_seleccionado = view.FocusedRowHandle;
                    codigo_seleccionado = view.GetRowCellValue(view.FocusedRowHandle, "tipo_pago").ToString();
                    // The mode is set before loading, and then the view switches to the
                    // maintenance tab.
                    Botones.ModoRegistro = "UPD";
                    Cargar_datos(codigo_seleccionado);
                    tabPane_principal.SelectedPage = tab_mantenimiento;
                }
        }

        /// <summary>
        /// Tracks grid focus without loading anything, so the previous/next buttons can load the
        /// newly focused row's code. Null cells and group rows are ignored.
        /// </summary>
        private void Dgrid_consulta_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            if (view.GetRowCellValue(view.FocusedRowHandle, "tipo_pago") != null)
                if (!view.IsGroupRow(view.FocusedRowHandle))
                {
                    if (dgrid_consulta.IsShowFilterPanel) dgrid_consulta.ClearColumnsFilter();

                    indice_seleccionado = view.FocusedRowHandle;
                    codigo_seleccionado = view.GetRowCellValue(view.FocusedRowHandle, "tipo_pago").ToString();
                }
        }

        private void Dgrid_consulta_ColumnFilterChanged(object sender, EventArgs e)
        {
            // Recounts after filtering, because RowCount reflects only the rows left visible.
            lbl_records.Text = $"<Color=Black><b>{dgrid_consulta.RowCount}</b>  <Color=@Primary><b>Records Encontrados.</b>";
        }

        private void Dgrid_consulta_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the grid behaves like a double-click.
            if (e.KeyCode == Keys.Return) Dgrid_consulta_DoubleClick(sender, null);
        }

        private void Dgrid_consulta_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // The context menu is built by the shared helper.
            funciones.PopupMenuShowing(sender, e);
        }
        #endregion Eventos Pestaña Consulta
        #endregion
    }
}
