/*
 * Drives the division maintenance screen and checks its grid, its form fields and the DIVISION
 * table. Abrir reseeds the table with Ventas, Compras and Almacen under codes 1 to 3 and then
 * opens the screen. Each test acts through Ui inside Ui.Run and reads the results back with
 * Descripcion, which queries the table by code.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Funciones_Comunes.Controles;
using Setup_BRANELOR.Mantenimientos;
using Xunit;

namespace Mantenimientos.Tests
{
    /// <summary>The Division screen, opened from the main window, against the database.</summary>
    public class DivisionTests
    {
        /// <summary>
        /// Codes 1, 2 and 3 sit in grid rows 0, 1 and 2 for the tests below.
        /// </summary>
        static Mantenimiento_Division Abrir()
        {
            Ui.Sql("delete from DIVISION; insert into DIVISION (codigo_division, descripcion) values (1, 'Ventas'), (2, 'Compras'), (3, 'Almacen')");
            return Ui.Abrir<Mantenimiento_Division>("División");
        }

        static GridView Vista(Form f) => Ui.Campo<GridView>(f, "dgrid_consulta");
        static ControlBotones Botones(Form f) => Ui.Campo<ControlBotones>(f, "Botones");
        static TextEdit Texto(Form f, string nombre) => Ui.Campo<TextEdit>(f, nombre);
        /// <summary>
        /// Returns null when no division has that code, which is how the delete test checks that
        /// the row is gone.
        /// </summary>
        static string Descripcion(int codigo) => Ui.Sql("select descripcion from DIVISION where codigo_division = " + codigo).Rows.Cast<DataRow>().Select(r => (string)r[0]).SingleOrDefault();

        /// <summary>
        /// Filtering on "Com" leaves only Compras. The records label follows the filtered count,
        /// going from &gt;3&lt; to &gt;1&lt;.
        /// </summary>
        [Fact]
        public void La_consulta_lista_las_divisiones_y_el_conteo_sigue_al_filtro()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                Assert.Equal(3, Vista(f).RowCount);
                Assert.Contains(">3<", Ui.Campo<LabelControl>(f, "lbl_records").Text);
                Ui.Filtrar(Ui.Campo<GridControl>(f, "dgridControl_consulta"), "Com");
                Assert.Equal(1, Vista(f).RowCount);
                Assert.Contains(">1<", Ui.Campo<LabelControl>(f, "lbl_records").Text);
            });
        }

        /// <summary>
        /// With codes 1 to 3 already taken, the saved division gets code 4. That code is shown back
        /// in Txt_codigo, and the screen moves to UPD.
        /// </summary>
        [Fact]
        public void Nuevo_y_Salvar_agrega_una_division_con_su_codigo_nuevo()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                Ui.Pulsar(Botones(f), "Btn_Nuevo");
                Ui.Escribir(Texto(f, "Txt_descripcion"), "Produccion");
                Ui.Pulsar(Botones(f), "Btn_Salvar");
                Assert.Equal("4", Texto(f, "Txt_codigo").Text);
                Assert.Equal("Produccion", Descripcion(4));
                Assert.Equal(4, Vista(f).RowCount);
                Assert.Equal("UPD", Botones(f).ModoRegistro);
            });
        }

        /// <summary>
        /// A double-click on row 1 from tab 1 returns to tab 0 with division 2. Enter on row 2 then
        /// loads division 3, and saving the edited text updates that row and clears Hay_Cambios.
        /// </summary>
        [Fact]
        public void Doble_clic_o_Enter_carga_la_division_y_Salvar_la_actualiza()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                var pestañas = Ui.Campo<TabPane>(f, "tabPane_principal");
                pestañas.SelectedPageIndex = 1;
                Ui.DobleClic(Vista(f), 1);
                Assert.Equal(0, pestañas.SelectedPageIndex);
                Assert.Equal("2", Texto(f, "Txt_codigo").Text);
                Assert.Equal("Compras", Texto(f, "Txt_descripcion").Text);

                Ui.Tecla(Vista(f), 2, Keys.Enter);
                Assert.Equal("Almacen", Texto(f, "Txt_descripcion").Text);
                Ui.Escribir(Texto(f, "Txt_descripcion"), "Almacen Central");
                Ui.Pulsar(Botones(f), "Btn_Salvar");
                Assert.Equal("Almacen Central", Descripcion(3));
                Assert.False(Botones(f).Hay_Cambios);
            });
        }

        /// <summary>
        /// A confirmed delete of division 1 clears both fields and leaves two grid rows. The
        /// failed-delete check then empties DIVISION behind the screen, and the text passed is what
        /// the resulting message must contain while the record stays in UPD.
        /// </summary>
        [Fact]
        public void Borrar_confirmado_elimina_la_division_y_limpia_el_formulario()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                Ui.DobleClic(Vista(f), 0);
                Ui.Responder(DialogResult.Yes);
                Ui.Pulsar(Botones(f), "Btn_Borrar");
                Assert.Null(Descripcion(1));
                Assert.Equal("", Texto(f, "Txt_codigo").Text);
                Assert.Equal("", Texto(f, "Txt_descripcion").Text);
                Assert.Equal(2, Vista(f).RowCount);

                // A delete that fails (the division was removed meanwhile) leaves the record in UPD.
                Ui.BorrarFallidoQuedaEnUPD(Vista(f), Botones(f), "delete from DIVISION", "Ha ocurrido un error en la operación");
            });
        }

        /// <summary>
        /// Próximo and Anterior move through the divisions in code order, starting from division 1.
        /// </summary>
        [Fact]
        public void Anterior_y_Proximo_recorren_las_divisiones()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                Ui.DobleClic(Vista(f), 0);
                Ui.Pulsar(Botones(f), "Btn_Proximo");
                Assert.Equal("Compras", Texto(f, "Txt_descripcion").Text);
                Ui.Pulsar(Botones(f), "Btn_Proximo");
                Assert.Equal("Almacen", Texto(f, "Txt_descripcion").Text);
                Ui.Pulsar(Botones(f), "Btn_Anterior");
                Assert.Equal("Compras", Texto(f, "Txt_descripcion").Text);
            });
        }

        /// <summary>
        /// The title is checked against the exact text the screen uses. Column 1 of the preview
        /// holds the descriptions in code order.
        /// </summary>
        [Fact]
        public void Imprimir_muestra_la_vista_previa_de_las_divisiones()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                Ui.Pulsar(Botones(f), "Btn_Imprimir");
                var vista = Ui.Abierto<PreviewForm>();
                Assert.NotNull(vista);
                Assert.Contains("Informe de Divisón", vista.TitleLines);
                Assert.Equal(new[] { "Ventas", "Compras", "Almacen" }, vista.Rows.Select(r => r[1]));
            });
        }

        /// <summary>
        /// With nothing loaded, saving stops at the blank-description check, and the three seeded
        /// rows remain.
        /// </summary>
        [Fact]
        public void Salvar_sin_descripcion_avisa_y_no_escribe()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                Ui.Mensajes.Clear();
                Ui.Pulsar(Botones(f), "Btn_Salvar");
                Assert.Contains("La Descripción no debe estar en blanco", Ui.Mensajes.Single());
                Assert.Equal(3, Ui.Sql("select * from DIVISION").Rows.Count);
            });
        }

        /// <summary>
        /// After the unsaved-changes questions are answered, the edit to division 1 is still on
        /// screen while the table keeps Ventas.
        /// </summary>
        [Fact]
        public void Con_cambios_sin_guardar_Nuevo_Salir_y_cerrar_preguntan_y_No_los_conserva()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                Ui.DobleClic(Vista(f), 0);
                Ui.Escribir(Texto(f, "Txt_descripcion"), "Ventas y Mercadeo");
                Assert.True(Botones(f).Hay_Cambios);
                Ui.CambiosSinGuardarSeConservan(f, Botones(f));
                Assert.Equal("Ventas y Mercadeo", Texto(f, "Txt_descripcion").Text);
                Assert.Equal("Ventas", Descripcion(1));
            });
        }
    }
}
