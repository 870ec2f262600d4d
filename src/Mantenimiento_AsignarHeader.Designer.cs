namespace Setup_BRANELOR.Mantenimientos
{
    partial class Mantenimiento_AsignarHeader
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Mantenimiento_AsignarHeader));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            this.gb_Lista_Header_TipoPago = new DevExpress.XtraEditors.GroupControl();
            this.DgridControl_EmpresaHeader = new DevExpress.XtraGrid.GridControl();
            this.Dgrid_EmpresaHeader = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Combo_TipoPago = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Combo_Header = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.Btn_Quitar = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_Agregar = new DevExpress.XtraEditors.SimpleButton();
            this.LayoutControl_Principal = new DevExpress.XtraLayout.LayoutControl();
            this.Txt_Planta = new DevExpress.XtraEditors.TextEdit();
            this.Txt_Empresa = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutEmpresa = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutPlanta = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutLista = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutEspacio = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Btn_Salir = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_Salvar = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_imprimir = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gb_Lista_Header_TipoPago)).BeginInit();
            this.gb_Lista_Header_TipoPago.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgridControl_EmpresaHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgrid_EmpresaHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_TipoPago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_Header)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControl_Principal)).BeginInit();
            this.LayoutControl_Principal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Planta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Empresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutEmpresa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutPlanta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutLista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutEspacio)).BeginInit();
            this.SuspendLayout();
            // 
            // gb_Lista_Header_TipoPago
            // 
            this.gb_Lista_Header_TipoPago.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gb_Lista_Header_TipoPago.AppearanceCaption.Options.UseFont = true;
            this.gb_Lista_Header_TipoPago.Controls.Add(this.DgridControl_EmpresaHeader);
            this.gb_Lista_Header_TipoPago.Controls.Add(this.Btn_Quitar);
            this.gb_Lista_Header_TipoPago.Controls.Add(this.Btn_Agregar);
            this.gb_Lista_Header_TipoPago.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.gb_Lista_Header_TipoPago.Location = new System.Drawing.Point(3, 51);
            this.gb_Lista_Header_TipoPago.Name = "gb_Lista_Header_TipoPago";
            this.gb_Lista_Header_TipoPago.Size = new System.Drawing.Size(599, 220);
            this.gb_Lista_Header_TipoPago.TabIndex = 2;
            this.gb_Lista_Header_TipoPago.Text = "Lista de Headers Empresa por Tipo de Pago";
            // 
            // DgridControl_EmpresaHeader
            // 
            this.DgridControl_EmpresaHeader.Location = new System.Drawing.Point(20, 30);
            this.DgridControl_EmpresaHeader.MainView = this.Dgrid_EmpresaHeader;
            this.DgridControl_EmpresaHeader.Name = "DgridControl_EmpresaHeader";
            this.DgridControl_EmpresaHeader.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.Combo_TipoPago,
            this.Combo_Header});
            this.DgridControl_EmpresaHeader.Size = new System.Drawing.Size(562, 147);
            this.DgridControl_EmpresaHeader.TabIndex = 0;
            this.DgridControl_EmpresaHeader.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.Dgrid_EmpresaHeader});
            // 
            // Dgrid_EmpresaHeader
            // 
            this.Dgrid_EmpresaHeader.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn1,
            this.gridColumn7,
            this.gridColumn46});
            this.Dgrid_EmpresaHeader.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.Dgrid_EmpresaHeader.GridControl = this.DgridControl_EmpresaHeader;
            this.Dgrid_EmpresaHeader.Name = "Dgrid_EmpresaHeader";
            this.Dgrid_EmpresaHeader.NewItemRowText = "Pulse aquí para añadir una nueva fila";
            this.Dgrid_EmpresaHeader.OptionsCustomization.AllowColumnResizing = false;
            this.Dgrid_EmpresaHeader.OptionsCustomization.AllowQuickHideColumns = false;
            this.Dgrid_EmpresaHeader.OptionsCustomization.AllowSort = false;
            this.Dgrid_EmpresaHeader.OptionsMenu.EnableColumnMenu = false;
            this.Dgrid_EmpresaHeader.OptionsMenu.EnableFooterMenu = false;
            this.Dgrid_EmpresaHeader.OptionsMenu.EnableGroupPanelMenu = false;
            this.Dgrid_EmpresaHeader.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.Dgrid_EmpresaHeader.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Dgrid_EmpresaHeader.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.Dgrid_EmpresaHeader.OptionsView.ShowGroupPanel = false;
            this.Dgrid_EmpresaHeader.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.Dgrid_EmpresaHeader_ShowingEditor);
            this.Dgrid_EmpresaHeader.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.Dgrid_EmpresaHeader_InvalidRowException);
            this.Dgrid_EmpresaHeader.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.Dgrid_EmpresaHeader_ValidateRow);
            this.Dgrid_EmpresaHeader.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Dgrid_EmpresaHeader_MouseDown);
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Código Empresa";
            this.gridColumn4.FieldName = "codigo_empresa";
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Código Planta";
            this.gridColumn1.FieldName = "codigo_planta";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn7.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Underline;
            this.gridColumn7.AppearanceHeader.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Question;
            this.gridColumn7.AppearanceHeader.Options.UseFont = true;
            this.gridColumn7.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn7.Caption = "Tipo de Pago";
            this.gridColumn7.ColumnEdit = this.Combo_TipoPago;
            this.gridColumn7.FieldName = "tipo_pago";
            this.gridColumn7.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("gridColumn7.ImageOptions.SvgImage")));
            this.gridColumn7.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 0;
            this.gridColumn7.Width = 152;
            // 
            // Combo_TipoPago
            // 
            this.Combo_TipoPago.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combo_TipoPago.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("tipo_pago", "Código", 7, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", "Descripción")});
            this.Combo_TipoPago.DropDownRows = 5;
            this.Combo_TipoPago.Name = "Combo_TipoPago";
            this.Combo_TipoPago.NullText = "Seleccionar";
            this.Combo_TipoPago.NullValuePrompt = "Seleccionar";
            this.Combo_TipoPago.PopupSizeable = false;
            this.Combo_TipoPago.ShowFooter = false;
            this.Combo_TipoPago.PopupFilter += new DevExpress.XtraEditors.Controls.PopupFilterEventHandler(this.Combo_TipoPago_PopupFilter);
            // 
            // gridColumn46
            // 
            this.gridColumn46.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn46.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Underline;
            this.gridColumn46.AppearanceHeader.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Question;
            this.gridColumn46.AppearanceHeader.Options.UseFont = true;
            this.gridColumn46.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn46.Caption = "Header";
            this.gridColumn46.ColumnEdit = this.Combo_Header;
            this.gridColumn46.FieldName = "header";
            this.gridColumn46.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("gridColumn46.ImageOptions.SvgImage")));
            this.gridColumn46.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 1;
            this.gridColumn46.Width = 405;
            // 
            // Combo_Header
            // 
            this.Combo_Header.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combo_Header.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("header", "Código", 7, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("descripcion_compuesta", "Descripción")});
            this.Combo_Header.DropDownRows = 5;
            this.Combo_Header.Name = "Combo_Header";
            this.Combo_Header.NullText = "Seleccionar";
            this.Combo_Header.NullValuePrompt = "Seleccionar";
            this.Combo_Header.PopupSizeable = false;
            this.Combo_Header.ShowFooter = false;
            // 
            // Btn_Quitar
            // 
            this.Btn_Quitar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.Btn_Quitar.ImageOptions.ImageToTextIndent = 1;
            this.Btn_Quitar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Btn_Quitar.ImageOptions.SvgImage")));
            this.Btn_Quitar.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.Btn_Quitar.Location = new System.Drawing.Point(20, 183);
            this.Btn_Quitar.Name = "Btn_Quitar";
            this.Btn_Quitar.Size = new System.Drawing.Size(75, 25);
            this.Btn_Quitar.TabIndex = 1;
            this.Btn_Quitar.Text = "&Quitar";
            this.Btn_Quitar.Click += new System.EventHandler(this.Btn_Quitar_Click);
            // 
            // Btn_Agregar
            // 
            this.Btn_Agregar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.Btn_Agregar.ImageOptions.ImageToTextIndent = 1;
            this.Btn_Agregar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Btn_Agregar.ImageOptions.SvgImage")));
            this.Btn_Agregar.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.Btn_Agregar.Location = new System.Drawing.Point(101, 183);
            this.Btn_Agregar.Name = "Btn_Agregar";
            this.Btn_Agregar.Size = new System.Drawing.Size(75, 25);
            this.Btn_Agregar.TabIndex = 2;
            this.Btn_Agregar.Text = "&Agregar";
            this.Btn_Agregar.Visible = false;
            this.Btn_Agregar.Click += new System.EventHandler(this.Btn_Agregar_Click);
            // 
            // LayoutControl_Principal
            // 
            this.LayoutControl_Principal.AllowCustomization = false;
            this.LayoutControl_Principal.Controls.Add(this.gb_Lista_Header_TipoPago);
            this.LayoutControl_Principal.Controls.Add(this.Txt_Planta);
            this.LayoutControl_Principal.Controls.Add(this.Txt_Empresa);
            this.LayoutControl_Principal.Location = new System.Drawing.Point(5, 5);
            this.LayoutControl_Principal.Name = "LayoutControl_Principal";
            this.LayoutControl_Principal.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(341, 233, 650, 400);
            this.LayoutControl_Principal.Root = this.Root;
            this.LayoutControl_Principal.Size = new System.Drawing.Size(605, 274);
            this.LayoutControl_Principal.TabIndex = 0;
            this.LayoutControl_Principal.Text = "layoutControl1";
            // 
            // Txt_Planta
            // 
            this.Txt_Planta.Enabled = false;
            this.Txt_Planta.EnterMoveNextControl = true;
            this.Txt_Planta.Location = new System.Drawing.Point(58, 27);
            this.Txt_Planta.Name = "Txt_Planta";
            this.Txt_Planta.Properties.AllowFocused = false;
            this.Txt_Planta.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Txt_Planta.Properties.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.Txt_Planta.Properties.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Question;
            this.Txt_Planta.Properties.Appearance.Options.UseFont = true;
            this.Txt_Planta.Properties.Appearance.Options.UseForeColor = true;
            this.Txt_Planta.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Txt_Planta.Properties.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.Txt_Planta.Properties.AppearanceDisabled.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Question;
            this.Txt_Planta.Properties.AppearanceDisabled.Options.UseFont = true;
            this.Txt_Planta.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.Txt_Planta.Properties.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.Txt_Planta.Properties.AppearanceFocused.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Question;
            this.Txt_Planta.Properties.AppearanceFocused.Options.UseFont = true;
            this.Txt_Planta.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.Txt_Planta.Properties.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.Txt_Planta.Properties.AppearanceReadOnly.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Question;
            this.Txt_Planta.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.Txt_Planta.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.Txt_Planta.Properties.AutoHeight = false;
            this.Txt_Planta.Size = new System.Drawing.Size(421, 20);
            this.Txt_Planta.StyleController = this.LayoutControl_Principal;
            this.Txt_Planta.TabIndex = 1;
            // 
            // Txt_Empresa
            // 
            this.Txt_Empresa.Enabled = false;
            this.Txt_Empresa.EnterMoveNextControl = true;
            this.Txt_Empresa.Location = new System.Drawing.Point(58, 3);
            this.Txt_Empresa.Name = "Txt_Empresa";
            this.Txt_Empresa.Properties.AllowFocused = false;
            this.Txt_Empresa.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Txt_Empresa.Properties.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.Txt_Empresa.Properties.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Question;
            this.Txt_Empresa.Properties.Appearance.Options.UseFont = true;
            this.Txt_Empresa.Properties.Appearance.Options.UseForeColor = true;
            this.Txt_Empresa.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Txt_Empresa.Properties.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.Txt_Empresa.Properties.AppearanceDisabled.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Question;
            this.Txt_Empresa.Properties.AppearanceDisabled.Options.UseFont = true;
            this.Txt_Empresa.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.Txt_Empresa.Properties.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.Txt_Empresa.Properties.AppearanceFocused.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Question;
            this.Txt_Empresa.Properties.AppearanceFocused.Options.UseFont = true;
            this.Txt_Empresa.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.Txt_Empresa.Properties.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.Txt_Empresa.Properties.AppearanceReadOnly.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Question;
            this.Txt_Empresa.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.Txt_Empresa.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.Txt_Empresa.Properties.AutoHeight = false;
            this.Txt_Empresa.Size = new System.Drawing.Size(421, 20);
            this.Txt_Empresa.StyleController = this.LayoutControl_Principal;
            this.Txt_Empresa.TabIndex = 0;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutEmpresa,
            this.LayoutPlanta,
            this.LayoutLista,
            this.LayoutEspacio});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.Root.Size = new System.Drawing.Size(605, 274);
            this.Root.TextVisible = false;
            // 
            // LayoutEmpresa
            // 
            this.LayoutEmpresa.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.LayoutEmpresa.AppearanceItemCaption.Options.UseFont = true;
            this.LayoutEmpresa.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LayoutEmpresa.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LayoutEmpresa.Control = this.Txt_Empresa;
            this.LayoutEmpresa.Location = new System.Drawing.Point(0, 0);
            this.LayoutEmpresa.MaxSize = new System.Drawing.Size(480, 24);
            this.LayoutEmpresa.MinSize = new System.Drawing.Size(480, 24);
            this.LayoutEmpresa.Name = "LayoutEmpresa";
            this.LayoutEmpresa.Size = new System.Drawing.Size(480, 24);
            this.LayoutEmpresa.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LayoutEmpresa.Text = "Empresa:";
            this.LayoutEmpresa.TextSize = new System.Drawing.Size(52, 13);
            // 
            // LayoutPlanta
            // 
            this.LayoutPlanta.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.LayoutPlanta.AppearanceItemCaption.Options.UseFont = true;
            this.LayoutPlanta.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LayoutPlanta.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LayoutPlanta.Control = this.Txt_Planta;
            this.LayoutPlanta.Location = new System.Drawing.Point(0, 24);
            this.LayoutPlanta.MaxSize = new System.Drawing.Size(480, 24);
            this.LayoutPlanta.MinSize = new System.Drawing.Size(480, 24);
            this.LayoutPlanta.Name = "LayoutPlanta";
            this.LayoutPlanta.Size = new System.Drawing.Size(480, 24);
            this.LayoutPlanta.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LayoutPlanta.Text = "Planta:";
            this.LayoutPlanta.TextSize = new System.Drawing.Size(52, 13);
            // 
            // LayoutLista
            // 
            this.LayoutLista.Control = this.gb_Lista_Header_TipoPago;
            this.LayoutLista.Location = new System.Drawing.Point(0, 48);
            this.LayoutLista.Name = "LayoutLista";
            this.LayoutLista.Size = new System.Drawing.Size(603, 224);
            this.LayoutLista.Text = "Lista";
            this.LayoutLista.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutLista.TextVisible = false;
            // 
            // LayoutEspacio
            // 
            this.LayoutEspacio.AllowHotTrack = false;
            this.LayoutEspacio.Location = new System.Drawing.Point(480, 0);
            this.LayoutEspacio.MaxSize = new System.Drawing.Size(123, 24);
            this.LayoutEspacio.MinSize = new System.Drawing.Size(123, 24);
            this.LayoutEspacio.Name = "LayoutEspacio";
            this.LayoutEspacio.Size = new System.Drawing.Size(123, 48);
            this.LayoutEspacio.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LayoutEspacio.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutEspacio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // Btn_Salir
            // 
            this.Btn_Salir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Salir.ImageOptions.Image")));
            this.Btn_Salir.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.Btn_Salir.Location = new System.Drawing.Point(555, 285);
            this.Btn_Salir.Name = "Btn_Salir";
            this.Btn_Salir.Size = new System.Drawing.Size(52, 40);
            toolTipTitleItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipTitleItem1.Text = "Salir";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Salir de esta Ventana";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.Btn_Salir.SuperTip = superToolTip1;
            this.Btn_Salir.TabIndex = 3;
            this.Btn_Salir.Tag = "6";
            this.Btn_Salir.Text = "&Salir";
            this.Btn_Salir.Click += new System.EventHandler(this.Btn_Salir_Click);
            // 
            // Btn_Salvar
            // 
            this.Btn_Salvar.Enabled = false;
            this.Btn_Salvar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Salvar.ImageOptions.Image")));
            this.Btn_Salvar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.Btn_Salvar.Location = new System.Drawing.Point(439, 285);
            this.Btn_Salvar.Name = "Btn_Salvar";
            this.Btn_Salvar.Size = new System.Drawing.Size(52, 40);
            toolTipTitleItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            toolTipTitleItem2.Text = "Salvar Cambios";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Salva los cambios realizados a Este Registro";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.Btn_Salvar.SuperTip = superToolTip2;
            this.Btn_Salvar.TabIndex = 1;
            this.Btn_Salvar.Tag = "1";
            this.Btn_Salvar.Text = "Sal&var";
            this.Btn_Salvar.Click += new System.EventHandler(this.Btn_Salvar_Click);
            // 
            // Btn_imprimir
            // 
            this.Btn_imprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("Btn_imprimir.ImageOptions.Image")));
            this.Btn_imprimir.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.Btn_imprimir.Location = new System.Drawing.Point(497, 285);
            this.Btn_imprimir.Name = "Btn_imprimir";
            this.Btn_imprimir.Size = new System.Drawing.Size(52, 40);
            toolTipTitleItem3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            toolTipTitleItem3.Text = "Imprimir Registros";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Imprimir Todos los Registros";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.Btn_imprimir.SuperTip = superToolTip3;
            this.Btn_imprimir.TabIndex = 2;
            this.Btn_imprimir.Tag = "4";
            this.Btn_imprimir.Text = "&Imprimir";
            this.Btn_imprimir.Click += new System.EventHandler(this.Btn_imprimir_Click);
            // 
            // Mantenimiento_AsignarHeader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 330);
            this.Controls.Add(this.Btn_imprimir);
            this.Controls.Add(this.Btn_Salir);
            this.Controls.Add(this.Btn_Salvar);
            this.Controls.Add(this.LayoutControl_Principal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Mantenimiento_AsignarHeader.IconOptions.SvgImage")));
            this.MaximizeBox = false;
            this.Name = "Mantenimiento_AsignarHeader";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Asignar Header Empresa por Tipo de Pago";
            this.Load += new System.EventHandler(this.Mantenimiento_AsignarHeader_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gb_Lista_Header_TipoPago)).EndInit();
            this.gb_Lista_Header_TipoPago.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgridControl_EmpresaHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgrid_EmpresaHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_TipoPago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_Header)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControl_Principal)).EndInit();
            this.LayoutControl_Principal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Planta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Empresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutEmpresa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutPlanta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutLista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutEspacio)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl gb_Lista_Header_TipoPago;
        private DevExpress.XtraGrid.GridControl DgridControl_EmpresaHeader;
        private DevExpress.XtraGrid.Views.Grid.GridView Dgrid_EmpresaHeader;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit Combo_TipoPago;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit Combo_Header;
        private DevExpress.XtraEditors.SimpleButton Btn_Quitar;
        private DevExpress.XtraEditors.SimpleButton Btn_Agregar;
        private DevExpress.XtraLayout.LayoutControl LayoutControl_Principal;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit Txt_Empresa;
        private DevExpress.XtraEditors.TextEdit Txt_Planta;
        private DevExpress.XtraLayout.LayoutControlItem LayoutEmpresa;
        private DevExpress.XtraLayout.LayoutControlItem LayoutPlanta;
        private DevExpress.XtraLayout.LayoutControlItem LayoutLista;
        private DevExpress.XtraLayout.EmptySpaceItem LayoutEspacio;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.SimpleButton Btn_Salir;
        private DevExpress.XtraEditors.SimpleButton Btn_Salvar;
        private DevExpress.XtraEditors.SimpleButton Btn_imprimir;
    }
}
