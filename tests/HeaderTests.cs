/*
 * Drives the Header maintenance screen end to end against the database. Abrir resets the HEADER,
 * CUENTABANCO and MONEDA tables to a fixed seed, opens the screen, and returns the form. Each test
 * then works the controls through the Ui helper and checks both the controls and the rows read
 * back with SQL. The accessors look controls up by string name, so those names must match the
 * form's field names. Grid row indexes rely on the seed order H01, H02, H03, and lookup indexes
 * rely on the two seeded accounts and currencies plus any rows a test adds.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Funciones_Comunes.Controles;
using Setup_BRANELOR.Mantenimientos;
using Xunit;

namespace Mantenimientos.Tests
{
    /// <summary>The Header screen, opened from the main window, against the database.</summary>
    public class HeaderTests
    {
        /// <summary>
        /// HEADER rows are deleted first because they refer to accounts and currencies by
        /// numero_cuenta and codigo_moneda. The seed gives two accounts, two currencies and three
        /// headers whose formato_banco values 0, 2 and 13 appear later as three different
        /// descriptions. The screen is opened only after seeding, so its grid and lookups load
        /// these rows.
        /// </summary>
        static Mantenimiento_Header Abrir()
        {
            Ui.Sql("delete from HEADER; delete from CUENTABANCO; delete from MONEDA; " +
                "insert into CUENTABANCO (numero_cuenta, descripcion) values ('100-1', 'Banco Uno'), ('200-2', 'Banco Dos'); " +
                "insert into MONEDA (codigo_moneda, descripcion, unidad) values (1, 'Peso', 1), (2, 'Dolar', 58.5); " +
                "insert into HEADER (header, descripcion, numero_cuenta, codigo_moneda, formato_banco) values " +
                "('H01', 'Nomina Quincenal', '100-1', 1, 0), ('H02', 'Nomina Mensual', '200-2', 2, 2), ('H03', 'Bonos', '100-1', 2, 13)");
            return Ui.Abrir<Mantenimiento_Header>("Header");
        }

        static GridView Vista(Form f) => Ui.Campo<GridView>(f, "Dgrid_ConsultaHeader");
        static ControlBotones Botones(Form f) => Ui.Campo<ControlBotones>(f, "Botones");
        static TextEdit Texto(Form f, string nombre) => Ui.Campo<TextEdit>(f, nombre);
        static LookUpEdit Cuenta(Form f) => Ui.Campo<LookUpEdit>(f, "Combo_Cuenta");
        static LookUpEdit Moneda(Form f) => Ui.Campo<LookUpEdit>(f, "Combo_Moneda");
        static ComboBoxEdit Formato(Form f) => Ui.Campo<ComboBoxEdit>(f, "Combo_FormatoBanco");
        /// <summary>
        /// Reads the saved row straight from the database. SingleOrDefault yields null when the
        /// header is absent, which the delete and validation tests check, and it throws if more
        /// than one row matches.
        /// </summary>
        static DataRow Fila(string header) => Ui.Sql("select * from HEADER where header = '" + header + "'").Rows.Cast<DataRow>().SingleOrDefault();

        [Fact]
        public void La_consulta_lista_los_headers_con_la_descripcion_del_formato_banco()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                Assert.Equal(3, Vista(f).RowCount);
                // The grid shows a formato_banco_descripcion column derived from the numeric
                // formato_banco, so the seed values 0, 2 and 13 give these three texts in seed
                // order.
                Assert.Equal(new[] { "(Ninguno)", "RESERVAS", "ASOCIACIÓN POPULAR" },
                    Enumerable.Range(0, 3).Select(i => Vista(f).GetRowCellValue(i, "formato_banco_descripcion")));
                // Only the count wrapped in '>' and '<' is checked, not the label's full text.
                Assert.Contains(">3<", Ui.Campo<LabelControl>(f, "lbl_records").Text);
            });
        }

        [Fact]
        public void Nuevo_y_Salvar_agrega_el_header_con_cuenta_moneda_y_formato_elegidos()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                Ui.Pulsar(Botones(f), "Btn_Nuevo");
                // H04 is not seeded, so leaving the field loads nothing and the record stays a new
                // one.
                Ui.Escribir(Texto(f, "Txt_Header"), "H04");
                Ui.Salir(Texto(f, "Txt_Header"));
                Ui.Escribir(Texto(f, "Txt_DescripcionHeader"), "Vacaciones");
                Ui.Elegir(Formato(f), 4);
                // Typing part of a value and pressing Return makes the lookup pick the matching
                // entry: '200' resolves to account 200-2 and 'Dol' to Dolar, as the two asserts
                // below confirm.
                Ui.Escribir(Cuenta(f), "200");
                Ui.Invocar(Cuenta(f), "OnKeyDown", new KeyEventArgs(Keys.Return));
                Ui.Escribir(Moneda(f), "Dol");
                Ui.Invocar(Moneda(f), "OnKeyDown", new KeyEventArgs(Keys.Return));
                Assert.Equal("200-2", Cuenta(f).Text);
                Assert.Equal("Dolar", Moneda(f).Text);
                Ui.Pulsar(Botones(f), "Btn_Salvar");
                var fila = Fila("H04");
                Assert.Equal("Vacaciones", fila["descripcion"]);
                Assert.Equal("200-2", fila["numero_cuenta"]);
                // codigo_moneda reads back from the DataRow as a decimal, while formato_banco
                // compares as an int equal to the combo index chosen above.
                Assert.Equal(2m, fila["codigo_moneda"]);
                Assert.Equal(4, fila["formato_banco"]);
                // After the insert the grid has four rows, the mode is UPD and the code is locked,
                // so a further Salvar would update this row rather than insert it.
                Assert.Equal(4, Vista(f).RowCount);
                Assert.Equal("UPD", Botones(f).ModoRegistro);
                Assert.False(Texto(f, "Txt_Header").Enabled);
            });
        }

        [Fact]
        public void Salvar_un_header_cargado_lo_actualiza()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                Ui.DobleClic(Vista(f), 0);
                Ui.Escribir(Texto(f, "Txt_DescripcionHeader"), "Nomina Semanal");
                Ui.Elegir(Formato(f), 7);
                // Choosing index 1 in each lookup selects the second seeded entry: account 200-2
                // and currency code 2, as the row checks confirm.
                Ui.Elegir(Cuenta(f), 1);
                Ui.Elegir(Moneda(f), 1);
                Ui.Pulsar(Botones(f), "Btn_Salvar");
                var fila = Fila("H01");
                Assert.Equal("Nomina Semanal", fila["descripcion"]);
                Assert.Equal("200-2", fila["numero_cuenta"]);
                Assert.Equal(2m, fila["codigo_moneda"]);
                Assert.Equal(7, fila["formato_banco"]);
                // The row is found by its header value rather than by index, so the test does not
                // depend on the grid's order after the save.
                int i = Enumerable.Range(0, Vista(f).RowCount).Single(r => (string)Vista(f).GetRowCellValue(r, "header") == "H01");
                // Combo index 7 was saved as formato_banco 7, and the grid shows that value's
                // description.
                Assert.Equal("PROGRESO", Vista(f).GetRowCellValue(i, "formato_banco_descripcion"));
                Assert.False(Botones(f).Hay_Cambios);
            });
        }

        [Fact]
        public void Borrar_confirmado_elimina_el_header()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                // Row 1 is H02. The Yes answer is set before pressing Borrar because the delete
                // asks for confirmation through a dialog.
                Ui.DobleClic(Vista(f), 1);
                Ui.Responder(DialogResult.Yes);
                Ui.Pulsar(Botones(f), "Btn_Borrar");
                Assert.Null(Fila("H02"));
                // After the delete the form returns to a blank new record: empty code, no account,
                // mode ADD, and one row fewer in the grid.
                Assert.Equal("", Texto(f, "Txt_Header").Text);
                Assert.Null(Cuenta(f).EditValue);
                Assert.Equal(2, Vista(f).RowCount);
                Assert.Equal("ADD", Botones(f).ModoRegistro);

                // A delete that fails (the header was removed meanwhile) leaves the record in UPD.
                Ui.BorrarFallidoQuedaEnUPD(Vista(f), Botones(f), "delete from HEADER", "no puede ser borrado");
            });
        }

        [Fact]
        public void Escribir_un_codigo_existente_y_salir_carga_el_header()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                Ui.Escribir(Texto(f, "Txt_Header"), "H02");
                Ui.Salir(Texto(f, "Txt_Header"));
                // Leaving the field with an existing code loads that record as if it had been
                // picked from the grid, and the load itself does not count as a pending change.
                Assert.False(Texto(f, "Txt_Header").Enabled);
                Assert.Equal("Nomina Mensual", Texto(f, "Txt_DescripcionHeader").Text);
                Assert.Equal("200-2", Cuenta(f).Text);
                Assert.Equal("Dolar", Moneda(f).Text);
                // For H02, the stored formato_banco 2 shows as SelectedIndex 2, which is the same
                // index-equals-value mapping the save tests use.
                Assert.Equal(2, Formato(f).SelectedIndex);
                Assert.Equal("RESERVAS", Formato(f).Text);
                Assert.Equal("UPD", Botones(f).ModoRegistro);
                Assert.False(Botones(f).Hay_Cambios);
            });
        }

        [Fact]
        public void Doble_clic_o_Enter_en_la_consulta_carga_el_header()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                var pestañas = Ui.Campo<TabPane>(f, "tabPane_principal");
                // The test starts on page 1 to show that loading from the grid switches back to
                // page 0.
                pestañas.SelectedPageIndex = 1;
                Ui.DobleClic(Vista(f), 2);
                Assert.Equal(0, pestañas.SelectedPageIndex);
                Assert.Equal("H03", Texto(f, "Txt_Header").Text);
                Assert.Equal("Bonos", Texto(f, "Txt_DescripcionHeader").Text);
                Assert.Equal("ASOCIACIÓN POPULAR", Formato(f).Text);
                // Pressing Enter on row 1 loads H02 the same way a double-click does.
                Ui.Tecla(Vista(f), 1, Keys.Enter);
                Assert.Equal("Nomina Mensual", Texto(f, "Txt_DescripcionHeader").Text);
            });
        }

        [Fact]
        public void Anterior_y_Proximo_recorren_los_headers()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                Ui.DobleClic(Vista(f), 0);
                // Starting from H01, Proximo and Anterior move through the seed order H01, H02,
                // H03.
                Ui.Pulsar(Botones(f), "Btn_Proximo");
                Assert.Equal("H02", Texto(f, "Txt_Header").Text);
                Ui.Pulsar(Botones(f), "Btn_Proximo");
                Assert.Equal("Bonos", Texto(f, "Txt_DescripcionHeader").Text);
                Ui.Pulsar(Botones(f), "Btn_Anterior");
                Assert.Equal("Nomina Mensual", Texto(f, "Txt_DescripcionHeader").Text);
            });
        }

        [Fact]
        public void Imprimir_muestra_la_vista_previa_de_los_headers()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                Ui.Pulsar(Botones(f), "Btn_Imprimir");
                var vista = Ui.Abierto<PreviewForm>();
                Assert.NotNull(vista);
                Assert.Contains("Informe de Header", vista.TitleLines);
                // Each preview row holds the description in column 1 and the format description in
                // column 2, in seed order.
                Assert.Equal(new[] { "Nomina Quincenal", "Nomina Mensual", "Bonos" }, vista.Rows.Select(r => r[1]));
                Assert.Equal("RESERVAS", vista.Rows[1][2]);
            });
        }

        [Fact]
        public void El_boton_de_la_cuenta_abre_Cuenta_Bancaria_y_la_cuenta_agregada_queda_en_la_lista()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                // The actions for the account screen are registered before the glyph button opens
                // it. The callback adds account 300-3, saves it, and closes that screen.
                Ui.AlAbrir<Mantenimiento_CuentaBancaria>(c =>
                {
                    Ui.Pulsar(Botones(c), "Btn_Nuevo");
                    Ui.Escribir(Texto(c, "Txt_NumeroCuenta"), "300-3");
                    Ui.Salir(Texto(c, "Txt_NumeroCuenta"));
                    Ui.Escribir(Texto(c, "Txt_Descripcion"), "Banco Tres");
                    Ui.Pulsar(Botones(c), "Btn_Salvar");
                    c.Close();
                });
                Ui.PulsarBoton(Cuenta(f), ButtonPredefines.Glyph);
                Assert.Equal("Banco Tres", Ui.Sql("select descripcion from CUENTABANCO where numero_cuenta = '300-3'").Rows[0][0]);
                // Index 2 now holds 300-3, a third entry after the two seeded accounts, so the
                // lookup was reloaded when the account screen closed.
                Ui.Elegir(Cuenta(f), 2);
                Assert.Equal("300-3", Cuenta(f).EditValue);
            });
        }

        [Fact]
        public void El_boton_de_la_moneda_abre_Moneda_y_la_moneda_agregada_queda_en_la_lista()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                // The callback adds currency 3 and closes the screen. The Close-kind button on the
                // currency lookup is what opens Moneda here.
                Ui.AlAbrir<Mantenimiento_Moneda>(m =>
                {
                    Ui.Pulsar(Botones(m), "Btn_Nuevo");
                    Ui.Escribir(Texto(m, "Txt_CodigoMoneda"), "3");
                    Ui.Salir(Texto(m, "Txt_CodigoMoneda"));
                    Ui.Escribir(Texto(m, "Txt_Descripcion"), "Euro");
                    Ui.Escribir(Texto(m, "Txt_Unidad"), "63.25");
                    Ui.Escribir(Texto(m, "Txt_MonedaElectronica"), "978");
                    Ui.Pulsar(Botones(m), "Btn_Salvar");
                    m.Close();
                });
                Ui.PulsarBoton(Moneda(f), ButtonPredefines.Close);
                Assert.Equal("Euro", Ui.Sql("select descripcion from MONEDA where codigo_moneda = 3").Rows[0][0]);
                Ui.Elegir(Moneda(f), 2);
                Assert.Equal("Euro", Moneda(f).Text);
                // The lookup's EditValue for the new currency is the decimal 3m.
                Assert.Equal(3m, Moneda(f).EditValue);
            });
        }

        [Fact]
        public void Salvar_un_codigo_que_ya_existe_avisa_el_duplicado_y_no_agrega()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                // No Btn_Nuevo is pressed here, because leaving the field with an unknown code is
                // enough to start a new record.
                Ui.Escribir(Texto(f, "Txt_Header"), "H05");
                Ui.Salir(Texto(f, "Txt_Header"));
                Ui.Escribir(Texto(f, "Txt_DescripcionHeader"), "Regalia");
                Ui.Elegir(Cuenta(f), 0);
                Ui.Elegir(Moneda(f), 0);
                // meanwhile another user adds the same code
                Ui.Sql("insert into HEADER (header, descripcion, numero_cuenta, codigo_moneda, formato_banco) values ('H05', 'Extra', '200-2', 2, 1)");
                // The message list is cleared just before the save, so Single sees only the save's
                // warning.
                Ui.Mensajes.Clear();
                Ui.Pulsar(Botones(f), "Btn_Salvar");
                Assert.Contains("Este Registro existe, no puede ser duplicado.", Ui.Mensajes.Single());
                Assert.Equal("Extra", Fila("H05")["descripcion"]);
                // Four rows means the three seeded rows plus the one inserted behind the screen.
                // The screen's own row was not added, and the mode stays ADD.
                Assert.Equal(4, Ui.Sql("select * from HEADER").Rows.Count);
                Assert.Equal("ADD", Botones(f).ModoRegistro);
            });
        }

        [Fact]
        public void Salvar_sin_moneda_avisa_y_no_escribe()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                Ui.Escribir(Texto(f, "Txt_Header"), "H06");
                Ui.Salir(Texto(f, "Txt_Header"));
                Ui.Escribir(Texto(f, "Txt_DescripcionHeader"), "Bonificacion");
                // Everything is filled in except the currency, so only the currency message
                // appears and nothing is written.
                Ui.Elegir(Cuenta(f), 0);
                Ui.Mensajes.Clear();
                Ui.Pulsar(Botones(f), "Btn_Salvar");
                Assert.Contains("Debe seleccionar la moneda.", Ui.Mensajes.Single());
                Assert.Null(Fila("H06"));
            });
        }

        [Fact]
        public void Con_cambios_sin_guardar_Nuevo_Salir_y_cerrar_preguntan_y_No_los_conserva()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                Ui.DobleClic(Vista(f), 0);
                Ui.Elegir(Cuenta(f), 1);
                // Changing the account after loading H01 marks the record as changed before the
                // prompt checks run.
                Assert.True(Botones(f).Hay_Cambios);
                Ui.CambiosSinGuardarSeConservan(f, Botones(f));
                // After the prompts are answered No, the unsaved account 200-2 is still on screen,
                // while the database still holds 100-1.
                Assert.Equal("200-2", Cuenta(f).EditValue);
                Assert.Equal("100-1", Fila("H01")["numero_cuenta"]);
            });
        }
    }
}
