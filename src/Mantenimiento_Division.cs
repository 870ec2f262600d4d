/*
 * Runs a maintenance form for the DIVISION table, with an edit tab for one record and a query tab
 * with a grid of every row. Records are loaded with plain SQL queries, while saves and deletes go
 * through the Sp_MantenimientoDIVISION stored procedure with a mode of ADD, UPD or DEL taken from
 * Botones.ModoRegistro. The grid's focus events keep codigo_seleccionado and indice_seleccionado
 * current, and the navigation buttons rely on that state when they load a record.
 * Botones.Hay_Cambios is set by editing the description, and every action that would discard an
 * edit checks it first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Funciones_Comunes.Clases;

namespace Setup_BRANELOR.Mantenimientos
{
    public partial class Mantenimiento_Division : XtraForm
    {
        /// <summary>
        /// Helper that runs the stored procedure and builds the grid's popup menu.
        /// </summary>
        private FuncionesComunes funciones = new FuncionesComunes();
        /// <summary>
        /// Holds the result of the single-record and max-code queries.
        /// </summary>
        private DataTable tabla = null;
        /// <summary>
        /// Rows bound to the grid, replaced on each Cargar_consulta.
        /// </summary>
        private DataTable tabla_datos = new DataTable();
        /// <summary>
        /// Parameters built by Validar_valores and used right after by the stored procedure call.
        /// </summary>
        private SqlParameter[] lista_parametros = null;
        private string comando = "";
        /// <summary>
        /// Code of the focused or loaded record; Anterior and Proximo load whatever this holds
        /// after moving focus.
        /// </summary>
        private string codigo_seleccionado = "";
        private string descripcion = "";
        private int indice_seleccionado = 0;
        /// <summary>
        /// Filled by reference by EjecutarSPDS; true means the procedure call failed.
        /// </summary>
        private bool error = false;
        /// <summary>
        /// titulo and mensaje are set before a query so the catch blocks can show them.
        /// </summary>
        private string titulo = "";
        private string mensaje = "";
        private int valor_retornado = 0;

        /// <summary>
        /// Load is wired in the designer, but FormClosing is subscribed here so closing with the
        /// window frame also checks for unsaved changes.
        /// </summary>
        public Mantenimiento_Division()
        {
            InitializeComponent();
            this.FormClosing += Formulario_FormClosing;
        }
        private void Mantenimiento_Division_Load(object sender, System.EventArgs e)
        {
            // Inicializar el Control Botones de Mantenimiento            
            Botones.NuevoVisible = true;
            // Shows every button and keeps the first button as New instead of Cancel.
            Botones.SalvarVisible = true;
            Botones.AnteriorVisible = true;
            Botones.ProximoVisible = true;
            Botones.ImprimirVisible = true;
            Botones.BorrarVisible = true;
            Botones.SalirVisible = true;
            Botones.CambiarNuevoCancelar = false;
            // The grid is filled before the blank record so the record count and navigation totals
            // are set first.
            Cargar_consulta();
            Generar_nuevo();
        }
        /// <summary>
        /// Resets the edit tab for a new record; the code box stays disabled because ADD sends 0 as
        /// the code and the real code is read back after saving.
        /// </summary>
        private void Generar_nuevo()
        {
            Txt_codigo.EditValue = string.Empty;
            Txt_descripcion.EditValue = string.Empty;
            // The mode set here decides which operation the next save performs.
            Botones.ModoRegistro = "ADD";
            // Clearing the boxes above may raise Modified, so the change flag is reset only after
            // that.
            Botones.Hay_Cambios = false;
            Botones.CambiarNuevoCancelar = false;
            Botones.InicializarValores();
            Txt_descripcion.Focus();
        }
        /// <summary>
        /// Loads one record by code into the edit tab and switches to UPD mode. An empty code
        /// starts a new record instead, and a code with no matching row leaves the form as it was.
        /// </summary>
        private void Cargar_datos(string codigo)
        {
            try
            {
                if (!string.IsNullOrEmpty(codigo))
                {
                    titulo = "ERROR CARGANDO LOS DATOS";
                    mensaje = "Ha ocurrido un error cargando los Datos.\n\nDetalles del Error:\n\n";
                    // Single quotes are doubled inside the literal, so a code of O'X becomes
                    // 'O''X'.
                    comando = "select * from DIVISION where codigo_division = '" + codigo.Replace("'", "''") + "'";
                    tabla = comando.EjecutarSQL();

                    if (tabla.Rows.Count > 0)
                    {
                        Txt_codigo.Enabled = false;
                        Txt_codigo.EditValue = tabla.Rows[0]["codigo_division"].ToString().Trim();
                        Txt_descripcion.EditValue = tabla.Rows[0]["descripcion"].ToString().Trim();
                        Botones.ModoRegistro = "UPD";
                        Botones.Hay_Cambios = false;
                        Botones.CambiarNuevoCancelar = false;
                        // Keeps the button control's position in step with the grid row that was
                        // selected.
                        Botones.IndiceSeleccionado = indice_seleccionado;
                    }
                }
                else
                    Generar_nuevo();
            }
            catch (SqlException ex)
            {
                XtraMessageBox.Show(this, (mensaje + ex.Message), titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, (mensaje + ex.Message), titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Returns true when ValidarCampo reports the description, which makes Salvar stop before
        /// anything is sent.
        /// </summary>
        private bool Validar_campos_enblanco()
        {
            if (Txt_descripcion.ValidarCampo("La Descripción no debe estar en blanco.\nComplete la información para continuar.", "Aviso - Campo Requerido")) return (true);
            return (false);
        }
        /// <summary>
        /// Copies the boxes into fields and builds the procedure parameters. Outside ADD the code
        /// text must convert to a decimal, so a code of "12" is sent as 12, while ADD always sends
        /// 0.
        /// </summary>
        private void Validar_valores()
        {
            codigo_seleccionado = Txt_codigo.Text;
            descripcion = Txt_descripcion.EditValue.ToString();
            mensaje = "";
            valor_retornado = 0;

            lista_parametros = new SqlParameter[] {
                                new SqlParameter("@modo", Botones.ModoRegistro),
                                new SqlParameter("@codigo_division", (Botones.ModoRegistro.Equals("ADD")? 0 : Convert.ToDecimal (codigo_seleccionado))),
                                new SqlParameter("@descripcion", descripcion)};
        }
        /// <summary>
        /// The current mode is saved so that a failed delete puts it back and the form stays in the
        /// state it was in.
        /// </summary>
        private void Eliminar_registro()
        {
            string modo_anterior = Botones.ModoRegistro;
            // DEL must be set before Validar_valores, since the parameters read the mode.
            Botones.ModoRegistro = "DEL";
            Validar_valores();
            valor_retornado = funciones.EjecutarSPDS("Sp_MantenimientoDIVISION", lista_parametros, ref error, null, 0, null, true);

            if (!error)
            {
                // After a successful delete the form becomes a new record, the grid is reloaded,
                // and focus goes back to row 0.
                Generar_nuevo();
                Cargar_consulta();
                indice_seleccionado = 0;
                dgrid_consulta.FocusedRowHandle = indice_seleccionado;
                Botones.IndiceSeleccionado = 0;
                Botones.Hay_Cambios = false;
            }
            else
            {
                Botones.ModoRegistro = modo_anterior;
                XtraMessageBox.Show(this, "Ha ocurrido un error en la operación.", "ERROR PROCESANDO [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void Txt_codigo_Validating(object sender, CancelEventArgs e)
        {
        }
        private void Txt_codigo_Modified(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Only the description marks changes, because it is the only box the user can edit.
        /// </summary>
        private void Txt_descripcion_Modified(object sender, EventArgs e)
        {
            Botones.Hay_Cambios = true;
        }
        /// <summary>
        /// Returns without prompting when there are no changes; answering No cancels the close.
        /// </summary>
        private void Formulario_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Botones.Hay_Cambios)
            {
                DialogResult dlgResult = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi sale los datos en proceso se perderán.\n\n¿Esta seguro que desea Salir?", "AVISO CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                if (dlgResult == DialogResult.No)
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// With pending changes and a Yes answer, a new record is cleared again, while an existing
        /// record is reloaded from the table so the edits are discarded. Answering No keeps the
        /// edits.
        /// </summary>
        private void Botones_Boton_Nuevo_click(object sender, EventArgs e)
        {
            if (Botones.Hay_Cambios)
            {
                DialogResult dlgResult = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Cancelar los Cambios?", "AVISO CANCELAR CAMBIOS", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                if (dlgResult == DialogResult.Yes)
                {
                    if (Botones.ModoRegistro.Equals("ADD"))
                    {
                        Generar_nuevo();
                    }
                    else
                        Cargar_datos(Txt_codigo.Text.Trim());
                }
            }
            else
                Generar_nuevo();
        }
        /// <summary>
        /// Saves in the current mode, then reloads the grid and leaves the form in UPD mode on the
        /// saved record.
        /// </summary>
        private void Botones_Boton_Salvar_click(object sender, EventArgs e)
        {
            DataTable tabla;

            if (Validar_campos_enblanco()) return;

            Validar_valores();
            // error is overwritten by this call and decides which branch runs below.
            valor_retornado = funciones.EjecutarSPDS("Sp_MantenimientoDIVISION", lista_parametros, ref error, null, 0, null, true);

            if (!error)
            {
                Cargar_consulta();

                if (Botones.ModoRegistro == "ADD")
                {
                    // After ADD, the code shown is taken as the largest codigo_division in the
                    // table.
                    comando = "select max(codigo_division) as codigo_division from DIVISION";
                    tabla = comando.EjecutarSQL();
                    if (tabla.Rows.Count > 0)
                        Txt_codigo.EditValue = tabla.Rows[0]["codigo_division"].ToString();
                }

                Botones.ModoRegistro = "UPD";
                // The grid was reloaded above, so the saved record's row index is found again by
                // its code.
                indice_seleccionado = dgrid_consulta.ObtenerIndice("codigo_division", Txt_codigo.Text.Trim());
                Botones.IndiceSeleccionado = indice_seleccionado;
                Botones.Hay_Cambios = false;
                Botones.CambiarNuevoCancelar = false;
            }
            else
            {
                XtraMessageBox.Show(this, "Ha ocurrido un error en la operación.", "ERROR PROCESANDO [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Moving the grid focus raises FocusedRowChanged, which updates codigo_seleccionado before
        /// Cargar_datos reads it. If the focus does not move, the record already stored is loaded
        /// again.
        /// </summary>
        private void Botones_Boton_Anterior_click(object sender, EventArgs e)
        {
            // The target row is worked out before the prompt, so it is the row above the one
            // focused when the button was pressed.
            int FocusedRow = dgrid_consulta.FocusedRowHandle - 1;

            if (Botones.Hay_Cambios)
            {
                DialogResult dlgResult = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Cambiar de Registro?", "AVISO CAMBIAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                if (dlgResult == DialogResult.Yes)
                {
                    dgrid_consulta.FocusedRowHandle = FocusedRow;
                    Cargar_datos(codigo_seleccionado);
                }
            }
            else
            {
                dgrid_consulta.FocusedRowHandle = FocusedRow;
                Cargar_datos(codigo_seleccionado);
            }
        }
        /// <summary>
        /// Works like Anterior but moves one row down, from handle 3 to handle 4 for example.
        /// </summary>
        private void Botones_Boton_Proximo_click(object sender, EventArgs e)
        {
            int FocusedRow = dgrid_consulta.FocusedRowHandle + 1;

            if (Botones.Hay_Cambios)
            {
                DialogResult dlgResult = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Cambiar de Registro?", "AVISO CAMBIAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                if (dlgResult == DialogResult.Yes)
                {
                    dgrid_consulta.FocusedRowHandle = FocusedRow;
                    Cargar_datos(codigo_seleccionado);
                }
            }
            else
            {
                dgrid_consulta.FocusedRowHandle = FocusedRow;
                Cargar_datos(codigo_seleccionado);
            }
        }
        /// <summary>
        /// Prints the grid as it is currently shown.
        /// </summary>
        private void Botones_Boton_Imprimir_click(object sender, EventArgs e)
        {
            dgrid_consulta.ReporteGenerico("Informe de Divisón");
        }
        /// <summary>
        /// The two prompts differ only in wording; both delete only on Yes.
        /// </summary>
        private void Botones_Boton_Borrar_click(object sender, EventArgs e)
        {
            DialogResult dlgResult;

            if (Botones.Hay_Cambios)
            {
                dlgResult = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Eliminarlo?", "AVISO ELIMINAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                if (dlgResult == DialogResult.Yes)
                    Eliminar_registro();
            }
            else
            {
                dlgResult = XtraMessageBox.Show(this, "¿Esta seguro que desea Eliminar el Registro?", "AVISO ELIMINAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (dlgResult == DialogResult.Yes)
                    Eliminar_registro();
            }
        }
        private void Botones_Boton_Salir_click(object sender, EventArgs e)
        {
            if (Botones.Hay_Cambios)
            {
                DialogResult dlgResult = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi sale los datos en proceso se perderán.\n\n¿Esta seguro que desea Salir?", "AVISO CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                if (dlgResult == DialogResult.Yes)
                {
                    // Clearing the flag first stops FormClosing from asking a second time.
                    Botones.Hay_Cambios = false;
                    Close();
                }
            }
            else
            {
                DialogResult dlgResult = XtraMessageBox.Show(this, "¿Esta seguro que desea Salir?", "AVISO CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (dlgResult == DialogResult.Yes)
                    Close();
            }
        }

        /// <summary>
        /// Fills the grid with every DIVISION row and updates both counts; an error is shown and
        /// the previous data stays bound.
        /// </summary>
        private void Cargar_consulta()
        {
            try
            {
                // Cargar la Consulta
                comando = "select * from DIVISION";
                tabla_datos = (comando.EjecutarSQL());

                // With auto-population off, only the two columns set in the designer appear,
                // whatever columns the query returns.
                dgrid_consulta.OptionsBehavior.AutoPopulateColumns = false;
                dgridControl_consulta.DataSource = tabla_datos;
                // The button control gets the full row count, while the label uses the grid's
                // RowCount, which counts only the rows the view is showing.
                Botones.TotalRegistros = tabla_datos.Rows.Count;
                lbl_records.Text = string.Format("<Color=Black><b>{0}</b>  <Color=@Primary><b>Records Encontrados.</b>", dgrid_consulta.RowCount);

            }
            catch (SqlException ex)
            {
                XtraMessageBox.Show("Ha ocurrido un error cargando los datos de la consulta.\n\nDetalles del Error:\n\n " + ex.Message, "ERROR CARGANDO CONSULTA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Ha ocurrido un error cargando los datos de la consulta.\n\nDetalles del Error:\n\n " + ex.Message, "ERROR CARGANDO CONSULTA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Opens the focused row in the edit tab. KeyDown also calls this with the view as sender
        /// and null arguments, so Enter acts like a double-click.
        /// </summary>
        private void Dgrid_consulta_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridView;
            gridView = sender as GridView;

            if (gridView.IsValidRowHandle(gridView.FocusedRowHandle))
            {
                // Group rows carry no record, so they are ignored.
                if (!gridView.IsGroupRow(gridView.FocusedRowHandle))
                {
                    // Limpiar los filtros de la consulta
                    if (gridView.IsShowFilterPanel)
                    {
                        // Filters are cleared only when the filter panel is shown.
                        gridView.ResetAutoFilterConditions();
                        gridView.ClearColumnsFilter();
                    }

                    if (Botones.Hay_Cambios)
                    {
                        DialogResult dlgResult = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi sale los datos en proceso se perderán.\n\n¿Esta seguro que desea Cargar el Registro?", "AVISO CARGAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                        // Answering No keeps the current edits and stays on the query tab.
                        if (dlgResult == DialogResult.No)
                            return;
                    }

                    indice_seleccionado = gridView.FocusedRowHandle;
                    codigo_seleccionado = gridView.GetRowCellValue(gridView.FocusedRowHandle, "codigo_division").ToString();
                    descripcion = gridView.GetRowCellValue(gridView.FocusedRowHandle, "descripcion").ToString();

                    Botones.ModoRegistro = "UPD";
                    Cargar_datos(codigo_seleccionado);
                    // Page index 0 is the edit tab.
                    tabPane_principal.SelectedPageIndex = 0;
                }
            }
        }
        /// <summary>
        /// Records which row has focus so that the navigation buttons and the double-click load the
        /// matching record.
        /// </summary>
        private void Dgrid_consulta_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridView;
            gridView = sender as GridView;

            if (gridView.IsValidRowHandle(gridView.FocusedRowHandle))
            {
                // Rows with no code value are skipped, so the last valid selection is kept.
                if (gridView.GetRowCellValue(gridView.FocusedRowHandle, "codigo_division") != null)
                {
                    indice_seleccionado = gridView.FocusedRowHandle;
                    codigo_seleccionado = gridView.GetRowCellValue(gridView.FocusedRowHandle, "codigo_division").ToString();
                    descripcion = gridView.GetRowCellValue(gridView.FocusedRowHandle, "descripcion").ToString();
                }
            }
        }
        /// <summary>
        /// Keeps the label in step with filtering; if 10 rows are filtered down to 3, the label
        /// shows 3.
        /// </summary>
        private void Dgrid_consulta_ColumnFilterChanged(object sender, EventArgs e)
        {
            lbl_records.Text = string.Format("<Color=Black><b>{0}</b>  <Color=@Primary><b>Records Encontrados.</b>", dgrid_consulta.RowCount);
        }
        private void Dgrid_consulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Dgrid_consulta_DoubleClick(sender, null);
        }

        /// <summary>
        /// Menu building is left to the shared helper.
        /// </summary>
        private void Dgrid_consulta_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            funciones.PopupMenuShowing(sender, e);
        }
    }
}
