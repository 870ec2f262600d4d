/*
 * Event handlers for a form that grants a selected user access to departments and shifts, each
 * kept as a pair of grids: available items and granted items. The remove buttons move shift rows
 * from the granted grid back to the available grid and set the shared Botones.Hay_Cambios flag.
 * New, navigation, exit and double-click check that flag before reloading through CargarDatos with
 * indice_seleccionado. Saving sends stored procedure calls: rows in an available grid with a
 * nonzero id become DEL, and rows in a granted grid become ADD when their id is "0" and UPD
 * otherwise. After saving, every grid and both consultation lists are reloaded and the toolbar is
 * put in UPD mode.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Funciones_Comunes;
using Funciones_Comunes.Clases;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraGrid.Views.Grid;
using Funciones_Comunes.Controles;

namespace Setup_BRANELOR.Mantenimientos
{
    public partial class Mantenimiento_UsuariosLimitados : XtraForm
    {
        /// <summary>
        /// Moves the focused shift from the granted grid back to the available grid. It copies
        /// codigo_turno, descripcion and id_usuario_turno. Keeping the stored id is what lets the
        /// save pass tell a previously saved grant (nonzero id, sent as DEL) from a row that was
        /// never saved ("0", sent as nothing).
        /// </summary>
        private void Btn_QuitarHorarios_Click(object sender, EventArgs e)
        {
            GridView VistaDisponibles = Dgrid_HorariosDisponibles,
                VistaAccesos = Dgrid_HorariosAccesos;

            if (VistaAccesos.RowCount > 0)
            {
                // The auto filter row has a focusable handle but carries no data, so it is
                // rejected together with invalid handles and the user is asked to pick a row.
                if (VistaAccesos.IsValidRowHandle(VistaAccesos.FocusedRowHandle) && !VistaAccesos.IsFilterRow(VistaAccesos.FocusedRowHandle))
                {
                    // AddNewRow focuses the new row, so the following SetRowCellValue calls on
                    // VistaDisponibles.FocusedRowHandle write into it. UpdateCurrentRow then
                    // commits it.
                    VistaDisponibles.AddNewRow();
                    VistaDisponibles.SetRowCellValue(VistaDisponibles.FocusedRowHandle, "codigo_turno", VistaAccesos.GetRowCellValue(VistaAccesos.FocusedRowHandle, "codigo_turno"));
                    VistaDisponibles.SetRowCellValue(VistaDisponibles.FocusedRowHandle, "descripcion", VistaAccesos.GetRowCellValue(VistaAccesos.FocusedRowHandle, "descripcion"));
                    VistaDisponibles.SetRowCellValue(VistaDisponibles.FocusedRowHandle, "id_usuario_turno", VistaAccesos.GetRowCellValue(VistaAccesos.FocusedRowHandle, "id_usuario_turno"));
                    VistaDisponibles.UpdateCurrentRow();


                    // Removes the granted grid's selected rows, which here are expected to be the
                    // focused row just copied.
                    VistaAccesos.DeleteSelectedRows();
                    // An empty granted grid leaves nothing to remove, so both remove buttons are
                    // turned off. Otherwise all four buttons are on, because the available grid
                    // now has at least the moved row to add back.
                    if (VistaAccesos.RowCount == 0)
                    {
                        Btn_QuitarHorarios.Enabled = false;
                        Btn_NingunoHorarios.Enabled = false;
                    }
                    else
                    {
                        Btn_TodosHorarios.Enabled = true;
                        Btn_AgregarHorarios.Enabled = true;
                        Btn_QuitarHorarios.Enabled = true;
                        Btn_NingunoHorarios.Enabled = true;
                    }

                    // This flag is what New, Previous, Next, Exit and the double-click load check
                    // before they discard the edits.
                    Botones.Hay_Cambios = true;
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("Debe seleccionar el horario que desea quitar.", "Seleccionar Horario", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("No hay horarios para quitar.", "AVISO - HORARIOS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Moves every granted shift back to the available grid in two passes: copy all rows first,
        /// then delete them.
        /// </summary>
        private void Btn_NingunoHorarios_Click(object sender, EventArgs e)
        {
            GridView VistaDisponibles = Dgrid_HorariosDisponibles,
                VistaAccesos = Dgrid_HorariosAccesos;

            if (VistaAccesos.RowCount > 0)
            {
                // Copying happens before any deletion, so the indices 0..RowCount-1 used as row
                // handles stay valid throughout the loop.
                for (int i = 0; i < VistaAccesos.RowCount; i++)
                {
                    VistaDisponibles.AddNewRow();
                    VistaDisponibles.SetRowCellValue(VistaDisponibles.FocusedRowHandle, "codigo_turno", VistaAccesos.GetRowCellValue(i, "codigo_turno"));
                    VistaDisponibles.SetRowCellValue(VistaDisponibles.FocusedRowHandle, "descripcion", VistaAccesos.GetRowCellValue(i, "descripcion"));
                    VistaDisponibles.SetRowCellValue(VistaDisponibles.FocusedRowHandle, "id_usuario_turno", VistaAccesos.GetRowCellValue(i, "id_usuario_turno"));
                    VistaDisponibles.UpdateCurrentRow();
                }
                // Each pass focuses handle 0 and deletes it until none remain; for example, three
                // granted rows take three passes.
                while (VistaAccesos.RowCount > 0)
                {
                    VistaAccesos.FocusedRowHandle = 0;
                    VistaAccesos.DeleteSelectedRows();
                }

                // With the granted grid now empty, only the add buttons make sense.
                Btn_QuitarHorarios.Enabled = false;
                Btn_NingunoHorarios.Enabled = false;
                Btn_TodosHorarios.Enabled = true;
                Btn_AgregarHorarios.Enabled = true;
                Botones.Hay_Cambios = true;
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("No hay horarios para quitar.", "AVISO - HORARIOS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Starts a new record. When there are unsaved edits it first asks, defaulting to No. On
        /// Yes it clears the flag and either generates a fresh record (ADD mode) or reloads the
        /// current one at indice_seleccionado, which drops the edits. Without pending edits it goes
        /// straight to GeneraNuevo.
        /// </summary>
        void Botones_Boton_Nuevo_click(object sender, EventArgs e)
        {
            if (Botones.Hay_Cambios)
            {
                DialogResult RESPUESTA = DevExpress.XtraEditors.XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Cancelar los Cambios?", "AVISO CANCELAR CAMBIOS", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (RESPUESTA == DialogResult.Yes)
                {
                    Botones.Hay_Cambios = false;
                    if (Botones.ModoRegistro.Equals("ADD"))
                    {
                        GeneraNuevo();
                    }
                    else
                        CargarDatos(indice_seleccionado);
                }
            }
            else
                GeneraNuevo();
        }

        /// <summary>
        /// Writes the user's department and shift grants through stored procedures, then reloads
        /// everything. Validar_Campos_EnBlanco returns true when something is missing, and the save
        /// stops before the wait form is shown.
        /// </summary>
        void Botones_Boton_Salvar_click(object sender, EventArgs e)
        {
            if (Validar_Campos_EnBlanco()) return;
            
            try
            {
                // Every exit path below, including the error returns and the catch, closes this
                // wait form.
                Espera = WaitForm.MostrarEspera(this);

                #region DEPARTAMENTOS

                // Deletion pass for departments: rows in the available grid whose
                // id_usuario_departamento is not "0" were saved before and have since been removed
                // from the grant, so they are sent with modo DEL.
                modoRegistro = "DEL";
                for (int i = 0; i < Dgrid_DepartamentosDisponibles.RowCount; i++)
                {
                    if (!Dgrid_DepartamentosDisponibles.GetRowCellValue(i, "id_usuario_departamento").ToString().Equals("0"))
                    {
                        lista_parametros = new SqlParameter[]
                        {
                            new SqlParameter("@modo", modoRegistro),
                            new SqlParameter("@codigo_departamento", Dgrid_DepartamentosDisponibles.GetRowCellValue(i, "codigo_departamento").ToString()),
                            new SqlParameter("@codigo_empresa", Combo_Empresa.GetColumnValue("codigo_empresa")),
                            new SqlParameter("@codigo_planta", Combo_Empresa.GetColumnValue("codigo_planta")),
                            new SqlParameter("@codigo_linea", Dgrid_DepartamentosDisponibles.GetRowCellValue(i, "codigo_linea").ToString()),
                            new SqlParameter("@codigo_usuario", Combo_Usuarios.EditValue),
                            new SqlParameter("@id_usuario_departamento", Convert.ToDecimal(Dgrid_DepartamentosDisponibles.GetRowCellValue(i, "id_usuario_departamento"))),
                            new SqlParameter("@id_registro_departamento", Dgrid_DepartamentosDisponibles.GetRowCellValue(i, "id_registro_departamento")),
                        };

                        // EjecutarSP reports failure through error. The first failure closes the
                        // wait form, shows a message and returns, so the rows after it are not
                        // sent.
                        funciones.EjecutarSP("Sp_MantenimientoUsuarioAccesoDepartamento", lista_parametros, out error);
                        if (error)
                        {
                            WaitForm.CerrarEspera(Espera);
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "Ha ocurrido un error en la operación.", "ERROR PROCESANDO [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                }

                // Add/update pass for departments. Company and plant come from Combo_Empresa and
                // the user from Combo_Usuarios, the same for every row.
                for (int i = 0; i < Dgrid_DepartamentosAccesos.RowCount; i++)
                {
                    // Example: a granted row with id "0" is sent as ADD with
                    // @id_usuario_departamento 0. A row with id "15" is sent as UPD with 15.
                    modoRegistro = Dgrid_DepartamentosAccesos.GetRowCellValue(i, "id_usuario_departamento").ToString().Equals("0") ? "ADD" : "UPD";

                    lista_parametros = new SqlParameter[]
                    {
                        new SqlParameter("@modo", modoRegistro),
                        new SqlParameter("@codigo_departamento", Dgrid_DepartamentosAccesos.GetRowCellValue(i, "codigo_departamento").ToString()),
                        new SqlParameter("@codigo_empresa", Combo_Empresa.GetColumnValue("codigo_empresa")),
                        new SqlParameter("@codigo_planta", Combo_Empresa.GetColumnValue("codigo_planta")),
                        new SqlParameter("@codigo_linea", Dgrid_DepartamentosAccesos.GetRowCellValue(i, "codigo_linea").ToString()),
                        new SqlParameter("@codigo_usuario", Combo_Usuarios.EditValue),
                        new SqlParameter("@id_usuario_departamento", modoRegistro.Equals("ADD") ? Convert.ToDecimal(0) : Convert.ToDecimal(Dgrid_DepartamentosAccesos.GetRowCellValue(i, "id_usuario_departamento"))),
                        new SqlParameter("@id_registro_departamento", Dgrid_DepartamentosAccesos.GetRowCellValue(i, "id_registro_departamento")),
                    };

                    funciones.EjecutarSP("Sp_MantenimientoUsuarioAccesoDepartamento", lista_parametros, out error);
                    if (error)
                    {
                        WaitForm.CerrarEspera(Espera);
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "Ha ocurrido un error en la operación.", "ERROR PROCESANDO [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                #endregion

                #region HORARIOS
                // Same deletion pass for shifts, through Sp_MantenimientoUsuarioAccesoHorario,
                // which takes only shift, user and id.
                modoRegistro = "DEL";
                for (int i = 0; i < Dgrid_HorariosDisponibles.RowCount; i++)
                {
                    if (!Dgrid_HorariosDisponibles.GetRowCellValue(i, "id_usuario_turno").ToString().Equals("0"))
                    {
                        lista_parametros = new SqlParameter[]
                        {
                            new SqlParameter("@modo", modoRegistro),
                            new SqlParameter("@codigo_turno", Dgrid_HorariosDisponibles.GetRowCellValue(i, "codigo_turno").ToString()),
                            new SqlParameter("@codigo_usuario", Combo_Usuarios.EditValue),
                            new SqlParameter("@id_usuario_turno", Convert.ToDecimal(Dgrid_HorariosDisponibles.GetRowCellValue(i, "id_usuario_turno"))),
                        };

                        funciones.EjecutarSP("Sp_MantenimientoUsuarioAccesoHorario", lista_parametros, out error);
                        if (error)
                        {
                            WaitForm.CerrarEspera(Espera);
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "Ha ocurrido un error en la operación.", "ERROR PROCESANDO [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                }

                // Same ADD/UPD choice for shifts: id "0" sends ADD with 0, and any other id sends
                // UPD with that id.
                for (int i = 0; i < Dgrid_HorariosAccesos.RowCount; i++)
                {
                    modoRegistro = Dgrid_HorariosAccesos.GetRowCellValue(i, "id_usuario_turno").ToString().Equals("0") ? "ADD" : "UPD";

                    lista_parametros = new SqlParameter[]
                    {
                            new SqlParameter("@modo", modoRegistro),
                            new SqlParameter("@codigo_turno", Dgrid_HorariosAccesos.GetRowCellValue(i, "codigo_turno").ToString()),
                            new SqlParameter("@codigo_usuario", Combo_Usuarios.EditValue),
                            new SqlParameter("@id_usuario_turno", modoRegistro.Equals("ADD") ? Convert.ToDecimal(0) : Convert.ToDecimal(Dgrid_HorariosAccesos.GetRowCellValue(i, "id_usuario_turno"))),
                    };

                    funciones.EjecutarSP("Sp_MantenimientoUsuarioAccesoHorario", lista_parametros, out error);
                    if (error)
                    {
                        WaitForm.CerrarEspera(Espera);
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "Ha ocurrido un error en la operación.", "ERROR PROCESANDO [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                #endregion

                // Reloads the four grids and both consultation lists from the database so the form
                // shows what was actually stored after the save.
                CargarDepartamentos();
                CargarHorarios();

                Cargar_ConsultaDepartamentos();
                Cargar_ConsultaHorarios();

                // The record now exists, so the toolbar switches to update mode. The user's row is
                // located in the department consultation grid by codigo_usuario, and that position
                // is stored both locally and in Botones. The pending-changes flag is then cleared.
                Botones.ModoRegistro = "UPD";
                indice_seleccionado = Dgrid_ConsultaDepartamentos.ObtenerIndice("codigo_usuario", Combo_Usuarios.EditValue);
                Botones.IndiceSeleccionado = indice_seleccionado;
                Botones.Hay_Cambios = false;
                WaitForm.CerrarEspera(Espera);
            }
            catch (Exception ex)
            {
                // Any exception during the save closes the wait form and shows its message. Calls
                // already made before the exception are not reversed here.
                WaitForm.CerrarEspera(Espera);
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "Ha ocurrido un error en la operación.\n\nDetalles del Error:\n" + ex.Message, "ERROR PROCESANDO [SP]", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Moves to the previous consultation row. The target handle is computed before the prompt.
        /// Setting FocusedRowHandle raises FocusedRowChanged, which updates indice_seleccionado
        /// when the new row is valid and has a codigo_usuario, so CargarDatos then loads that row.
        /// Otherwise the index is left as is and the current record is reloaded.
        /// </summary>
        void Botones_Boton_Anterior_click(object sender, EventArgs e)
        {
            int fila = Dgrid_ConsultaDepartamentos.FocusedRowHandle - 1;
            if (Botones.Hay_Cambios)
            {
                DialogResult RESPUESTA = DevExpress.XtraEditors.XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Cambiar de Registro?", "AVISO CAMBIAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (RESPUESTA == DialogResult.Yes)
                {
                    Botones.Hay_Cambios = false;
                    Dgrid_ConsultaDepartamentos.FocusedRowHandle = fila;
                    CargarDatos(indice_seleccionado);
                }
            }
            else
            {
                Dgrid_ConsultaDepartamentos.FocusedRowHandle = fila;
                CargarDatos(indice_seleccionado);
            }
        }

        /// <summary>
        /// Same as the previous-row handler, but one row forward.
        /// </summary>
        void Botones_Boton_Proximo_click(object sender, EventArgs e)
        {
            int fila = Dgrid_ConsultaDepartamentos.FocusedRowHandle + 1;
            if (Botones.Hay_Cambios)
            {
                DialogResult RESPUESTA = DevExpress.XtraEditors.XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi continúa los datos en proceso se perderán.\n\n¿Esta seguro que desea Cambiar de Registro?", "AVISO CAMBIAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (RESPUESTA == DialogResult.Yes)
                {
                    Botones.Hay_Cambios = false;
                    Dgrid_ConsultaDepartamentos.FocusedRowHandle = fila;
                    CargarDatos(indice_seleccionado);
                }
            }
            else
            {
                Dgrid_ConsultaDepartamentos.FocusedRowHandle = fila;
                CargarDatos(indice_seleccionado);
            }
        }

        /// <summary>
        /// Prints the department consultation grid as a generic report with the given title.
        /// </summary>
        void Botones_Boton_Imprimir_click(object sender, EventArgs e)
        {
            Dgrid_ConsultaDepartamentos.ReporteGenerico("Informe Usuarios Limitados");
        }

        /// <summary>
        /// Asks before deleting, with No as the default button. Only Yes calls Eliminar_Registro.
        /// </summary>
        void Botones_Boton_Borrar_click(object sender, EventArgs e)
        {
            DialogResult RESPUESTA = DevExpress.XtraEditors.XtraMessageBox.Show(this, "¿Esta seguro que desea Eliminar el Registro?", "AVISO ELIMINAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (RESPUESTA == DialogResult.Yes)
                Eliminar_Registro();
        }

        /// <summary>
        /// Always asks before closing. With pending edits the warning is stronger, and on Yes the
        /// flag is cleared before Close is called.
        /// </summary>
        void Botones_Boton_Salir_click(object sender, EventArgs e)
        {
            if (Botones.Hay_Cambios)
            {
                DialogResult RESPUESTA = DevExpress.XtraEditors.XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi sale los datos en proceso se perderán.\n\n¿Esta seguro que desea Salir?", "AVISO CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (RESPUESTA == DialogResult.Yes)
                {
                    Botones.Hay_Cambios = false;
                    this.Close();
                }
            }
            else
            {
                DialogResult RESPUESTA = DevExpress.XtraEditors.XtraMessageBox.Show(this, "¿Esta seguro que desea Salir?", "AVISO CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (RESPUESTA == DialogResult.Yes)
                    this.Close();
            }
        }

        /// <summary>
        /// Lists one row per distinct user, company and plant among the department grants. The
        /// inner join leaves out users without department grants, and a user with grants in two
        /// plants appears twice.
        /// </summary>
        private void Cargar_ConsultaDepartamentos()
        {
            comando = @"select distinct u.codigo_usuario, u.nombre_usuario, ud.codigo_empresa, ud.codigo_planta 
                        from USUARIO u inner join USUARIO_ACCESO_DEPARTAMENTO ud on u.codigo_usuario = ud.codigo_usuario";
            tablaConsultaDepartamentos = FuncionesComunesExtension.EjecutarSQL(comando);

            // With automatic column creation off, the grid keeps its designer-defined columns when
            // the table is bound.
            Dgrid_ConsultaDepartamentos.OptionsBehavior.AutoPopulateColumns = false;
            DgridControl_ConsultaDepartamentos.DataSource = tablaConsultaDepartamentos;

            // TotalRegistros counts every table row, while the label shows the grid's RowCount,
            // which can be lower once filters apply.
            Botones.TotalRegistros = tablaConsultaDepartamentos.Rows.Count;
            Lbl_TotalDepartamentos.Text = String.Format("<Color=Black><b>{0}</b>  <Color=@Primary><b>Records Encontrados.</b>", Dgrid_ConsultaDepartamentos.RowCount);
        }

        /// <summary>
        /// A user who has shifts but no department grants gets one row with empty company and
        /// plant, because of the left join.
        /// </summary>
        private void Cargar_ConsultaHorarios()
        {
            // The shift consultation list holds the users with shift grants, with the company-plants
            // of their department grants where they have any.
            comando = @"select distinct u.codigo_usuario, u.nombre_usuario, ud.codigo_empresa, ud.codigo_planta 
                        from USUARIO u inner join USUARIO_ACCESO_HORARIO uh on u.codigo_usuario = uh.codigo_usuario
                        left join USUARIO_ACCESO_DEPARTAMENTO ud on u.codigo_usuario = ud.codigo_usuario";
            tablaConsultaHorarios = FuncionesComunesExtension.EjecutarSQL(comando);

            Dgrid_ConsultaHorarios.OptionsBehavior.AutoPopulateColumns = false;
            DgridControl_ConsultaHorarios.DataSource = tablaConsultaHorarios;

            Lbl_TotalUsuarios.Text = String.Format("<Color=Black><b>{0}</b>  <Color=@Primary><b>Records Encontrados.</b>", Dgrid_ConsultaHorarios.RowCount);
        }

        /// <summary>
        /// Loads the double-clicked user into the edit tabs. It only acts on a valid, non-group row
        /// that has a codigo_usuario. Column filters are cleared first when the filter panel is
        /// visible, and the focused handle is read after that.
        /// </summary>
        private void Dgrid_ConsultaDepartamentos_DoubleClick(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            if (view.IsValidRowHandle(view.FocusedRowHandle))
            {
                if (view.GetRowCellValue(view.FocusedRowHandle, "codigo_usuario") != null)
                {
                    if (!view.IsGroupRow(view.FocusedRowHandle))
                    {
                        //Resetear filtros
                        if (view.IsShowFilterPanel)
                        {
                            view.ResetAutoFilterConditions();
                            view.ClearColumnsFilter();
                        }

                        // Answering No leaves the pending edits and the loaded record untouched.
                        if (Botones.Hay_Cambios)
                        {
                            DialogResult RESPUESTA = DevExpress.XtraEditors.XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi sale los datos en proceso se perderán.\n\n¿Esta seguro que desea Cargar el Registro?", "AVISO CARGAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                            if (RESPUESTA == DialogResult.No) return;
                        }

                        indice_seleccionado = view.FocusedRowHandle;
                        CargarDatos(indice_seleccionado);
                        
                        // Both tab controls go back to their first page so the loaded record is
                        // shown from the start.
                        Tab_Departamentos.SelectedTabPageIndex = 0;
                        Tab_AccesosDeptoHorarios.SelectedTabPageIndex = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps indice_seleccionado in step with the focused consultation row. The navigation
        /// buttons rely on this when they set FocusedRowHandle and then call CargarDatos.
        /// </summary>
        private void Dgrid_ConsultaDepartamentos_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            GridView view = sender as GridView;
            if (view.IsValidRowHandle(view.FocusedRowHandle))
            {
                if (view.GetRowCellValue(view.FocusedRowHandle, "codigo_usuario") != null)
                {
                    indice_seleccionado = view.FocusedRowHandle;
                }
            }
        }

        /// <summary>
        /// Refreshes the record count label after filtering, since the grid's RowCount counts only
        /// the rows that pass the filter.
        /// </summary>
        private void Dgrid_ConsultaDepartamentos_ColumnFilterChanged(object sender, EventArgs e)
        {
            Lbl_TotalDepartamentos.Text = String.Format("<Color=Black><b>{0}</b>  <Color=@Primary><b>Records Encontrados.</b>", Dgrid_ConsultaDepartamentos.RowCount);
        }

        /// <summary>
        /// Enter behaves like a double-click. Null event args are passed, which the double-click
        /// handler never reads; it uses only sender.
        /// </summary>
        private void Dgrid_ConsultaDepartamentos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Dgrid_ConsultaDepartamentos_DoubleClick(sender, null);
        }
        
        /// <summary>
        /// The grid's context menu is built by the shared funciones helper.
        /// </summary>
        private void Dgrid_ConsultaDepartamentos_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            funciones.PopupMenuShowing(sender, e);
        }

        /// <summary>
        /// Disposes the designer component container when disposing explicitly, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
