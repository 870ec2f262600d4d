namespace Setup_BRANELOR.Mantenimientos
{
    partial class Mantenimiento_Tipo_Pago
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
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Mantenimiento_Tipo_Pago));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions4 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.Radiog_tipo_nomina = new DevExpress.XtraEditors.RadioGroup();
            this.gb_tipo_nomina1 = new DevExpress.XtraEditors.GroupControl();
            this.txt_periodo_abreviado = new DevExpress.XtraEditors.TextEdit();
            this.txt_cantidad_periodos = new DevExpress.XtraEditors.TextEdit();
            this.txt_prioridad = new DevExpress.XtraEditors.TextEdit();
            this.txt_descripcion = new DevExpress.XtraEditors.TextEdit();
            this.txt_tipo_pago = new DevExpress.XtraEditors.TextEdit();
            this.combo_tipo_pago = new DevExpress.XtraEditors.LookUpEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gb_ingresos_retenciones_desc = new DevExpress.XtraEditors.GroupControl();
            this.chk_ingreso_fijo = new DevExpress.XtraEditors.CheckEdit();
            this.chk_prest_cooperativa = new DevExpress.XtraEditors.CheckEdit();
            this.chk_ahorros = new DevExpress.XtraEditors.CheckEdit();
            this.chk_ars = new DevExpress.XtraEditors.CheckEdit();
            this.chk_afp = new DevExpress.XtraEditors.CheckEdit();
            this.chk_calcular_propina = new DevExpress.XtraEditors.CheckEdit();
            this.chk_descuento_fijo = new DevExpress.XtraEditors.CheckEdit();
            this.chk_per_capita = new DevExpress.XtraEditors.CheckEdit();
            this.chk_prest_nomina = new DevExpress.XtraEditors.CheckEdit();
            this.chk_seguro_social = new DevExpress.XtraEditors.CheckEdit();
            this.chk_isr = new DevExpress.XtraEditors.CheckEdit();
            this.gb_parametros = new DevExpress.XtraEditors.GroupControl();
            this.chk_dias_vacionales_calculados = new DevExpress.XtraEditors.CheckEdit();
            this.chk_incluir_prestaciones = new DevExpress.XtraEditors.CheckEdit();
            this.chk_aplicar_diferencia_isr = new DevExpress.XtraEditors.CheckEdit();
            this.chk_isr_proporcional_alingreso = new DevExpress.XtraEditors.CheckEdit();
            this.chk_afp_proporcional_alsueldo = new DevExpress.XtraEditors.CheckEdit();
            this.chk_incluir_tss = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.tabPane_principal = new DevExpress.XtraBars.Navigation.TabPane();
            this.tab_mantenimiento = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.Botones = new Funciones_Comunes.Controles.ControlBotones();
            this.tab_consulta = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gb_cantidad_registros = new DevExpress.XtraEditors.GroupControl();
            this.lbl_records = new DevExpress.XtraEditors.LabelControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.dgridControl_consulta = new DevExpress.XtraGrid.GridControl();
            this.dgrid_consulta = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.Radiog_tipo_nomina.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_tipo_nomina1)).BeginInit();
            this.gb_tipo_nomina1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_periodo_abreviado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cantidad_periodos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prioridad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tipo_pago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipo_pago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gb_ingresos_retenciones_desc)).BeginInit();
            this.gb_ingresos_retenciones_desc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ingreso_fijo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_prest_cooperativa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ahorros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ars.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_afp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_calcular_propina.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_descuento_fijo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_per_capita.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_prest_nomina.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_seguro_social.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_isr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_parametros)).BeginInit();
            this.gb_parametros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_dias_vacionales_calculados.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_incluir_prestaciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_aplicar_diferencia_isr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_isr_proporcional_alingreso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_afp_proporcional_alsueldo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_incluir_tss.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane_principal)).BeginInit();
            this.tabPane_principal.SuspendLayout();
            this.tab_mantenimiento.SuspendLayout();
            this.tab_consulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gb_cantidad_registros)).BeginInit();
            this.gb_cantidad_registros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_consulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_consulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(51, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(51, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Tipo Pago:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(408, 16);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(46, 13);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "Prioridad:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(44, 46);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(58, 13);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "Descripción:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(11, 75);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(91, 13);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "Cantidad Períodos:";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(10, 108);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(92, 13);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "Período Abreviado:";
            // 
            // Radiog_tipo_nomina
            // 
            this.Radiog_tipo_nomina.EditValue = "N";
            this.Radiog_tipo_nomina.EnterMoveNextControl = true;
            this.Radiog_tipo_nomina.Location = new System.Drawing.Point(11, 18);
            this.Radiog_tipo_nomina.Name = "Radiog_tipo_nomina";
            this.Radiog_tipo_nomina.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Radiog_tipo_nomina.Properties.Appearance.Options.UseBackColor = true;
            this.Radiog_tipo_nomina.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Radiog_tipo_nomina.Properties.ColumnIndent = 0;
            this.Radiog_tipo_nomina.Properties.Columns = 1;
            this.Radiog_tipo_nomina.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("N", "Pago Nominal"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("E", "Pago Especial")});
            this.Radiog_tipo_nomina.Size = new System.Drawing.Size(136, 52);
            this.Radiog_tipo_nomina.TabIndex = 0;
            this.Radiog_tipo_nomina.Modified += new System.EventHandler(this.Radiog_tipo_nomina_Modified);
            // 
            // gb_tipo_nomina1
            // 
            this.gb_tipo_nomina1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gb_tipo_nomina1.AppearanceCaption.Options.UseFont = true;
            this.gb_tipo_nomina1.Controls.Add(this.Radiog_tipo_nomina);
            this.gb_tipo_nomina1.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_tipo_nomina1.Location = new System.Drawing.Point(272, 69);
            this.gb_tipo_nomina1.Name = "gb_tipo_nomina1";
            this.gb_tipo_nomina1.Size = new System.Drawing.Size(192, 71);
            this.gb_tipo_nomina1.TabIndex = 11;
            this.gb_tipo_nomina1.Text = "Tipo Nómina";
            // 
            // txt_periodo_abreviado
            // 
            this.txt_periodo_abreviado.EnterMoveNextControl = true;
            this.txt_periodo_abreviado.Location = new System.Drawing.Point(108, 105);
            this.txt_periodo_abreviado.Name = "txt_periodo_abreviado";
            this.txt_periodo_abreviado.Properties.MaxLength = 4;
            this.txt_periodo_abreviado.Size = new System.Drawing.Size(46, 20);
            this.txt_periodo_abreviado.TabIndex = 10;
            this.txt_periodo_abreviado.Modified += new System.EventHandler(this.Txt_periodo_abreviado_Modified);
            // 
            // txt_cantidad_periodos
            // 
            this.txt_cantidad_periodos.EnterMoveNextControl = true;
            this.txt_cantidad_periodos.Location = new System.Drawing.Point(108, 72);
            this.txt_cantidad_periodos.Name = "txt_cantidad_periodos";
            this.txt_cantidad_periodos.Properties.Mask.EditMask = "\\d+";
            this.txt_cantidad_periodos.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_cantidad_periodos.Properties.MaxLength = 3;
            this.txt_cantidad_periodos.Size = new System.Drawing.Size(46, 20);
            this.txt_cantidad_periodos.TabIndex = 8;
            this.txt_cantidad_periodos.Modified += new System.EventHandler(this.Txt_cantidad_periodos_Modified);
            // 
            // txt_prioridad
            // 
            this.txt_prioridad.EnterMoveNextControl = true;
            this.txt_prioridad.Location = new System.Drawing.Point(460, 13);
            this.txt_prioridad.Name = "txt_prioridad";
            this.txt_prioridad.Properties.Mask.EditMask = "\\d+";
            this.txt_prioridad.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_prioridad.Properties.MaxLength = 3;
            this.txt_prioridad.Size = new System.Drawing.Size(38, 20);
            this.txt_prioridad.TabIndex = 6;
            this.txt_prioridad.Modified += new System.EventHandler(this.Txt_prioridad_Modified);
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.EnterMoveNextControl = true;
            this.txt_descripcion.Location = new System.Drawing.Point(108, 43);
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.Size = new System.Drawing.Size(390, 20);
            this.txt_descripcion.TabIndex = 4;
            this.txt_descripcion.Modified += new System.EventHandler(this.Txt_descripcion_Modified);
            // 
            // txt_tipo_pago
            // 
            this.txt_tipo_pago.EnterMoveNextControl = true;
            this.txt_tipo_pago.Location = new System.Drawing.Point(108, 13);
            this.txt_tipo_pago.Name = "txt_tipo_pago";
            this.txt_tipo_pago.Properties.MaxLength = 3;
            this.txt_tipo_pago.Size = new System.Drawing.Size(29, 20);
            this.txt_tipo_pago.TabIndex = 1;
            this.txt_tipo_pago.Modified += new System.EventHandler(this.Txt_tipo_pago_Modified);
            this.txt_tipo_pago.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_tipo_pago_KeyDown);
            this.txt_tipo_pago.Validating += new System.ComponentModel.CancelEventHandler(this.Txt_tipo_pago_Validating);
            // 
            // combo_tipo_pago
            // 
            this.combo_tipo_pago.EnterMoveNextControl = true;
            this.combo_tipo_pago.Location = new System.Drawing.Point(143, 13);
            this.combo_tipo_pago.Name = "combo_tipo_pago";
            this.combo_tipo_pago.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_tipo_pago.Properties.Appearance.Options.UseFont = true;
            this.combo_tipo_pago.Properties.AutoSearchColumnIndex = 1;
            this.combo_tipo_pago.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.combo_tipo_pago.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combo_tipo_pago.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("tipo_pago", "Código", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", "Descripción")});
            this.combo_tipo_pago.Properties.NullText = "Seleccionar";
            this.combo_tipo_pago.Properties.NullValuePrompt = "Seleccionar";
            this.combo_tipo_pago.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.combo_tipo_pago.Properties.PopupSizeable = false;
            this.combo_tipo_pago.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            this.combo_tipo_pago.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.combo_tipo_pago.Size = new System.Drawing.Size(187, 20);
            this.combo_tipo_pago.TabIndex = 2;
            this.combo_tipo_pago.Modified += new System.EventHandler(this.Combo_tipo_pago_Modified);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.combo_tipo_pago);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.txt_tipo_pago);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.txt_descripcion);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.txt_prioridad);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.txt_cantidad_periodos);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.txt_periodo_abreviado);
            this.groupControl1.Controls.Add(this.gb_tipo_nomina1);
            this.groupControl1.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl1.Location = new System.Drawing.Point(10, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(509, 149);
            this.groupControl1.TabIndex = 0;
            // 
            // gb_ingresos_retenciones_desc
            // 
            this.gb_ingresos_retenciones_desc.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gb_ingresos_retenciones_desc.AppearanceCaption.Options.UseFont = true;
            this.gb_ingresos_retenciones_desc.Controls.Add(this.chk_ingreso_fijo);
            this.gb_ingresos_retenciones_desc.Controls.Add(this.chk_prest_cooperativa);
            this.gb_ingresos_retenciones_desc.Controls.Add(this.chk_ahorros);
            this.gb_ingresos_retenciones_desc.Controls.Add(this.chk_ars);
            this.gb_ingresos_retenciones_desc.Controls.Add(this.chk_afp);
            this.gb_ingresos_retenciones_desc.Controls.Add(this.chk_calcular_propina);
            this.gb_ingresos_retenciones_desc.Controls.Add(this.chk_descuento_fijo);
            this.gb_ingresos_retenciones_desc.Controls.Add(this.chk_per_capita);
            this.gb_ingresos_retenciones_desc.Controls.Add(this.chk_prest_nomina);
            this.gb_ingresos_retenciones_desc.Controls.Add(this.chk_seguro_social);
            this.gb_ingresos_retenciones_desc.Controls.Add(this.chk_isr);
            buttonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions1.SvgImage")));
            buttonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Text = "Seleccionar Todos";
            superToolTip1.Items.Add(toolTipTitleItem1);
            buttonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions2.SvgImage")));
            buttonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem2.Text = "Deseleccionar Todos";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.gb_ingresos_retenciones_desc.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip1, true, false, true, "S", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip2, true, false, true, "N", -1)});
            this.gb_ingresos_retenciones_desc.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.gb_ingresos_retenciones_desc.Location = new System.Drawing.Point(219, 10);
            this.gb_ingresos_retenciones_desc.Name = "gb_ingresos_retenciones_desc";
            this.gb_ingresos_retenciones_desc.Size = new System.Drawing.Size(286, 174);
            this.gb_ingresos_retenciones_desc.TabIndex = 1;
            this.gb_ingresos_retenciones_desc.Text = "Ingresos / Retenciones / Descuentos";
            this.gb_ingresos_retenciones_desc.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.Gb_ingresos_retenciones_desc_CustomButtonClick);
            // 
            // chk_ingreso_fijo
            // 
            this.chk_ingreso_fijo.EditValue = "S";
            this.chk_ingreso_fijo.EnterMoveNextControl = true;
            this.chk_ingreso_fijo.Location = new System.Drawing.Point(161, 127);
            this.chk_ingreso_fijo.Name = "chk_ingreso_fijo";
            this.chk_ingreso_fijo.Properties.AutoHeight = false;
            this.chk_ingreso_fijo.Properties.AutoWidth = true;
            this.chk_ingreso_fijo.Properties.Caption = "Ingreso Fijo";
            this.chk_ingreso_fijo.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.chk_ingreso_fijo.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.chk_ingreso_fijo.Properties.ValueChecked = "S";
            this.chk_ingreso_fijo.Properties.ValueGrayed = "N";
            this.chk_ingreso_fijo.Properties.ValueUnchecked = "N";
            this.chk_ingreso_fijo.Size = new System.Drawing.Size(84, 19);
            this.chk_ingreso_fijo.TabIndex = 10;
            this.chk_ingreso_fijo.Modified += new System.EventHandler(this.Chk_ingreso_fijo_Modified);
            // 
            // chk_prest_cooperativa
            // 
            this.chk_prest_cooperativa.EditValue = "S";
            this.chk_prest_cooperativa.EnterMoveNextControl = true;
            this.chk_prest_cooperativa.Location = new System.Drawing.Point(161, 104);
            this.chk_prest_cooperativa.Name = "chk_prest_cooperativa";
            this.chk_prest_cooperativa.Properties.AutoHeight = false;
            this.chk_prest_cooperativa.Properties.AutoWidth = true;
            this.chk_prest_cooperativa.Properties.Caption = "Prest. Cooperativa";
            this.chk_prest_cooperativa.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.chk_prest_cooperativa.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.chk_prest_cooperativa.Properties.ValueChecked = "S";
            this.chk_prest_cooperativa.Properties.ValueGrayed = "N";
            this.chk_prest_cooperativa.Properties.ValueUnchecked = "N";
            this.chk_prest_cooperativa.Size = new System.Drawing.Size(118, 19);
            this.chk_prest_cooperativa.TabIndex = 9;
            this.chk_prest_cooperativa.Modified += new System.EventHandler(this.Chk_prest_cooperativa_Modified);
            // 
            // chk_ahorros
            // 
            this.chk_ahorros.EditValue = "S";
            this.chk_ahorros.EnterMoveNextControl = true;
            this.chk_ahorros.Location = new System.Drawing.Point(161, 81);
            this.chk_ahorros.Name = "chk_ahorros";
            this.chk_ahorros.Properties.AutoHeight = false;
            this.chk_ahorros.Properties.AutoWidth = true;
            this.chk_ahorros.Properties.Caption = "Ahorros";
            this.chk_ahorros.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.chk_ahorros.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.chk_ahorros.Properties.ValueChecked = "S";
            this.chk_ahorros.Properties.ValueGrayed = "N";
            this.chk_ahorros.Properties.ValueUnchecked = "N";
            this.chk_ahorros.Size = new System.Drawing.Size(65, 19);
            this.chk_ahorros.TabIndex = 8;
            this.chk_ahorros.Modified += new System.EventHandler(this.Chk_ahorros_Modified);
            // 
            // chk_ars
            // 
            this.chk_ars.EditValue = "S";
            this.chk_ars.EnterMoveNextControl = true;
            this.chk_ars.Location = new System.Drawing.Point(161, 59);
            this.chk_ars.Name = "chk_ars";
            this.chk_ars.Properties.AutoHeight = false;
            this.chk_ars.Properties.AutoWidth = true;
            this.chk_ars.Properties.Caption = "A.R.S.";
            this.chk_ars.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.chk_ars.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.chk_ars.Properties.ValueChecked = "S";
            this.chk_ars.Properties.ValueGrayed = "N";
            this.chk_ars.Properties.ValueUnchecked = "N";
            this.chk_ars.Size = new System.Drawing.Size(59, 19);
            this.chk_ars.TabIndex = 7;
            this.chk_ars.Modified += new System.EventHandler(this.Chk_ars_Modified);
            // 
            // chk_afp
            // 
            this.chk_afp.EditValue = "S";
            this.chk_afp.EnterMoveNextControl = true;
            this.chk_afp.Location = new System.Drawing.Point(161, 36);
            this.chk_afp.Name = "chk_afp";
            this.chk_afp.Properties.AutoHeight = false;
            this.chk_afp.Properties.AutoWidth = true;
            this.chk_afp.Properties.Caption = "A.F.P.";
            this.chk_afp.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.chk_afp.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.chk_afp.Properties.ValueChecked = "S";
            this.chk_afp.Properties.ValueGrayed = "N";
            this.chk_afp.Properties.ValueUnchecked = "N";
            this.chk_afp.Size = new System.Drawing.Size(58, 19);
            this.chk_afp.TabIndex = 6;
            this.chk_afp.Modified += new System.EventHandler(this.Chk_afp_Modified);
            // 
            // chk_calcular_propina
            // 
            this.chk_calcular_propina.EnterMoveNextControl = true;
            this.chk_calcular_propina.Location = new System.Drawing.Point(7, 150);
            this.chk_calcular_propina.Name = "chk_calcular_propina";
            this.chk_calcular_propina.Properties.AutoHeight = false;
            this.chk_calcular_propina.Properties.AutoWidth = true;
            this.chk_calcular_propina.Properties.Caption = "Calcular Propina";
            this.chk_calcular_propina.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.chk_calcular_propina.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.chk_calcular_propina.Properties.ValueChecked = "S";
            this.chk_calcular_propina.Properties.ValueGrayed = "N";
            this.chk_calcular_propina.Properties.ValueUnchecked = "N";
            this.chk_calcular_propina.Size = new System.Drawing.Size(104, 19);
            this.chk_calcular_propina.TabIndex = 5;
            this.chk_calcular_propina.Modified += new System.EventHandler(this.Chk_calcular_propina_Modified);
            // 
            // chk_descuento_fijo
            // 
            this.chk_descuento_fijo.EditValue = "S";
            this.chk_descuento_fijo.EnterMoveNextControl = true;
            this.chk_descuento_fijo.Location = new System.Drawing.Point(7, 127);
            this.chk_descuento_fijo.Name = "chk_descuento_fijo";
            this.chk_descuento_fijo.Properties.AutoHeight = false;
            this.chk_descuento_fijo.Properties.AutoWidth = true;
            this.chk_descuento_fijo.Properties.Caption = "Descuento Fijo";
            this.chk_descuento_fijo.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.chk_descuento_fijo.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.chk_descuento_fijo.Properties.ValueChecked = "S";
            this.chk_descuento_fijo.Properties.ValueGrayed = "N";
            this.chk_descuento_fijo.Properties.ValueUnchecked = "N";
            this.chk_descuento_fijo.Size = new System.Drawing.Size(98, 19);
            this.chk_descuento_fijo.TabIndex = 4;
            this.chk_descuento_fijo.Modified += new System.EventHandler(this.Chk_descuento_fijo_Modified);
            // 
            // chk_per_capita
            // 
            this.chk_per_capita.EditValue = "S";
            this.chk_per_capita.EnterMoveNextControl = true;
            this.chk_per_capita.Location = new System.Drawing.Point(7, 104);
            this.chk_per_capita.Name = "chk_per_capita";
            this.chk_per_capita.Properties.AutoHeight = false;
            this.chk_per_capita.Properties.AutoWidth = true;
            this.chk_per_capita.Properties.Caption = "Per Cápita";
            this.chk_per_capita.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.chk_per_capita.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.chk_per_capita.Properties.ValueChecked = "S";
            this.chk_per_capita.Properties.ValueGrayed = "N";
            this.chk_per_capita.Properties.ValueUnchecked = "N";
            this.chk_per_capita.Size = new System.Drawing.Size(77, 19);
            this.chk_per_capita.TabIndex = 3;
            this.chk_per_capita.Modified += new System.EventHandler(this.Chk_per_capita_Modified);
            // 
            // chk_prest_nomina
            // 
            this.chk_prest_nomina.EditValue = "S";
            this.chk_prest_nomina.EnterMoveNextControl = true;
            this.chk_prest_nomina.Location = new System.Drawing.Point(7, 81);
            this.chk_prest_nomina.Name = "chk_prest_nomina";
            this.chk_prest_nomina.Properties.AutoHeight = false;
            this.chk_prest_nomina.Properties.AutoWidth = true;
            this.chk_prest_nomina.Properties.Caption = "Prest. Nómina";
            this.chk_prest_nomina.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.chk_prest_nomina.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.chk_prest_nomina.Properties.ValueChecked = "S";
            this.chk_prest_nomina.Properties.ValueGrayed = "N";
            this.chk_prest_nomina.Properties.ValueUnchecked = "N";
            this.chk_prest_nomina.Size = new System.Drawing.Size(94, 19);
            this.chk_prest_nomina.TabIndex = 2;
            this.chk_prest_nomina.Modified += new System.EventHandler(this.Chk_prest_nomina_Modified);
            // 
            // chk_seguro_social
            // 
            this.chk_seguro_social.EnterMoveNextControl = true;
            this.chk_seguro_social.Location = new System.Drawing.Point(7, 59);
            this.chk_seguro_social.Name = "chk_seguro_social";
            this.chk_seguro_social.Properties.AutoHeight = false;
            this.chk_seguro_social.Properties.AutoWidth = true;
            this.chk_seguro_social.Properties.Caption = "Seguro Social";
            this.chk_seguro_social.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.chk_seguro_social.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.chk_seguro_social.Properties.ValueChecked = "S";
            this.chk_seguro_social.Properties.ValueGrayed = "N";
            this.chk_seguro_social.Properties.ValueUnchecked = "N";
            this.chk_seguro_social.Size = new System.Drawing.Size(91, 19);
            this.chk_seguro_social.TabIndex = 1;
            this.chk_seguro_social.Modified += new System.EventHandler(this.Chk_seguro_social_Modified);
            // 
            // chk_isr
            // 
            this.chk_isr.EditValue = "S";
            this.chk_isr.EnterMoveNextControl = true;
            this.chk_isr.Location = new System.Drawing.Point(7, 36);
            this.chk_isr.Name = "chk_isr";
            this.chk_isr.Properties.AutoHeight = false;
            this.chk_isr.Properties.AutoWidth = true;
            this.chk_isr.Properties.Caption = "I.S.R.";
            this.chk_isr.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.chk_isr.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.chk_isr.Properties.ValueChecked = "S";
            this.chk_isr.Properties.ValueGrayed = "N";
            this.chk_isr.Properties.ValueUnchecked = "N";
            this.chk_isr.Size = new System.Drawing.Size(56, 19);
            this.chk_isr.TabIndex = 0;
            this.chk_isr.Modified += new System.EventHandler(this.Chk_isr_Modified);
            // 
            // gb_parametros
            // 
            this.gb_parametros.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gb_parametros.AppearanceCaption.Options.UseFont = true;
            this.gb_parametros.Controls.Add(this.chk_dias_vacionales_calculados);
            this.gb_parametros.Controls.Add(this.chk_incluir_prestaciones);
            this.gb_parametros.Controls.Add(this.chk_aplicar_diferencia_isr);
            this.gb_parametros.Controls.Add(this.chk_isr_proporcional_alingreso);
            this.gb_parametros.Controls.Add(this.chk_afp_proporcional_alsueldo);
            this.gb_parametros.Controls.Add(this.chk_incluir_tss);
            buttonImageOptions3.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions3.SvgImage")));
            buttonImageOptions3.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem3.Text = "Seleccionar Todos";
            superToolTip3.Items.Add(toolTipTitleItem3);
            buttonImageOptions4.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions4.SvgImage")));
            buttonImageOptions4.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem4.Text = "Deseleccionar Todos";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.gb_parametros.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip3, true, false, true, "S", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip4, true, false, true, "N", -1)});
            this.gb_parametros.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.gb_parametros.Location = new System.Drawing.Point(6, 10);
            this.gb_parametros.Name = "gb_parametros";
            this.gb_parametros.Size = new System.Drawing.Size(208, 174);
            this.gb_parametros.TabIndex = 0;
            this.gb_parametros.Text = "Parámetros";
            this.gb_parametros.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.Gb_parametros_CustomButtonClick);
            // 
            // chk_dias_vacionales_calculados
            // 
            this.chk_dias_vacionales_calculados.EnterMoveNextControl = true;
            this.chk_dias_vacionales_calculados.Location = new System.Drawing.Point(7, 150);
            this.chk_dias_vacionales_calculados.Name = "chk_dias_vacionales_calculados";
            this.chk_dias_vacionales_calculados.Properties.AutoHeight = false;
            this.chk_dias_vacionales_calculados.Properties.AutoWidth = true;
            this.chk_dias_vacionales_calculados.Properties.Caption = "Dias Vacacionales Calculados";
            this.chk_dias_vacionales_calculados.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.chk_dias_vacionales_calculados.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.chk_dias_vacionales_calculados.Properties.ValueChecked = "S";
            this.chk_dias_vacionales_calculados.Properties.ValueGrayed = "N";
            this.chk_dias_vacionales_calculados.Properties.ValueUnchecked = "N";
            this.chk_dias_vacionales_calculados.Size = new System.Drawing.Size(165, 19);
            this.chk_dias_vacionales_calculados.TabIndex = 5;
            this.chk_dias_vacionales_calculados.Modified += new System.EventHandler(this.Chk_dias_vacionales_calculados_Modified);
            // 
            // chk_incluir_prestaciones
            // 
            this.chk_incluir_prestaciones.EditValue = "S";
            this.chk_incluir_prestaciones.EnterMoveNextControl = true;
            this.chk_incluir_prestaciones.Location = new System.Drawing.Point(7, 127);
            this.chk_incluir_prestaciones.Name = "chk_incluir_prestaciones";
            this.chk_incluir_prestaciones.Properties.AutoHeight = false;
            this.chk_incluir_prestaciones.Properties.AutoWidth = true;
            this.chk_incluir_prestaciones.Properties.Caption = "Incluir en Prestaciones";
            this.chk_incluir_prestaciones.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.chk_incluir_prestaciones.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.chk_incluir_prestaciones.Properties.ValueChecked = "S";
            this.chk_incluir_prestaciones.Properties.ValueGrayed = "N";
            this.chk_incluir_prestaciones.Properties.ValueUnchecked = "N";
            this.chk_incluir_prestaciones.Size = new System.Drawing.Size(135, 19);
            this.chk_incluir_prestaciones.TabIndex = 4;
            this.chk_incluir_prestaciones.Modified += new System.EventHandler(this.Chk_incluir_prestaciones_Modified);
            // 
            // chk_aplicar_diferencia_isr
            // 
            this.chk_aplicar_diferencia_isr.EditValue = "N";
            this.chk_aplicar_diferencia_isr.EnterMoveNextControl = true;
            this.chk_aplicar_diferencia_isr.Location = new System.Drawing.Point(7, 104);
            this.chk_aplicar_diferencia_isr.Name = "chk_aplicar_diferencia_isr";
            this.chk_aplicar_diferencia_isr.Properties.AutoHeight = false;
            this.chk_aplicar_diferencia_isr.Properties.AutoWidth = true;
            this.chk_aplicar_diferencia_isr.Properties.Caption = "Aplicar diferencia ISR";
            this.chk_aplicar_diferencia_isr.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.chk_aplicar_diferencia_isr.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.chk_aplicar_diferencia_isr.Properties.ValueChecked = "S";
            this.chk_aplicar_diferencia_isr.Properties.ValueGrayed = "N";
            this.chk_aplicar_diferencia_isr.Properties.ValueUnchecked = "N";
            this.chk_aplicar_diferencia_isr.Size = new System.Drawing.Size(129, 19);
            this.chk_aplicar_diferencia_isr.TabIndex = 3;
            this.chk_aplicar_diferencia_isr.Modified += new System.EventHandler(this.Chk_aplicar_diferencia_isr_Modified);
            // 
            // chk_isr_proporcional_alingreso
            // 
            this.chk_isr_proporcional_alingreso.EditValue = "N";
            this.chk_isr_proporcional_alingreso.EnterMoveNextControl = true;
            this.chk_isr_proporcional_alingreso.Location = new System.Drawing.Point(7, 81);
            this.chk_isr_proporcional_alingreso.Name = "chk_isr_proporcional_alingreso";
            this.chk_isr_proporcional_alingreso.Properties.AutoHeight = false;
            this.chk_isr_proporcional_alingreso.Properties.AutoWidth = true;
            this.chk_isr_proporcional_alingreso.Properties.Caption = "ISR Proporcional al Ingreso";
            this.chk_isr_proporcional_alingreso.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.chk_isr_proporcional_alingreso.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.chk_isr_proporcional_alingreso.Properties.ValueChecked = "S";
            this.chk_isr_proporcional_alingreso.Properties.ValueGrayed = "N";
            this.chk_isr_proporcional_alingreso.Properties.ValueUnchecked = "N";
            this.chk_isr_proporcional_alingreso.Size = new System.Drawing.Size(157, 19);
            this.chk_isr_proporcional_alingreso.TabIndex = 2;
            this.chk_isr_proporcional_alingreso.Modified += new System.EventHandler(this.Chk_isr_proporcional_alingreso_Modified);
            // 
            // chk_afp_proporcional_alsueldo
            // 
            this.chk_afp_proporcional_alsueldo.EnterMoveNextControl = true;
            this.chk_afp_proporcional_alsueldo.Location = new System.Drawing.Point(7, 59);
            this.chk_afp_proporcional_alsueldo.Name = "chk_afp_proporcional_alsueldo";
            this.chk_afp_proporcional_alsueldo.Properties.AutoHeight = false;
            this.chk_afp_proporcional_alsueldo.Properties.AutoWidth = true;
            this.chk_afp_proporcional_alsueldo.Properties.Caption = "AFP Proporcional al Sueldo";
            this.chk_afp_proporcional_alsueldo.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.chk_afp_proporcional_alsueldo.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.chk_afp_proporcional_alsueldo.Properties.ValueChecked = "S";
            this.chk_afp_proporcional_alsueldo.Properties.ValueGrayed = "N";
            this.chk_afp_proporcional_alsueldo.Properties.ValueUnchecked = "N";
            this.chk_afp_proporcional_alsueldo.Size = new System.Drawing.Size(154, 19);
            this.chk_afp_proporcional_alsueldo.TabIndex = 1;
            this.chk_afp_proporcional_alsueldo.Modified += new System.EventHandler(this.Chk_afp_proporcional_alsueldo_Modified);
            // 
            // chk_incluir_tss
            // 
            this.chk_incluir_tss.EditValue = "S";
            this.chk_incluir_tss.EnterMoveNextControl = true;
            this.chk_incluir_tss.Location = new System.Drawing.Point(7, 36);
            this.chk_incluir_tss.Name = "chk_incluir_tss";
            this.chk_incluir_tss.Properties.AutoHeight = false;
            this.chk_incluir_tss.Properties.AutoWidth = true;
            this.chk_incluir_tss.Properties.Caption = "Incluir para TSS";
            this.chk_incluir_tss.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.chk_incluir_tss.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.chk_incluir_tss.Properties.ValueChecked = "S";
            this.chk_incluir_tss.Properties.ValueGrayed = "N";
            this.chk_incluir_tss.Properties.ValueUnchecked = "N";
            this.chk_incluir_tss.Size = new System.Drawing.Size(102, 19);
            this.chk_incluir_tss.TabIndex = 0;
            this.chk_incluir_tss.Modified += new System.EventHandler(this.Chk_incluir_tss_Modified);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gb_parametros);
            this.groupControl2.Controls.Add(this.gb_ingresos_retenciones_desc);
            this.groupControl2.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl2.Location = new System.Drawing.Point(10, 167);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.ShowCaption = false;
            this.groupControl2.Size = new System.Drawing.Size(511, 194);
            this.groupControl2.TabIndex = 1;
            // 
            // tabPane_principal
            // 
            this.tabPane_principal.AllowTransitionAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.tabPane_principal.Appearance.Options.UseTextOptions = true;
            this.tabPane_principal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tabPane_principal.Controls.Add(this.tab_mantenimiento);
            this.tabPane_principal.Controls.Add(this.tab_consulta);
            this.tabPane_principal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane_principal.Location = new System.Drawing.Point(0, 0);
            this.tabPane_principal.Name = "tabPane_principal";
            this.tabPane_principal.PageProperties.AppearanceCaption.Options.UseTextOptions = true;
            this.tabPane_principal.PageProperties.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tabPane_principal.PageProperties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            this.tabPane_principal.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tab_mantenimiento,
            this.tab_consulta});
            this.tabPane_principal.RegularSize = new System.Drawing.Size(530, 465);
            this.tabPane_principal.SelectedPage = this.tab_mantenimiento;
            this.tabPane_principal.Size = new System.Drawing.Size(530, 465);
            this.tabPane_principal.TabAlignment = DevExpress.XtraEditors.Alignment.Near;
            this.tabPane_principal.TabIndex = 0;
            this.tabPane_principal.TransitionAnimationProperties.FrameCount = 500;
            this.tabPane_principal.TransitionType = DevExpress.Utils.Animation.Transitions.Fade;
            // 
            // tab_mantenimiento
            // 
            this.tab_mantenimiento.Caption = "Mantenimiento";
            this.tab_mantenimiento.Controls.Add(this.Botones);
            this.tab_mantenimiento.Controls.Add(this.groupControl2);
            this.tab_mantenimiento.Controls.Add(this.groupControl1);
            this.tab_mantenimiento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tab_mantenimiento.ImageOptions.Image")));
            this.tab_mantenimiento.Name = "tab_mantenimiento";
            this.tab_mantenimiento.Size = new System.Drawing.Size(530, 438);
            // 
            // Botones
            // 
            this.Botones.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Botones.Appearance.Options.UseBackColor = true;
            this.Botones.BorrarEnabled = false;
            this.Botones.CambiarNuevoCancelar = false;
            this.Botones.Location = new System.Drawing.Point(55, 372);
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
            // tab_consulta
            // 
            this.tab_consulta.Caption = "Consulta";
            this.tab_consulta.Controls.Add(this.gb_cantidad_registros);
            this.tab_consulta.Controls.Add(this.groupControl4);
            this.tab_consulta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tab_consulta.ImageOptions.Image")));
            this.tab_consulta.Name = "tab_consulta";
            this.tab_consulta.Size = new System.Drawing.Size(530, 433);
            // 
            // gb_cantidad_registros
            // 
            this.gb_cantidad_registros.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.gb_cantidad_registros.Appearance.Options.UseBackColor = true;
            this.gb_cantidad_registros.Controls.Add(this.lbl_records);
            this.gb_cantidad_registros.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gb_cantidad_registros.Location = new System.Drawing.Point(7, 401);
            this.gb_cantidad_registros.Name = "gb_cantidad_registros";
            this.gb_cantidad_registros.ShowCaption = false;
            this.gb_cantidad_registros.Size = new System.Drawing.Size(516, 22);
            this.gb_cantidad_registros.TabIndex = 25;
            // 
            // lbl_records
            // 
            this.lbl_records.AllowHtmlString = true;
            this.lbl_records.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_records.Appearance.Options.UseFont = true;
            this.lbl_records.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.lbl_records.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_records.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lbl_records.ImageOptions.Image")));
            this.lbl_records.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.lbl_records.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.lbl_records.Location = new System.Drawing.Point(9, 1);
            this.lbl_records.Name = "lbl_records";
            this.lbl_records.Size = new System.Drawing.Size(123, 20);
            this.lbl_records.TabIndex = 29;
            this.lbl_records.Text = "Records Encontrados";
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.dgridControl_consulta);
            this.groupControl4.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl4.Location = new System.Drawing.Point(7, 4);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.ShowCaption = false;
            this.groupControl4.Size = new System.Drawing.Size(516, 391);
            this.groupControl4.TabIndex = 0;
            // 
            // dgridControl_consulta
            // 
            this.dgridControl_consulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgridControl_consulta.Location = new System.Drawing.Point(2, 2);
            this.dgridControl_consulta.MainView = this.dgrid_consulta;
            this.dgridControl_consulta.Name = "dgridControl_consulta";
            this.dgridControl_consulta.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.dgridControl_consulta.Size = new System.Drawing.Size(512, 387);
            this.dgridControl_consulta.TabIndex = 21;
            this.dgridControl_consulta.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgrid_consulta});
            // 
            // dgrid_consulta
            // 
            this.dgrid_consulta.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dgrid_consulta.Appearance.FocusedRow.Options.UseFont = true;
            this.dgrid_consulta.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn47,
            this.gridColumn48,
            this.gridColumn1,
            this.gridColumn3,
            this.gridColumn4});
            this.dgrid_consulta.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.dgrid_consulta.GridControl = this.dgridControl_consulta;
            this.dgrid_consulta.Name = "dgrid_consulta";
            this.dgrid_consulta.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_consulta.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_consulta.OptionsCustomization.AllowColumnResizing = false;
            this.dgrid_consulta.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgrid_consulta.OptionsFind.AlwaysVisible = true;
            this.dgrid_consulta.OptionsFind.ShowCloseButton = false;
            this.dgrid_consulta.OptionsMenu.EnableFooterMenu = false;
            this.dgrid_consulta.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgrid_consulta.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.dgrid_consulta.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgrid_consulta.OptionsView.ColumnAutoWidth = false;
            this.dgrid_consulta.OptionsView.ShowGroupPanel = false;
            this.dgrid_consulta.OptionsView.ShowIndicator = false;
            this.dgrid_consulta.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.Dgrid_consulta_PopupMenuShowing);
            this.dgrid_consulta.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.Dgrid_consulta_FocusedRowChanged);
            this.dgrid_consulta.ColumnFilterChanged += new System.EventHandler(this.Dgrid_consulta_ColumnFilterChanged);
            this.dgrid_consulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Dgrid_consulta_KeyDown);
            this.dgrid_consulta.DoubleClick += new System.EventHandler(this.Dgrid_consulta_DoubleClick);
            // 
            // gridColumn47
            // 
            this.gridColumn47.Caption = "Tipo Pago";
            this.gridColumn47.FieldName = "tipo_pago";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.OptionsColumn.AllowEdit = false;
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 0;
            this.gridColumn47.Width = 70;
            // 
            // gridColumn48
            // 
            this.gridColumn48.Caption = "Descripción";
            this.gridColumn48.FieldName = "Descripcion";
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.OptionsColumn.AllowEdit = false;
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 1;
            this.gridColumn48.Width = 200;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Cant. Nóminas";
            this.gridColumn1.FieldName = "cantidad_nominas";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            this.gridColumn1.Width = 90;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Período Abrev.";
            this.gridColumn3.FieldName = "periodo_abrev";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 90;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Prioridad";
            this.gridColumn4.FieldName = "prioridad";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            this.gridColumn4.Width = 60;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "S";
            this.repositoryItemCheckEdit1.ValueGrayed = "";
            this.repositoryItemCheckEdit1.ValueUnchecked = "N";
            // 
            // Mantenimiento_Tipo_Pago
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(530, 465);
            this.Controls.Add(this.tabPane_principal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Mantenimiento_Tipo_Pago.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.Name = "Mantenimiento_Tipo_Pago";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tipo Pago";
            this.Load += new System.EventHandler(this.Tipo_Pago_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Radiog_tipo_nomina.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_tipo_nomina1)).EndInit();
            this.gb_tipo_nomina1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_periodo_abreviado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cantidad_periodos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prioridad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tipo_pago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipo_pago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gb_ingresos_retenciones_desc)).EndInit();
            this.gb_ingresos_retenciones_desc.ResumeLayout(false);
            this.gb_ingresos_retenciones_desc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ingreso_fijo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_prest_cooperativa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ahorros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ars.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_afp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_calcular_propina.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_descuento_fijo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_per_capita.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_prest_nomina.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_seguro_social.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_isr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_parametros)).EndInit();
            this.gb_parametros.ResumeLayout(false);
            this.gb_parametros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_dias_vacionales_calculados.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_incluir_prestaciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_aplicar_diferencia_isr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_isr_proporcional_alingreso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_afp_proporcional_alsueldo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_incluir_tss.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPane_principal)).EndInit();
            this.tabPane_principal.ResumeLayout(false);
            this.tab_mantenimiento.ResumeLayout(false);
            this.tab_consulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gb_cantidad_registros)).EndInit();
            this.gb_cantidad_registros.ResumeLayout(false);
            this.gb_cantidad_registros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgridControl_consulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_consulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.GroupControl gb_tipo_nomina1;
        private DevExpress.XtraEditors.RadioGroup Radiog_tipo_nomina;
        private DevExpress.XtraEditors.TextEdit txt_prioridad;
        private DevExpress.XtraEditors.TextEdit txt_cantidad_periodos;
        private DevExpress.XtraEditors.TextEdit txt_periodo_abreviado;
        private DevExpress.XtraEditors.TextEdit txt_tipo_pago;
        private DevExpress.XtraEditors.TextEdit txt_descripcion;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl gb_parametros;
        private DevExpress.XtraEditors.CheckEdit chk_dias_vacionales_calculados;
        private DevExpress.XtraEditors.CheckEdit chk_incluir_prestaciones;
        private DevExpress.XtraEditors.CheckEdit chk_aplicar_diferencia_isr;
        private DevExpress.XtraEditors.CheckEdit chk_isr_proporcional_alingreso;
        private DevExpress.XtraEditors.CheckEdit chk_afp_proporcional_alsueldo;
        private DevExpress.XtraEditors.CheckEdit chk_incluir_tss;
        private DevExpress.XtraEditors.GroupControl gb_ingresos_retenciones_desc;
        private DevExpress.XtraEditors.CheckEdit chk_ingreso_fijo;
        private DevExpress.XtraEditors.CheckEdit chk_prest_cooperativa;
        private DevExpress.XtraEditors.CheckEdit chk_ahorros;
        private DevExpress.XtraEditors.CheckEdit chk_ars;
        private DevExpress.XtraEditors.CheckEdit chk_afp;
        private DevExpress.XtraEditors.CheckEdit chk_calcular_propina;
        private DevExpress.XtraEditors.CheckEdit chk_descuento_fijo;
        private DevExpress.XtraEditors.CheckEdit chk_per_capita;
        private DevExpress.XtraEditors.CheckEdit chk_prest_nomina;
        private DevExpress.XtraEditors.CheckEdit chk_seguro_social;
        private DevExpress.XtraEditors.CheckEdit chk_isr;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LookUpEdit combo_tipo_pago;
        private DevExpress.XtraBars.Navigation.TabPane tabPane_principal;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tab_mantenimiento;
        private Funciones_Comunes.Controles.ControlBotones Botones;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tab_consulta;
        private DevExpress.XtraEditors.GroupControl gb_cantidad_registros;
        private DevExpress.XtraEditors.LabelControl lbl_records;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraGrid.GridControl dgridControl_consulta;
        private DevExpress.XtraGrid.Views.Grid.GridView dgrid_consulta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
    }
}
