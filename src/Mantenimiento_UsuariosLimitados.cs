/*
 * Maintains which departments of a company-plant and which active shifts a user may access, with
 * an available grid and a granted grid for each. On load the user and company-plant lookups are
 * filled and their first rows selected. CargarDepartamentos and CargarHorarios then query the
 * catalogue and the user's granted rows, and remove the granted rows from the available table so
 * each item appears in one grid only. Both loads write ModoRegistro, IndiceSeleccionado and
 * Hay_Cambios on the shared Botones control and run in that order, so the shift load can overwrite
 * the mode the department load chose. Eliminar_Registro sends a DEL stored-procedure call for each
 * granted row and then reloads everything.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraSplashScreen;
using Funciones_Comunes.Clases;
using Funciones_Comunes.Controles;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Setup_BRANELOR.Mantenimientos
{
    public partial class Mantenimiento_UsuariosLimitados : XtraForm
    {
        #region "Variables"

        /// <summary>
        /// Used only for stored-procedure calls in Eliminar_Registro; queries go through the static
        /// FuncionesComunesExtension.EjecutarSQL instead.
        /// </summary>
        FuncionesComunes funciones = new FuncionesComunes();
        /// <summary>
        /// Rebuilt before each stored-procedure call, so every row gets its own parameter set.
        /// </summary>
        SqlParameter[] lista_parametros;

        /// <summary>
        /// Wait overlay opened by MostrarEspera in Eliminar_Registro; each exit path there passes
        /// it to WaitForm.CerrarEspera.
        /// </summary>
        IOverlaySplashScreenHandle Espera = null;
        /// <summary>
        /// Shared SQL text, overwritten by every query method just before it runs.
        /// </summary>
        String comando = "";
        String modoRegistro = "";
        /// <summary>
        /// Filled through the out parameter of EjecutarSP and checked after each call, before the
        /// next row is sent.
        /// </summary>
        bool error = false;
        /// <summary>
        /// Row position in the department consulta grid handed to Botones.IndiceSeleccionado; reset
        /// to 0 whenever the record is in ADD mode.
        /// </summary>
        Int32 indice_seleccionado = 0;
        /// <summary>
        /// Reassigned by each combo fill. A lookup that was given a table keeps that table as its
        /// DataSource after this field points to another table.
        /// </summary>
        DataTable tabla = new DataTable();
        /// <summary>
        /// Department catalogue for the selected company-plant, bound to the available grid after
        /// granted rows are removed from it.
        /// </summary>
        DataTable tablaDepartamentos = new DataTable();
        /// <summary>
        /// The user's granted departments for the selected company-plant, bound to the granted
        /// grid.
        /// </summary>
        DataTable tablaDepartamentosAccesos = new DataTable();
        /// <summary>
        /// Active shifts, bound to the available shift grid after the user's granted shifts are
        /// removed.
        /// </summary>
        DataTable tablaHorarios = new DataTable();
        /// <summary>
        /// The user's granted shifts with their descriptions, bound to the granted shift grid.
        /// </summary>
        DataTable tablaHorariosAccesos = new DataTable();
        DataTable tablaConsultaDepartamentos = new DataTable();
        DataTable tablaConsultaHorarios = new DataTable();

        #endregion

        #region "Controles"

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl Lbl_Dias;
        private Funciones_Comunes.Controles.ControlBotones Botones;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit Combo_Usuarios;
        private DevExpress.XtraEditors.LookUpEdit Combo_Empresa;
        private DevExpress.XtraEditors.TextEdit Txt_NombreUsuario;
        private DevExpress.XtraTab.XtraTabControl Tab_AccesosDeptoHorarios;
        private DevExpress.XtraTab.XtraTabPage Tab_AccesoDepartamentos;
        private DevExpress.XtraTab.XtraTabPage Tab_AccesoHorarios;
        private DevExpress.XtraTab.XtraTabControl Tab_Departamentos;
        private DevExpress.XtraTab.XtraTabPage Tab_MantenimientoDepartamento;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraTab.XtraTabPage Tab_ConsultaDepartamento;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraTab.XtraTabControl Tab_Horarios;
        private DevExpress.XtraTab.XtraTabPage Tab_MantenimientoHorarios;
        private DevExpress.XtraTab.XtraTabPage Tab_ConsultaHorarios;
        private DevExpress.XtraEditors.GroupControl Gb_Acciones_Disponibles;
        /// <summary>
        /// Each grid is a GridControl that takes a DataTable as its DataSource, paired with a
        /// GridView from which the code reads RowCount and cell values.
        /// </summary>
        private DevExpress.XtraGrid.GridControl DgridControl_DepartamentosDisponibles;
        private DevExpress.XtraGrid.Views.Grid.GridView Dgrid_DepartamentosDisponibles;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.GroupControl Gb_Acciones_Personal;
        private DevExpress.XtraGrid.GridControl DgridControl_DepartamentosAccesos;
        private DevExpress.XtraGrid.Views.Grid.GridView Dgrid_DepartamentosAccesos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.SimpleButton Btn_NingunoDepartamento;
        private DevExpress.XtraEditors.SimpleButton Btn_QuitarDepartamento;
        private DevExpress.XtraEditors.SimpleButton Btn_AgregarDepartamento;
        private DevExpress.XtraEditors.SimpleButton Btn_TodosDepartamento;
        private DevExpress.XtraEditors.LabelControl Lbl_DepartamentosAccesos;
        private DevExpress.XtraEditors.LabelControl Lbl_DepartamentosDisponibles;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.SimpleButton Btn_NingunoHorarios;
        private DevExpress.XtraEditors.SimpleButton Btn_QuitarHorarios;
        private DevExpress.XtraEditors.SimpleButton Btn_AgregarHorarios;
        private DevExpress.XtraEditors.SimpleButton Btn_TodosHorarios;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraGrid.GridControl DgridControl_HorariosAccesos;
        private DevExpress.XtraGrid.Views.Grid.GridView Dgrid_HorariosAccesos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraEditors.LabelControl Lbl_HorariosAccesos;
        private DevExpress.XtraEditors.GroupControl groupControl8;
        private DevExpress.XtraGrid.GridControl DgridControl_HorariosDisponibles;
        private DevExpress.XtraGrid.Views.Grid.GridView Dgrid_HorariosDisponibles;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraEditors.LabelControl Lbl_HorariosDisponibles;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.GroupControl groupControl9;
        private DevExpress.XtraGrid.GridControl DgridControl_ConsultaHorarios;
        private DevExpress.XtraGrid.Views.Grid.GridView Dgrid_ConsultaHorarios;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraGrid.GridControl DgridControl_ConsultaDepartamentos;
        private DevExpress.XtraGrid.Views.Grid.GridView Dgrid_ConsultaDepartamentos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.Utils.Behaviors.BehaviorManager ManejadorAdornos;
        private DevExpress.Utils.DragDrop.DragDropEvents DragDropEventsDepartamentosDisponibles;
        private DevExpress.Utils.DragDrop.DragDropEvents DragDropEventsDepartamentosAccesos;
        private DevExpress.XtraEditors.GroupControl gb_cantidad_registros;
        private DevExpress.XtraEditors.LabelControl Lbl_TotalDepartamentos;
        private DevExpress.XtraEditors.GroupControl groupControl10;
        private DevExpress.XtraEditors.LabelControl Lbl_TotalUsuarios;
        private DevExpress.Utils.DragDrop.DragDropEvents DragDropEventsHorariosAccesos;
        private DevExpress.Utils.DragDrop.DragDropEvents DragDropEventsHorariosDisponibles;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;

        #endregion

        #region "Constructor"
        public Mantenimiento_UsuariosLimitados()
        {
            InitializeComponent();
        }
        #endregion

        #region "Eventos"
        /// <summary>
        /// Order matters. The combos are filled first because both loads read their selected
        /// values. The consulta grids are filled before CargarDepartamentos, which in UPD mode
        /// looks up the user's row in Dgrid_ConsultaDepartamentos.
        /// </summary>
        private void Mantenimiento_UsuariosLimitados_Load(object sender, EventArgs e)
        {
            Llenar_ComboUsuarios();
            Llenar_ComboEmpresa();
            Cargar_ConsultaDepartamentos();
            Cargar_ConsultaHorarios();
            CargarDepartamentos();
            CargarHorarios();
        }

        /// <summary>
        /// Runs before the company-plant value changes. While Botones reports unsaved changes it
        /// asks for confirmation. Answering No, which is the default button, cancels the change, so
        /// the lookup keeps its old value and nothing reloads.
        /// </summary>
        private void Combo_Empresa_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (Botones.Hay_Cambios)
            {
                System.Windows.Forms.DialogResult resultado = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\n\n" +
                                                             "¿Esta seguro que desea cambiar la Empresa?", "AVISO CERRAR",
                                                             MessageBoxButtons.YesNo,
                                                             MessageBoxIcon.Exclamation,
                                                             MessageBoxDefaultButton.Button2);

                if (resultado == DialogResult.No) e.Cancel = true;
            }
        }

        /// <summary>
        /// Same guard as the company lookup, applied to a change of user.
        /// </summary>
        private void Combo_Usuarios_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (Botones.Hay_Cambios)
            {
                System.Windows.Forms.DialogResult resultado = XtraMessageBox.Show(this, "Hay cambios en proceso sin guardar.\n\n" +
                                                             "¿Esta seguro que desea cambiar el Usuario?", "AVISO CERRAR",
                                                             MessageBoxButtons.YesNo,
                                                             MessageBoxIcon.Exclamation,
                                                             MessageBoxDefaultButton.Button2);

                if (resultado == DialogResult.No) e.Cancel = true;
            }
        }

        /// <summary>
        /// The name box follows the selected row's nombre_usuario on every value change. The grids
        /// reload only when IsModified is set; CargarDatos and GeneraNuevo run both loads
        /// themselves after assigning values.
        /// </summary>
        private void Combo_Usuarios_EditValueChanged(object sender, EventArgs e)
        {
            Txt_NombreUsuario.EditValue = Combo_Usuarios.GetColumnValue("nombre_usuario");

            if (Combo_Usuarios.IsModified)
            {
                // Both loads depend on the user: departments are filtered by user and
                // company-plant, shifts by user alone.
                CargarDepartamentos();
                CargarHorarios();
            }
        }

        private void Combo_Empresa_EditValueChanged(object sender, EventArgs e)
        {
            // Only departments depend on the company-plant, so turns are not reloaded here. Turn
            // accesses shown keep the user a stored record, as a full load leaves it.
            if (Combo_Empresa.IsModified)
            {
                CargarDepartamentos();
                if (Dgrid_HorariosAccesos.RowCount > 0) Botones.ModoRegistro = "UPD";
            }
        }

        /// <summary>
        /// Marks pending changes so the EditValueChanging guards prompt on the next switch; every
        /// load clears the flag again.
        /// </summary>
        private void Combo_Empresa_Modified(object sender, EventArgs e)
        {
            Botones.Hay_Cambios = true;
        }

        private void Combo_Usuarios_Modified(object sender, EventArgs e)
        {
            Botones.Hay_Cambios = true;
        }
        #endregion

        #region "Procedimientos"
        /// <summary>
        /// Clears both lookups and reloads. With no company-plant the department side is unbound
        /// and its buttons disabled; with no user the granted shift grid is unbound and the mode
        /// becomes ADD. The tabs then return to their first pages and Botones resets its own state.
        /// </summary>
        private void GeneraNuevo()
        {
            Combo_Empresa.EditValue = null;
            Combo_Usuarios.EditValue = null;
            CargarDepartamentos();
            CargarHorarios();

            Tab_Departamentos.SelectedTabPageIndex = 0;
            Tab_AccesosDeptoHorarios.SelectedTabPageIndex = 0;
            Botones.InicializarValores();
        }
        /// <summary>
        /// Fills the user lookup ordered by codigo_usuario (the "order by 1"), with the code used
        /// both as the text shown and as the value.
        /// </summary>
        private void Llenar_ComboUsuarios()
        {
            comando = "select codigo_usuario, nombre_usuario from USUARIO order by 1";

            tabla = FuncionesComunesExtension.EjecutarSQL(comando);

            Combo_Usuarios.Properties.DisplayMember = "codigo_usuario";
            Combo_Usuarios.Properties.ValueMember = "codigo_usuario";
            Combo_Usuarios.Properties.DataSource = tabla;
            // Selecting the first row gives the initial loads a user to query and fills the name
            // box from that row.
            Combo_Usuarios.ItemIndex = 0;

            Txt_NombreUsuario.EditValue = Combo_Usuarios.GetColumnValue("nombre_usuario");
        }

        private void Llenar_ComboEmpresa()
        {
            // The lookup value joins company and plant codes with a dash; company "01" with plant
            // "P2" gives "01-P2" and shows as the company description followed by "(P2)".
            // CargarDatos rebuilds the same key to select a row.
            comando = @"select empresa_planta = e.codigo_empresa + '-' + p.codigo_planta,
                               e.codigo_empresa, p.codigo_planta, descripcion = e.descripcion +' ('+ p.codigo_planta +')' 
                        from EMPRESA e inner join PLANTA p on e.codigo_empresa = p.codigo_empresa";

            tabla = FuncionesComunesExtension.EjecutarSQL(comando);

            Combo_Empresa.Properties.DisplayMember = "descripcion";
            Combo_Empresa.Properties.ValueMember = "empresa_planta";
            Combo_Empresa.Properties.DataSource = tabla;
            Combo_Empresa.ItemIndex = 0;
        }

        /// <summary>
        /// Loads the catalogue for the selected company-plant, then the user's grants, removes the
        /// granted departments from the catalogue, sets the add/remove buttons, picks ADD or UPD,
        /// and refreshes the counts in the two labels.
        /// </summary>
        private void CargarDepartamentos()
        {
            if (Combo_Empresa.EditValue != null)
            {
                // id_usuario_departamento = 0 and id_registro_departamento = codigo_registro give
                // catalogue rows the same six columns as granted rows, so rows from either grid
                // carry the same fields.
                comando = @"select codigo_departamento, descripcion, codigo_linea, codigo_registro,
                             id_usuario_departamento = 0, id_registro_departamento = codigo_registro
                             from DEPARTAMENTO where codigo_empresa = " + Combo_Empresa.GetColumnValue("codigo_empresa").Comillas() + @" 
                             and codigo_planta = " + Combo_Empresa.GetColumnValue("codigo_planta").Comillas() + @" order by 2";

                tablaDepartamentos = FuncionesComunesExtension.EjecutarSQL(comando);

                DgridControl_DepartamentosDisponibles.DataSource = tablaDepartamentos;
                Btn_TodosDepartamento.Enabled = true;
                Btn_AgregarDepartamento.Enabled = true;
            }
            else
            {
                // Without a company-plant there is nothing to list: all four buttons are disabled
                // and both department grids are unbound.
                Btn_TodosDepartamento.Enabled = false;
                Btn_AgregarDepartamento.Enabled = false;
                Btn_QuitarDepartamento.Enabled = false;
                Btn_NingunoDepartamento.Enabled = false;

                DgridControl_DepartamentosDisponibles.DataSource = null;
                DgridControl_DepartamentosAccesos.DataSource = null;
            }


            // Tests tablaDepartamentos as last assigned. When no company-plant is selected this is
            // the table from an earlier load, and the inner check on Combo_Empresa then routes to
            // the unbinding branch.
            if (tablaDepartamentos.Rows.Count > 0)
            {
                if (Combo_Empresa.EditValue != null && Combo_Usuarios.EditValue != null)
                {
                    // The join matches on department, line, company and plant. A grant appears
                    // only if its department row exists for that same line and company-plant.
                    comando = @"select ud.codigo_departamento, d.descripcion, ud.codigo_linea, d.codigo_registro,
                             ud.id_usuario_departamento, ud.id_registro_departamento
                             from USUARIO_ACCESO_DEPARTAMENTO ud
                             inner join DEPARTAMENTO d on ud.codigo_departamento = d.codigo_departamento and ud.codigo_linea = d.codigo_linea
                             and ud.codigo_empresa = d.codigo_empresa and ud.codigo_planta = d.codigo_planta
                             where codigo_usuario = " + Combo_Usuarios.EditValue.ToString().Comillas() + @" 
                             and ud.codigo_empresa = " + Combo_Empresa.GetColumnValue("codigo_empresa").Comillas() + @" 
                             and ud.codigo_planta = " + Combo_Empresa.GetColumnValue("codigo_planta").Comillas() + @"";

                    tablaDepartamentosAccesos = FuncionesComunesExtension.EjecutarSQL(comando);

                    DgridControl_DepartamentosAccesos.DataSource = tablaDepartamentosAccesos;

                    if (tablaDepartamentosAccesos.Rows.Count > 0)
                    {
                        DataRow Fila;

                        // For each grant, the catalogue row with the same codigo_registro is
                        // removed. With catalogue registros 10, 11 and 12 and a grant on 11, the
                        // available grid keeps 10 and 12 and the labels read (2) and (1).
                        for (int i = 0; i < tablaDepartamentosAccesos.Rows.Count; i++)
                        {
                            // Field<decimal> requires codigo_registro in the catalogue table to be
                            // a decimal column. The granted value is converted with
                            // Convert.ToDecimal before comparing.
                            Fila = tablaDepartamentos.AsEnumerable().Where(p => p.Field<decimal>("codigo_registro").Equals
                            (Convert.ToDecimal(tablaDepartamentosAccesos.Rows[i]["codigo_registro"]))).FirstOrDefault();

                            if (Fila != null) tablaDepartamentos.Rows.Remove(Fila);
                        }

                        // Rebinding after the removals makes the available grid show the reduced
                        // table.
                        DgridControl_DepartamentosDisponibles.DataSource = tablaDepartamentos;

                        // When every department is already granted, there is nothing left to add.
                        if (tablaDepartamentos.Rows.Count == 0)
                        {
                            Btn_TodosDepartamento.Enabled = false;
                            Btn_AgregarDepartamento.Enabled = false;
                        }

                        Btn_QuitarDepartamento.Enabled = true;
                        Btn_NingunoDepartamento.Enabled = true;
                        // Existing grants mean a save updates the user's record.
                        Botones.ModoRegistro = "UPD";
                    }
                    else
                    {
                        Btn_QuitarDepartamento.Enabled = false;
                        Btn_NingunoDepartamento.Enabled = false;
                        // No grants for this user and company-plant, so a save would insert and
                        // there is nothing to remove.
                        Botones.ModoRegistro = "ADD";
                    }
                }
                else
                {
                    DgridControl_DepartamentosAccesos.DataSource = null;
                    // Company-plant set but no user: no grants can be shown and the record starts
                    // as ADD.
                    Botones.ModoRegistro = "ADD";
                    Btn_QuitarDepartamento.Enabled = false;
                    Btn_NingunoDepartamento.Enabled = false;
                }
            }
            else
            {
                // The catalogue is empty, so no button has anything to act on.
                DgridControl_DepartamentosAccesos.DataSource = null;
                Btn_TodosDepartamento.Enabled = false;
                Btn_AgregarDepartamento.Enabled = false;
                Btn_QuitarDepartamento.Enabled = false;
                Btn_NingunoDepartamento.Enabled = false;
                Botones.ModoRegistro = "ADD";
            }

            // The mode tested here is the one this method has just set, before CargarHorarios
            // runs. In UPD mode ObtenerIndice finds the user's row in the department consulta grid
            // so Botones points at that record.
            if (Botones.ModoRegistro.Equals("ADD"))
            {
                indice_seleccionado = 0;
                Botones.IndiceSeleccionado = indice_seleccionado;
            }
            else
            {
                indice_seleccionado = Dgrid_ConsultaDepartamentos.ObtenerIndice("codigo_usuario", Combo_Usuarios.EditValue);
                Botones.IndiceSeleccionado = indice_seleccionado;
            }

            // Freshly loaded data counts as unchanged, which clears any flag set by the Modified
            // events.
            Botones.Hay_Cambios = false;
            // Counts come from the views' RowCount, so they reflect the rows each grid is showing.
            Lbl_DepartamentosDisponibles.Text = string.Format("Departamentos Disponibles ({0})",Dgrid_DepartamentosDisponibles.RowCount);
            Lbl_DepartamentosAccesos.Text = string.Format("Departamentos con Acceso Concedido ({0})",Dgrid_DepartamentosAccesos.RowCount);
        }

        /// <summary>
        /// Same pattern as CargarDepartamentos for shifts, which are not tied to a company-plant:
        /// only the user filters the grants. This method does not compute an index. In branches
        /// that set no mode, the mode left by the department load stays.
        /// </summary>
        private void CargarHorarios()
        {
            // isnull treats a missing inactivar flag as 'N', so only shifts flagged 'S' are left
            // out.
            comando = @"select codigo_turno, descripcion, id_usuario_turno = 0 from TURNO where isnull(inactivar,'N') <> 'S' order by codigo_turno";
            tablaHorarios = FuncionesComunesExtension.EjecutarSQL(comando);

            DgridControl_HorariosDisponibles.DataSource = tablaHorarios;
            // The add buttons are enabled before the count is known and disabled again below if no
            // shift remains.
            Btn_TodosHorarios.Enabled = true;
            Btn_AgregarHorarios.Enabled = true;

            if (tablaHorarios.Rows.Count > 0)
            {
                if (Combo_Usuarios.EditValue != null)
                {
                    // uh.* brings codigo_turno and id_usuario_turno, which Eliminar_Registro reads
                    // from the granted grid.
                    comando = @"select t.descripcion, uh.* from USUARIO_ACCESO_HORARIO uh
                                 inner join TURNO t on uh.codigo_turno = t.codigo_turno
                                 where uh.codigo_usuario = " + Combo_Usuarios.EditValue.ToString().Comillas();

                    tablaHorariosAccesos = FuncionesComunesExtension.EjecutarSQL(comando);

                    DgridControl_HorariosAccesos.DataSource = tablaHorariosAccesos;

                    if (tablaHorariosAccesos.Rows.Count > 0)
                    {
                        DataRow Fila;

                        // Codes are compared after trimming on both sides, so a granted "T1  "
                        // removes the catalogue row "T1".
                        for (int i = 0; i < tablaHorariosAccesos.Rows.Count; i++)
                        {
                            Fila = tablaHorarios.AsEnumerable().Where(p => p.Field<String>("codigo_turno").Trim().Equals
                            (tablaHorariosAccesos.Rows[i]["codigo_turno"].ToString().Trim())).FirstOrDefault();

                            if (Fila != null) tablaHorarios.Rows.Remove(Fila);
                        }

                        DgridControl_HorariosDisponibles.DataSource = tablaHorarios;

                        // When every active shift is granted, there is nothing left to add.
                        if (tablaHorarios.Rows.Count == 0)
                        {
                            Btn_TodosHorarios.Enabled = false;
                            Btn_AgregarHorarios.Enabled = false;
                        }

                        Btn_QuitarHorarios.Enabled = true;
                        Btn_NingunoHorarios.Enabled = true;
                        // Shift grants also force UPD, so a user with shifts but no departments
                        // ends in UPD. The index stays as CargarDepartamentos set it for ADD,
                        // which is 0.
                        Botones.ModoRegistro = "UPD";
                    }
                    else
                    {
                        // No granted shifts: the remove buttons are disabled and ModoRegistro is
                        // left as the department load set it.
                        Btn_QuitarHorarios.Enabled = false;
                        Btn_NingunoHorarios.Enabled = false;
                    }
                }
                else
                {
                    DgridControl_HorariosAccesos.DataSource = null;
                    // With no user selected, ADD is forced whatever the department load decided.
                    Botones.ModoRegistro = "ADD";
                    Btn_QuitarHorarios.Enabled = false;
                    Btn_NingunoHorarios.Enabled = false;
                }
            }
            else
            {
                // No active shifts at all: there is nothing to show or add, and the mode falls
                // back to ADD.
                DgridControl_HorariosAccesos.DataSource = null;
                Btn_TodosHorarios.Enabled = false;
                Btn_AgregarHorarios.Enabled = false;
                Botones.ModoRegistro = "ADD";
            }

            Botones.Hay_Cambios = false;
            Lbl_HorariosDisponibles.Text = string.Format("Horarios Disponibles ({0})", Dgrid_HorariosDisponibles.RowCount);
            Lbl_HorariosAccesos.Text = string.Format("Horarios con Acceso Concedido ({0})", Dgrid_HorariosAccesos.RowCount);
        }

        /// <summary>
        /// Shows the record at the given row of the department consulta grid. Empty company or user
        /// cells fall back to the first lookup item. Both grids are reloaded, then UPD is forced.
        /// </summary>
        private void CargarDatos(Int32 indice)
        {
            if (Dgrid_ConsultaDepartamentos.GetRowCellValue(indice, "codigo_empresa") == null)
                Combo_Empresa.ItemIndex = 0;
            else
                Combo_Empresa.EditValue = string.Format("{0}-{1}", Dgrid_ConsultaDepartamentos.GetRowCellValue(indice, "codigo_empresa"),
                                                            Dgrid_ConsultaDepartamentos.GetRowCellValue(indice, "codigo_planta"));

            if (Dgrid_ConsultaDepartamentos.GetRowCellValue(indice, "codigo_usuario") == null)
                Combo_Usuarios.ItemIndex = 0;
            else Combo_Usuarios.EditValue = Dgrid_ConsultaDepartamentos.GetRowCellValue(indice, "codigo_usuario");

            CargarDepartamentos();
            CargarHorarios();
            // Set after both loads, which may have chosen ADD. The given index replaces the one
            // CargarDepartamentos computed.
            Botones.ModoRegistro = "UPD";
            Botones.IndiceSeleccionado = indice;

            Tab_Departamentos.SelectedTabPageIndex = 0;
            Tab_AccesosDeptoHorarios.SelectedTabPageIndex = 0;
        }

        /// <summary>
        /// Returns true when a check fails. The company is checked first, and the user is checked
        /// only if the company passes, so at most one warning appears.
        /// </summary>
        private Boolean Validar_Campos_EnBlanco()
        {
            if (Combo_Empresa.ValidarCampo("Atención!!!, debe seleccionar la empresa para continuar...", "AVISO - SELECCIONAR EMPRESA", false))
                return true;
            else if (Combo_Usuarios.ValidarCampo("Atención!!!, debe seleccionar el usuario para continuar...", "AVISO - SELECCIONAR USUARIO", false))
                return true;

            return false;
        }

        private void Eliminar_Registro()
        {
            // A true result means a lookup is empty, so nothing is sent.
            if (Validar_Campos_EnBlanco()) return;

            Espera = this.MostrarEspera(true, true);
            modoRegistro = "DEL";

            // Sends one DEL call per row in the granted department view, using its department,
            // line and both ids together with the selected company, plant and user.
            for (int i = 0; i < Dgrid_DepartamentosAccesos.RowCount; i++)
            {
                lista_parametros = new SqlParameter[]
                {
                    new SqlParameter ("@modo", modoRegistro),
                    new SqlParameter ("@codigo_departamento", Dgrid_DepartamentosAccesos.GetRowCellValue(i,"codigo_departamento").ToString()),
                    new SqlParameter ("@codigo_empresa", Combo_Empresa.GetColumnValue("codigo_empresa")),
                    new SqlParameter ("@codigo_planta", Combo_Empresa.GetColumnValue("codigo_planta")),
                    new SqlParameter ("@codigo_linea", Dgrid_DepartamentosAccesos.GetRowCellValue(i,"codigo_linea").ToString()),
                    new SqlParameter ("@codigo_usuario", Combo_Usuarios.EditValue),
                    new SqlParameter ("@id_usuario_departamento", Convert.ToDecimal(Dgrid_DepartamentosAccesos.GetRowCellValue(i,"id_usuario_departamento"))),
                    new SqlParameter ("@id_registro_departamento", Dgrid_DepartamentosAccesos.GetRowCellValue(i,"id_registro_departamento"))
                };

                funciones.EjecutarSP("Sp_MantenimientoUsuarioAccesoDepartamento", lista_parametros, out error);
                
                // Stops at the first failing call: the overlay is closed and the error is shown.
                // Rows sent before it are not rolled back by this method, and no reload runs on
                // this path.
                if (error)
                {
                    WaitForm.CerrarEspera(Espera);

                    XtraMessageBox.Show(this, "Ha ocurrido un error en la operación.", "ERROR PROCESANDO [SP]",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return;
                }
            }

            // Same per-row DEL loop for granted shifts, run only after every department call has
            // succeeded.
            for (int i = 0; i < Dgrid_HorariosAccesos.RowCount; i++)
            {
                lista_parametros = new SqlParameter[]
                {
                    new SqlParameter ("@modo", modoRegistro),
                    new SqlParameter ("@codigo_turno", Dgrid_HorariosAccesos.GetRowCellValue(i,"codigo_turno").ToString()),
                    new SqlParameter ("@codigo_usuario", Combo_Usuarios.EditValue),
                    new SqlParameter ("@id_usuario_turno", Convert.ToDecimal(Dgrid_HorariosAccesos.GetRowCellValue(i,"id_usuario_turno")))
                };

                funciones.EjecutarSP("Sp_MantenimientoUsuarioAccesoHorario", lista_parametros, out error);

                if (error)
                {
                    WaitForm.CerrarEspera(Espera);

                    XtraMessageBox.Show(this, "Ha ocurrido un error en la operación.", "ERROR PROCESANDO [SP]",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return;
                }
            }

            // The consulta grids are refreshed first so the department load's index lookup sees
            // the remaining records. ModoRegistro is set to ADD before the loads, which then set
            // it again from what they find.
            Cargar_ConsultaDepartamentos();
            Cargar_ConsultaHorarios();
            Botones.ModoRegistro = "ADD";
            CargarDepartamentos();
            CargarHorarios();
            Botones.Hay_Cambios = false;

            // The overlay closes only after all reloads have finished.
            WaitForm.CerrarEspera(Espera);
        }
        #endregion
    }
}
