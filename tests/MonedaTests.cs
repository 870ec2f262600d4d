/*
 * Drives the Moneda maintenance screen against the database. Abrir reseeds MONEDA with currencies
 * 1 to 3 and opens the screen, and each test works its controls through the Ui helper and checks
 * the controls and the rows read back with SQL. Grid row indexes follow the seed order Peso,
 * Dolar, Euro, and Fila reads a row by its numeric code. The tests cover loading by code, by
 * double-click and by Enter, insert followed by update, rejection of duplicates and blank
 * descriptions, delete, navigation, printing and unsaved-change prompts.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Funciones_Comunes.Controles;
using Setup_BRANELOR.Mantenimientos;
using Xunit;

namespace Mantenimientos.Tests
{
    /// <summary>The Moneda screen, opened from the main window, against the database.</summary>
    public class MonedaTests
    {
        static Mantenimiento_Moneda Abrir()
        {
            // Only MONEDA is reset, this time with both the electronic and entry codes, so every
            // loaded field has a known value.
            Ui.Sql("delete from MONEDA; insert into MONEDA (codigo_moneda, descripcion, unidad, codigo_moneda_electronica, codigo_moneda_entrada) values " +
                "(1, 'Peso', 1, '214', 'DOP'), (2, 'Dolar', 58.5, '840', 'USD'), (3, 'Euro', 63.25, '978', 'EUR')");
            return Ui.Abrir<Mantenimiento_Moneda>("Moneda");
        }

        static GridView Vista(Form f) => Ui.Campo<GridView>(f, "dgrid_consulta");
        static ControlBotones Botones(Form f) => Ui.Campo<ControlBotones>(f, "Botones");
        static TextEdit Texto(Form f, string nombre) => Ui.Campo<TextEdit>(f, nombre);
        /// <summary>
        /// The code is appended as a number, and SingleOrDefault yields null when no row has that
        /// code.
        /// </summary>
        static DataRow Fila(int codigo) => Ui.Sql("select * from MONEDA where codigo_moneda = " + codigo).Rows.Cast<DataRow>().SingleOrDefault();

        [Fact]
        public void La_consulta_lista_las_monedas_con_su_conteo()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                Assert.Equal(3, Vista(f).RowCount);
                Assert.Equal("Dolar", Vista(f).GetRowCellValue(1, "descripcion"));
                Assert.Contains(">3<", Ui.Campo<LabelControl>(f, "lbl_records").Text);
            });
        }

        [Fact]
        public void Escribir_un_codigo_existente_y_salir_carga_la_moneda_y_doble_clic_o_Enter_tambien()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                Ui.Escribir(Texto(f, "Txt_CodigoMoneda"), "002");
                Ui.Salir(Texto(f, "Txt_CodigoMoneda"));
                // '002' is typed and comes back as '2', so the screen parses the code as a number
                // before loading the record and displaying it again.
                Assert.Equal("2", Texto(f, "Txt_CodigoMoneda").Text);
                Assert.False(Texto(f, "Txt_CodigoMoneda").Enabled);
                Assert.Equal("Dolar", Texto(f, "Txt_Descripcion").Text);
                // Unidad must hold a decimal EditValue, 58.5m, not its text.
                Assert.Equal(58.5m, Assert.IsType<decimal>(Texto(f, "Txt_Unidad").EditValue));
                Assert.Equal("840", Texto(f, "Txt_MonedaElectronica").Text);
                Assert.Equal("USD", Texto(f, "Txt_MonedaEntrada").Text);
                Assert.Equal("UPD", Botones(f).ModoRegistro);

                var pestañas = Ui.Campo<TabPane>(f, "tabPane_principal");
                // Starting on page 1 shows that a double-click on the grid switches back to page
                // 0. Enter on row 0 then loads Peso the same way.
                pestañas.SelectedPageIndex = 1;
                Ui.DobleClic(Vista(f), 2);
                Assert.Equal(0, pestañas.SelectedPageIndex);
                Assert.Equal("Euro", Texto(f, "Txt_Descripcion").Text);
                Ui.Tecla(Vista(f), 0, Keys.Enter);
                Assert.Equal("Peso", Texto(f, "Txt_Descripcion").Text);
            });
        }

        [Fact]
        public void Nuevo_y_Salvar_agrega_la_moneda_y_Salvar_otra_vez_la_actualiza()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                Ui.Pulsar(Botones(f), "Btn_Nuevo");
                Ui.Escribir(Texto(f, "Txt_CodigoMoneda"), "4");
                Ui.Salir(Texto(f, "Txt_CodigoMoneda"));
                Ui.Escribir(Texto(f, "Txt_Descripcion"), "Yen");
                Ui.Escribir(Texto(f, "Txt_Unidad"), "0.45");
                Ui.Escribir(Texto(f, "Txt_MonedaElectronica"), "392");
                Ui.Escribir(Texto(f, "Txt_MonedaEntrada"), "JPY");
                // Code 4 is not seeded, so this save inserts the row and switches the mode to UPD.
                Ui.Pulsar(Botones(f), "Btn_Salvar");
                var fila = Fila(4);
                Assert.Equal("Yen", fila["descripcion"]);
                Assert.Equal(0.45m, fila["unidad"]);
                Assert.Equal("392", fila["codigo_moneda_electronica"]);
                Assert.Equal("JPY", fila["codigo_moneda_entrada"]);
                Assert.Equal(4, Vista(f).RowCount);
                Assert.Equal("UPD", Botones(f).ModoRegistro);

                // Because the mode is now UPD, the second save updates row 4 in place and clears
                // Hay_Cambios.
                Ui.Escribir(Texto(f, "Txt_Descripcion"), "Yen Japones");
                Ui.Escribir(Texto(f, "Txt_Unidad"), "0.5");
                Ui.Pulsar(Botones(f), "Btn_Salvar");
                Assert.Equal("Yen Japones", Fila(4)["descripcion"]);
                Assert.Equal(0.5m, Fila(4)["unidad"]);
                Assert.False(Botones(f).Hay_Cambios);
            });
        }

        [Fact]
        public void Salvar_un_codigo_que_ya_existe_avisa_el_duplicado_y_no_agrega()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                // No Btn_Nuevo is pressed, because leaving the field with the unknown code 4
                // starts a new record.
                Ui.Escribir(Texto(f, "Txt_CodigoMoneda"), "4");
                Ui.Salir(Texto(f, "Txt_CodigoMoneda"));
                Ui.Escribir(Texto(f, "Txt_Descripcion"), "Yen");
                // meanwhile another user adds the same code
                Ui.Sql("insert into MONEDA (codigo_moneda, descripcion, unidad) values (4, 'Libra', 75)");
                // The message list is cleared just before the save, so Single sees only the
                // duplicate warning.
                Ui.Mensajes.Clear();
                Ui.Pulsar(Botones(f), "Btn_Salvar");
                Assert.Contains("Este Registro existe, no puede ser duplicado.", Ui.Mensajes.Single());
                Assert.Equal("Libra", Fila(4)["descripcion"]);
                // Four rows means the three seeded rows plus Libra. The screen's Yen was not
                // added, and the mode stays ADD.
                Assert.Equal(4, Ui.Sql("select * from MONEDA").Rows.Count);
                Assert.Equal("ADD", Botones(f).ModoRegistro);
            });
        }

        [Fact]
        public void Borrar_confirmado_elimina_la_moneda()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                // Row 1 is Dolar, code 2. The Yes answer is set before pressing Borrar because the
                // delete asks for confirmation.
                Ui.DobleClic(Vista(f), 1);
                Ui.Responder(DialogResult.Yes);
                Ui.Pulsar(Botones(f), "Btn_Borrar");
                Assert.Null(Fila(2));
                Assert.Equal("", Texto(f, "Txt_CodigoMoneda").Text);
                Assert.Equal(2, Vista(f).RowCount);
                Assert.Equal("ADD", Botones(f).ModoRegistro);
            });
        }

        [Fact]
        public void Anterior_y_Proximo_recorren_las_monedas()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                Ui.DobleClic(Vista(f), 0);
                // Starting from Peso, each Proximo or Anterior moves one step through the seed
                // order.
                Ui.Pulsar(Botones(f), "Btn_Proximo");
                Assert.Equal("Dolar", Texto(f, "Txt_Descripcion").Text);
                Ui.Pulsar(Botones(f), "Btn_Proximo");
                Assert.Equal("Euro", Texto(f, "Txt_Descripcion").Text);
                Ui.Pulsar(Botones(f), "Btn_Anterior");
                Assert.Equal("Dolar", Texto(f, "Txt_Descripcion").Text);
            });
        }

        [Fact]
        public void Imprimir_muestra_la_vista_previa_de_las_monedas()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                Ui.Pulsar(Botones(f), "Btn_Imprimir");
                var vista = Ui.Abierto<PreviewForm>();
                Assert.NotNull(vista);
                Assert.Contains("Informe de Monedas", vista.TitleLines);
                Assert.Equal(new[] { "Peso", "Dolar", "Euro" }, vista.Rows.Select(r => r[1]));
                // Column 1 holds the description, and column 2 prints unidad 58.5 with two
                // decimals as '58.50'.
                Assert.Equal("58.50", vista.Rows[1][2]);
            });
        }

        [Fact]
        public void Salvar_sin_descripcion_avisa_y_no_escribe()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                // Code 9 is new but has no description, so the save is rejected with the
                // blank-description message and the table keeps its three rows.
                Ui.Escribir(Texto(f, "Txt_CodigoMoneda"), "9");
                Ui.Salir(Texto(f, "Txt_CodigoMoneda"));
                Ui.Mensajes.Clear();
                Ui.Pulsar(Botones(f), "Btn_Salvar");
                Assert.Contains("La descripción no debe estar en blanco", Ui.Mensajes.Single());
                Assert.Equal(3, Ui.Sql("select * from MONEDA").Rows.Count);
            });
        }

        [Fact]
        public void Con_cambios_sin_guardar_Nuevo_Salir_y_cerrar_preguntan_y_No_los_conserva()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                Ui.DobleClic(Vista(f), 0);
                // Editing the loaded Peso record marks a change. After the prompts are answered
                // No, the edit stays on screen while the database still holds 'Peso'.
                Ui.Escribir(Texto(f, "Txt_Descripcion"), "Peso Dominicano");
                Assert.True(Botones(f).Hay_Cambios);
                Ui.CambiosSinGuardarSeConservan(f, Botones(f));
                Assert.Equal("Peso Dominicano", Texto(f, "Txt_Descripcion").Text);
                Assert.Equal("Peso", Fila(1)["descripcion"]);
            });
        }
    }
}
