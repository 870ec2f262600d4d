/*
 * Edits which header is assigned to each payment type, either for one company (HEADER_EMPRESA) or
 * for one plant of a company (HEADER_PLANTA), as chosen by the constructor flag. On load the two
 * lookup lists are filled, then the stored assignments are read into a DataTable bound to the
 * grid, with a unique constraint on tipo_pago. Rows are added only through the new-item row, where
 * they are validated and stamped with the company and plant codes, and removed with Quitar; each
 * change only raises hay_cambios and enables Salvar. Saving deletes every stored row for the key
 * and re-inserts each grid row through a stored procedure, and both close paths ask before
 * discarding unsaved edits.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.ComponentModel;
using Funciones_Comunes.Clases;
using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;

namespace Setup_BRANELOR.Mantenimientos
{
    public partial class Mantenimiento_AsignarHeader : DevExpress.XtraEditors.XtraForm
    {
        // DECLARACION DE VARIABLES
        readonly FuncionesComunes funciones = new FuncionesComunes();
        /// <summary>
        /// Scratch table that each of the three loaders overwrites; the grid and the combos keep
        /// their own DataSource references, so reloading a combo later does not rebind the grid.
        /// </summary>
        System.Data.DataTable tabla;
        System.Data.DataTable tabla_empresa = new System.Data.DataTable();
        /// <summary>
        /// Shared by the loaders and the delete step: each method sets titulo and mensaje before
        /// running comando, so its catch blocks show text that matches that step.
        /// </summary>
        private string comando = "";
        private string titulo = "";
        private string mensaje = "";
        private string filtro = "";
        /// <summary>
        /// Return code from the stored procedure; when the call fails, InsertarHeader maps codes 1,
        /// 2 and 3 to a message.
        /// </summary>
        private int valor_retornado = 0;
        /// <summary>
        /// True works on HEADER_EMPRESA by company code; false works on HEADER_PLANTA by company
        /// and plant code.
        /// </summary>
        readonly bool Empresa;
        private SqlParameter[] lista_parametros;
        private bool error = false;
        /// <summary>
        /// Set by ValidateRow so that InvalidRowException can tell an incomplete row from a
        /// duplicate tipo_pago.
        /// </summary>
        private bool registroVacio = false;
        /// <summary>
        /// Raised by adding or removing a row, and cleared only by a full save or by confirming
        /// Salir.
        /// </summary>
        private bool hay_cambios = false;

        /// <summary>
        /// Codigo_Empresa, and in plant mode Codigo_Planta, must be set after construction and
        /// before the form is shown, because Load runs the queries with them.
        /// </summary>
        public Mantenimiento_AsignarHeader(bool empresa = true)
        {
            InitializeComponent();
            GridViewPersonalizarColumnas personalizar = new GridViewPersonalizarColumnas(Dgrid_EmpresaHeader);
            Empresa = empresa;
            if (empresa)
                LayoutPlanta.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            else
                gb_Lista_Header_TipoPago.Text = "Lista de Headers por Tipo de Pago";
            // Hooked here, so the window's own close button also gets the unsaved-changes prompt.
            FormClosing += Formulario_FormClosing;
        }

        private void Mantenimiento_AsignarHeader_Load(object sender, EventArgs e)
        {
            Llenar_ComboTipoPago();
            Llenar_ComboHeader();
            // The assignments load last, so the shared tabla field ends up holding the grid's
            // table.
            Cargar_ConsultaHeader();
        }

        /// <summary>
        /// The codes can only be written from outside; the descriptions go straight into the
        /// read-only text boxes and are read back trimmed.
        /// </summary>
        public string Codigo_Empresa { private get; set; }
        public string Descripcion_Empresa { private get { return Txt_Empresa.Text.Trim(); } set { Txt_Empresa.EditValue = value; } }
        public string Codigo_Planta { private get; set; }
        public string Descripcion_Planta { private get { return Txt_Planta.Text.Trim(); } set { Txt_Planta.EditValue = value; } }

        /// <summary>
        /// Doubles each single quote and turns null into an empty string, so AB'C becomes AB''C
        /// inside the quoted literal and a null code compares against ''.
        /// </summary>
        private static string ValorSQL(string valor)
        {
            return (valor ?? "").Replace("'", "''");
        }

        private void Cargar_ConsultaHeader()
        {
            try
            {
                titulo = "ERROR CARGANDO HEADER ASIGNADOS";
                mensaje = "Ha ocurrido un error cargando los headers asignados.\n\nDetalles del Error:\n\n";
                if (Empresa)
                    comando = "select * from HEADER_EMPRESA where codigo_empresa = '" + ValorSQL(Codigo_Empresa) + "'";
                else
                    comando = "select * from HEADER_PLANTA where codigo_empresa = '" + ValorSQL(Codigo_Empresa) + "' and codigo_planta = '" + ValorSQL(Codigo_Planta) + "'";
                tabla = comando.EjecutarSQL();
                // Each payment type may appear only once. Adding a second row with the same
                // tipo_pago throws, which ends in InvalidRowException. If the stored data already
                // repeats a tipo_pago, adding the constraint throws, and the grid is left unbound.
                tabla.Constraints.Add(new UniqueConstraint(tabla.Columns["tipo_pago"]));
                DgridControl_EmpresaHeader.DataSource = tabla;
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

        private void Llenar_ComboTipoPago()
        {
            try
            {
                titulo = "ERROR CARGANDO DATOS TIPO PAGO";
                mensaje = "Ha ocurrido un error cargando los datos de los tipos de pago.\n\nDetalles del Error:\n\n";
                // The dropdown lists the payment types in prioridad order.
                comando = "select * from TIPOPAGO order by prioridad";
                tabla = comando.EjecutarSQL();
                Combo_TipoPago.DataSource = tabla;
                Combo_TipoPago.DisplayMember = "Descripcion";
                Combo_TipoPago.ValueMember = "tipo_pago";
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

        private void Llenar_ComboHeader()
        {
            try
            {
                titulo = "ERROR CARGANDO DATOS HEADER";
                mensaje = "Ha ocurrido un error cargando los datos del header.\n\nDetalles del Error:\n\n";
                // Builds the text the combo shows. For example, header H1 with descripcion Caja
                // shows as "H1  -  Caja", while the value stored in the grid stays H1.
                comando = "select *, descripcion_compuesta = header +'  -  '+ descripcion from HEADER";
                tabla = comando.EjecutarSQL();
                Combo_Header.DataSource = tabla;
                Combo_Header.DisplayMember = "descripcion_compuesta";
                Combo_Header.ValueMember = "header";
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
        /// Replaces the stored set with the grid's rows. A failed delete returns false before any
        /// insert; a failed insert shows its own message and leaves the rows already written in
        /// place. Returns true only when the delete and every insert succeed.
        /// </summary>
        private bool InsertarHeader()
        {
            bool fallo = false;
            mensaje = "";
            valor_retornado = 0;
            GridView vista_transferir_datos = Dgrid_EmpresaHeader;
            // Clearing first lets a plain ADD be used for every row, including rows that were
            // already stored.
            if (!EliminarHeader())
                return false;
            // The loop does not stop on error. After a failed row it goes on with the next one,
            // and "fallo" keeps that a row failed, so the success message needs every insert.
            for (int i = 0; i < vista_transferir_datos.RowCount; i++)
            {
                if (Empresa)
                {
                    lista_parametros = new SqlParameter[]
                    {
                    new SqlParameter("@Modo", "ADD"),
                    new SqlParameter("@Tipo_Pago", vista_transferir_datos.GetRowCellValue(i, "tipo_pago").ToString()),
                    new SqlParameter("@Codigo_Empresa", vista_transferir_datos.GetRowCellValue(i, "codigo_empresa").ToString()),
                    new SqlParameter("@Header",vista_transferir_datos.GetRowCellValue(i, "header").ToString()),
                    };
                    valor_retornado = funciones.EjecutarSP("sp_MantenimientoHeaderEmpresa", lista_parametros, out error, null, 0, null, true);
                }
                else
                {
                    // The plant variant differs only by the extra @Codigo_Planta parameter and the
                    // procedure it calls.
                    lista_parametros = new SqlParameter[]
                    {
                    new SqlParameter("@Modo", "ADD"),
                    new SqlParameter("@Tipo_Pago", vista_transferir_datos.GetRowCellValue(i, "tipo_pago").ToString()),
                    new SqlParameter("@Codigo_Planta", vista_transferir_datos.GetRowCellValue(i, "codigo_planta").ToString()),
                    new SqlParameter("@Codigo_Empresa", vista_transferir_datos.GetRowCellValue(i, "codigo_empresa").ToString()),
                    new SqlParameter("@Header",vista_transferir_datos.GetRowCellValue(i, "header").ToString()),
                    };
                    valor_retornado = funciones.EjecutarSP("sp_MantenimientoHeaderPlanta", lista_parametros, out error, null, 0, null, true);
                }
                if (error)
                {
                    fallo = true;
                    // Only codes 1, 2 and 3 have their own text; any other code leaves mensaje as
                    // it was.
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
            if (!fallo)
                XtraMessageBox.Show(this, "El proceso se realizó correctamente.", "PROCESO REALIZADO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return !fallo;
        }

        /// <summary>
        /// Runs one delete for the current key. Any exception is shown and turned into false, which
        /// stops InsertarHeader before it writes anything.
        /// </summary>
        private bool EliminarHeader()
        {
            try
            {
                titulo = "ERROR ELIMINANDO HEADERS";
                mensaje = "Ha ocurrido un error eliminando los headers.\n\nDetalles del Error:\n\n";
                if (Empresa)
                    comando = "delete HEADER_EMPRESA where codigo_empresa = '" + ValorSQL(Codigo_Empresa) + "'";
                else
                    comando = "delete HEADER_PLANTA where codigo_empresa = '" + ValorSQL(Codigo_Empresa) + "' and codigo_planta = '" + ValorSQL(Codigo_Planta) + "'";
                comando.Ejecutar(true);
            }
            catch (SqlException ex)
            {
                XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, mensaje + ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// A left click on a data cell opens the maintenance window for that column's table as a
        /// modal dialog, then reloads the matching combo so new entries appear. The match is on the
        /// column Caption, so renaming a caption in the designer stops the click from doing
        /// anything.
        /// </summary>
        private void Dgrid_EmpresaHeader_MouseDown(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            GridHitInfo info;
            info = view.CalcHitInfo(e.Location);
            if (info.HitTest == GridHitTest.RowCell)
            {
                if (e.Button == MouseButtons.Left)
                {
                    switch (info.Column.Caption)
                    {
                        case "Tipo de Pago":
                            Mantenimiento_Tipo_Pago formularioTipoPago = new Mantenimiento_Tipo_Pago();
                            formularioTipoPago.ShowDialog(this);
                            formularioTipoPago.Dispose();
                            Llenar_ComboTipoPago();
                            break;
                        case "Header":
                            Mantenimiento_Header formularioHeader = new Mantenimiento_Header();
                            formularioHeader.ShowDialog(this);
                            formularioHeader.Dispose();
                            Llenar_ComboHeader();
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Only the new-item row can be edited. To change a stored assignment, remove it with
        /// Quitar and add it again.
        /// </summary>
        private void Dgrid_EmpresaHeader_ShowingEditor(object sender, CancelEventArgs e)
        {
            e.Cancel = Dgrid_EmpresaHeader.FocusedRowHandle != DevExpress.XtraGrid.GridControl.NewItemRowHandle;
        }

        /// <summary>
        /// A row with an empty tipo_pago or header is rejected and flagged as empty. A complete new
        /// row gets the owner codes and is committed to the DataTable.
        /// </summary>
        private void Dgrid_EmpresaHeader_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            GridView view = sender as GridView;
            registroVacio = false;
            if (string.IsNullOrEmpty(view.GetFocusedRowCellValue("tipo_pago").ToString()) || string.IsNullOrEmpty(view.GetFocusedRowCellValue("header").ToString()))
            {
                registroVacio = true;
                e.Valid = false;
            }
            else
            {
                if (e.RowHandle == DevExpress.XtraGrid.GridControl.NewItemRowHandle)
                {
                    // The hidden key columns are filled from the form's properties, so every added
                    // row belongs to the current company, or to the current company and plant.
                    view.SetRowCellValue(e.RowHandle, "codigo_empresa", Codigo_Empresa);
                    if (!Empresa)
                        view.SetRowCellValue(e.RowHandle, "codigo_planta", Codigo_Planta);
                    // Committing here is where the unique constraint on tipo_pago is checked. A
                    // duplicate fails at this step and raises InvalidRowException.
                    view.UpdateCurrentRow();
                    hay_cambios = true;
                    Btn_Salvar.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Decides what the grid does with a rejected new row: stay silent for an incomplete row,
        /// or show a duplicate notice.
        /// </summary>
        private void Dgrid_EmpresaHeader_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            GridView view = sender as GridView;
            if (view.IsNewItemRow(e.RowHandle))
            {
                // NoAction keeps the grid from showing its own error for an incomplete row.
                if (registroVacio)
                    e.ExceptionMode = ExceptionMode.NoAction;
                else
                {
                    XtraMessageBox.Show("El Tipo de Pago y Header seleccionado, ya se encuentra agregado.\nPor favor seleccione otro valor, V E R I F I Q U E...", "AVISO - REGISTRO EXISTE", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The custom notice has already been shown, so the grid's own error handling
                    // is set aside.
                    e.ExceptionMode = ExceptionMode.Ignore;
                }
            }
        }

        /// <summary>
        /// Hides payment types already in the grid by building a filter of the form "tipo_pago !=
        /// 'X' and …" with one clause per row.
        /// </summary>
        private void Combo_TipoPago_PopupFilter(object sender, PopupFilterEventArgs e)
        {
            filtro = "";
            for (int i = 0; i < Dgrid_EmpresaHeader.RowCount; i++)
                filtro += string.Format("tipo_pago != '{0}' and ", Dgrid_EmpresaHeader.GetRowCellValue(i, "tipo_pago"));
            if (!string.IsNullOrEmpty(filtro))
            {
                // Trims the trailing "and". For one row EF, filtro is "tipo_pago != 'EF' and " (22
                // chars); the trimmed text has 21, and taking the untrimmed length minus 4 (18)
                // gives "tipo_pago != 'EF' ".
                filtro = filtro.Trim().Substring(0, filtro.Length - 4);
                e.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse(filtro);
            }
        }

        /// <summary>
        /// Cancels the close only if the user declines while unsaved changes exist.
        /// </summary>
        private void Formulario_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (hay_cambios)
            {
                DialogResult advertencia = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi sale los datos en proceso se perderán.\n\n¿Esta seguro que desea Salir?", "AVISO CERRAR",
                                          MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (advertencia == DialogResult.No)
                    e.Cancel = true;
            }
        }

        private void Btn_Agregar_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Removes the selected rows from the local table only. The database changes on Salvar,
        /// which rewrites the whole set.
        /// </summary>
        private void Btn_Quitar_Click(object sender, EventArgs e)
        {
            if (Dgrid_EmpresaHeader.RowCount > 0)
            {
                DialogResult respuesta = XtraMessageBox.Show("¿Esta seguro que desea Eliminar el Registro?", "ELIMINAR REGISTRO",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (respuesta == DialogResult.Yes)
                {
                    Dgrid_EmpresaHeader.DeleteSelectedRows();
                    hay_cambios = true;
                    Btn_Salvar.Enabled = true;
                }
            }
            else
                XtraMessageBox.Show("Debe seleccionar el registro que desea Eliminar.", "SELECCIONAR REGISTRO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void Btn_Salvar_Click(object sender, EventArgs e)
        {
            // The pending-changes flag is cleared only when the delete and every insert succeeded.
            if (!InsertarHeader())
                return;
            hay_cambios = false;
            Btn_Salvar.Enabled = false;
        }

        private void Btn_imprimir_Click(object sender, EventArgs e)
        {
            // The report title follows the mode chosen in the constructor.
            Dgrid_EmpresaHeader.ReporteGenerico((Empresa ? "Informe de Headers Empresa \npor Tipo de Pago" : "Informe de Headers por Tipo de Pago"), "", "");
        }

        private void Btn_Salir_Click(object sender, EventArgs e)
        {
            if (hay_cambios)
            {
                DialogResult advertencia = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\nSi sale los datos en proceso se perderán.\n\n¿Esta seguro que desea Salir?", "AVISO CERRAR",
                                          MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (advertencia == DialogResult.Yes)
                {
                    // Clearing the flag first keeps Formulario_FormClosing from asking the same
                    // question again during Close.
                    hay_cambios = false;
                    Close();
                }
            }
            else
            {
                // Even with nothing to save, leaving through Salir still asks for confirmation.
                DialogResult respuesta = XtraMessageBox.Show(this, "¿Esta seguro que desea Salir?", "AVISO CERRAR",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (respuesta == DialogResult.Yes)
                    Close();
            }
        }
    }
}
