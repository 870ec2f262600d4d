/*
 * Runs a Windows form that maintains HEADER records, each holding a short code, a description, a
 * bank format index, a bank account and a currency. On load it fills the account and currency
 * lookups and binds the full HEADER table to the query grid, then the user edits a record on the
 * first tab or picks one from the grid on the second. Saving and deleting both build the same
 * parameter array and call the stored procedure sp_MantenimientoHeader, whose mode comes from
 * Botones.ModoRegistro ("ADD", "UPD" or "DEL"). The form's fields are shared state across
 * handlers, and Botones.Hay_Cambios is the single dirty flag that every navigation, new, exit and
 * close path checks before discarding edits.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using Funciones_Comunes.Clases;


namespace Setup_BRANELOR.Mantenimientos
{
    public partial class Mantenimiento_Header : DevExpress.XtraEditors.XtraForm
    {
        // Declaracion de Variables Locales
        FuncionesComunes funciones = new FuncionesComunes();
        /// <summary>
        /// Holds whichever query result was loaded last; each loader reassigns it, while the
        /// controls it was bound to keep the table they were given.
        /// </summary>
        DataTable tabla;
        DataTable tabla_datos = new DataTable();

        /// <summary>
        /// SQL text of the last query; overwritten by every loader before it calls EjecutarSQL.
        /// </summary>
        string comando = "";
        /// <summary>
        /// Header code of the grid row last focused; written by the grid handlers and read by the
        /// previous and next buttons after they move the focus.
        /// </summary>
        string codigo_seleccionado = "";

        /// <summary>
        /// Row handle or index of the current record, passed on to Botones.IndiceSeleccionado after
        /// a load or save.
        /// </summary>
        int indice_seleccionado = 0;

        /// <summary>
        /// Set by EjecutarSP through its out parameter; true means the stored procedure reported a
        /// failure.
        /// </summary>
        bool error = false;

        /// <summary>
        /// Caption and message prefix for error dialogs; each loader sets both before querying so
        /// its catch blocks show the text of the step that failed, and Validar_Valores clears
        /// mensaje before a save or delete.
        /// </summary>
        string titulo = "";
        string mensaje = "";
        /// <summary>
        /// Code returned by the stored procedure; the handlers map 1 to a duplicate, 2 to an update
        /// of a missing record and 3 to a delete of a missing record.
        /// </summary>
        int valor_retornado = 0;

        /// <summary>
        /// Parameters for sp_MantenimientoHeader, rebuilt from the current control values on every
        /// save and delete.
        /// </summary>
        System.Data.SqlClient.SqlParameter[] lista_parametros;



        // Constructor de Clase
        public Mantenimiento_Header()
        {
            // Closing is hooked here rather than in the designer, so the unsaved-changes prompt
            // covers the title bar close button as well as the exit button.
            InitializeComponent();
            this.FormClosing += Formulario_FormClosing;
            // Deshabilitar el filtrado de datos del LookUpEdit de la Cuenta.
            FiltrarDatosLookUpEdit.FiltrarDatosHabilitado(Combo_Cuenta, false);
            // Configuracion del control de botones
            Botones.NuevoVisible = true;
            // All seven buttons of the shared button bar are shown; CambiarNuevoCancelar stays
            // false here and is set false again each time Generar_Nuevo resets the form.
            Botones.SalvarVisible = true;
            Botones.AnteriorVisible = true;
            Botones.ProximoVisible = true;
            Botones.ImprimirVisible = true;
            Botones.BorrarVisible = true;
            Botones.SalirVisible = true;
            Botones.CambiarNuevoCancelar = false;
        }



        // Load del Formulario
        private void Mantenimiento_Header_Load(object sender, EventArgs e)
        {
            // The lookups are filled before the grid so their data sources exist before any record
            // can be loaded into them.
            Llenar_ComboCuentaBanco();
            Llenar_ComboMoneda();
            Cargar_Grid_Consulta();

        }



        /// <summary>
        /// Resets the edit tab for a new header: clears every field, selects "(Ninguno)" as bank
        /// format index 0, switches to the first tab, sets the mode to ADD and clears the dirty
        /// flag so the blank form is not treated as pending changes.
        /// </summary>
        void Generar_Nuevo()
        {
            // Se reestablecen los controles para agregar un nuevo header
            Txt_Header.Enabled = true;
            // The code box is re-enabled because loading or saving a record disables it, which
            // keeps the key fixed while in UPD mode.
            Txt_Header.EditValue = "";
            Txt_DescripcionHeader.EditValue = "";
            Combo_FormatoBanco.SelectedIndex = 0;
            Combo_Cuenta.EditValue = null;
            Combo_Moneda.EditValue = null;
            tabPane_principal.SelectedPageIndex = 0;
            Botones.ModoRegistro = "ADD";
            error = false;

            // Se configura boton
            Botones.CambiarNuevoCancelar = false;
            Botones.Hay_Cambios = false;
            Botones.InicializarValores();
            Txt_Header.Focus();
        }



        // Carga Informacion del Documento seleccionado
        void Cargar_Datos(string codigo)
        {
            // Loads a header by code into the edit tab; a blank code resets the form instead, and
            // a code with no matching row leaves the fields and mode untouched, so a newly typed
            // code stays in ADD mode.
            try
            {
                // Si el codigo esta en blanco cargar nuevo formulario
                if (!String.IsNullOrEmpty(codigo))
                {
                    titulo = "ERROR CARGANDO DATOS HEADER";
                    mensaje = "Ha ocurrido un error cargando los datos headers.\n\nDetalles del Error:\n\n";

                    // Single quotes in the code are doubled so they stay inside the SQL string
                    // literal, e.g. a code A'B becomes 'A''B'.
                    comando = "select * from HEADER where header = '" + codigo.Replace("'", "''") + "'";
                    tabla = comando.EjecutarSQL();

                    if (tabla.Rows.Count > 0)
                    {
                        // The stored code is trimmed before it is shown, so trailing padding from
                        // the column does not reach the text box or the index lookup below.
                        codigo = tabla.Rows[0]["header"].ToString().Trim();
                        Txt_Header.EditValue = codigo;
                        Txt_Header.Enabled = false;
                        Txt_DescripcionHeader.EditValue = tabla.Rows[0]["descripcion"];
                        // The stored bank format is an integer used directly as the combo index;
                        // the combo items and the CASE list in Cargar_Grid_Consulta follow the
                        // same order, so 3 selects "LEÓN" in both places.
                        Combo_FormatoBanco.SelectedIndex = Convert.ToInt16(tabla.Rows[0]["formato_banco"]);
                        Combo_Cuenta.EditValue = tabla.Rows[0]["numero_cuenta"];
                        Combo_Moneda.EditValue = tabla.Rows[0]["codigo_moneda"];

                        // Se indica que es UPD
                        Botones.ModoRegistro = "UPD";

                        // Se resetea la bandera
                        Botones.Hay_Cambios = false;

                        // Se genera el indice del seleccionado
                        indice_seleccionado = Dgrid_ConsultaHeader.ObtenerIndice("header", Txt_Header.EditValue);
                        // The flag is cleared after the fields are filled so a freshly loaded
                        // record counts as unchanged, and the index is looked up against the grid
                        // by the trimmed code now in the text box.
                        Botones.IndiceSeleccionado = indice_seleccionado;

                    }
                }
                else
                {
                    Generar_Nuevo();
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }



        /// <summary>
        /// Binds the bank accounts to Combo_Cuenta, using the trimmed account number as both the
        /// shown text and the stored value, so loaded records must carry an account number that
        /// matches after trimming.
        /// </summary>
        void Llenar_ComboCuentaBanco()
        {
            try
            {
                titulo = "ERROR CARGANDO DATOS CUENTA BANCO";
                mensaje = "Ha ocurrido un error cargando los datos de las cuentas de banco.\n\nDetalles del Error:\n\n";

                // Se carga la tabla de datos
                comando = "select numero_cuenta = rtrim(numero_cuenta), descripcion from CUENTABANCO";
                // The rtrim in the query removes padding so the value matches the numero_cuenta
                // values loaded from HEADER.
                tabla = comando.EjecutarSQL();

                Combo_Cuenta.Properties.DataSource = tabla;
                Combo_Cuenta.Properties.DisplayMember = "numero_cuenta";
                Combo_Cuenta.Properties.ValueMember = "numero_cuenta";


            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Binds the currencies to Combo_Moneda; the editor stores codigo_moneda while showing the
        /// description, matching the codigo_moneda value that Cargar_Datos assigns.
        /// </summary>
        void Llenar_ComboMoneda()
        {
            try
            {
                titulo = "ERROR CARGANDO DATOS MONEDA";
                mensaje = "Ha ocurrido un error cargando los datos de las monedas.\n\nDetalles del Error:\n\n";

                // Se carga la tabla de datos
                comando = "select * from MONEDA";
                tabla = comando.EjecutarSQL();

                Combo_Moneda.Properties.DataSource = tabla;
                Combo_Moneda.Properties.DisplayMember = "descripcion";
                Combo_Moneda.Properties.ValueMember = "codigo_moneda";


            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



        /// <summary>
        /// Reloads the query grid from HEADER, adding a computed formato_banco_descripcion column
        /// that the grid's "Formato Banco" column displays.
        /// </summary>
        void Cargar_Grid_Consulta()
        {
            try
            {
                titulo = "ERROR CARGANDO CONSULTA HEADER";
                mensaje = "Ha ocurrido un error cargando la consulta de los header.\n\nDetalles del Error:\n\n";

                // Se carga la tabla de datos
                comando = @"select *, formato_banco_descripcion = 
	                           case 
	                           when formato_banco = 0 then '(Ninguno)'
	                           when formato_banco = 1 then 'POPULAR'
	                           when formato_banco = 2 then 'RESERVAS'
	                           when formato_banco = 3 then 'LEÓN'
	                           when formato_banco = 4 then 'BANESCO'
	                           when formato_banco = 5 then 'BHD LEÓN'
	                           when formato_banco = 6 then 'LEÓN ACH'
	                           when formato_banco = 7 then 'PROGRESO'
	                           when formato_banco = 8 then 'BANCO CARIBE'
	                           when formato_banco = 9 then 'SANTA CRUZ'
	                           when formato_banco = 10 then 'SCOTIA BANK'
	                           when formato_banco = 11 then 'ASOCIACIÓN CIBAO'
	                           when formato_banco = 12 then 'OTROS'
	                           when formato_banco = 13 then 'ASOCIACIÓN POPULAR'
	                           end from HEADER";
                // The CASE labels follow the combo list in the same order from 0 to 13; a stored
                // value outside that range yields NULL and an empty cell.
                tabla = comando.EjecutarSQL();

                // VINCULAR CONSULTA Y GRID
                // ************************
                DgridControl_ConsultaHeader.DataSource = tabla;

                // RECORD ENCONTRADOS
                Botones.TotalRegistros = tabla.Rows.Count;
                // The label accepts HTML-style tags, so the count is drawn in bold; it uses the
                // view's row count, while the button bar gets the raw table row count.
                lbl_records.Text = string.Format("<Color=Black><b>{0}</b>  <Color=@Primary><b>Records Encontrados.</b>", Dgrid_ConsultaHeader.RowCount);

            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(mensaje + ex.Message, titulo,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(mensaje + ex.Message, titulo,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }


        // Metodo Validar los campos en blanco
        bool Validar_Campos_enblanco()
        {
            // Each check returns true when its field fails; the first failing field stops the
            // chain, and true makes the save handler abort before calling the stored procedure.
            if (Txt_Header.ValidarCampo("El código del header no debe estar en blanco.\nComplete la información para continuar.", "Aviso - Campo Requerido", false)) return true;
            if (Txt_DescripcionHeader.ValidarCampo("La descripción del header no debe estar en blanco.\nComplete la información para continuar.", "Aviso - Campo Requerido", false)) return true;
            if (Combo_Cuenta.ValidarCampo("Debe seleccionar el número de cuenta de banco.\nComplete la información para continuar.", "SELECCIONAR NÚMERO CUENTA", false)) return true;
            if (Combo_Moneda.ValidarCampo("Debe seleccionar la moneda.\nComplete la información para continuar.", "SELECCIONAR MONEDA", false)) return true;

            return false;
        }



        // Asignacion de parametros para el stored procedure
        void Validar_Valores()
        {
            // Clearing mensaje here means a failure code other than 1, 2 or 3 later shows the
            // error dialog with no detail text.
            mensaje = "";
            valor_retornado = 0;

            // The mode parameter is read from the button bar, so callers must set ModoRegistro
            // before calling this; the bank format is sent as the combo index rather than its
            // text.
            lista_parametros = new System.Data.SqlClient.SqlParameter[]
            {
                new System.Data.SqlClient.SqlParameter("@Modo" ,Botones.ModoRegistro),
                new System.Data.SqlClient.SqlParameter("@Header", Txt_Header.EditValue),
                new System.Data.SqlClient.SqlParameter("@Numero_Cuenta" ,Combo_Cuenta.EditValue),
                new System.Data.SqlClient.SqlParameter("@Descripcion", Txt_DescripcionHeader.EditValue),
                new System.Data.SqlClient.SqlParameter("@codigo_moneda" ,Combo_Moneda.EditValue),
                new System.Data.SqlClient.SqlParameter("@formato_banco" , Combo_FormatoBanco.SelectedIndex),

            };

        }



        // Eliminar Registro
        void EliminarRegistro()
        {
            // The previous mode is kept so it can be restored if the delete fails, leaving the
            // form in the state it was in before.
            string modo_anterior = Botones.ModoRegistro;
            // Se indica que es DEL
            Botones.ModoRegistro = "DEL";

            // The parameters are built after the mode is switched to DEL so the stored procedure
            // receives that mode.
            Validar_Valores();

            // Se ejecuta el SP
            valor_retornado = funciones.EjecutarSP("sp_MantenimientoHeader", lista_parametros, out error);

            // Si hubo error mostrar mensaje con error
            if (error == false)
            {
                // Si el SP no hubo error limpiar objetos.
                Generar_Nuevo();
                // After a successful delete the form is reset to ADD and the grid is reloaded so
                // the removed row disappears.
                Cargar_Grid_Consulta();

                // Se resetea la bandera
                Botones.Hay_Cambios = false;
            }
            else
            {
                // Only nonzero codes produce a dialog here; a failure that returns 0 restores the
                // mode silently.
                Botones.ModoRegistro = modo_anterior;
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

                // Mostrar Mensaje
                if (valor_retornado != 0) DevExpress.XtraEditors.XtraMessageBox.Show(this, "Ha ocurrido un error en la operación:\n\nDetalles del Error:\n\n" + mensaje,
                    "ERROR PROCESANDO [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }


        #region EVENTOS CONTROLES DEL FORMULARIO
        #region CONTROLES DE MANTENIMIENTOS
        // Validar el salir del control del header
        private void Txt_Header_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Ver si el objeto se modifico
            if (Txt_Header.IsModified)
            {
                // Typing a code and leaving the box loads that header if it already exists, which
                // turns the form into an edit of that record instead of a duplicate insert.
                Cargar_Datos(Txt_Header.Text.Trim());
            }
        }
        #endregion
        #region CONTROLES DEL GRID
        /// <summary>
        /// Opens the focused grid row for editing; a null header value or a group row is ignored,
        /// and pending changes need confirmation first.
        /// </summary>
        private void Dgrid_consulta_DoubleClick(object sender, EventArgs e)
        {
            GridView dView = sender as GridView;

            if (dView.GetRowCellValue(dView.FocusedRowHandle, "header") != null)
            {
                if (!dView.IsGroupRow(dView.FocusedRowHandle))
                {
                    // Elimina los efectos de filtrado de los Grid (si estan activado) para que no hayan errores.
                    if (dView.IsShowFilterPanel) dView.ClearColumnsFilter();

                    // Izquear si hay cambios en proceso
                    if (Botones.Hay_Cambios == true)
                    {
                        if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi sale los datos en proceso se perderán.\n\n¿Esta seguro que desea Cargar el Registro?",
                            "AVISO CARGAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                            return;
                    }

                    // The mode is set to UPD before loading, and the first tab is selected
                    // afterwards so the user lands on the edit fields.
                    codigo_seleccionado = dView.GetRowCellValue(dView.FocusedRowHandle, "header").ToString();
                    Botones.ModoRegistro = "UPD";
                    Cargar_Datos(codigo_seleccionado);
                    tabPane_principal.SelectedPageIndex = 0;
                }
            }
        }

        /// <summary>
        /// Enter reuses the double-click path; passing null is harmless because that handler only
        /// reads the sender.
        /// </summary>
        private void Dgrid_consulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) Dgrid_consulta_DoubleClick(sender, null);
        }

        /// <summary>
        /// Only records the focused row's handle and code without loading it; the previous and next
        /// buttons rely on this firing when they move the focus.
        /// </summary>
        private void Dgrid_consulta_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            GridView dView = sender as GridView;
            if (dView.GetRowCellValue(dView.FocusedRowHandle, "header") != null)
            {
                if (!dView.IsGroupRow(dView.FocusedRowHandle))
                {
                    // Elimina los efectos de filtrado de los Grid (si estan activado) para que no hayan errores.
                    if (dView.IsShowFilterPanel) dView.ClearColumnsFilter();

                    // Capturar clave del registro seleccionado
                    indice_seleccionado = dView.FocusedRowHandle;
                    codigo_seleccionado = dView.GetRowCellValue(dView.FocusedRowHandle, "header").ToString();
                }
            }
        }

        /// <summary>
        /// Delegates the grid's context menu to the shared helper in FuncionesComunes.
        /// </summary>
        private void Dgrid_consulta_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            funciones.PopupMenuShowing(sender, e);
        }
        #endregion
        #region OTROS CONTROLES
        // Deteccion de campos modificados
        private void Campo_Modificado(object sender, EventArgs e)
        {
            // Activando Bandera en Cambios producidos en los controles
            Botones.Hay_Cambios = true;
        }



        // Confirmar el cierre del formulario
        private void Formulario_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Izquear si hay cambios en proceso
            if (Botones.Hay_Cambios == true)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi sale los datos en proceso se perderán.\n\n¿Esta seguro que desea Salir?",
                    "AVISO CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    e.Cancel = true;
            }
        }
        #endregion
        #region CONTROLES USER CONTROL BOTONES



        // Boton de Nuevo
        private void Botones_Boton_Nuevo_click(object sender, EventArgs e)
        {
            // Izquear si hay cambios en proceso
            if (Botones.Hay_Cambios == true)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Cancelar los Cambios?",
                    "AVISO CANCELAR CAMBIOS", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Determinar el modo y generar nuevo
                    if (Botones.ModoRegistro.Equals("ADD"))
                    {
                        Generar_Nuevo();
                    }
                    else
                        Cargar_Datos(Txt_Header.Text.Trim());
                }
            }
            else
                Generar_Nuevo();
        }



        // Boton Salvar
        private void Botones_Boton_Salvar_click(object sender, EventArgs e)
        {
            // Validar campos en blanco
            if (Validar_Campos_enblanco()) return;
            // Saves using the current mode: ADD inserts, UPD updates, as decided by the stored
            // procedure from @Modo.
            Validar_Valores();

            // Se ejecuta el SP
            valor_retornado = funciones.EjecutarSP("sp_MantenimientoHeader", lista_parametros, out error);

            // Si hubo error mostrar mensaje con error y devolver cambiar la bandera para mantenerse en nuevo
            if (error == false)
            {
                // Se cargan los datos del registro.
                Txt_Header.Enabled = false;
                // After a successful save the record is treated as existing, so the code is locked
                // and further saves are updates.
                Botones.ModoRegistro = "UPD";

                // Se blanquea el grid y se carga de nuevo.
                Cargar_Grid_Consulta();

                // Se resetea la bandera
                Botones.Hay_Cambios = false;

                // Se genera el indice del seleccionado
                indice_seleccionado = Dgrid_ConsultaHeader.ObtenerIndice("header", Txt_Header.EditValue);
                Botones.IndiceSeleccionado = indice_seleccionado;

            }
            else
            {
                // Codes 1 to 3 set the detail text; any other failing code shows the dialog with
                // the empty mensaje left by Validar_Valores.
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

                // A failed save clears the form and reloads the grid, so the user's unsaved input
                // is discarded after the message.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "Ha ocurrido un error en la operación:\n\nDetalles del Error:\n\n" + mensaje,
                        "ERROR PROCESANDO [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Limpiar el formato
                Generar_Nuevo();
                // Cargar el grid
                Cargar_Grid_Consulta();
            }

        }



        // Boton Anterior
        private void Botones_Boton_Anterior_click(object sender, EventArgs e)
        {
            // The target handle is computed from the current focus; setting FocusedRowHandle
            // raises FocusedRowChanged, which updates codigo_seleccionado before Cargar_Datos
            // reads it.
            int indice_anterior = Dgrid_ConsultaHeader.FocusedRowHandle - 1;

            // Izquear si hay cambios en proceso
            if (Botones.Hay_Cambios == true)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Cambiar de Registro?",
                    "AVISO CAMBIAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Navigation happens only if the user agrees to drop pending edits; otherwise
                    // the focus and form stay as they were.
                    Dgrid_ConsultaHeader.FocusedRowHandle = indice_anterior;
                    Cargar_Datos(codigo_seleccionado);
                }
            }
            else
            {
                Dgrid_ConsultaHeader.FocusedRowHandle = indice_anterior;
                Cargar_Datos(codigo_seleccionado);
            }

        }



        // Boton Proximo
        private void Botones_Boton_Proximo_click(object sender, EventArgs e)
        {
            // Mirrors the previous button with the handle increased by one, relying on the same
            // focus-change event to refresh codigo_seleccionado.
            int indice_siguiente = Dgrid_ConsultaHeader.FocusedRowHandle + 1;

            // Izquear si hay cambios en proceso
            if (Botones.Hay_Cambios == true)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Cambiar de Registro?",
                    "AVISO CAMBIAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    Dgrid_ConsultaHeader.FocusedRowHandle = indice_siguiente;
                    Cargar_Datos(codigo_seleccionado);
                }
            }
            else
            {
                Dgrid_ConsultaHeader.FocusedRowHandle = indice_siguiente;
                Cargar_Datos(codigo_seleccionado);
            }
        }



        // Boton Imprimir
        private void Botones_Boton_Imprimir_click(object sender, EventArgs e)
        {
            // Prints the grid's current rows through the shared report helper with the title
            // "Informe de Header".
            Dgrid_ConsultaHeader.ReporteGenerico("Informe de Header", "", "");
        }



        // Boton Borrar
        private void Botones_Boton_Borrar_click(object sender, EventArgs e)
        {
            // Deletion asks for confirmation every time, with No as the default button; it does
            // not check the dirty flag.
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "¿Esta seguro que desea Eliminar el Registro Header?",
                    "AVISO ELIMINAR REGISTRO HEADER", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                EliminarRegistro();
        }



        // Boton Cerrar
        private void Botones_Boton_Salir_click(object sender, EventArgs e)
        {
            // Izquear si hay cambios en proceso
            if (Botones.Hay_Cambios == true)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi sale los datos en proceso se perderán.\n\n¿Esta seguro que desea Salir?",
                    "AVISO CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // The flag is cleared before closing so FormClosing does not ask the same
                    // question a second time.
                    Botones.Hay_Cambios = false;
                    this.Close();
                }
            }
            else
            {
                // With no pending changes the exit still asks once, using a plain question instead
                // of the warning.
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "¿Esta seguro que desea Salir?",
                    "AVISO CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    this.Close();
            }
        }
        #endregion
        #endregion

        private void Combo_Cuenta_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the extra image button opens the account maintenance window; the drop-down
            // button keeps its normal behaviour.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
            {
                Mantenimiento_CuentaBancaria ventana = new Mantenimiento_CuentaBancaria();
                ventana.ShowDialog(this);
                ventana.Dispose();
                // The account list is reloaded after the modal window closes so accounts added or
                // changed there appear in the lookup.
                Llenar_ComboCuentaBanco();
            }
        }

        private void Combo_Moneda_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The second button on Combo_Moneda is declared with the Close kind in the designer,
            // so that kind identifies it here rather than clearing the editor.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Close)
            {
                Mantenimiento_Moneda ventana = new Mantenimiento_Moneda();
                ventana.ShowDialog(this);
                ventana.Dispose();
                // The currency list is reloaded after the modal window closes so its edits show up
                // in the lookup.
                Llenar_ComboMoneda();
            }
        }
    }
}
