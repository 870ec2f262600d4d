namespace Setup_BRANELOR.Mantenimientos
{
    partial class Mantenimiento_UsuariosLimitados
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Mantenimiento_UsuariosLimitados));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Combo_Usuarios = new DevExpress.XtraEditors.LookUpEdit();
            this.Txt_NombreUsuario = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.Combo_Empresa = new DevExpress.XtraEditors.LookUpEdit();
            this.Tab_AccesosDeptoHorarios = new DevExpress.XtraTab.XtraTabControl();
            this.Tab_AccesoDepartamentos = new DevExpress.XtraTab.XtraTabPage();
            this.Tab_Departamentos = new DevExpress.XtraTab.XtraTabControl();
            this.Tab_MantenimientoDepartamento = new DevExpress.XtraTab.XtraTabPage();
            this.Gb_Acciones_Disponibles = new DevExpress.XtraEditors.GroupControl();
            this.Lbl_DepartamentosDisponibles = new DevExpress.XtraEditors.LabelControl();
            this.DgridControl_DepartamentosDisponibles = new DevExpress.XtraGrid.GridControl();
            this.Dgrid_DepartamentosDisponibles = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.Btn_TodosDepartamento = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_AgregarDepartamento = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_QuitarDepartamento = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_NingunoDepartamento = new DevExpress.XtraEditors.SimpleButton();
            this.Gb_Acciones_Personal = new DevExpress.XtraEditors.GroupControl();
            this.Lbl_DepartamentosAccesos = new DevExpress.XtraEditors.LabelControl();
            this.DgridControl_DepartamentosAccesos = new DevExpress.XtraGrid.GridControl();
            this.Dgrid_DepartamentosAccesos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Tab_ConsultaDepartamento = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.DgridControl_ConsultaDepartamentos = new DevExpress.XtraGrid.GridControl();
            this.Dgrid_ConsultaDepartamentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gb_cantidad_registros = new DevExpress.XtraEditors.GroupControl();
            this.Lbl_TotalDepartamentos = new DevExpress.XtraEditors.LabelControl();
            this.Tab_AccesoHorarios = new DevExpress.XtraTab.XtraTabPage();
            this.Tab_Horarios = new DevExpress.XtraTab.XtraTabControl();
            this.Tab_MantenimientoHorarios = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl8 = new DevExpress.XtraEditors.GroupControl();
            this.Lbl_HorariosDisponibles = new DevExpress.XtraEditors.LabelControl();
            this.DgridControl_HorariosDisponibles = new DevExpress.XtraGrid.GridControl();
            this.Dgrid_HorariosDisponibles = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.Btn_TodosHorarios = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_AgregarHorarios = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_QuitarHorarios = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_NingunoHorarios = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.Lbl_HorariosAccesos = new DevExpress.XtraEditors.LabelControl();
            this.DgridControl_HorariosAccesos = new DevExpress.XtraGrid.GridControl();
            this.Dgrid_HorariosAccesos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Tab_ConsultaHorarios = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl9 = new DevExpress.XtraEditors.GroupControl();
            this.DgridControl_ConsultaHorarios = new DevExpress.XtraGrid.GridControl();
            this.Dgrid_ConsultaHorarios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl10 = new DevExpress.XtraEditors.GroupControl();
            this.Lbl_TotalUsuarios = new DevExpress.XtraEditors.LabelControl();
            this.Botones = new Funciones_Comunes.Controles.ControlBotones();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_Usuarios.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_NombreUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_Empresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tab_AccesosDeptoHorarios)).BeginInit();
            this.Tab_AccesosDeptoHorarios.SuspendLayout();
            this.Tab_AccesoDepartamentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tab_Departamentos)).BeginInit();
            this.Tab_Departamentos.SuspendLayout();
            this.Tab_MantenimientoDepartamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_Acciones_Disponibles)).BeginInit();
            this.Gb_Acciones_Disponibles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgridControl_DepartamentosDisponibles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgrid_DepartamentosDisponibles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_Acciones_Personal)).BeginInit();
            this.Gb_Acciones_Personal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgridControl_DepartamentosAccesos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgrid_DepartamentosAccesos)).BeginInit();
            this.Tab_ConsultaDepartamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgridControl_ConsultaDepartamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgrid_ConsultaDepartamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_cantidad_registros)).BeginInit();
            this.gb_cantidad_registros.SuspendLayout();
            this.Tab_AccesoHorarios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tab_Horarios)).BeginInit();
            this.Tab_Horarios.SuspendLayout();
            this.Tab_MantenimientoHorarios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).BeginInit();
            this.groupControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgridControl_HorariosDisponibles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgrid_HorariosDisponibles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgridControl_HorariosAccesos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgrid_HorariosAccesos)).BeginInit();
            this.Tab_ConsultaHorarios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).BeginInit();
            this.groupControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgridControl_ConsultaHorarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgrid_ConsultaHorarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl10)).BeginInit();
            this.groupControl10.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.Combo_Usuarios);
            this.groupControl1.Controls.Add(this.Txt_NombreUsuario);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.Combo_Empresa);
            this.groupControl1.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl1.Location = new System.Drawing.Point(8, 8);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(764, 66);
            this.groupControl1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(64, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Usuario:";
            // 
            // Combo_Usuarios
            // 
            this.Combo_Usuarios.EnterMoveNextControl = true;
            this.Combo_Usuarios.Location = new System.Drawing.Point(110, 9);
            this.Combo_Usuarios.Name = "Combo_Usuarios";
            this.Combo_Usuarios.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("codigo_usuario", "Usuario"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("nombre_usuario", "Nombre")});
            this.Combo_Usuarios.Properties.NullText = "Seleccionar";
            this.Combo_Usuarios.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.Combo_Usuarios.Size = new System.Drawing.Size(130, 20);
            this.Combo_Usuarios.TabIndex = 1;
            this.Combo_Usuarios.EditValueChanged += new System.EventHandler(this.Combo_Usuarios_EditValueChanged);
            this.Combo_Usuarios.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.Combo_Usuarios_EditValueChanging);
            this.Combo_Usuarios.Modified += new System.EventHandler(this.Combo_Usuarios_Modified);
            // 
            // Txt_NombreUsuario
            // 
            this.Txt_NombreUsuario.Location = new System.Drawing.Point(246, 9);
            this.Txt_NombreUsuario.Name = "Txt_NombreUsuario";
            this.Txt_NombreUsuario.Properties.ReadOnly = true;
            this.Txt_NombreUsuario.Size = new System.Drawing.Size(320, 20);
            this.Txt_NombreUsuario.TabIndex = 2;
            this.Txt_NombreUsuario.TabStop = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 40);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(92, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Empresa - Planta:";
            // 
            // Combo_Empresa
            // 
            this.Combo_Empresa.EnterMoveNextControl = true;
            this.Combo_Empresa.Location = new System.Drawing.Point(110, 37);
            this.Combo_Empresa.Name = "Combo_Empresa";
            this.Combo_Empresa.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("codigo_empresa", "Empresa"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("codigo_planta", "Planta"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("descripcion", "Descripción")});
            this.Combo_Empresa.Properties.NullText = "Seleccionar";
            this.Combo_Empresa.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.Combo_Empresa.Size = new System.Drawing.Size(456, 20);
            this.Combo_Empresa.TabIndex = 4;
            this.Combo_Empresa.EditValueChanged += new System.EventHandler(this.Combo_Empresa_EditValueChanged);
            this.Combo_Empresa.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.Combo_Empresa_EditValueChanging);
            this.Combo_Empresa.Modified += new System.EventHandler(this.Combo_Empresa_Modified);
            // 
            // Tab_AccesosDeptoHorarios
            // 
            this.Tab_AccesosDeptoHorarios.Location = new System.Drawing.Point(8, 80);
            this.Tab_AccesosDeptoHorarios.Name = "Tab_AccesosDeptoHorarios";
            this.Tab_AccesosDeptoHorarios.SelectedTabPage = this.Tab_AccesoDepartamentos;
            this.Tab_AccesosDeptoHorarios.Size = new System.Drawing.Size(764, 470);
            this.Tab_AccesosDeptoHorarios.TabIndex = 1;
            this.Tab_AccesosDeptoHorarios.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.Tab_AccesoDepartamentos,
            this.Tab_AccesoHorarios});
            // 
            // Tab_AccesoDepartamentos
            // 
            this.Tab_AccesoDepartamentos.Controls.Add(this.Tab_Departamentos);
            this.Tab_AccesoDepartamentos.Name = "Tab_AccesoDepartamentos";
            this.Tab_AccesoDepartamentos.Size = new System.Drawing.Size(756, 444);
            this.Tab_AccesoDepartamentos.Text = "Acceso a Departamentos";
            // 
            // Tab_Departamentos
            // 
            this.Tab_Departamentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tab_Departamentos.Location = new System.Drawing.Point(0, 0);
            this.Tab_Departamentos.Name = "Tab_Departamentos";
            this.Tab_Departamentos.SelectedTabPage = this.Tab_MantenimientoDepartamento;
            this.Tab_Departamentos.Size = new System.Drawing.Size(756, 444);
            this.Tab_Departamentos.TabIndex = 0;
            this.Tab_Departamentos.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.Tab_MantenimientoDepartamento,
            this.Tab_ConsultaDepartamento});
            // 
            // Tab_MantenimientoDepartamento
            // 
            this.Tab_MantenimientoDepartamento.Controls.Add(this.Gb_Acciones_Disponibles);
            this.Tab_MantenimientoDepartamento.Controls.Add(this.groupControl2);
            this.Tab_MantenimientoDepartamento.Controls.Add(this.Gb_Acciones_Personal);
            this.Tab_MantenimientoDepartamento.Name = "Tab_MantenimientoDepartamento";
            this.Tab_MantenimientoDepartamento.Size = new System.Drawing.Size(748, 418);
            this.Tab_MantenimientoDepartamento.Text = "Mantenimiento";
            // 
            // Gb_Acciones_Disponibles
            // 
            this.Gb_Acciones_Disponibles.Controls.Add(this.Lbl_DepartamentosDisponibles);
            this.Gb_Acciones_Disponibles.Controls.Add(this.DgridControl_DepartamentosDisponibles);
            this.Gb_Acciones_Disponibles.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.Gb_Acciones_Disponibles.Location = new System.Drawing.Point(4, 4);
            this.Gb_Acciones_Disponibles.Name = "Gb_Acciones_Disponibles";
            this.Gb_Acciones_Disponibles.ShowCaption = false;
            this.Gb_Acciones_Disponibles.Size = new System.Drawing.Size(320, 404);
            this.Gb_Acciones_Disponibles.TabIndex = 0;
            // 
            // Lbl_DepartamentosDisponibles
            // 
            this.Lbl_DepartamentosDisponibles.Location = new System.Drawing.Point(6, 6);
            this.Lbl_DepartamentosDisponibles.Name = "Lbl_DepartamentosDisponibles";
            this.Lbl_DepartamentosDisponibles.Size = new System.Drawing.Size(140, 13);
            this.Lbl_DepartamentosDisponibles.TabIndex = 0;
            this.Lbl_DepartamentosDisponibles.Text = "Departamentos Disponibles";
            // 
            // DgridControl_DepartamentosDisponibles
            // 
            this.DgridControl_DepartamentosDisponibles.Location = new System.Drawing.Point(4, 24);
            this.DgridControl_DepartamentosDisponibles.MainView = this.Dgrid_DepartamentosDisponibles;
            this.DgridControl_DepartamentosDisponibles.Name = "DgridControl_DepartamentosDisponibles";
            this.DgridControl_DepartamentosDisponibles.Size = new System.Drawing.Size(312, 376);
            this.DgridControl_DepartamentosDisponibles.TabIndex = 1;
            this.DgridControl_DepartamentosDisponibles.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.Dgrid_DepartamentosDisponibles});
            // 
            // Dgrid_DepartamentosDisponibles
            // 
            this.Dgrid_DepartamentosDisponibles.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn9,
            this.gridColumn11,
            this.gridColumn18});
            this.Dgrid_DepartamentosDisponibles.GridControl = this.DgridControl_DepartamentosDisponibles;
            this.Dgrid_DepartamentosDisponibles.Name = "Dgrid_DepartamentosDisponibles";
            this.Dgrid_DepartamentosDisponibles.OptionsBehavior.Editable = false;
            this.Dgrid_DepartamentosDisponibles.OptionsView.ShowAutoFilterRow = true;
            this.Dgrid_DepartamentosDisponibles.OptionsView.ShowGroupPanel = false;
            this.Dgrid_DepartamentosDisponibles.RowDeleted += new DevExpress.Data.RowDeletedEventHandler(this.Dgrid_DepartamentosDisponibles_RowDeleted);
            this.Dgrid_DepartamentosDisponibles.ColumnFilterChanged += new System.EventHandler(this.Dgrid_DepartamentosDisponibles_ColumnFilterChanged);
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Código";
            this.gridColumn9.FieldName = "codigo_departamento";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 0;
            this.gridColumn9.Width = 60;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Descripción";
            this.gridColumn11.FieldName = "descripcion";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 1;
            this.gridColumn11.Width = 180;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Línea";
            this.gridColumn18.FieldName = "codigo_linea";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 2;
            this.gridColumn18.Width = 50;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.Btn_TodosDepartamento);
            this.groupControl2.Controls.Add(this.Btn_AgregarDepartamento);
            this.groupControl2.Controls.Add(this.Btn_QuitarDepartamento);
            this.groupControl2.Controls.Add(this.Btn_NingunoDepartamento);
            this.groupControl2.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl2.Location = new System.Drawing.Point(330, 110);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.ShowCaption = false;
            this.groupControl2.Size = new System.Drawing.Size(88, 176);
            this.groupControl2.TabIndex = 1;
            // 
            // Btn_TodosDepartamento
            // 
            this.Btn_TodosDepartamento.Location = new System.Drawing.Point(6, 8);
            this.Btn_TodosDepartamento.Name = "Btn_TodosDepartamento";
            this.Btn_TodosDepartamento.Size = new System.Drawing.Size(76, 34);
            this.Btn_TodosDepartamento.TabIndex = 0;
            this.Btn_TodosDepartamento.Text = "Todos >>";
            this.Btn_TodosDepartamento.Click += new System.EventHandler(this.Btn_TodosDepartamento_Click);
            // 
            // Btn_AgregarDepartamento
            // 
            this.Btn_AgregarDepartamento.Location = new System.Drawing.Point(6, 48);
            this.Btn_AgregarDepartamento.Name = "Btn_AgregarDepartamento";
            this.Btn_AgregarDepartamento.Size = new System.Drawing.Size(76, 34);
            this.Btn_AgregarDepartamento.TabIndex = 1;
            this.Btn_AgregarDepartamento.Text = "Agregar >";
            this.Btn_AgregarDepartamento.Click += new System.EventHandler(this.Btn_AgregarDepartamento_Click);
            // 
            // Btn_QuitarDepartamento
            // 
            this.Btn_QuitarDepartamento.Location = new System.Drawing.Point(6, 92);
            this.Btn_QuitarDepartamento.Name = "Btn_QuitarDepartamento";
            this.Btn_QuitarDepartamento.Size = new System.Drawing.Size(76, 34);
            this.Btn_QuitarDepartamento.TabIndex = 2;
            this.Btn_QuitarDepartamento.Text = "< Quitar";
            this.Btn_QuitarDepartamento.Click += new System.EventHandler(this.Btn_QuitarDepartamento_Click);
            // 
            // Btn_NingunoDepartamento
            // 
            this.Btn_NingunoDepartamento.Location = new System.Drawing.Point(6, 132);
            this.Btn_NingunoDepartamento.Name = "Btn_NingunoDepartamento";
            this.Btn_NingunoDepartamento.Size = new System.Drawing.Size(76, 34);
            this.Btn_NingunoDepartamento.TabIndex = 3;
            this.Btn_NingunoDepartamento.Text = "<< Ninguno";
            this.Btn_NingunoDepartamento.Click += new System.EventHandler(this.Btn_NingunoDepartamento_Click);
            // 
            // Gb_Acciones_Personal
            // 
            this.Gb_Acciones_Personal.Controls.Add(this.Lbl_DepartamentosAccesos);
            this.Gb_Acciones_Personal.Controls.Add(this.DgridControl_DepartamentosAccesos);
            this.Gb_Acciones_Personal.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.Gb_Acciones_Personal.Location = new System.Drawing.Point(424, 4);
            this.Gb_Acciones_Personal.Name = "Gb_Acciones_Personal";
            this.Gb_Acciones_Personal.ShowCaption = false;
            this.Gb_Acciones_Personal.Size = new System.Drawing.Size(320, 404);
            this.Gb_Acciones_Personal.TabIndex = 2;
            // 
            // Lbl_DepartamentosAccesos
            // 
            this.Lbl_DepartamentosAccesos.Location = new System.Drawing.Point(6, 6);
            this.Lbl_DepartamentosAccesos.Name = "Lbl_DepartamentosAccesos";
            this.Lbl_DepartamentosAccesos.Size = new System.Drawing.Size(190, 13);
            this.Lbl_DepartamentosAccesos.TabIndex = 0;
            this.Lbl_DepartamentosAccesos.Text = "Departamentos con Acceso Concedido";
            // 
            // DgridControl_DepartamentosAccesos
            // 
            this.DgridControl_DepartamentosAccesos.Location = new System.Drawing.Point(4, 24);
            this.DgridControl_DepartamentosAccesos.MainView = this.Dgrid_DepartamentosAccesos;
            this.DgridControl_DepartamentosAccesos.Name = "DgridControl_DepartamentosAccesos";
            this.DgridControl_DepartamentosAccesos.Size = new System.Drawing.Size(312, 376);
            this.DgridControl_DepartamentosAccesos.TabIndex = 1;
            this.DgridControl_DepartamentosAccesos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.Dgrid_DepartamentosAccesos});
            // 
            // Dgrid_DepartamentosAccesos
            // 
            this.Dgrid_DepartamentosAccesos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn12,
            this.gridColumn13});
            this.Dgrid_DepartamentosAccesos.GridControl = this.DgridControl_DepartamentosAccesos;
            this.Dgrid_DepartamentosAccesos.Name = "Dgrid_DepartamentosAccesos";
            this.Dgrid_DepartamentosAccesos.OptionsBehavior.Editable = false;
            this.Dgrid_DepartamentosAccesos.OptionsView.ShowAutoFilterRow = true;
            this.Dgrid_DepartamentosAccesos.OptionsView.ShowGroupPanel = false;
            this.Dgrid_DepartamentosAccesos.RowDeleted += new DevExpress.Data.RowDeletedEventHandler(this.Dgrid_DepartamentosAccesos_RowDeleted);
            this.Dgrid_DepartamentosAccesos.ColumnFilterChanged += new System.EventHandler(this.Dgrid_DepartamentosAccesos_ColumnFilterChanged);
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Código";
            this.gridColumn5.FieldName = "codigo_departamento";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            this.gridColumn5.Width = 60;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Descripción";
            this.gridColumn12.FieldName = "descripcion";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 1;
            this.gridColumn12.Width = 180;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Línea";
            this.gridColumn13.FieldName = "codigo_linea";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 2;
            this.gridColumn13.Width = 50;
            // 
            // Tab_ConsultaDepartamento
            // 
            this.Tab_ConsultaDepartamento.Controls.Add(this.groupControl4);
            this.Tab_ConsultaDepartamento.Controls.Add(this.gb_cantidad_registros);
            this.Tab_ConsultaDepartamento.Name = "Tab_ConsultaDepartamento";
            this.Tab_ConsultaDepartamento.Size = new System.Drawing.Size(748, 418);
            this.Tab_ConsultaDepartamento.Text = "Consulta";
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.DgridControl_ConsultaDepartamentos);
            this.groupControl4.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl4.Location = new System.Drawing.Point(4, 4);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.ShowCaption = false;
            this.groupControl4.Size = new System.Drawing.Size(740, 376);
            this.groupControl4.TabIndex = 0;
            // 
            // DgridControl_ConsultaDepartamentos
            // 
            this.DgridControl_ConsultaDepartamentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgridControl_ConsultaDepartamentos.Location = new System.Drawing.Point(2, 2);
            this.DgridControl_ConsultaDepartamentos.MainView = this.Dgrid_ConsultaDepartamentos;
            this.DgridControl_ConsultaDepartamentos.Name = "DgridControl_ConsultaDepartamentos";
            this.DgridControl_ConsultaDepartamentos.Size = new System.Drawing.Size(736, 372);
            this.DgridControl_ConsultaDepartamentos.TabIndex = 0;
            this.DgridControl_ConsultaDepartamentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.Dgrid_ConsultaDepartamentos});
            // 
            // Dgrid_ConsultaDepartamentos
            // 
            this.Dgrid_ConsultaDepartamentos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn6});
            this.Dgrid_ConsultaDepartamentos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.Dgrid_ConsultaDepartamentos.GridControl = this.DgridControl_ConsultaDepartamentos;
            this.Dgrid_ConsultaDepartamentos.Name = "Dgrid_ConsultaDepartamentos";
            this.Dgrid_ConsultaDepartamentos.OptionsBehavior.Editable = false;
            this.Dgrid_ConsultaDepartamentos.OptionsFind.AlwaysVisible = true;
            this.Dgrid_ConsultaDepartamentos.OptionsFind.ShowCloseButton = false;
            this.Dgrid_ConsultaDepartamentos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Dgrid_ConsultaDepartamentos.OptionsView.ShowGroupPanel = false;
            this.Dgrid_ConsultaDepartamentos.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.Dgrid_ConsultaDepartamentos_PopupMenuShowing);
            this.Dgrid_ConsultaDepartamentos.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.Dgrid_ConsultaDepartamentos_FocusedRowChanged);
            this.Dgrid_ConsultaDepartamentos.ColumnFilterChanged += new System.EventHandler(this.Dgrid_ConsultaDepartamentos_ColumnFilterChanged);
            this.Dgrid_ConsultaDepartamentos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Dgrid_ConsultaDepartamentos_KeyDown);
            this.Dgrid_ConsultaDepartamentos.DoubleClick += new System.EventHandler(this.Dgrid_ConsultaDepartamentos_DoubleClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Usuario";
            this.gridColumn1.FieldName = "codigo_usuario";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 100;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Nombre";
            this.gridColumn3.FieldName = "nombre_usuario";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 300;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Empresa";
            this.gridColumn4.FieldName = "codigo_empresa";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            this.gridColumn4.Width = 80;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Planta";
            this.gridColumn6.FieldName = "codigo_planta";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 3;
            this.gridColumn6.Width = 80;
            // 
            // gb_cantidad_registros
            // 
            this.gb_cantidad_registros.Controls.Add(this.Lbl_TotalDepartamentos);
            this.gb_cantidad_registros.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_cantidad_registros.Location = new System.Drawing.Point(4, 386);
            this.gb_cantidad_registros.Name = "gb_cantidad_registros";
            this.gb_cantidad_registros.ShowCaption = false;
            this.gb_cantidad_registros.Size = new System.Drawing.Size(740, 24);
            this.gb_cantidad_registros.TabIndex = 1;
            // 
            // Lbl_TotalDepartamentos
            // 
            this.Lbl_TotalDepartamentos.AllowHtmlString = true;
            this.Lbl_TotalDepartamentos.Location = new System.Drawing.Point(9, 5);
            this.Lbl_TotalDepartamentos.Name = "Lbl_TotalDepartamentos";
            this.Lbl_TotalDepartamentos.Size = new System.Drawing.Size(123, 13);
            this.Lbl_TotalDepartamentos.TabIndex = 0;
            this.Lbl_TotalDepartamentos.Text = "Records Encontrados";
            // 
            // Tab_AccesoHorarios
            // 
            this.Tab_AccesoHorarios.Controls.Add(this.Tab_Horarios);
            this.Tab_AccesoHorarios.Name = "Tab_AccesoHorarios";
            this.Tab_AccesoHorarios.Size = new System.Drawing.Size(756, 444);
            this.Tab_AccesoHorarios.Text = "Acceso a Horarios";
            // 
            // Tab_Horarios
            // 
            this.Tab_Horarios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tab_Horarios.Location = new System.Drawing.Point(0, 0);
            this.Tab_Horarios.Name = "Tab_Horarios";
            this.Tab_Horarios.SelectedTabPage = this.Tab_MantenimientoHorarios;
            this.Tab_Horarios.Size = new System.Drawing.Size(756, 444);
            this.Tab_Horarios.TabIndex = 0;
            this.Tab_Horarios.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.Tab_MantenimientoHorarios,
            this.Tab_ConsultaHorarios});
            // 
            // Tab_MantenimientoHorarios
            // 
            this.Tab_MantenimientoHorarios.Controls.Add(this.groupControl8);
            this.Tab_MantenimientoHorarios.Controls.Add(this.groupControl3);
            this.Tab_MantenimientoHorarios.Controls.Add(this.groupControl7);
            this.Tab_MantenimientoHorarios.Name = "Tab_MantenimientoHorarios";
            this.Tab_MantenimientoHorarios.Size = new System.Drawing.Size(748, 418);
            this.Tab_MantenimientoHorarios.Text = "Mantenimiento";
            // 
            // groupControl8
            // 
            this.groupControl8.Controls.Add(this.Lbl_HorariosDisponibles);
            this.groupControl8.Controls.Add(this.DgridControl_HorariosDisponibles);
            this.groupControl8.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl8.Location = new System.Drawing.Point(4, 4);
            this.groupControl8.Name = "groupControl8";
            this.groupControl8.ShowCaption = false;
            this.groupControl8.Size = new System.Drawing.Size(320, 404);
            this.groupControl8.TabIndex = 0;
            // 
            // Lbl_HorariosDisponibles
            // 
            this.Lbl_HorariosDisponibles.Location = new System.Drawing.Point(6, 6);
            this.Lbl_HorariosDisponibles.Name = "Lbl_HorariosDisponibles";
            this.Lbl_HorariosDisponibles.Size = new System.Drawing.Size(110, 13);
            this.Lbl_HorariosDisponibles.TabIndex = 0;
            this.Lbl_HorariosDisponibles.Text = "Horarios Disponibles";
            // 
            // DgridControl_HorariosDisponibles
            // 
            this.DgridControl_HorariosDisponibles.Location = new System.Drawing.Point(4, 24);
            this.DgridControl_HorariosDisponibles.MainView = this.Dgrid_HorariosDisponibles;
            this.DgridControl_HorariosDisponibles.Name = "DgridControl_HorariosDisponibles";
            this.DgridControl_HorariosDisponibles.Size = new System.Drawing.Size(312, 376);
            this.DgridControl_HorariosDisponibles.TabIndex = 1;
            this.DgridControl_HorariosDisponibles.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.Dgrid_HorariosDisponibles});
            // 
            // Dgrid_HorariosDisponibles
            // 
            this.Dgrid_HorariosDisponibles.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn17,
            this.gridColumn19});
            this.Dgrid_HorariosDisponibles.GridControl = this.DgridControl_HorariosDisponibles;
            this.Dgrid_HorariosDisponibles.Name = "Dgrid_HorariosDisponibles";
            this.Dgrid_HorariosDisponibles.OptionsBehavior.Editable = false;
            this.Dgrid_HorariosDisponibles.OptionsView.ShowAutoFilterRow = true;
            this.Dgrid_HorariosDisponibles.OptionsView.ShowGroupPanel = false;
            this.Dgrid_HorariosDisponibles.RowDeleted += new DevExpress.Data.RowDeletedEventHandler(this.Dgrid_HorariosDisponibles_RowDeleted);
            this.Dgrid_HorariosDisponibles.ColumnFilterChanged += new System.EventHandler(this.Dgrid_HorariosDisponibles_ColumnFilterChanged);
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Código";
            this.gridColumn17.FieldName = "codigo_turno";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 0;
            this.gridColumn17.Width = 60;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Descripción";
            this.gridColumn19.FieldName = "descripcion";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 1;
            this.gridColumn19.Width = 230;
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.Btn_TodosHorarios);
            this.groupControl3.Controls.Add(this.Btn_AgregarHorarios);
            this.groupControl3.Controls.Add(this.Btn_QuitarHorarios);
            this.groupControl3.Controls.Add(this.Btn_NingunoHorarios);
            this.groupControl3.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl3.Location = new System.Drawing.Point(330, 110);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.ShowCaption = false;
            this.groupControl3.Size = new System.Drawing.Size(88, 176);
            this.groupControl3.TabIndex = 1;
            // 
            // Btn_TodosHorarios
            // 
            this.Btn_TodosHorarios.Location = new System.Drawing.Point(6, 8);
            this.Btn_TodosHorarios.Name = "Btn_TodosHorarios";
            this.Btn_TodosHorarios.Size = new System.Drawing.Size(76, 34);
            this.Btn_TodosHorarios.TabIndex = 0;
            this.Btn_TodosHorarios.Text = "Todos >>";
            this.Btn_TodosHorarios.Click += new System.EventHandler(this.Btn_TodosHorarios_Click);
            // 
            // Btn_AgregarHorarios
            // 
            this.Btn_AgregarHorarios.Location = new System.Drawing.Point(6, 48);
            this.Btn_AgregarHorarios.Name = "Btn_AgregarHorarios";
            this.Btn_AgregarHorarios.Size = new System.Drawing.Size(76, 34);
            this.Btn_AgregarHorarios.TabIndex = 1;
            this.Btn_AgregarHorarios.Text = "Agregar >";
            this.Btn_AgregarHorarios.Click += new System.EventHandler(this.Btn_AgregarHorarios_Click);
            // 
            // Btn_QuitarHorarios
            // 
            this.Btn_QuitarHorarios.Location = new System.Drawing.Point(6, 92);
            this.Btn_QuitarHorarios.Name = "Btn_QuitarHorarios";
            this.Btn_QuitarHorarios.Size = new System.Drawing.Size(76, 34);
            this.Btn_QuitarHorarios.TabIndex = 2;
            this.Btn_QuitarHorarios.Text = "< Quitar";
            this.Btn_QuitarHorarios.Click += new System.EventHandler(this.Btn_QuitarHorarios_Click);
            // 
            // Btn_NingunoHorarios
            // 
            this.Btn_NingunoHorarios.Location = new System.Drawing.Point(6, 132);
            this.Btn_NingunoHorarios.Name = "Btn_NingunoHorarios";
            this.Btn_NingunoHorarios.Size = new System.Drawing.Size(76, 34);
            this.Btn_NingunoHorarios.TabIndex = 3;
            this.Btn_NingunoHorarios.Text = "<< Ninguno";
            this.Btn_NingunoHorarios.Click += new System.EventHandler(this.Btn_NingunoHorarios_Click);
            // 
            // groupControl7
            // 
            this.groupControl7.Controls.Add(this.Lbl_HorariosAccesos);
            this.groupControl7.Controls.Add(this.DgridControl_HorariosAccesos);
            this.groupControl7.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl7.Location = new System.Drawing.Point(424, 4);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.ShowCaption = false;
            this.groupControl7.Size = new System.Drawing.Size(320, 404);
            this.groupControl7.TabIndex = 2;
            // 
            // Lbl_HorariosAccesos
            // 
            this.Lbl_HorariosAccesos.Location = new System.Drawing.Point(6, 6);
            this.Lbl_HorariosAccesos.Name = "Lbl_HorariosAccesos";
            this.Lbl_HorariosAccesos.Size = new System.Drawing.Size(160, 13);
            this.Lbl_HorariosAccesos.TabIndex = 0;
            this.Lbl_HorariosAccesos.Text = "Horarios con Acceso Concedido";
            // 
            // DgridControl_HorariosAccesos
            // 
            this.DgridControl_HorariosAccesos.Location = new System.Drawing.Point(4, 24);
            this.DgridControl_HorariosAccesos.MainView = this.Dgrid_HorariosAccesos;
            this.DgridControl_HorariosAccesos.Name = "DgridControl_HorariosAccesos";
            this.DgridControl_HorariosAccesos.Size = new System.Drawing.Size(312, 376);
            this.DgridControl_HorariosAccesos.TabIndex = 1;
            this.DgridControl_HorariosAccesos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.Dgrid_HorariosAccesos});
            // 
            // Dgrid_HorariosAccesos
            // 
            this.Dgrid_HorariosAccesos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn14,
            this.gridColumn15});
            this.Dgrid_HorariosAccesos.GridControl = this.DgridControl_HorariosAccesos;
            this.Dgrid_HorariosAccesos.Name = "Dgrid_HorariosAccesos";
            this.Dgrid_HorariosAccesos.OptionsBehavior.Editable = false;
            this.Dgrid_HorariosAccesos.OptionsView.ShowAutoFilterRow = true;
            this.Dgrid_HorariosAccesos.OptionsView.ShowGroupPanel = false;
            this.Dgrid_HorariosAccesos.RowDeleted += new DevExpress.Data.RowDeletedEventHandler(this.Dgrid_HorariosAccesos_RowDeleted);
            this.Dgrid_HorariosAccesos.ColumnFilterChanged += new System.EventHandler(this.Dgrid_HorariosAccesos_ColumnFilterChanged);
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Código";
            this.gridColumn14.FieldName = "codigo_turno";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 0;
            this.gridColumn14.Width = 60;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Descripción";
            this.gridColumn15.FieldName = "descripcion";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 1;
            this.gridColumn15.Width = 230;
            // 
            // Tab_ConsultaHorarios
            // 
            this.Tab_ConsultaHorarios.Controls.Add(this.groupControl9);
            this.Tab_ConsultaHorarios.Controls.Add(this.groupControl10);
            this.Tab_ConsultaHorarios.Name = "Tab_ConsultaHorarios";
            this.Tab_ConsultaHorarios.Size = new System.Drawing.Size(748, 418);
            this.Tab_ConsultaHorarios.Text = "Consulta";
            // 
            // groupControl9
            // 
            this.groupControl9.Controls.Add(this.DgridControl_ConsultaHorarios);
            this.groupControl9.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl9.Location = new System.Drawing.Point(4, 4);
            this.groupControl9.Name = "groupControl9";
            this.groupControl9.ShowCaption = false;
            this.groupControl9.Size = new System.Drawing.Size(740, 376);
            this.groupControl9.TabIndex = 0;
            // 
            // DgridControl_ConsultaHorarios
            // 
            this.DgridControl_ConsultaHorarios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgridControl_ConsultaHorarios.Location = new System.Drawing.Point(2, 2);
            this.DgridControl_ConsultaHorarios.MainView = this.Dgrid_ConsultaHorarios;
            this.DgridControl_ConsultaHorarios.Name = "DgridControl_ConsultaHorarios";
            this.DgridControl_ConsultaHorarios.Size = new System.Drawing.Size(736, 372);
            this.DgridControl_ConsultaHorarios.TabIndex = 0;
            this.DgridControl_ConsultaHorarios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.Dgrid_ConsultaHorarios});
            // 
            // Dgrid_ConsultaHorarios
            // 
            this.Dgrid_ConsultaHorarios.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn2,
            this.gridColumn7});
            this.Dgrid_ConsultaHorarios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.Dgrid_ConsultaHorarios.GridControl = this.DgridControl_ConsultaHorarios;
            this.Dgrid_ConsultaHorarios.Name = "Dgrid_ConsultaHorarios";
            this.Dgrid_ConsultaHorarios.OptionsBehavior.Editable = false;
            this.Dgrid_ConsultaHorarios.OptionsFind.AlwaysVisible = true;
            this.Dgrid_ConsultaHorarios.OptionsFind.ShowCloseButton = false;
            this.Dgrid_ConsultaHorarios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Dgrid_ConsultaHorarios.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Usuario";
            this.gridColumn20.FieldName = "codigo_usuario";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 0;
            this.gridColumn20.Width = 100;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "Nombre";
            this.gridColumn21.FieldName = "nombre_usuario";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 1;
            this.gridColumn21.Width = 300;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Empresa";
            this.gridColumn2.FieldName = "codigo_empresa";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 80;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Planta";
            this.gridColumn7.FieldName = "codigo_planta";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 3;
            this.gridColumn7.Width = 80;
            // 
            // groupControl10
            // 
            this.groupControl10.Controls.Add(this.Lbl_TotalUsuarios);
            this.groupControl10.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl10.Location = new System.Drawing.Point(4, 386);
            this.groupControl10.Name = "groupControl10";
            this.groupControl10.ShowCaption = false;
            this.groupControl10.Size = new System.Drawing.Size(740, 24);
            this.groupControl10.TabIndex = 1;
            // 
            // Lbl_TotalUsuarios
            // 
            this.Lbl_TotalUsuarios.AllowHtmlString = true;
            this.Lbl_TotalUsuarios.Location = new System.Drawing.Point(9, 5);
            this.Lbl_TotalUsuarios.Name = "Lbl_TotalUsuarios";
            this.Lbl_TotalUsuarios.Size = new System.Drawing.Size(123, 13);
            this.Lbl_TotalUsuarios.TabIndex = 0;
            this.Lbl_TotalUsuarios.Text = "Records Encontrados";
            // 
            // Botones
            // 
            this.Botones.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Botones.Appearance.Options.UseBackColor = true;
            this.Botones.BorrarEnabled = false;
            this.Botones.CambiarNuevoCancelar = false;
            this.Botones.Location = new System.Drawing.Point(188, 556);
            this.Botones.Name = "Botones";
            this.Botones.SalvarEnabled = true;
            this.Botones.Size = new System.Drawing.Size(403, 52);
            this.Botones.TabIndex = 2;
            this.Botones.Boton_Nuevo_click += new System.EventHandler(this.Botones_Boton_Nuevo_click);
            this.Botones.Boton_Salvar_click += new System.EventHandler(this.Botones_Boton_Salvar_click);
            this.Botones.Boton_Anterior_click += new System.EventHandler(this.Botones_Boton_Anterior_click);
            this.Botones.Boton_Proximo_click += new System.EventHandler(this.Botones_Boton_Proximo_click);
            this.Botones.Boton_Imprimir_click += new System.EventHandler(this.Botones_Boton_Imprimir_click);
            this.Botones.Boton_Borrar_click += new System.EventHandler(this.Botones_Boton_Borrar_click);
            this.Botones.Boton_Salir_click += new System.EventHandler(this.Botones_Boton_Salir_click);
            // 
            // Mantenimiento_UsuariosLimitados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 616);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.Tab_AccesosDeptoHorarios);
            this.Controls.Add(this.Botones);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Mantenimiento_UsuariosLimitados.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.Name = "Mantenimiento_UsuariosLimitados";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Usuarios Limitados";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Formulario_FormClosing);
            this.Load += new System.EventHandler(this.Mantenimiento_UsuariosLimitados_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_Usuarios.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_NombreUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_Empresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tab_AccesosDeptoHorarios)).EndInit();
            this.Tab_AccesosDeptoHorarios.ResumeLayout(false);
            this.Tab_AccesoDepartamentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Tab_Departamentos)).EndInit();
            this.Tab_Departamentos.ResumeLayout(false);
            this.Tab_MantenimientoDepartamento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Gb_Acciones_Disponibles)).EndInit();
            this.Gb_Acciones_Disponibles.ResumeLayout(false);
            this.Gb_Acciones_Disponibles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgridControl_DepartamentosDisponibles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgrid_DepartamentosDisponibles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Gb_Acciones_Personal)).EndInit();
            this.Gb_Acciones_Personal.ResumeLayout(false);
            this.Gb_Acciones_Personal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgridControl_DepartamentosAccesos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgrid_DepartamentosAccesos)).EndInit();
            this.Tab_ConsultaDepartamento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgridControl_ConsultaDepartamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgrid_ConsultaDepartamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_cantidad_registros)).EndInit();
            this.gb_cantidad_registros.ResumeLayout(false);
            this.gb_cantidad_registros.PerformLayout();
            this.Tab_AccesoHorarios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Tab_Horarios)).EndInit();
            this.Tab_Horarios.ResumeLayout(false);
            this.Tab_MantenimientoHorarios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).EndInit();
            this.groupControl8.ResumeLayout(false);
            this.groupControl8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgridControl_HorariosDisponibles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgrid_HorariosDisponibles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            this.groupControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgridControl_HorariosAccesos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgrid_HorariosAccesos)).EndInit();
            this.Tab_ConsultaHorarios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).EndInit();
            this.groupControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgridControl_ConsultaHorarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgrid_ConsultaHorarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl10)).EndInit();
            this.groupControl10.ResumeLayout(false);
            this.groupControl10.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
