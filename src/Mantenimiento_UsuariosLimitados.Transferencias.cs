/*
 * Moves department and schedule rows between an "available" grid and a "granted access" grid on
 * this form. Each transfer copies a fixed set of fields into a new row of the target view and then
 * deletes the source row. The RowDeleted handlers react to that delete: they re-enable or disable
 * the paired buttons, refresh both count labels and set Botones.Hay_Cambios. Filter changes
 * refresh only one label. The form-closing handler reads the same flag to ask before unsaved
 * transfers are discarded.
 */
using System;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Setup_BRANELOR.Mantenimientos
{
    public partial class Mantenimiento_UsuariosLimitados : DevExpress.XtraEditors.XtraForm
    {
        #region Eventos del Formulario

        /// <summary>
        /// Runs after any row leaves the available-departments view, including each delete done by
        /// the transfer buttons. Both labels are refreshed here because a transfer also changes the
        /// access grid's count. The add-all and add-one buttons are turned off only once nothing is
        /// left to add. Remove and remove-all are always turned on, since the access side is
        /// assumed to have gained a row.
        /// </summary>
        private void Dgrid_DepartamentosDisponibles_RowDeleted(object sender, RowDeletedEventArgs e)
        {
            if (Dgrid_DepartamentosDisponibles.RowCount == 0)
            {
                Btn_TodosDepartamento.Enabled = false;
                Btn_AgregarDepartamento.Enabled = false;
            }
            Btn_QuitarDepartamento.Enabled = true;
            Btn_NingunoDepartamento.Enabled = true;
            // Any deletion counts as an unsaved change, so closing the form will prompt via
            // Formulario_FormClosing.
            Botones.Hay_Cambios = true;
            Lbl_DepartamentosDisponibles.Text = string.Format("Departamentos Disponibles ({0})", Dgrid_DepartamentosDisponibles.RowCount);
            Lbl_DepartamentosAccesos.Text = string.Format("Departamentos con Acceso Concedido ({0})", Dgrid_DepartamentosAccesos.RowCount);
        }

        /// <summary>
        /// Mirror of the available-departments handler. Emptying the access view disables the
        /// remove buttons, while the add buttons are re-enabled so rows can move back.
        /// </summary>
        private void Dgrid_DepartamentosAccesos_RowDeleted(object sender, RowDeletedEventArgs e)
        {
            if (Dgrid_DepartamentosAccesos.RowCount == 0)
            {
                Btn_QuitarDepartamento.Enabled = false;
                Btn_NingunoDepartamento.Enabled = false;
            }
            Btn_TodosDepartamento.Enabled = true;
            Btn_AgregarDepartamento.Enabled = true;
            Botones.Hay_Cambios = true;
            Lbl_DepartamentosDisponibles.Text = string.Format("Departamentos Disponibles ({0})", Dgrid_DepartamentosDisponibles.RowCount);
            Lbl_DepartamentosAccesos.Text = string.Format("Departamentos con Acceso Concedido ({0})", Dgrid_DepartamentosAccesos.RowCount);
        }

        private void Dgrid_HorariosDisponibles_RowDeleted(object sender, RowDeletedEventArgs e)
        {
            if (Dgrid_HorariosDisponibles.RowCount == 0)
            {
                Btn_TodosHorarios.Enabled = false;
                Btn_AgregarHorarios.Enabled = false;
            }
            Btn_QuitarHorarios.Enabled = true;
            Btn_NingunoHorarios.Enabled = true;
            Botones.Hay_Cambios = true;
            Lbl_HorariosDisponibles.Text = string.Format("Horarios Disponibles ({0})", Dgrid_HorariosDisponibles.RowCount);
            Lbl_HorariosAccesos.Text = string.Format("Horarios con Acceso Concedido ({0})", Dgrid_HorariosAccesos.RowCount);
        }

        private void Dgrid_HorariosAccesos_RowDeleted(object sender, RowDeletedEventArgs e)
        {
            if (Dgrid_HorariosAccesos.RowCount == 0)
            {
                Btn_QuitarHorarios.Enabled = false;
                Btn_NingunoHorarios.Enabled = false;
            }
            Btn_TodosHorarios.Enabled = true;
            Btn_AgregarHorarios.Enabled = true;
            Botones.Hay_Cambios = true;
            Lbl_HorariosDisponibles.Text = string.Format("Horarios Disponibles ({0})", Dgrid_HorariosDisponibles.RowCount);
            Lbl_HorariosAccesos.Text = string.Format("Horarios con Acceso Concedido ({0})", Dgrid_HorariosAccesos.RowCount);
        }

        /// <summary>
        /// A filter change alters the view's RowCount without deleting anything, so only this
        /// view's label is refreshed. The other label and the buttons stay as they are.
        /// </summary>
        private void Dgrid_DepartamentosDisponibles_ColumnFilterChanged(object sender, EventArgs e)
        {
            Lbl_DepartamentosDisponibles.Text = string.Format("Departamentos Disponibles ({0})", Dgrid_DepartamentosDisponibles.RowCount);
        }

        private void Dgrid_DepartamentosAccesos_ColumnFilterChanged(object sender, EventArgs e)
        {
            Lbl_DepartamentosAccesos.Text = string.Format("Departamentos con Acceso Concedido ({0})", Dgrid_DepartamentosAccesos.RowCount);
        }

        private void Dgrid_HorariosDisponibles_ColumnFilterChanged(object sender, EventArgs e)
        {
            Lbl_HorariosDisponibles.Text = string.Format("Horarios Disponibles ({0})", Dgrid_HorariosDisponibles.RowCount);
        }

        private void Dgrid_HorariosAccesos_ColumnFilterChanged(object sender, EventArgs e)
        {
            Lbl_HorariosAccesos.Text = string.Format("Horarios con Acceso Concedido ({0})", Dgrid_HorariosAccesos.RowCount);
        }

        /// <summary>
        /// Prompts only while Botones.Hay_Cambios is set; with the flag clear, the form closes
        /// without asking.
        /// </summary>
        private void Formulario_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Botones.Hay_Cambios)
            {
                // Button2 (No) is the default, so pressing Enter keeps the form open rather than
                // discarding the pending transfers.
                DialogResult Dr = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar." +
                                                    "\nSi sale los datos en proceso se perderán." +
                                                    "\n\n¿Esta seguro que desea Salir?",
                                                    "AVISO CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                // Answering No cancels the close; Yes lets it proceed and the unsaved rows are
                // lost.
                if (Dr == System.Windows.Forms.DialogResult.No)
                    e.Cancel = true;
            }
        }

        #endregion

        #region Botones de Transferencia de Datos

        /// <summary>
        /// Moves every row of the available-departments view into the access view. An empty source
        /// only shows a warning and leaves the buttons and flag untouched.
        /// </summary>
        private void Btn_TodosDepartamento_Click(object sender, EventArgs e)
        {
            GridView _Dgrid_DepartamentosDisponibles = Dgrid_DepartamentosDisponibles;
            GridView _Dgrid_DepartamentosAccesos = Dgrid_DepartamentosAccesos;

            if (_Dgrid_DepartamentosDisponibles.RowCount > 0)
            {
                // Every row is copied before any is deleted. Deleting inside this loop would shift
                // the row handles under i, so rows would be skipped. For example, with 3 rows,
                // handles 0, 1 and 2 are copied, and only then does the delete loop start.
                for (int i = 0; i < _Dgrid_DepartamentosDisponibles.RowCount; i++)
                {
                    // AddNewRow focuses the new row, which is why FocusedRowHandle on the access
                    // view is the target of each SetRowCellValue below.
                    _Dgrid_DepartamentosAccesos.AddNewRow();
                    // The six field names must match between the two views, since each value is
                    // read and written by field name.
                    _Dgrid_DepartamentosAccesos.SetRowCellValue(_Dgrid_DepartamentosAccesos.FocusedRowHandle, "codigo_departamento", _Dgrid_DepartamentosDisponibles.GetRowCellValue(i, "codigo_departamento"));
                    _Dgrid_DepartamentosAccesos.SetRowCellValue(_Dgrid_DepartamentosAccesos.FocusedRowHandle, "descripcion", _Dgrid_DepartamentosDisponibles.GetRowCellValue(i, "descripcion"));
                    _Dgrid_DepartamentosAccesos.SetRowCellValue(_Dgrid_DepartamentosAccesos.FocusedRowHandle, "codigo_linea", _Dgrid_DepartamentosDisponibles.GetRowCellValue(i, "codigo_linea"));
                    _Dgrid_DepartamentosAccesos.SetRowCellValue(_Dgrid_DepartamentosAccesos.FocusedRowHandle, "codigo_registro", _Dgrid_DepartamentosDisponibles.GetRowCellValue(i, "codigo_registro"));
                    _Dgrid_DepartamentosAccesos.SetRowCellValue(_Dgrid_DepartamentosAccesos.FocusedRowHandle, "id_usuario_departamento", _Dgrid_DepartamentosDisponibles.GetRowCellValue(i, "id_usuario_departamento"));
                    _Dgrid_DepartamentosAccesos.SetRowCellValue(_Dgrid_DepartamentosAccesos.FocusedRowHandle, "id_registro_departamento", _Dgrid_DepartamentosDisponibles.GetRowCellValue(i, "id_registro_departamento"));
                    // Commits the new row before the next AddNewRow starts another one.
                    _Dgrid_DepartamentosAccesos.UpdateCurrentRow();
                }
                // Focuses handle 0 and deletes the selection repeatedly until the view reports no
                // rows. Each delete fires Dgrid_DepartamentosDisponibles_RowDeleted, which updates
                // the labels; with 3 rows they step through (2), (1), (0).
                while (_Dgrid_DepartamentosDisponibles.RowCount > 0)
                {
                    _Dgrid_DepartamentosDisponibles.FocusedRowHandle = 0;
                    _Dgrid_DepartamentosDisponibles.DeleteSelectedRows();
                }

                // Sets the final button state directly, although the RowDeleted handler has
                // already applied the same values during the delete loop.
                Btn_TodosDepartamento.Enabled = false;
                Btn_AgregarDepartamento.Enabled = false;
                Btn_QuitarDepartamento.Enabled = true;
                Btn_NingunoDepartamento.Enabled = true;
                Botones.Hay_Cambios = true;
            }
            else
                XtraMessageBox.Show("No hay departamentos para agregar.", "AVISO - DEPARTAMENTO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Moves only the focused available department into the access view. With no rows it warns
        /// that there is nothing to add; with no usable focus it asks the user to pick one.
        /// </summary>
        private void Btn_AgregarDepartamento_Click(object sender, EventArgs e)
        {
            GridView _Dgrid_DepartamentosDisponibles = Dgrid_DepartamentosDisponibles;
            GridView _Dgrid_DepartamentosAccesos = Dgrid_DepartamentosAccesos;

            if (_Dgrid_DepartamentosDisponibles.RowCount > 0)
            {
                // The focused handle must be a valid data row and not the auto-filter row. A click
                // while the filter row is focused therefore shows the selection prompt instead of
                // copying filter input as data.
                if (_Dgrid_DepartamentosDisponibles.IsValidRowHandle(_Dgrid_DepartamentosDisponibles.FocusedRowHandle) && _Dgrid_DepartamentosDisponibles.IsFilterRow(_Dgrid_DepartamentosDisponibles.FocusedRowHandle) == false)
                {
                    // AddNewRow shifts focus on the access view only, so the source's
                    // FocusedRowHandle still points at the row being moved while its values are
                    // read.
                    _Dgrid_DepartamentosAccesos.AddNewRow();
                    _Dgrid_DepartamentosAccesos.SetRowCellValue(_Dgrid_DepartamentosAccesos.FocusedRowHandle, "codigo_departamento", _Dgrid_DepartamentosDisponibles.GetRowCellValue(_Dgrid_DepartamentosDisponibles.FocusedRowHandle, "codigo_departamento"));
                    _Dgrid_DepartamentosAccesos.SetRowCellValue(_Dgrid_DepartamentosAccesos.FocusedRowHandle, "descripcion", _Dgrid_DepartamentosDisponibles.GetRowCellValue(_Dgrid_DepartamentosDisponibles.FocusedRowHandle, "descripcion"));
                    _Dgrid_DepartamentosAccesos.SetRowCellValue(_Dgrid_DepartamentosAccesos.FocusedRowHandle, "codigo_linea", _Dgrid_DepartamentosDisponibles.GetRowCellValue(_Dgrid_DepartamentosDisponibles.FocusedRowHandle, "codigo_linea"));
                    _Dgrid_DepartamentosAccesos.SetRowCellValue(_Dgrid_DepartamentosAccesos.FocusedRowHandle, "codigo_registro", _Dgrid_DepartamentosDisponibles.GetRowCellValue(_Dgrid_DepartamentosDisponibles.FocusedRowHandle, "codigo_registro"));
                    _Dgrid_DepartamentosAccesos.SetRowCellValue(_Dgrid_DepartamentosAccesos.FocusedRowHandle, "id_usuario_departamento", _Dgrid_DepartamentosDisponibles.GetRowCellValue(_Dgrid_DepartamentosDisponibles.FocusedRowHandle, "id_usuario_departamento"));
                    _Dgrid_DepartamentosAccesos.SetRowCellValue(_Dgrid_DepartamentosAccesos.FocusedRowHandle, "id_registro_departamento", _Dgrid_DepartamentosDisponibles.GetRowCellValue(_Dgrid_DepartamentosDisponibles.FocusedRowHandle, "id_registro_departamento"));
                    _Dgrid_DepartamentosAccesos.UpdateCurrentRow();
                    // Deleting the source row fires the RowDeleted handler, which refreshes both
                    // count labels. The label text is therefore not set in this method.
                    _Dgrid_DepartamentosDisponibles.DeleteSelectedRows();
                    // Example: with 2 available rows, one click leaves 1 row and the add buttons
                    // stay enabled. A second click leaves 0, which takes the first branch and
                    // disables them.
                    if (_Dgrid_DepartamentosDisponibles.RowCount == 0)
                    {
                        Btn_TodosDepartamento.Enabled = false;
                        Btn_AgregarDepartamento.Enabled = false;
                    }
                    else
                    {
                        // Remove buttons are not touched in the empty branch, because the
                        // RowDeleted handler has already enabled them.
                        Btn_TodosDepartamento.Enabled = true;
                        Btn_AgregarDepartamento.Enabled = true;
                        Btn_QuitarDepartamento.Enabled = true;
                        Btn_NingunoDepartamento.Enabled = true;
                    }
                    Botones.Hay_Cambios = true;
                }
                else
                    XtraMessageBox.Show("Debe seleccionar el departamento que desea agregar.", "Seleccionar Departamento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
                XtraMessageBox.Show("No hay departamentos para agregar.", "AVISO - DEPARTAMENTO", MessageBoxButtons.OK, MessageBoxIcon.Warning);

        }

        /// <summary>
        /// Reverse of Btn_AgregarDepartamento_Click: the focused access row is copied back into the
        /// available view and then deleted from the access view. The same empty-grid and filter-row
        /// checks apply.
        /// </summary>
        private void Btn_QuitarDepartamento_Click(object sender, EventArgs e)
        {
            GridView _Dgrid_DepartamentosDisponibles = Dgrid_DepartamentosDisponibles;
            GridView _Dgrid_DepartamentosAccesos = Dgrid_DepartamentosAccesos;

            if (_Dgrid_DepartamentosAccesos.RowCount > 0)
            {
                if (_Dgrid_DepartamentosAccesos.IsValidRowHandle(_Dgrid_DepartamentosAccesos.FocusedRowHandle) && _Dgrid_DepartamentosAccesos.IsFilterRow(_Dgrid_DepartamentosAccesos.FocusedRowHandle) == false)
                {
                    // Focus moves to the new available row, but the access view keeps its own
                    // focus. The reads below still address the row being removed.
                    _Dgrid_DepartamentosDisponibles.AddNewRow();
                    _Dgrid_DepartamentosDisponibles.SetRowCellValue(_Dgrid_DepartamentosDisponibles.FocusedRowHandle, "codigo_departamento", _Dgrid_DepartamentosAccesos.GetRowCellValue(_Dgrid_DepartamentosAccesos.FocusedRowHandle, "codigo_departamento"));
                    _Dgrid_DepartamentosDisponibles.SetRowCellValue(_Dgrid_DepartamentosDisponibles.FocusedRowHandle, "descripcion", _Dgrid_DepartamentosAccesos.GetRowCellValue(_Dgrid_DepartamentosAccesos.FocusedRowHandle, "descripcion"));
                    _Dgrid_DepartamentosDisponibles.SetRowCellValue(_Dgrid_DepartamentosDisponibles.FocusedRowHandle, "codigo_linea", _Dgrid_DepartamentosAccesos.GetRowCellValue(_Dgrid_DepartamentosAccesos.FocusedRowHandle, "codigo_linea"));
                    _Dgrid_DepartamentosDisponibles.SetRowCellValue(_Dgrid_DepartamentosDisponibles.FocusedRowHandle, "codigo_registro", _Dgrid_DepartamentosAccesos.GetRowCellValue(_Dgrid_DepartamentosAccesos.FocusedRowHandle, "codigo_registro"));
                    _Dgrid_DepartamentosDisponibles.SetRowCellValue(_Dgrid_DepartamentosDisponibles.FocusedRowHandle, "id_usuario_departamento", _Dgrid_DepartamentosAccesos.GetRowCellValue(_Dgrid_DepartamentosAccesos.FocusedRowHandle, "id_usuario_departamento"));
                    _Dgrid_DepartamentosDisponibles.SetRowCellValue(_Dgrid_DepartamentosDisponibles.FocusedRowHandle, "id_registro_departamento", _Dgrid_DepartamentosAccesos.GetRowCellValue(_Dgrid_DepartamentosAccesos.FocusedRowHandle, "id_registro_departamento"));
                    _Dgrid_DepartamentosDisponibles.UpdateCurrentRow();
                    // Fires Dgrid_DepartamentosAccesos_RowDeleted, which refreshes both labels and
                    // re-enables the add buttons.
                    _Dgrid_DepartamentosAccesos.DeleteSelectedRows();
                    // Once the access view is empty, only the remove buttons are disabled. The add
                    // buttons were already enabled by the RowDeleted handler.
                    if (_Dgrid_DepartamentosAccesos.RowCount == 0)
                    {
                        Btn_QuitarDepartamento.Enabled = false;
                        Btn_NingunoDepartamento.Enabled = false;
                    }
                    else
                    {
                        Btn_TodosDepartamento.Enabled = true;
                        Btn_AgregarDepartamento.Enabled = true;
                        Btn_QuitarDepartamento.Enabled = true;
                        Btn_NingunoDepartamento.Enabled = true;
                    }
                    Botones.Hay_Cambios = true;
                }
                else
                    XtraMessageBox.Show("Debe seleccionar el departamento que desea quitar.", "Seleccionar Departamento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
                XtraMessageBox.Show("No hay departamentos para quitar.", "AVISO - DEPARTAMENTOS", MessageBoxButtons.OK, MessageBoxIcon.Warning);

        }

        /// <summary>
        /// Reverse of Btn_TodosDepartamento_Click: every granted department returns to the
        /// available view. Rows are copied first and deleted afterwards, for the same
        /// handle-shifting reason.
        /// </summary>
        private void Btn_NingunoDepartamento_Click(object sender, EventArgs e)
        {
            GridView _Dgrid_DepartamentosDisponibles = Dgrid_DepartamentosDisponibles;
            GridView _Dgrid_DepartamentosAccesos = Dgrid_DepartamentosAccesos;

            if (_Dgrid_DepartamentosAccesos.RowCount > 0)
            {
                // RowCount is read on each pass but stays constant during this loop, because only
                // the other view is growing.
                for (int i = 0; i < _Dgrid_DepartamentosAccesos.RowCount; i++)
                {
                    _Dgrid_DepartamentosDisponibles.AddNewRow();
                    _Dgrid_DepartamentosDisponibles.SetRowCellValue(_Dgrid_DepartamentosDisponibles.FocusedRowHandle, "codigo_departamento", _Dgrid_DepartamentosAccesos.GetRowCellValue(i, "codigo_departamento"));
                    _Dgrid_DepartamentosDisponibles.SetRowCellValue(_Dgrid_DepartamentosDisponibles.FocusedRowHandle, "descripcion", _Dgrid_DepartamentosAccesos.GetRowCellValue(i, "descripcion"));
                    _Dgrid_DepartamentosDisponibles.SetRowCellValue(_Dgrid_DepartamentosDisponibles.FocusedRowHandle, "codigo_linea", _Dgrid_DepartamentosAccesos.GetRowCellValue(i, "codigo_linea"));
                    _Dgrid_DepartamentosDisponibles.SetRowCellValue(_Dgrid_DepartamentosDisponibles.FocusedRowHandle, "codigo_registro", _Dgrid_DepartamentosAccesos.GetRowCellValue(i, "codigo_registro"));
                    _Dgrid_DepartamentosDisponibles.SetRowCellValue(_Dgrid_DepartamentosDisponibles.FocusedRowHandle, "id_usuario_departamento", _Dgrid_DepartamentosAccesos.GetRowCellValue(i, "id_usuario_departamento"));
                    _Dgrid_DepartamentosDisponibles.SetRowCellValue(_Dgrid_DepartamentosDisponibles.FocusedRowHandle, "id_registro_departamento", _Dgrid_DepartamentosAccesos.GetRowCellValue(i, "id_registro_departamento"));
                    _Dgrid_DepartamentosDisponibles.UpdateCurrentRow();
                }
                // Each pass deletes the row at handle 0 until none remain. Every deletion fires
                // the access view's RowDeleted handler, which updates the labels.
                while (_Dgrid_DepartamentosAccesos.RowCount > 0)
                {
                    _Dgrid_DepartamentosAccesos.FocusedRowHandle = 0;
                    _Dgrid_DepartamentosAccesos.DeleteSelectedRows();
                }

                // Leaves remove disabled and add enabled, since every department is now in the
                // available view.
                Btn_QuitarDepartamento.Enabled = false;
                Btn_NingunoDepartamento.Enabled = false;
                Btn_TodosDepartamento.Enabled = true;
                Btn_AgregarDepartamento.Enabled = true;
                Botones.Hay_Cambios = true;
            }
            else
                XtraMessageBox.Show("No hay departamentos para quitar.", "AVISO - DEPARTAMENTOS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Moves every available schedule into the access view using the same
        /// copy-all-then-delete-all order as the department version. Only three fields are copied
        /// for schedules.
        /// </summary>
        private void Btn_TodosHorarios_Click(object sender, EventArgs e)
        {
            GridView _Dgrid_HorariosDisponibles = Dgrid_HorariosDisponibles;
            GridView _Dgrid_HorariosAccesos = Dgrid_HorariosAccesos;

            if (_Dgrid_HorariosDisponibles.RowCount > 0)
            {
                // Copies by visible row index 0..RowCount-1 before any row is removed, so no
                // handle shifts while reading.
                for (int i = 0; i < _Dgrid_HorariosDisponibles.RowCount; i++)
                {
                    // The new row becomes the focused row of the access view, and the three
                    // SetRowCellValue calls fill it.
                    _Dgrid_HorariosAccesos.AddNewRow();
                    _Dgrid_HorariosAccesos.SetRowCellValue(_Dgrid_HorariosAccesos.FocusedRowHandle, "codigo_turno", _Dgrid_HorariosDisponibles.GetRowCellValue(i, "codigo_turno"));
                    _Dgrid_HorariosAccesos.SetRowCellValue(_Dgrid_HorariosAccesos.FocusedRowHandle, "descripcion", _Dgrid_HorariosDisponibles.GetRowCellValue(i, "descripcion"));
                    _Dgrid_HorariosAccesos.SetRowCellValue(_Dgrid_HorariosAccesos.FocusedRowHandle, "id_usuario_turno", _Dgrid_HorariosDisponibles.GetRowCellValue(i, "id_usuario_turno"));
                    // Commits the new row so the next AddNewRow starts a separate record.
                    _Dgrid_HorariosAccesos.UpdateCurrentRow();
                }
                // Empties the source one focused row at a time. Each delete triggers
                // Dgrid_HorariosDisponibles_RowDeleted, which keeps both schedule labels current.
                while (_Dgrid_HorariosDisponibles.RowCount > 0)
                {
                    _Dgrid_HorariosDisponibles.FocusedRowHandle = 0;
                    _Dgrid_HorariosDisponibles.DeleteSelectedRows();
                }

                // Nothing remains to add, so only the remove-side buttons are left enabled.
                Btn_TodosHorarios.Enabled = false;
                Btn_AgregarHorarios.Enabled = false;
                Btn_QuitarHorarios.Enabled = true;
                Btn_NingunoHorarios.Enabled = true;
                Botones.Hay_Cambios = true;
            }
            else
                XtraMessageBox.Show("No hay horarios para agregar.", "AVISO - HORARIO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Moves the focused available schedule into the access view under the same checks as the
        /// department version. The checks are a non-empty view and a focused real data row that is
        /// not the filter row.
        /// </summary>
        private void Btn_AgregarHorarios_Click(object sender, EventArgs e)
        {
            GridView _Dgrid_HorariosDisponibles = Dgrid_HorariosDisponibles;
            GridView _Dgrid_HorariosAccesos = Dgrid_HorariosAccesos;

            if (_Dgrid_HorariosDisponibles.RowCount > 0)
            {
                // An invalid handle or the auto-filter row gives the "select a schedule" prompt,
                // and nothing is copied or deleted.
                if (_Dgrid_HorariosDisponibles.IsValidRowHandle(_Dgrid_HorariosDisponibles.FocusedRowHandle) && _Dgrid_HorariosDisponibles.IsFilterRow(_Dgrid_HorariosDisponibles.FocusedRowHandle) == false)
                {
                    // Values are read from the source's focused row while the access view's focus
                    // sits on its new row.
                    _Dgrid_HorariosAccesos.AddNewRow();
                    _Dgrid_HorariosAccesos.SetRowCellValue(_Dgrid_HorariosAccesos.FocusedRowHandle, "codigo_turno", _Dgrid_HorariosDisponibles.GetRowCellValue(_Dgrid_HorariosDisponibles.FocusedRowHandle, "codigo_turno"));
                    _Dgrid_HorariosAccesos.SetRowCellValue(_Dgrid_HorariosAccesos.FocusedRowHandle, "descripcion", _Dgrid_HorariosDisponibles.GetRowCellValue(_Dgrid_HorariosDisponibles.FocusedRowHandle, "descripcion"));
                    _Dgrid_HorariosAccesos.SetRowCellValue(_Dgrid_HorariosAccesos.FocusedRowHandle, "id_usuario_turno", _Dgrid_HorariosDisponibles.GetRowCellValue(_Dgrid_HorariosDisponibles.FocusedRowHandle, "id_usuario_turno"));
                    _Dgrid_HorariosAccesos.UpdateCurrentRow();
                    // Removing the source row fires the schedules RowDeleted handler, which
                    // updates the labels and enables the remove buttons.
                    _Dgrid_HorariosDisponibles.DeleteSelectedRows();
                    if (_Dgrid_HorariosDisponibles.RowCount == 0)
                    {
                        Btn_TodosHorarios.Enabled = false;
                        Btn_AgregarHorarios.Enabled = false;
                    }
                    else
                    {
                        Btn_TodosHorarios.Enabled = true;
                        Btn_AgregarHorarios.Enabled = true;
                        Btn_QuitarHorarios.Enabled = true;
                        Btn_NingunoHorarios.Enabled = true;
                    }
                    // Marks the form dirty so closing asks for confirmation, even though the
                    // RowDeleted handler already set the flag.
                    Botones.Hay_Cambios = true;
                }
                else
                    XtraMessageBox.Show("Debe seleccionar el horario que desea agregar.", "Seleccionar Horario", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
                XtraMessageBox.Show("No hay horarios para agregar.", "AVISO - HORARIO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        #endregion
    }
}
