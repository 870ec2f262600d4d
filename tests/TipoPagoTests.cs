/*
 * Tests the Tipo de Pago screen on the Ui window thread, covering its grid, its editors, the
 * ControlBotones record bar and the TIPOPAGO table. Each test calls Abrir, which replaces the
 * table with three rows (BON, MEN and QUI) and opens the screen from the main window's list.
 * Helpers reach the form's private fields by name, click check boxes and group header buttons as a
 * user does, and read rows straight from the table to confirm what Salvar or Borrar wrote. Message
 * boxes are answered by replies queued with Ui.Responder before the button that raises them is
 * pressed.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Funciones_Comunes.Clases;
using Funciones_Comunes.Controles;
using Funciones_Comunes.Formularios;
using Setup_BRANELOR.Mantenimientos;
using Xunit;

namespace Mantenimientos.Tests
{
    /// <summary>The Tipo de Pago screen, opened from the main window, against the database.</summary>
    public class TipoPagoTests
    {
        static Mantenimiento_Tipo_Pago Abrir()
        {
            // BON links to MEN through codigo_tipo_pago, while MEN and QUI link to themselves. The
            // grid row indices used below (0 BON, 1 MEN, 2 QUI) rely on this data and on the order
            // the report test asserts.
            Ui.Sql("delete from TIPOPAGO; insert into TIPOPAGO (tipo_pago, codigo_tipo_pago, descripcion, cantidad_nominas, periodo_abrev, prioridad, tipo_nomina, impuesto_isr, ahorros) values " +
                   "('BON', 'MEN', 'Bonificacion', 1, 'BONI', 3, 'E', 'N', 'N'), ('MEN', 'MEN', 'Mensual', 12, 'MENS', 2, 'N', 'S', 'S'), ('QUI', 'QUI', 'Quincenal', 24, 'QUIN', 1, 'N', 'S', 'S')");
            return Ui.Abrir<Mantenimiento_Tipo_Pago>("Tipo de Pago");
        }

        static GridView Vista(Form f) => Ui.Campo<GridView>(f, "dgrid_consulta");
        static ControlBotones Botones(Form f) => Ui.Campo<ControlBotones>(f, "Botones");
        static TextEdit Texto(Form f, string nombre) => Ui.Campo<TextEdit>(f, nombre);
        static CheckEdit Marca(Form f, string nombre) => Ui.Campo<CheckEdit>(f, nombre);
        /// <summary>
        /// The code is joined into the SQL text. SingleOrDefault gives null when the row is absent
        /// and throws if the code appears twice.
        /// </summary>
        static DataRow Fila(string codigo) => Ui.Sql("select * from TIPOPAGO where tipo_pago = '" + codigo + "'").Rows.Cast<DataRow>().SingleOrDefault();

        // Clicks a check box as a user does.
        static void Clic(CheckEdit marca) => Ui.Invocar(marca.Controls.OfType<CheckBox>().First(), "OnClick", EventArgs.Empty);

        // Clicks the header button of a group that carries the tag ("S" all, "N" none).
        static void ClicCabecera(GroupControl grupo, string tag) =>
            grupo.Controls.OfType<Button>().First(b => ((GroupBoxButton)b.Tag).Properties.Tag.Equals(tag)).PerformClick();

        [Fact]
        public void La_consulta_lista_los_tipos_y_doble_clic_Enter_o_codigo_escrito_cargan_uno()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                // The three rows inserted by Abrir.
                Assert.Equal(3, Vista(f).RowCount);
                // The record-count label carries the count in its text as >3<.
                Assert.Contains(">3<", Ui.Campo<LabelControl>(f, "lbl_records").Text);
                var pestañas = Ui.Campo<TabPane>(f, "tabPane_principal");
                // Starts on page 1, so that the check after the double-click shows that loading a
                // row switches back to page 0.
                pestañas.SelectedPageIndex = 1;
                // Row 1 is MEN: 12 periods, and its key field is locked once loaded.
                Ui.DobleClic(Vista(f), 1);
                Assert.Equal(0, pestañas.SelectedPageIndex);
                Assert.Equal("MEN", Texto(f, "txt_tipo_pago").Text);
                Assert.Equal("Mensual", Texto(f, "txt_descripcion").Text);
                Assert.Equal("12", Texto(f, "txt_cantidad_periodos").Text);
                Assert.False(Texto(f, "txt_tipo_pago").Enabled);

                // Enter on row 2 loads QUI, the same way a double-click does.
                Ui.Tecla(Vista(f), 2, Keys.Enter);
                Assert.Equal("Quincenal", Texto(f, "txt_descripcion").Text);

                // On a new record, typing a code that already exists (BON) and leaving the field
                // loads that record. It comes with its link to MEN, tipo_nomina E and ISR
                // unchecked, and the mode becomes UPD.
                Ui.Pulsar(Botones(f), "Btn_Nuevo");
                Ui.Escribir(Texto(f, "txt_tipo_pago"), "BON");
                Ui.Salir(Texto(f, "txt_tipo_pago"));
                Assert.Equal("Bonificacion", Texto(f, "txt_descripcion").Text);
                Assert.Equal("MEN", Ui.Campo<LookUpEdit>(f, "combo_tipo_pago").EditValue);
                Assert.Equal("Mensual", Ui.Campo<LookUpEdit>(f, "combo_tipo_pago").Text);
                Assert.Equal("E", Ui.Campo<RadioGroup>(f, "Radiog_tipo_nomina").EditValue);
                Assert.False(Marca(f, "chk_isr").Checked);
                Assert.Equal("UPD", Botones(f).ModoRegistro);
            });
        }

        [Fact]
        public void Salvar_agrega_un_tipo_con_su_tipo_enlazado_periodos_y_opciones()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                // SEM has no row, so leaving the field keeps a new record.
                Ui.Escribir(Texto(f, "txt_tipo_pago"), "SEM");
                Ui.Salir(Texto(f, "txt_tipo_pago"));
                var combo = Ui.Campo<LookUpEdit>(f, "combo_tipo_pago");
                // Typing "Quin" and pressing Enter picks Quincenal, which is saved as QUI.
                Ui.Escribir(combo, "Quin");
                Ui.Invocar(combo, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                Ui.Escribir(Texto(f, "txt_descripcion"), "Semanal");
                Ui.Escribir(Texto(f, "txt_prioridad"), "4");
                Ui.Escribir(Texto(f, "txt_cantidad_periodos"), "52");
                Ui.Escribir(Texto(f, "txt_periodo_abreviado"), "SEMA");
                // Controls[0] holds the radio buttons, and the last one gives tipo_nomina E.
                Ui.Campo<RadioGroup>(f, "Radiog_tipo_nomina").Controls[0].Controls.OfType<RadioButton>().Last().Checked = true;
                // From the saved values: seguro_social starts unchecked and saves as 'S', ahorros
                // starts checked and saves as 'N'. ISR, left untouched, saves as 'S', and propina
                // as 'N'.
                Clic(Marca(f, "chk_seguro_social"));
                Clic(Marca(f, "chk_ahorros"));
                Ui.Pulsar(Botones(f), "Btn_Salvar");

                DataRow fila = Fila("SEM");
                Assert.NotNull(fila);
                Assert.Equal("QUI", fila["codigo_tipo_pago"]);
                Assert.Equal("Semanal", fila["descripcion"]);
                Assert.Equal(52, Convert.ToInt32(fila["cantidad_nominas"]));
                Assert.Equal(4, Convert.ToInt32(fila["prioridad"]));
                Assert.Equal("SEMA", fila["periodo_abrev"]);
                Assert.Equal("E", fila["tipo_nomina"]);
                Assert.Equal("S", fila["seguro_social"]);
                Assert.Equal("N", fila["ahorros"]);
                Assert.Equal("S", fila["impuesto_isr"]);
                Assert.Equal("N", fila["pagar_propina"]);
                // After the save the grid shows four rows, the record is in UPD and there are no
                // pending changes.
                Assert.Equal(4, Vista(f).RowCount);
                Assert.Equal("UPD", Botones(f).ModoRegistro);
                Assert.False(Botones(f).Hay_Cambios);
            });
        }

        [Fact]
        public void Un_tipo_cargado_se_actualiza_al_salvar()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                // Row 0 is BON. Its description and propina are edited and saved.
                Ui.DobleClic(Vista(f), 0);
                Ui.Escribir(Texto(f, "txt_descripcion"), "Bono Anual");
                Clic(Marca(f, "chk_calcular_propina"));
                Ui.Pulsar(Botones(f), "Btn_Salvar");
                Assert.Equal("Bono Anual", Fila("BON")["descripcion"]);
                Assert.Equal("S", Fila("BON")["pagar_propina"]);
                // The link to MEN is written back unchanged.
                Assert.Equal("MEN", Fila("BON")["codigo_tipo_pago"]);
                Assert.False(Botones(f).Hay_Cambios);
            });
        }

        [Fact]
        public void Borrar_confirmado_elimina_el_tipo_y_limpia_el_formulario()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                Ui.DobleClic(Vista(f), 0);
                // Queued so that Borrar's confirmation box is answered Yes.
                Ui.Responder(DialogResult.Yes);
                Ui.Pulsar(Botones(f), "Btn_Borrar");
                Assert.Null(Fila("BON"));
                Assert.Equal("", Texto(f, "txt_tipo_pago").Text);
                Assert.Equal("", Texto(f, "txt_descripcion").Text);
                // The grid drops to the two remaining rows, and the form's fields are emptied.
                Assert.Equal(2, Vista(f).RowCount);

                // A delete that fails (the type was removed meanwhile) leaves the record in UPD.
                Ui.BorrarFallidoQuedaEnUPD(Vista(f), Botones(f), "delete from TIPOPAGO", "no puede ser borrado");
            });
        }

        [Fact]
        public void Salvar_un_codigo_que_ya_existe_muestra_el_mensaje_de_duplicado()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                Ui.Escribir(Texto(f, "txt_tipo_pago"), "NUE");
                Ui.Salir(Texto(f, "txt_tipo_pago"));
                var combo = Ui.Campo<LookUpEdit>(f, "combo_tipo_pago");
                Ui.Escribir(combo, "Mens");
                Ui.Invocar(combo, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                Ui.Escribir(Texto(f, "txt_descripcion"), "Nuevo");
                // Another user saves the same code meanwhile.
                Ui.Sql("insert into TIPOPAGO (tipo_pago, codigo_tipo_pago, descripcion) values ('NUE', 'QUI', 'Otro')");
                // Emptied so that Single sees only the duplicate message.
                Ui.Mensajes.Clear();
                Ui.Pulsar(Botones(f), "Btn_Salvar");
                // The message names the code and the description typed on the screen.
                Assert.Contains("El Tipo de Pago (NUE) Nuevo existe, el registro no puede ser duplicado.", Ui.Mensajes.Single());
                // The row inserted by the other user is left as it was.
                Assert.Equal("Otro", Fila("NUE")["descripcion"]);
            });
        }

        [Fact]
        public void Los_botones_de_cabecera_marcan_y_desmarcan_todas_las_opciones_del_grupo()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                // Both groups are checked the same way: header "S" checks all their boxes, and "N"
                // clears them.
                foreach (string nombre in new[] { "gb_parametros", "gb_ingresos_retenciones_desc" })
                {
                    var grupo = Ui.Campo<GroupControl>(f, nombre);
                    var marcas = grupo.Controls.OfType<CheckEdit>().ToList();
                    // Guards against Assert.All passing over an empty list.
                    Assert.NotEmpty(marcas);
                    ClicCabecera(grupo, "S");
                    Assert.All(marcas, m => Assert.True(m.Checked));
                    ClicCabecera(grupo, "N");
                    Assert.All(marcas, m => Assert.False(m.Checked));
                }
                // Header-button changes count as unsaved edits on the record bar.
                Assert.True(Botones(f).Hay_Cambios);
            });
        }

        [Fact]
        public void Imprimir_muestra_el_informe_de_los_tipos_bajo_el_nombre_de_la_empresa()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                Ui.Pulsar(Botones(f), "Btn_Imprimir");
                // Gives the last open Reporte_General, or null if none is open.
                var reporte = Ui.Abierto<Reporte_General>();
                Assert.NotNull(reporte);
                Assert.Equal("Informe Tipos de Pago", reporte.Text);
                var vista = Ui.Buscar<PreviewForm>(reporte, "PreviewForm");
                // The first title line is the company name and the second is the report title. The
                // next assertion makes sure that name is not empty.
                Assert.Equal(new[] { Variables.Nombre_empresa, "Informe Tipos de Pago" }, vista.TitleLines);
                Assert.False(string.IsNullOrEmpty(Variables.Nombre_empresa));
                Assert.Contains("Descripción", vista.Columns);
                // The report shows the rows in code order, with the description in the second
                // column.
                Assert.Equal(new[] { "BON", "MEN", "QUI" }, vista.Rows.Select(r => r[0]));
                Assert.Equal(new[] { "Bonificacion", "Mensual", "Quincenal" }, vista.Rows.Select(r => r[1]));

                // With no report entry for the option, the error is shown and the wait overlay closed.
                reporte.Close();
                // The report title is taken from the CARTAS row for 'Tipo Pago'. Deleting it makes
                // Imprimir show the no-report message.
                Ui.Sql("delete from CARTAS where opcion = 'Tipo Pago'");
                // The finally block puts the CARTAS row back, even when an assertion fails, so
                // later tests can still print.
                try
                {
                    Ui.Pulsar(Botones(f), "Btn_Imprimir");
                    Assert.Contains("No hay reporte definido para la opción Tipo Pago", Ui.Mensajes.Last());
                    // The wait overlay is removed from the form after the error.
                    Assert.False(f.Controls.ContainsKey("OverlayPanel"));
                }
                finally { Ui.Sql("insert into CARTAS (opcion, prioridad, descripcion) values ('Tipo Pago', 1, 'Informe Tipos de Pago')"); }
            });
        }

        [Fact]
        public void Anterior_y_Proximo_recorren_los_tipos()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                // Starts at BON. Proximo goes to MEN, then to QUI, and Anterior goes back to MEN.
                Ui.DobleClic(Vista(f), 0);
                Ui.Pulsar(Botones(f), "Btn_Proximo");
                Assert.Equal("Mensual", Texto(f, "txt_descripcion").Text);
                Ui.Pulsar(Botones(f), "Btn_Proximo");
                Assert.Equal("Quincenal", Texto(f, "txt_descripcion").Text);
                Ui.Pulsar(Botones(f), "Btn_Anterior");
                Assert.Equal("Mensual", Texto(f, "txt_descripcion").Text);
            });
        }

        [Fact]
        public void Salvar_con_un_campo_requerido_en_blanco_avisa_y_no_escribe()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                Ui.Mensajes.Clear();
                // The first Salvar with everything blank warns about the code. After SEM is typed,
                // the second warns that no linked type is chosen. The table keeps its three rows.
                Ui.Pulsar(Botones(f), "Btn_Salvar");
                Ui.Escribir(Texto(f, "txt_tipo_pago"), "SEM");
                Ui.Pulsar(Botones(f), "Btn_Salvar");
                Assert.Equal(2, Ui.Mensajes.Count);
                Assert.Contains("El código del tipo de pago no debe estar en blanco", Ui.Mensajes[0]);
                Assert.Contains("Debe seleccionar el Tipo de Pago", Ui.Mensajes[1]);
                Assert.Equal(3, Ui.Sql("select * from TIPOPAGO").Rows.Count);
            });
        }

        [Fact]
        public void Con_cambios_sin_guardar_Nuevo_Proximo_Salir_y_cerrar_preguntan_y_No_los_conserva()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                Ui.DobleClic(Vista(f), 0);
                Ui.Escribir(Texto(f, "txt_descripcion"), "Bono Navideño");
                Assert.True(Botones(f).Hay_Cambios);
                Ui.Mensajes.Clear();

                // Each action that would discard the edit asks first. The four No answers are
                // queued one before each action, the last one for closing the window.
                Ui.Responder(DialogResult.No);
                Ui.Pulsar(Botones(f), "Btn_Nuevo");
                Ui.Responder(DialogResult.No);
                Ui.Pulsar(Botones(f), "Btn_Proximo");
                Ui.Responder(DialogResult.No);
                Ui.Pulsar(Botones(f), "Btn_Salir");
                Ui.Responder(DialogResult.No);
                f.Close();
                // Lets the close request and its question run before the counts are checked.
                Ui.Procesar();

                Assert.Equal(4, Ui.Mensajes.Count);
                Assert.All(Ui.Mensajes, m => Assert.Contains("Hay cambios en proceso sin guardar", m));
                // Answering No every time keeps the window open with the edit in place, and
                // nothing is written to the table.
                Assert.True(f.Visible);
                Assert.Equal("Bono Navideño", Texto(f, "txt_descripcion").Text);
                Assert.Equal("Bonificacion", Fila("BON")["descripcion"]);
            });
        }
    }
}
