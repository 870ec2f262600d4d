namespace Setup_BRANELOR.Mantenimientos
{
    partial class Matenimiento_OpcionesMenu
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Matenimiento_OpcionesMenu));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            this.Gb_Principal = new DevExpress.XtraEditors.GroupControl();
            this.Btn_Ningunas = new DevExpress.XtraEditors.SimpleButton();
            this.ListaOpciones = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn5 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn6 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn7 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.ListaImagenes = new DevExpress.Utils.ImageCollection(this.components);
            this.Btn_Todas = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_Salir = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_Imprimir = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_Salvar = new DevExpress.XtraEditors.SimpleButton();
            this.Gb_Botones = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_Principal)).BeginInit();
            this.Gb_Principal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListaOpciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListaImagenes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_Botones)).BeginInit();
            this.Gb_Botones.SuspendLayout();
            this.SuspendLayout();
            // 
            // Gb_Principal
            // 
            this.Gb_Principal.Controls.Add(this.Btn_Ningunas);
            this.Gb_Principal.Controls.Add(this.ListaOpciones);
            this.Gb_Principal.Controls.Add(this.Btn_Todas);
            this.Gb_Principal.Location = new System.Drawing.Point(7, 7);
            this.Gb_Principal.Name = "Gb_Principal";
            this.Gb_Principal.ShowCaption = false;
            this.Gb_Principal.Size = new System.Drawing.Size(483, 462);
            this.Gb_Principal.TabIndex = 0;
            // 
            // Btn_Ningunas
            // 
            this.Btn_Ningunas.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.Btn_Ningunas.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Btn_Ningunas.ImageOptions.SvgImage")));
            this.Btn_Ningunas.ImageOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            this.Btn_Ningunas.Location = new System.Drawing.Point(69, 414);
            this.Btn_Ningunas.Name = "Btn_Ningunas";
            this.Btn_Ningunas.Size = new System.Drawing.Size(58, 40);
            this.Btn_Ningunas.TabIndex = 2;
            this.Btn_Ningunas.Text = "Ningunas";
            this.Btn_Ningunas.Click += new System.EventHandler(this.Btn_Ningunas_Click);
            // 
            // ListaOpciones
            // 
            this.ListaOpciones.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2,
            this.treeListColumn3,
            this.treeListColumn4,
            this.treeListColumn5,
            this.treeListColumn6,
            this.treeListColumn7});
            this.ListaOpciones.Location = new System.Drawing.Point(6, 5);
            this.ListaOpciones.Name = "ListaOpciones";
            this.ListaOpciones.OptionsFilter.ExpandNodesOnFiltering = true;
            this.ListaOpciones.OptionsFind.AlwaysVisible = true;
            this.ListaOpciones.OptionsFind.ExpandNodesOnIncrementalSearch = true;
            this.ListaOpciones.OptionsFind.ShowCloseButton = false;
            this.ListaOpciones.OptionsPrint.PrintHorzLines = false;
            this.ListaOpciones.OptionsPrint.PrintPageHeader = false;
            this.ListaOpciones.OptionsPrint.PrintReportFooter = false;
            this.ListaOpciones.OptionsPrint.PrintTree = false;
            this.ListaOpciones.OptionsPrint.PrintVertLines = false;
            this.ListaOpciones.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.ListaOpciones.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.RowFullFocus;
            this.ListaOpciones.OptionsView.ShowColumns = false;
            this.ListaOpciones.OptionsView.ShowFirstLines = false;
            this.ListaOpciones.OptionsView.ShowHorzLines = false;
            this.ListaOpciones.OptionsView.ShowIndicator = false;
            this.ListaOpciones.OptionsView.ShowVertLines = false;
            this.ListaOpciones.Size = new System.Drawing.Size(472, 402);
            this.ListaOpciones.StateImageList = this.ListaImagenes;
            this.ListaOpciones.TabIndex = 0;
            this.ListaOpciones.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.ListaOpciones_GetStateImage);
            this.ListaOpciones.RowClick += new DevExpress.XtraTreeList.RowClickEventHandler(this.ListaOpciones_RowClick);
            this.ListaOpciones.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.ListaOpciones_FocusedNodeChanged);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "Descripción";
            this.treeListColumn1.FieldName = "descripcion";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowEdit = false;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 130;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "Código Sistema";
            this.treeListColumn2.FieldName = "codigo_sistema";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.OptionsColumn.AllowEdit = false;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = "Código Menú Principal";
            this.treeListColumn3.FieldName = "codigo_menu_principal";
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.OptionsColumn.AllowEdit = false;
            // 
            // treeListColumn4
            // 
            this.treeListColumn4.Caption = "Código Opción";
            this.treeListColumn4.FieldName = "codigo_opcion";
            this.treeListColumn4.Name = "treeListColumn4";
            this.treeListColumn4.OptionsColumn.AllowEdit = false;
            // 
            // treeListColumn5
            // 
            this.treeListColumn5.Caption = "Tipo Opción";
            this.treeListColumn5.FieldName = "tipo_opcion";
            this.treeListColumn5.Name = "treeListColumn5";
            // 
            // treeListColumn6
            // 
            this.treeListColumn6.Caption = "Visible";
            this.treeListColumn6.FieldName = "visible";
            this.treeListColumn6.Name = "treeListColumn6";
            // 
            // treeListColumn7
            // 
            this.treeListColumn7.Caption = "Actualizado";
            this.treeListColumn7.FieldName = "updated";
            this.treeListColumn7.Name = "treeListColumn7";
            // 
            // ListaImagenes
            // 
            this.ListaImagenes.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ListaImagenes.ImageStream")));
            this.ListaImagenes.Images.SetKeyName(0, "delete_16x16.png");
            this.ListaImagenes.Images.SetKeyName(1, "apply_16x16.png");
            this.ListaImagenes.Images.SetKeyName(2, "mantenimiento.png");
            this.ListaImagenes.Images.SetKeyName(3, "procesoss.png");
            this.ListaImagenes.Images.SetKeyName(4, "report.png");
            this.ListaImagenes.Images.SetKeyName(5, "search_16x16.png");
            this.ListaImagenes.Images.SetKeyName(6, "chart_16x16.png");
            this.ListaImagenes.Images.SetKeyName(7, "currency_16x16.png");
            this.ListaImagenes.Images.SetKeyName(8, "MaestroEmpleado16x16.png");
            this.ListaImagenes.Images.SetKeyName(9, "time_16x16.png");
            this.ListaImagenes.Images.SetKeyName(10, "publicfix_16x16.png");
            this.ListaImagenes.Images.SetKeyName(11, "properties_16x16.png");
            this.ListaImagenes.Images.SetKeyName(12, "user_16x16.png");
            this.ListaImagenes.Images.SetKeyName(13, "showproduct_16x16.png");
            // 
            // Btn_Todas
            // 
            this.Btn_Todas.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.Btn_Todas.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Btn_Todas.ImageOptions.SvgImage")));
            this.Btn_Todas.ImageOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            this.Btn_Todas.Location = new System.Drawing.Point(6, 414);
            this.Btn_Todas.Name = "Btn_Todas";
            this.Btn_Todas.Size = new System.Drawing.Size(58, 40);
            this.Btn_Todas.TabIndex = 1;
            this.Btn_Todas.Text = "Todas";
            this.Btn_Todas.Click += new System.EventHandler(this.Btn_Todas_Click);
            // 
            // Btn_Salir
            // 
            this.Btn_Salir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Salir.ImageOptions.Image")));
            this.Btn_Salir.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.Btn_Salir.Location = new System.Drawing.Point(117, 5);
            this.Btn_Salir.Name = "Btn_Salir";
            this.Btn_Salir.Size = new System.Drawing.Size(52, 40);
            toolTipTitleItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipTitleItem1.Text = "Salir";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Salir de esta Ventana";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.Btn_Salir.SuperTip = superToolTip1;
            this.Btn_Salir.TabIndex = 2;
            this.Btn_Salir.Tag = "4";
            this.Btn_Salir.Text = "&Salir";
            this.Btn_Salir.Click += new System.EventHandler(this.Btn_Salir_Click);
            // 
            // Btn_Imprimir
            // 
            this.Btn_Imprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Imprimir.ImageOptions.Image")));
            this.Btn_Imprimir.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.Btn_Imprimir.Location = new System.Drawing.Point(61, 5);
            this.Btn_Imprimir.Name = "Btn_Imprimir";
            this.Btn_Imprimir.Size = new System.Drawing.Size(52, 40);
            toolTipTitleItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            toolTipTitleItem2.Text = "Imprimir Registros";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Imprimir Todos los Registros";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.Btn_Imprimir.SuperTip = superToolTip2;
            this.Btn_Imprimir.TabIndex = 1;
            this.Btn_Imprimir.Tag = "2";
            this.Btn_Imprimir.Text = "&Imprimir";
            this.Btn_Imprimir.Click += new System.EventHandler(this.Btn_Imprimir_Click);
            // 
            // Btn_Salvar
            // 
            this.Btn_Salvar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Salvar.ImageOptions.Image")));
            this.Btn_Salvar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.Btn_Salvar.Location = new System.Drawing.Point(5, 5);
            this.Btn_Salvar.Name = "Btn_Salvar";
            this.Btn_Salvar.Size = new System.Drawing.Size(52, 40);
            toolTipTitleItem3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            toolTipTitleItem3.Text = "Salvar Cambios";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Salva los cambios realizados a Este Registro";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.Btn_Salvar.SuperTip = superToolTip3;
            this.Btn_Salvar.TabIndex = 0;
            this.Btn_Salvar.Tag = "1";
            this.Btn_Salvar.Text = "Sal&var";
            this.Btn_Salvar.Click += new System.EventHandler(this.Btn_Salvar_Click);
            // 
            // Gb_Botones
            // 
            this.Gb_Botones.Controls.Add(this.Btn_Salir);
            this.Gb_Botones.Controls.Add(this.Btn_Salvar);
            this.Gb_Botones.Controls.Add(this.Btn_Imprimir);
            this.Gb_Botones.Location = new System.Drawing.Point(316, 475);
            this.Gb_Botones.Name = "Gb_Botones";
            this.Gb_Botones.ShowCaption = false;
            this.Gb_Botones.Size = new System.Drawing.Size(174, 50);
            this.Gb_Botones.TabIndex = 1;
            // 
            // Matenimiento_OpcionesMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(497, 536);
            this.Controls.Add(this.Gb_Botones);
            this.Controls.Add(this.Gb_Principal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Matenimiento_OpcionesMenu.IconOptions.SvgImage")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Matenimiento_OpcionesMenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Matenimiento Menú Opciones";
            this.Load += new System.EventHandler(this.Matenimiento_OpcionesMenu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Gb_Principal)).EndInit();
            this.Gb_Principal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ListaOpciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListaImagenes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gb_Botones)).EndInit();
            this.Gb_Botones.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl Gb_Principal;
        private DevExpress.XtraEditors.SimpleButton Btn_Salir;
        private DevExpress.XtraEditors.SimpleButton Btn_Imprimir;
        private DevExpress.XtraEditors.SimpleButton Btn_Salvar;
        private DevExpress.XtraEditors.GroupControl Gb_Botones;
        private DevExpress.XtraEditors.SimpleButton Btn_Ningunas;
        private DevExpress.XtraTreeList.TreeList ListaOpciones;
        private DevExpress.XtraEditors.SimpleButton Btn_Todas;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn5;
        private DevExpress.Utils.ImageCollection ListaImagenes;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn6;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn7;
    }
}
