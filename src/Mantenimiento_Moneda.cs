/*
 * Maintains rows of the MONEDA table through a two-tab form: a query grid lists every currency,
 * and an edit panel holds one record that is saved or deleted through the sp_MantenimientoMoneda
 * stored procedure. On load the grid is filled and the panel starts a blank record in ADD mode.
 * Double-clicking a grid row, pressing Enter on it, typing an existing code, or using the previous
 * and next buttons loads that record in UPD mode. Save and delete build a shared parameter array,
 * run the procedure, reload the grid and refocus the row. Botones.Hay_Cambios is set by every edit
 * and guards each action that would discard typed data.
 */
using DevExpress.XtraGrid.Columns;
using Funciones_Comunes.Clases;
using Funciones_Comunes.Controles;
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;



using System.Data.SqlClient;

namespace Setup_BRANELOR.Mantenimientos {
    public partial class Mantenimiento_Moneda : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Shared helper that runs the stored procedure and builds the grid's context menu.
        /// </summary>
        FuncionesComunes funciones = new FuncionesComunes();
        /// <summary>
        /// Reassigned by both Cargar_consulta and Cargar_datos, so it holds whichever query ran
        /// last; the grid keeps its own reference to the table it was given.
        /// </summary>
        private DataTable tabla;

        /// <summary>
        /// Last SQL text built; kept only until the next query replaces it.
        /// </summary>
        private string comando = "";
        /// <summary>
        /// Code of the grid's current row, kept up to date by FocusedRowChanged; the previous and
        /// next buttons load the record from this value.
        /// </summary>
        private string codigo_seleccionado = "";
        private string descripcion = "";
        /// <summary>
        /// Row handle of the current record in the grid, passed to Botones so its navigation
        /// buttons match the position.
        /// </summary>
        private int indice_seleccionado = 0;

        /// <summary>
        /// Title and text for error dialogs, filled in before each query so the catch blocks can
        /// show them; mensaje is also reused for stored-procedure error details.
        /// </summary>
        private string titulo = "";
        private string mensaje = "";
        /// <summary>
        /// Result code from the stored procedure; 1, 2 and 3 map to the duplicate,
        /// missing-on-update and missing-on-delete messages.
        /// </summary>
        private int valor_retornado = 0;

        /// <summary>
        /// Set by reference by EjecutarSPDS; true means the procedure call failed and
        /// valor_retornado explains why.
        /// </summary>
        private bool error = false;

        /// <summary>
        /// Parameters for sp_MantenimientoMoneda, rebuilt by Validar_valores before each save or
        /// delete.
        /// </summary>
        private System.Data.SqlClient.SqlParameter[] lista_parametros;

        public Mantenimiento_Moneda() {
            // FormClosing is hooked here in code, so a close from the title bar also gets the
            // unsaved-changes prompt.
            InitializeComponent();

            // capturar evento de form closing
            this.FormClosing += Formulario_FormClosing;

            // inicializar controles de la barra de navegacion
            Botones.NuevoVisible = true;
            // Every navigation-bar button is shown; which ones are enabled is left to Botones.
            Botones.SalvarVisible = true;
            Botones.AnteriorVisible = true;
            Botones.ProximoVisible = true;
            Botones.ImprimirVisible = true;
            Botones.BorrarVisible = true;
            Botones.SalirVisible = true;
        }

        /// <summary>
        /// The grid is loaded before Generar_nuevo, so Botones.TotalRegistros is already set when
        /// Generar_nuevo resets the buttons.
        /// </summary>
        private void Mantenimiento_Moneda_Load(object sender, EventArgs e) {
            // cargar consulta por defecto
            Cargar_consulta();

            // inicializar nuevo registro
            Generar_nuevo();

            // posicionarse en el codigo
            Txt_CodigoMoneda.Focus();
        }

