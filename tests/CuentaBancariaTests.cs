/*
 * Drives the bank account maintenance screen through its controls and checks both what the screen
 * shows and what lands in CUENTABANCO. Abrir reseeds the table with accounts 1001, 1002 and 1003
 * and opens the screen, and each test then works inside Ui.Run by typing, leaving fields, clicking
 * the grid and pressing toolbar buttons. Small helpers fetch the grid, the button bar and text
 * fields by control name. Fila reads one account straight from the table, so results are checked
 * against the database and not only against the screen.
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
    /// <summary>The Cuenta Bancaria screen, opened from the main window, against the database.</summary>
    public class CuentaBancariaTests
    {
        /// <summary>
        /// Empties CUENTABANCO and inserts the same three accounts before opening, so every test
        /// starts from identical rows. The tests below rely on grid rows 0, 1 and 2 holding 1001,
        /// 1002 and 1003 in that order.
        /// </summary>
        static Mantenimiento_CuentaBancaria Abrir()
        {
            Ui.Sql("delete from CUENTABANCO; insert into CUENTABANCO (numero_cuenta, descripcion, oficial, fax, referencia_1, referencia_2, formato_banco_nuevo) values " +
                "('1001', 'Banco Popular', 'Ana Perez', '809-555-1001', 'Nomina', '', 'N'), " +
                "('1002', 'Banco Reservas', 'Luis Gomez', '809-555-1002', '', '', 'S'), " +
                "('1003', 'Banco BHD', '', '', '', '', 'N')");
            return Ui.Abrir<Mantenimiento_CuentaBancaria>("Cuenta Bancaria");
        }

        static GridView Vista(Form f) => Ui.Campo<GridView>(f, "dgrid_consulta");
        static ControlBotones Botones(Form f) => Ui.Campo<ControlBotones>(f, "Botones");
        static TextEdit Texto(Form f, string nombre) => Ui.Campo<TextEdit>(f, nombre);
        /// <summary>
        /// Returns the account's row, or null when the number is not in the table. SingleOrDefault
        /// throws if the number appears twice.
        /// </summary>
        static DataRow Fila(string cuenta) => Ui.Sql("select * from CUENTABANCO where numero_cuenta = '" + cuenta + "'").Rows.Cast<DataRow>().SingleOrDefault();

        /// <summary>
        /// The grid shows the three seeded rows, with row 1 being account 1002. The count appears
        /// wrapped as &gt;3&lt; inside the records label text, so the test searches for that.
        /// </summary>
        [Fact]
        public void La_consulta_lista_las_cuentas_con_su_conteo()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                Assert.Equal(3, Vista(f).RowCount);
                Assert.Equal("Banco Reservas", Vista(f).GetRowCellValue(1, "descripcion"));
                Assert.Contains(">3<", Ui.Campo<LabelControl>(f, "lbl_records").Text);
            });
        }

        /// <summary>
        /// Typing an existing number and leaving the field loads that account, locks the number
        /// field and puts the button bar in UPD mode. Starting on tab 1, a double-click on grid row
        /// 1 returns to tab 0 with account 1002, and Enter on row 2 loads 1003.
        /// </summary>
        [Fact]
        public void Escribir_una_cuenta_existente_y_salir_la_carga_y_doble_clic_o_Enter_tambien()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                Ui.Escribir(Texto(f, "Txt_NumeroCuenta"), "1001");
                Ui.Salir(Texto(f, "Txt_NumeroCuenta"));
                Assert.False(Texto(f, "Txt_NumeroCuenta").Enabled);
                Assert.Equal("Banco Popular", Texto(f, "Txt_Descripcion").Text);
                Assert.Equal("Ana Perez", Texto(f, "Txt_Oficial").Text);
                Assert.Equal("809-555-1001", Texto(f, "Txt_Fax").Text);
                Assert.Equal("Nomina", Texto(f, "Txt_Referencia1").Text);
                Assert.Equal("N", Texto(f, "Txt_FormatoBanco").Text);
                Assert.Equal("UPD", Botones(f).ModoRegistro);

                var pestañas = Ui.Campo<TabPane>(f, "tabPane_principal");
                pestañas.SelectedPageIndex = 1;
                Ui.DobleClic(Vista(f), 1);
                Assert.Equal(0, pestañas.SelectedPageIndex);
                Assert.Equal("1002", Texto(f, "Txt_NumeroCuenta").Text);
                Assert.Equal("S", Texto(f, "Txt_FormatoBanco").Text);
                Ui.Tecla(Vista(f), 2, Keys.Enter);
                Assert.Equal("Banco BHD", Texto(f, "Txt_Descripcion").Text);
            });
        }

        /// <summary>
        /// Nuevo and an unused number give a record in ADD mode. After the first save the mode is
        /// UPD, so the second save changes the same row rather than adding one, and Hay_Cambios is
        /// cleared afterwards.
        /// </summary>
        [Fact]
        public void Nuevo_y_Salvar_agrega_la_cuenta_y_Salvar_otra_vez_la_actualiza()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                Ui.Pulsar(Botones(f), "Btn_Nuevo");
                Ui.Escribir(Texto(f, "Txt_NumeroCuenta"), "2001");
                Ui.Salir(Texto(f, "Txt_NumeroCuenta"));
                Ui.Escribir(Texto(f, "Txt_Descripcion"), "Banco Santa Cruz");
                Ui.Escribir(Texto(f, "Txt_Oficial"), "Rosa Diaz");
                // The fax is typed as ten bare digits. The assertion below expects it stored as
                // 809-555-2001, split 3-3-4 with dashes.
                Ui.Escribir(Texto(f, "Txt_Fax"), "8095552001");
                Ui.Escribir(Texto(f, "Txt_Referencia1"), "Cuenta corriente");
                Ui.Escribir(Texto(f, "Txt_FormatoBanco"), "S");
                Ui.Pulsar(Botones(f), "Btn_Salvar");
                var fila = Fila("2001");
                Assert.Equal("Banco Santa Cruz", fila["descripcion"]);
                Assert.Equal("Rosa Diaz", fila["oficial"]);
                Assert.Equal("809-555-2001", fila["fax"]);
                Assert.Equal("Cuenta corriente", fila["referencia_1"]);
                Assert.Equal("S", fila["formato_banco_nuevo"]);
                // The three seeded accounts plus the new one make four grid rows.
                Assert.Equal(4, Vista(f).RowCount);
                Assert.Equal("UPD", Botones(f).ModoRegistro);

                Ui.Escribir(Texto(f, "Txt_Referencia2"), "Pagos");
                Ui.Escribir(Texto(f, "Txt_FormatoBanco"), "N");
                Ui.Pulsar(Botones(f), "Btn_Salvar");
                Assert.Equal("Pagos", Fila("2001")["referencia_2"]);
                Assert.Equal("N", Fila("2001")["formato_banco_nuevo"]);
                Assert.False(Botones(f).Hay_Cambios);
            });
        }

        [Fact]
        public void Salvar_una_cuenta_que_ya_existe_avisa_el_duplicado_y_no_agrega()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                // Account 2001 does not exist when the field is left, so the record stays in ADD
                // mode. The row inserted right after that makes the save collide.
                Ui.Escribir(Texto(f, "Txt_NumeroCuenta"), "2001");
                Ui.Salir(Texto(f, "Txt_NumeroCuenta"));
                Ui.Escribir(Texto(f, "Txt_Descripcion"), "Banco Santa Cruz");
                // meanwhile another user adds the same account
                Ui.Sql("insert into CUENTABANCO (numero_cuenta, descripcion) values ('2001', 'Banco Lopez de Haro')");
                // Messages are cleared so that Single() below sees only the warning from this
                // save.
                Ui.Mensajes.Clear();
                Ui.Pulsar(Botones(f), "Btn_Salvar");
                Assert.Contains("Este Registro existe, no puede ser duplicado.", Ui.Mensajes.Single());
                Assert.Equal("Banco Lopez de Haro", Fila("2001")["descripcion"]);
                // The total is four: three seeded rows plus the one inserted directly. The failed
                // save added nothing, and the record is still in ADD mode.
                Assert.Equal(4, Ui.Sql("select * from CUENTABANCO").Rows.Count);
                Assert.Equal("ADD", Botones(f).ModoRegistro);
            });
        }

        /// <summary>
        /// The Yes answer is queued before Btn_Borrar is pressed, and the asserts then expect 1002
        /// gone, the form blank, two grid rows and ADD mode. BorrarFallidoQuedaEnUPD is then given
        /// the SQL that removes 1001 behind the screen, plus the text its error message must
        /// contain.
        /// </summary>
        [Fact]
        public void Borrar_confirmado_elimina_la_cuenta()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                Ui.DobleClic(Vista(f), 1);
                Ui.Responder(DialogResult.Yes);
                Ui.Pulsar(Botones(f), "Btn_Borrar");
                Assert.Null(Fila("1002"));
                Assert.Equal("", Texto(f, "Txt_NumeroCuenta").Text);
                Assert.Equal(2, Vista(f).RowCount);
                Assert.Equal("ADD", Botones(f).ModoRegistro);

                // A delete that fails (the account was removed meanwhile) leaves the record in UPD.
                Ui.BorrarFallidoQuedaEnUPD(Vista(f), Botones(f), "delete from CUENTABANCO where numero_cuenta = '1001'", "no puede ser borrado");
            });
        }

        /// <summary>
        /// From row 0, Próximo steps forward one account at a time and Anterior steps back,
        /// following the seeded order.
        /// </summary>
        [Fact]
        public void Anterior_y_Proximo_recorren_las_cuentas()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                Ui.DobleClic(Vista(f), 0);
                Ui.Pulsar(Botones(f), "Btn_Proximo");
                Assert.Equal("Banco Reservas", Texto(f, "Txt_Descripcion").Text);
                Ui.Pulsar(Botones(f), "Btn_Proximo");
                Assert.Equal("Banco BHD", Texto(f, "Txt_Descripcion").Text);
                Ui.Pulsar(Botones(f), "Btn_Anterior");
                Assert.Equal("Banco Reservas", Texto(f, "Txt_Descripcion").Text);
            });
        }

        /// <summary>
        /// The preview opened by Imprimir holds the account number in column 0 and the description
        /// in column 1, both in the seeded order.
        /// </summary>
        [Fact]
        public void Imprimir_muestra_la_vista_previa_de_las_cuentas()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                Ui.Pulsar(Botones(f), "Btn_Imprimir");
                var vista = Ui.Abierto<PreviewForm>();
                Assert.NotNull(vista);
                Assert.Contains("Informe de Cuentas de Banco", vista.TitleLines);
                Assert.Equal(new[] { "1001", "1002", "1003" }, vista.Rows.Select(r => r[0]));
                Assert.Equal(new[] { "Banco Popular", "Banco Reservas", "Banco BHD" }, vista.Rows.Select(r => r[1]));
            });
        }

        /// <summary>
        /// With 2001 typed and the description left blank, the save stops with a warning, and the
        /// table keeps its three rows.
        /// </summary>
        [Fact]
        public void Salvar_sin_descripcion_avisa_y_no_escribe()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                Ui.Escribir(Texto(f, "Txt_NumeroCuenta"), "2001");
                Ui.Salir(Texto(f, "Txt_NumeroCuenta"));
                Ui.Mensajes.Clear();
                Ui.Pulsar(Botones(f), "Btn_Salvar");
                Assert.Contains("La descripción no debe estar en blanco", Ui.Mensajes.Single());
                Assert.Equal(3, Ui.Sql("select * from CUENTABANCO").Rows.Count);
            });
        }

        /// <summary>
        /// Loads 1001 and edits the officer field, which sets Hay_Cambios. After
        /// CambiosSinGuardarSeConservan, the edit is still on screen while the table still holds
        /// the original officer, so nothing was saved.
        /// </summary>
        [Fact]
        public void Con_cambios_sin_guardar_Nuevo_Salir_y_cerrar_preguntan_y_No_los_conserva()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                Ui.DobleClic(Vista(f), 0);
                Ui.Escribir(Texto(f, "Txt_Oficial"), "Pedro Marte");
                Assert.True(Botones(f).Hay_Cambios);
                Ui.CambiosSinGuardarSeConservan(f, Botones(f));
                Assert.Equal("Pedro Marte", Texto(f, "Txt_Oficial").Text);
                Assert.Equal("Ana Perez", Fila("1001")["oficial"]);
            });
        }
    }
}