        /// <summary>
        /// Resets the edit panel to an empty ADD record and clears the change flag, so the next
        /// save inserts a row.
        /// </summary>
        private void Generar_nuevo() {
            // inicializar valores de campos en blanco
            Txt_CodigoMoneda.Enabled = true;
            // The code box is enabled only for new records; loading or saving a record disables it
            // so the key cannot change in UPD mode.
            Txt_CodigoMoneda.EditValue = "";
            Txt_Descripcion.EditValue = "";
            // Unidad and the electronic code start at 0, matching the designer's defaults, while
            // the text fields start empty.
            Txt_Unidad.EditValue = 0;
            Txt_MonedaElectronica.EditValue = 0;
            Txt_MonedaEntrada.EditValue = "";

            // agregar
            Botones.ModoRegistro = "ADD";

            // si hay error al validar no hay error para nuevo registro
            error = false;

            // validar campo no se movieron
            Botones.Hay_Cambios = false;
            // Clears the validation flag from any earlier failed call.
            Botones.CambiarNuevoCancelar = false;

            // nuevo registro poner los botones al inicio
            Botones.InicializarValores();

            // posicionarse en el codigo
            Txt_CodigoMoneda.Focus();
        }

        /// <summary>
        /// Loads one currency into the edit panel and switches to UPD mode. An empty code starts a
        /// new record instead. A non-numeric code or a code with no matching row returns without
        /// changing the panel.
        /// </summary>
        private void Cargar_datos(string codigo) {
            try {
                if (!string.IsNullOrEmpty(codigo)) {
                    // Set before the query so the catch blocks can show them if the query throws.
                    titulo = "ERROR CARGANDO DATOS";
                    mensaje = "Ha ocurrido un error cargando los datos.\n\nDetalles del Error:\n\n";

                    // el codigo de la moneda es numerico
                    long codigo_numerico;
                    // Parsing to long keeps the SQL text numeric: " 12 " trims and parses to 12
                    // and gives "... where codigo_moneda = 12", while "A1" returns at once.
                    if (!long.TryParse(codigo.Trim(), out codigo_numerico)) return;

                    comando = "select * from MONEDA where codigo_moneda = " + codigo_numerico;
                    tabla = comando.EjecutarSQL();

                    // si hay un registro en el resultado
                    if (tabla.Rows.Count > 0) {
                        // The code is taken back from the row, trimmed, so the box shows the
                        // stored value.
                        codigo = tabla.Rows[0]["codigo_moneda"].ToString().Trim();

                        Txt_CodigoMoneda.Enabled = false;
                        Txt_CodigoMoneda.EditValue = codigo;
                        Txt_Descripcion.EditValue = tabla.Rows[0]["descripcion"];
                        Txt_Unidad.EditValue = tabla.Rows[0]["unidad"];
                        Txt_MonedaElectronica.EditValue = tabla.Rows[0]["codigo_moneda_electronica"];
                        Txt_MonedaEntrada.EditValue = tabla.Rows[0]["codigo_moneda_entrada"];

                        // modificar
                        Botones.ModoRegistro = "UPD";

                        // inicializar campos movidos
                        Botones.Hay_Cambios = false;
                        // Loading fires no Modified events, so the change flag stays clear after
                        // the fields are filled.
                        Botones.CambiarNuevoCancelar = false;

                        // obtener el indice actual de la seleccion
                        indice_seleccionado = dgrid_consulta.ObtenerIndice("codigo_moneda", Txt_CodigoMoneda.EditValue);
                        Botones.IndiceSeleccionado = indice_seleccionado;
                    }
                }
                else {
                    Generar_nuevo();
                }
            }
            catch (System.Data.SqlClient.SqlException ex) {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Exception ex) {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns true as soon as one required field fails its check, which stops the save. Fields
        /// are checked top to bottom, so only the first problem is reported. The entry currency is
        /// not checked.
        /// </summary>
        private Boolean Validar_campos_enblanco() {
            if (ValidadorCampos.ValidarCampo(Txt_CodigoMoneda, "El código de la moneda no debe estar en blanco.\nComplete la información para continuar.", "Aviso - Campo Requerido", false)) return true;
            if (ValidadorCampos.ValidarCampo(Txt_Descripcion, "La descripción no debe estar en blanco.\nComplete la información para continuar.", "Aviso - Campo Requerido", false)) return true;
            if (ValidadorCampos.ValidarCampo(Txt_Unidad, "La unidad no debe estar en blanco.\nComplete la información para continuar.", "Aviso - Campo Requerido", false)) return true;
            if (ValidadorCampos.ValidarCampo(Txt_MonedaElectronica, "El código de la moneda electrónica no debe estar en blanco.\nComplete la información para continuar.", "Aviso - Campo Requerido", false)) return true;

            // todos se llenaron correctamente
            return false;
        }

        private void Validar_valores() {
            codigo_seleccionado = Txt_CodigoMoneda.Text.Trim();
            descripcion = Txt_Descripcion.Text.Trim();

            // Clears the shared message so an unknown return code shows no leftover text.
            mensaje = "";
            valor_retornado = 0;

            lista_parametros = new System.Data.SqlClient.SqlParameter[] {
                new System.Data.SqlClient.SqlParameter("@Modo", Botones.ModoRegistro),
                new System.Data.SqlClient.SqlParameter("@Codigo_Moneda", codigo_seleccionado.Trim()),
                new System.Data.SqlClient.SqlParameter("@Descripcion", descripcion),
                new System.Data.SqlClient.SqlParameter("@Unidad", Txt_Unidad.EditValue),
                new System.Data.SqlClient.SqlParameter("@Codigo_Moneda_Electronica", Txt_MonedaElectronica.EditValue),
                new System.Data.SqlClient.SqlParameter("@Codigo_Moneda_Entrada", Txt_MonedaEntrada.EditValue)
            };
        }

        private void Eliminar_registro() {
            // The mode is saved so it can be put back if the delete fails, leaving the panel in
            // its earlier ADD or UPD state.
            string modo_anterior = Botones.ModoRegistro;
            Botones.ModoRegistro = "DEL";

            // validar el ingreso de los datos del encabezado
            Validar_valores();

            // All six parameters are sent, although only the code is needed to identify the row
            // being deleted.
            valor_retornado = funciones.EjecutarSPDS("sp_MantenimientoMoneda", lista_parametros, ref error);
            if (!error) {
                // no hay errores borrar registro
                Generar_nuevo();
                Cargar_consulta();

                // mover el indice seleccionado al principio
                indice_seleccionado = 0;
                dgrid_consulta.FocusedRowHandle = indice_seleccionado;
                Botones.IndiceSeleccionado = indice_seleccionado;

                // inicializar campos movidos
                Botones.Hay_Cambios = false;
            }
            else {
                Botones.ModoRegistro = modo_anterior;
                // borrado con error
                switch (valor_retornado) {
                    case 1: {
                        mensaje = "Este Registro existe, no puede ser duplicado.";
                        break;
                    }
                    case 2: {
                        mensaje = "El Registro no puede ser modificado porque el registro no existe.";
                        break;
                    }
                    case 3: {
                        mensaje = "El Registro no puede ser borrado porque el registro no existe.";
                        break;
                    }
                }

                DevExpress.XtraEditors.XtraMessageBox.Show(this, "Ha ocurrido un error en la operación:\n\nDetalles del Error:\n\n" + mensaje, "ERROR PROCESANDO [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Typing a code and leaving the box loads that record if it exists, so the user can move
        /// from a new entry to editing an existing currency. A code that is not found keeps the
        /// typed values and ADD mode.
        /// </summary>
        private void Txt_CodigoMoneda_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            // IsModified keeps focus changes with no edit from reloading the record and
            // overwriting unsaved edits.
            if (Txt_CodigoMoneda.IsModified) {
                if (!string.IsNullOrEmpty(Txt_CodigoMoneda.Text.Trim())) {
                    // cargar registro fijo con el codigo
                    Cargar_datos(Txt_CodigoMoneda.Text.Trim());
                }
            }
        }

        /// <summary>
        /// Shared Modified handler for all five edit boxes, wired in the designer.
        /// </summary>
        private void Campo_Modificado(object sender, EventArgs e) {
            // se modifico un campo
            Botones.Hay_Cambios = true;
        }

        /// <summary>
        /// Prompts only when there are unsaved changes; answering No cancels the close.
        /// </summary>
        private void Formulario_FormClosing(object sender, FormClosingEventArgs e) {
            if (Botones.Hay_Cambios) {
                // existen cambios
                DialogResult pregunta = DevExpress.XtraEditors.XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi sale los datos en proceso se perderán.\n\n¿Esta seguro que desea Salir?", "AVISO CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (pregunta == DialogResult.No)
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Acts as new or cancel. With pending changes and a Yes answer, an ADD record is cleared
        /// and an UPD record is reloaded from the database, discarding the edits.
        /// </summary>
        private void Botones_Boton_Nuevo_click(object sender, EventArgs e) {
            if (Botones.Hay_Cambios) {
                // preguntar antes de borrar los cambios
                DialogResult pregunta = DevExpress.XtraEditors.XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Cancelar los Cambios?", "AVISO CANCELAR LOS CAMBIOS", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (pregunta == DialogResult.Yes) {
                    // estado en que se presiono nuevo
                    if (Botones.ModoRegistro.Equals("ADD")) {
                        Generar_nuevo();
                    }
                    else
                        // volver a cargar los datos de la captura anterior
                        Cargar_datos(Txt_CodigoMoneda.Text.Trim());
                }
            }
            else
                Generar_nuevo();
        }

        /// <summary>
        /// Inserts or updates according to Botones.ModoRegistro. On success the form stays on the
        /// saved record in UPD mode.
        /// </summary>
        private void Botones_Boton_Salvar_click(object sender, EventArgs e) {
            if (Validar_campos_enblanco()) return;

            // validar el ingreso de los datos del encabezado
            Validar_valores();

            // EjecutarSPDS sets error by reference; valor_retornado is read only when error is
            // true.
            valor_retornado = funciones.EjecutarSPDS("sp_MantenimientoMoneda", lista_parametros, ref error);
            if (!error) {
                // inhabilitar la captura del codigo
                Txt_CodigoMoneda.Enabled = false;

                // cargar la consulta
                Cargar_consulta();

                // obtener el indice actual de la seleccion para posicionarme visualmente en el mismo registro y poner los botones de mantenimiento de acuerdo al indice
                indice_seleccionado = dgrid_consulta.ObtenerIndice("codigo_moneda", Txt_CodigoMoneda.EditValue);
                // Setting UPD here makes a second save update the row just inserted instead of
                // trying to insert it again.
                Botones.ModoRegistro = "UPD";
                Botones.IndiceSeleccionado = indice_seleccionado;

                // mover el indice
                dgrid_consulta.FocusedRowHandle = indice_seleccionado;

                // inicializar campos movidos
                Botones.Hay_Cambios = false;
                Botones.CambiarNuevoCancelar = false;
            }
            else {
                // Same return-code mapping as in Eliminar_registro.
                switch (valor_retornado) {
                    case 1: {
                        mensaje = "Este Registro existe, no puede ser duplicado.";
                        break;
                    }
                    case 2: {
                        mensaje = "El Registro no puede ser modificado porque el registro no existe.";
                        break;
                    }
                    case 3: {
                        mensaje = "El Registro no puede ser borrado porque el registro no existe.";
                        break;
                    }
                }

                DevExpress.XtraEditors.XtraMessageBox.Show(this, "Ha ocurrido un error en la operación:\n\nDetalles del Error:\n\n" + mensaje, "ERROR PROCESANDO [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // After a failed save the panel is reset to a blank record and the grid reloaded,
                // so the typed values are discarded.
                Generar_nuevo();
                Cargar_consulta();
            }
        }

        /// <summary>
        /// Moving the grid focus fires FocusedRowChanged, which updates codigo_seleccionado before
        /// Cargar_datos reads it; this order is required.
        /// </summary>
        private void Botones_Boton_Anterior_click(object sender, EventArgs e) {
            // The target handle is one less than the focused row, for example from row 3 to row 2.
            int indice_nuevo = dgrid_consulta.FocusedRowHandle - 1;

            if (Botones.Hay_Cambios) {
                // preguntar antes de borrar los cambios
                DialogResult pregunta = DevExpress.XtraEditors.XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Cambiar de Registro?", "AVISO CAMBIAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (pregunta == DialogResult.Yes) {
                    // mover el indice
                    dgrid_consulta.FocusedRowHandle = indice_nuevo;

                    Cargar_datos(codigo_seleccionado);
                }
            }
            else {
                // mover el indice
                dgrid_consulta.FocusedRowHandle = indice_nuevo;

                Cargar_datos(codigo_seleccionado);
            }
        }

        /// <summary>
        /// Same as the previous button but one row forward; the focus change again updates
        /// codigo_seleccionado through FocusedRowChanged before the load.
        /// </summary>
        private void Botones_Boton_Proximo_click(object sender, EventArgs e) {
            int indice_nuevo = dgrid_consulta.FocusedRowHandle + 1;

            if (Botones.Hay_Cambios) {
                // preguntar antes de borrar los cambios
                DialogResult pregunta = DevExpress.XtraEditors.XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Cambiar de Registro?", "AVISO CAMBIAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (pregunta == DialogResult.Yes) {
                    // mover el indice
                    dgrid_consulta.FocusedRowHandle = indice_nuevo;

                    Cargar_datos(codigo_seleccionado);
                }
            }
            else {
                // mover el indice
                dgrid_consulta.FocusedRowHandle = indice_nuevo;

                Cargar_datos(codigo_seleccionado);
            }
        }

        private void Botones_Boton_Imprimir_click(object sender, EventArgs e) {
            // Prints the grid's rows through a shared report helper.
            dgrid_consulta.ReporteGenerico("Informe de Monedas", "", "");
        }

        /// <summary>
        /// Asks for confirmation and deletes only on Yes; the default button is No.
        /// </summary>
        private void Botones_Boton_Borrar_click(object sender, EventArgs e) {
            DialogResult pregunta = DevExpress.XtraEditors.XtraMessageBox.Show(this, "¿Esta seguro que desea Eliminar el Registro?", "AVISO ELIMINAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

            if (pregunta == DialogResult.Yes)
                Eliminar_registro();
        }

        /// <summary>
        /// Exit always asks for confirmation, with a stronger warning when there are unsaved
        /// changes.
        /// </summary>
        private void Botones_Boton_Salir_click(object sender, EventArgs e) {
            if (Botones.Hay_Cambios) {
                // existen cambios
                DialogResult pregunta = DevExpress.XtraEditors.XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi sale los datos en proceso se perderán.\n\n¿Esta seguro que desea Salir?", "AVISO CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (pregunta == DialogResult.Yes) {
                    // Clearing the flag before Close stops Formulario_FormClosing from asking the
                    // same question again.
                    Botones.Hay_Cambios = false;
                    this.Close();
                }
            }
            else {
                // no existen cambios, pregunta normal
                DialogResult pregunta = DevExpress.XtraEditors.XtraMessageBox.Show(this, "¿Esta seguro que desea Salir?", "AVISO CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (pregunta == DialogResult.Yes)
                    this.Close();
            }
        }

        #region Consulta
        /// <summary>
        /// Fills the grid with every currency ordered by code and updates the record count.
        /// </summary>
        private void Cargar_consulta() {
            try {
                titulo = "ERROR CARGANDO CONSULTA";
                mensaje = "Ha ocurrido un error cargando los datos de la consulta.\n\nDetalles del Error:\n\n";

                comando = "select * from MONEDA order by codigo_moneda";
                tabla = comando.EjecutarSQL();

                dgridControl_consulta.DataSource = tabla;
                // TotalRegistros gets the unfiltered row count, while the label shows the grid's
                // RowCount.
                Botones.TotalRegistros = tabla.Rows.Count;

                // cantidad de registros
                lbl_records.Text = string.Format("<Color=Black><b>{0}</b>  <Color=@Primary><b>Records Encontrados.</b>", dgrid_consulta.RowCount);
            }
            catch (System.Data.SqlClient.SqlException ex) {
                // Unlike Cargar_datos, these dialogs are shown without an owner window.
                DevExpress.XtraEditors.XtraMessageBox.Show(mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Exception ex) {
                DevExpress.XtraEditors.XtraMessageBox.Show(mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the focused row into the edit panel and switches to the maintenance tab. Null
        /// cells and group rows are ignored.
        /// </summary>
        private void Dgrid_consulta_DoubleClick(object sender, EventArgs e) {
            // The sender is cast to GridView because Dgrid_consulta_KeyDown also calls this
            // handler with the view as sender and null event args.
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            if (view.GetRowCellValue(view.FocusedRowHandle, "codigo_moneda") != null) {
                if (!view.IsGroupRow(view.FocusedRowHandle)) {
                    // limpiar filtro si lo tiene del grid y capturar la tecla normalmente
                    if (dgrid_consulta.IsShowFilterPanel) dgrid_consulta.ClearColumnsFilter();

                    if (Botones.Hay_Cambios) {
                        // existen cambios y todavia no se han guardado
                        DialogResult pregunta = DevExpress.XtraEditors.XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi sale los datos en proceso se perderán.\n\n¿Esta seguro que desea Cargar el Registro?", "AVISO CARGAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                        // Answering No leaves both the panel and the selection unchanged.
                        if (pregunta == DialogResult.No)
                            return;
                    }

                    // abastecer la informacion para el codigo de la moneda y el indice seleccionado
                    indice_seleccionado = view.FocusedRowHandle;
                    // The code is read from the focused row here rather than relying on the value
                    // saved by FocusedRowChanged.
                    codigo_seleccionado = view.GetRowCellValue(view.FocusedRowHandle, "codigo_moneda").ToString();

                    // modificar
                    Botones.ModoRegistro = "UPD";

                    // cargar el detalle de la consulta
                    Cargar_datos(codigo_seleccionado);

                    // pasar el foco al tab de mantenimiento
                    tabPane_principal.SelectedPageIndex = 0;

                }
            }
        }

        /// <summary>
        /// Records the focused row's index and code; the previous, next and double-click paths read
        /// these values.
        /// </summary>
        private void Dgrid_consulta_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            // verificar valores nulos
            if (view.GetRowCellValue(view.FocusedRowHandle, "codigo_moneda") != null) {
                if (!view.IsGroupRow(view.FocusedRowHandle)) {
                    // abastecer la informacion para el codigo de la moneda
                    indice_seleccionado = view.FocusedRowHandle;
                    codigo_seleccionado = view.GetRowCellValue(view.FocusedRowHandle, "codigo_moneda").ToString();
                }
            }
        }

        /// <summary>
        /// Recounts after filtering, since RowCount reflects only the rows that pass the filter.
        /// </summary>
        private void Dgrid_consulta_ColumnFilterChanged(object sender, EventArgs e) {
            // cantidad de registros
            lbl_records.Text = string.Format("<Color=Black><b>{0}</b>  <Color=@Primary><b>Records Encontrados.</b>", dgrid_consulta.RowCount);
        }

        private void Dgrid_consulta_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            // Enter on a grid row does the same as a double-click.
            if (e.KeyCode == System.Windows.Forms.Keys.Enter) Dgrid_consulta_DoubleClick(sender, null);
        }
        #endregion

        // obtener el menu de opciones
        private void Dgrid_consulta_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e) {
            // The context menu for the query grid is built by the shared helper.
            funciones.PopupMenuShowing(sender, e);
        }
    }
}
