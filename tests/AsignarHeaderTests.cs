/*
 * Tests drive the header-assignment form through its grid, lookup editors and buttons, and check
 * both what the grid shows and what ends up in HEADER_EMPRESA and HEADER_PLANTA. Each test starts
 * with Abrir, which empties and reseeds the tables, so every test begins from the same data:
 * company E1 has Q→H1, and plant P1 of E1 has M→H2. Reabrir opens a fresh form over whatever the
 * database holds at that moment. A test can therefore save, close and reopen to see what was kept.
 * Filas reads the grid's display text and Guardados reads the stored rows, giving two views to
 * compare.
 */
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Setup_BRANELOR.Mantenimientos;
using Xunit;

namespace Mantenimientos.Tests
{
    /// <summary>
    /// The header-assignment screen, opened as the company screen opens it (company mode) and as
    /// the plant screen opens it (plant mode), against the database.
    /// </summary>
    public class AsignarHeaderTests
    {
        static Mantenimiento_AsignarHeader Abrir(bool empresa)
        {
            // E2's company row and P2's plant row are seeded only as bystanders, so the save tests
            // can prove that saving E1 or P1 leaves other companies and plants untouched.
            Ui.Sql("delete from HEADER_EMPRESA; delete from HEADER_PLANTA; delete from TIPOPAGO; delete from HEADER;" +
                " insert into TIPOPAGO (tipo_pago, descripcion, prioridad) values ('Q', 'Quincenal', 1), ('M', 'Mensual', 2), ('S', 'Semanal', 3);" +
                " insert into HEADER (header, descripcion) values ('H1', 'Banco Uno'), ('H2', 'Banco Dos');" +
                " insert into HEADER_EMPRESA (codigo_empresa, tipo_pago, header) values ('E1', 'Q', 'H1'), ('E2', 'M', 'H2');" +
                " insert into HEADER_PLANTA (codigo_empresa, codigo_planta, tipo_pago, header) values ('E1', 'P1', 'M', 'H2'), ('E1', 'P2', 'S', 'H1')");
            return Reabrir(empresa);
        }

        static Mantenimiento_AsignarHeader Reabrir(bool empresa)
        {
            // The codes are set in the initializer before Show, so anything the form loads when it
            // is shown already sees them.
            var f = new Mantenimiento_AsignarHeader(empresa) { Codigo_Empresa = "E1", Descripcion_Empresa = "Empresa Uno" };
            // Only plant mode gets a plant code and description; company mode leaves them unset,
            // and its Txt_Planta box is expected to be hidden.
            if (!empresa)
            {
                f.Codigo_Planta = "P1";
                f.Descripcion_Planta = "Planta Uno";
            }
            f.Show();
            Ui.Procesar();
            return f;
        }

        static GridView Vista(Form f) => Ui.Campo<GridView>(f, "Dgrid_EmpresaHeader");
        /// <summary>
        /// Each grid row becomes "type text / header text" as displayed, e.g. the seed row Q/H1
        /// reads "Quincenal / H1  -  Banco Uno": the type shows its description and the header
        /// shows code and description.
        /// </summary>
        static string[] Filas(Form f) => Enumerable.Range(0, Vista(f).RowCount)
            .Select(i => Vista(f).GetRowCellDisplayText(i, "tipo_pago") + " / " + Vista(f).GetRowCellDisplayText(i, "header")).ToArray();
        /// <summary>
        /// Rows are sorted by tipo_pago so comparisons do not depend on insertion order; each comes
        /// out as "type/header", e.g. "M/H2".
        /// </summary>
        static string[] Guardados(string tabla, string donde) =>
            Ui.Sql("select tipo_pago, header from " + tabla + " where " + donde + " order by tipo_pago").Rows.Cast<DataRow>()
                .Select(r => r[0] + "/" + r[1]).ToArray();

        // Fills the new-item row's cells and presses Enter in its header cell, as the user does.
        static void NuevaFila(Form f, object tipo_pago, object header)
        {
            Vista(f).SetRowCellValue(GridControl.NewItemRowHandle, "tipo_pago", tipo_pago);
            Vista(f).SetRowCellValue(GridControl.NewItemRowHandle, "header", header);
            Vista(f).FocusedColumn = Vista(f).Columns["header"];
            Vista(f).ShowEditor();
            // The Enter in the open header editor is what commits the new-item row, so the form
            // checks for missing or repeated values at this point.
            Ui.Tecla((TextEdit)Vista(f).ActiveEditor, Keys.Enter);
        }

        // Picks the first entry of the open lookup list with the keys.
        static void Elegir(Control lookup)
        {
            // Down moves onto the first entry of the open list and Enter accepts it, so the chosen
            // value is whatever the list shows first.
            Ui.Invocar(lookup, "OnKeyDown", new KeyEventArgs(Keys.Down));
            Ui.Invocar(lookup, "OnKeyDown", new KeyEventArgs(Keys.Enter));
        }

        [Fact]
        public void Lista_los_headers_asignados_de_la_empresa_o_de_la_planta()
        {
            Ui.Run(() =>
            {
                // Company mode lists only E1's company row, not E2's row nor any plant row.
                var f = Abrir(true);
                Assert.Equal(new[] { "Quincenal / H1  -  Banco Uno" }, Filas(f));
                Assert.Equal("Empresa Uno", Ui.Campo<TextEdit>(f, "Txt_Empresa").Text);
                Assert.False(Ui.Campo<TextEdit>(f, "Txt_Planta").Visible);

                var p = Reabrir(false);
                // Plant mode lists only P1's M/H2, not P2's S/H1 or the company's Q/H1.
                Assert.Equal(new[] { "Mensual / H2  -  Banco Dos" }, Filas(p));
                Assert.Equal("Planta Uno", Ui.Campo<TextEdit>(p, "Txt_Planta").Text);
                Assert.True(Ui.Campo<TextEdit>(p, "Txt_Planta").Visible);
                Assert.Equal("Lista de Headers por Tipo de Pago", Ui.Campo<GroupControl>(p, "gb_Lista_Header_TipoPago").Text);
            });
        }

        [Fact]
        public void Una_fila_nueva_toma_un_tipo_no_agregado_y_un_header_y_las_incompletas_o_repetidas_no_entran()
        {
            Ui.Run(() =>
            {
                var f = Abrir(true);
                var vista = Vista(f);
                vista.FocusedRowHandle = 0;
                vista.ShowEditor();
                // Saved rows are read-only: no editor opens on row 0.
                Assert.Null(vista.ActiveEditor);

                vista.FocusedRowHandle = GridControl.NewItemRowHandle;
                vista.FocusedColumn = vista.Columns["tipo_pago"];
                vista.ShowEditor();
                var tipos = (LookUpEdit)vista.ActiveEditor;
                tipos.ShowPopup();
                // The type list leaves out Q, which row 0 already uses, so only M and S are
                // offered; Elegir then picks M.
                Assert.Equal(new object[] { "M", "S" }, Ui.Campo<IList>(tipos, "shownRows").Cast<DataRowView>().Select(r => r["tipo_pago"]));
                Elegir(tipos);
                vista.FocusedColumn = vista.Columns["header"];
                vista.ShowEditor();
                ((LookUpEdit)vista.ActiveEditor).ShowPopup();
                // The header list's first entry is H1, so the new row becomes Mensual / H1.
                Elegir(vista.ActiveEditor);
                Ui.Tecla(vista, GridControl.NewItemRowHandle, Keys.Enter);
                Assert.Equal(new[] { "Quincenal / H1  -  Banco Uno", "Mensual / H1  -  Banco Uno" }, Filas(f));
                // The form fills in E1 as the company of the new row on its own.
                Assert.Equal("E1", vista.GetRowCellValue(1, "codigo_empresa"));
                Assert.True(Ui.Campo<SimpleButton>(f, "Btn_Salvar").Enabled);

                Ui.Mensajes.Clear();
                // A row without a header is dropped silently: no message, and the grid stays at
                // two rows.
                NuevaFila(f, "S", null);
                Assert.Empty(Ui.Mensajes);
                // Q is already assigned, so the row is refused with a message and the count stays
                // at 2.
                NuevaFila(f, "Q", "H1");
                Assert.Contains("ya se encuentra agregado", Ui.Mensajes.Single());
                Assert.Equal(2, vista.RowCount);
            });
        }

        [Fact]
        public void Quitar_confirmado_elimina_la_fila_elegida_y_sin_filas_pide_seleccionar()
        {
            Ui.Run(() =>
            {
                // The first open only reseeds; adding M/H2 afterwards gives E1 two rows, and
                // Reabrir loads both.
                Abrir(true).Close();
                Ui.Sql("insert into HEADER_EMPRESA (codigo_empresa, tipo_pago, header) values ('E1', 'M', 'H2')");
                var f = Reabrir(true);
                // Clicking row 1 (Mensual) selects it; the queued Yes answers the delete
                // confirmation.
                Ui.Clic(Vista(f), 1, null);
                Ui.Responder(DialogResult.Yes);
                Ui.Pulsar(f, "Btn_Quitar");
                Assert.Equal(new[] { "Quincenal / H1  -  Banco Uno" }, Filas(f));
                Ui.Responder(DialogResult.Yes);
                Ui.Pulsar(f, "Btn_Quitar");
                Assert.Equal(0, Vista(f).RowCount);
                Assert.True(Ui.Campo<SimpleButton>(f, "Btn_Salvar").Enabled);
                // With no rows left, Quitar asks for a selection instead of deleting.
                Ui.Pulsar(f, "Btn_Quitar");
                Assert.Contains("Debe seleccionar el registro que desea Eliminar", Ui.Mensajes.Last());
                // Both rows are still stored, because removing rows changes only the grid until
                // Salvar is pressed.
                Assert.Equal(new[] { "M/H2", "Q/H1" }, Guardados("HEADER_EMPRESA", "codigo_empresa = 'E1'"));
            });
        }

        [Fact]
        public void Salvar_reemplaza_las_asignaciones_guardadas_y_al_reabrir_se_ven()
        {
            Ui.Run(() =>
            {
                var f = Abrir(true);
                // Without a click, Quitar removes the focused row, which is the only row, Q/H1.
                Ui.Responder(DialogResult.Yes);
                Ui.Pulsar(f, "Btn_Quitar");
                NuevaFila(f, "Q", "H2");
                NuevaFila(f, "S", "H1");
                Ui.Mensajes.Clear();
                Ui.Pulsar(f, "Btn_Salvar");
                Assert.Contains("El proceso se realizó correctamente", Ui.Mensajes.Single());
                // Saving makes E1's stored set exactly the grid rows; E2's row is untouched.
                Assert.Equal(new[] { "Q/H2", "S/H1" }, Guardados("HEADER_EMPRESA", "codigo_empresa = 'E1'"));
                Assert.Equal(new[] { "M/H2" }, Guardados("HEADER_EMPRESA", "codigo_empresa = 'E2'"));
                f.Close();
                Assert.Equal(new[] { "Quincenal / H2  -  Banco Dos", "Semanal / H1  -  Banco Uno" }, Filas(Reabrir(true)));

                var p = Reabrir(false);
                // In plant mode, saving adds Q/H1 to P1 next to its M/H2, and P2's row is
                // untouched.
                NuevaFila(p, "Q", "H1");
                Ui.Pulsar(p, "Btn_Salvar");
                Assert.Equal(new[] { "M/H2", "Q/H1" }, Guardados("HEADER_PLANTA", "codigo_empresa = 'E1' and codigo_planta = 'P1'"));
                Assert.Equal(new[] { "S/H1" }, Guardados("HEADER_PLANTA", "codigo_planta = 'P2'"));

                // A row the database refuses, before one it takes: no success, and the changes stay unsaved.
                Ui.Sql("alter table HEADER_EMPRESA add constraint sin_quincenal check (tipo_pago <> 'Q') not valid");
                try
                {
                    // The grid now holds Q/H2 and S/H1 from the earlier save plus the new M/H1.
                    // The check refuses the Q row; NOT VALID leaves the Q row already stored
                    // unchecked when the constraint is added.
                    var g = Reabrir(true);
                    NuevaFila(g, "M", "H1");
                    Ui.Mensajes.Clear();
                    Ui.Pulsar(g, "Btn_Salvar");
                    Assert.DoesNotContain(Ui.Mensajes, m => m.Contains("El proceso se realizó correctamente"));
                    // After the refused save, the stored rows read M/H1 and S/H1, and Salvar stays
                    // enabled.
                    Assert.Equal(new[] { "M/H1", "S/H1" }, Guardados("HEADER_EMPRESA", "codigo_empresa = 'E1'"));
                    Assert.True(Ui.Campo<SimpleButton>(g, "Btn_Salvar").Enabled);
                }
                finally { Ui.Sql("alter table HEADER_EMPRESA drop constraint sin_quincenal"); }
            });
        }

        [Fact]
        public void Clic_en_tipo_de_pago_o_header_abre_su_pantalla_y_recarga_la_lista()
        {
            Ui.Run(() =>
            {
                var f = Abrir(true);
                bool abierta = false;
                // The handler plays the user inside the type screen: it adds V and closes it. The
                // form is expected to reload its type list afterwards, giving 4 types.
                Ui.AlAbrir<Mantenimiento_Tipo_Pago>(t =>
                {
                    abierta = true;
                    Ui.Sql("insert into TIPOPAGO (tipo_pago, descripcion, prioridad) values ('V', 'Vacaciones', 4)");
                    t.Close();
                });
                Ui.Clic(Vista(f), 0, "tipo_pago");
                Assert.True(abierta);
                Assert.Equal(4, ((DataTable)Ui.Campo<RepositoryItemLookUpEdit>(f, "Combo_TipoPago").DataSource).Rows.Count);

                abierta = false;
                // Likewise the header screen adds H3, so the header list should then hold 3
                // entries.
                Ui.AlAbrir<Mantenimiento_Header>(h =>
                {
                    abierta = true;
                    Ui.Sql("insert into HEADER (header, descripcion) values ('H3', 'Banco Tres')");
                    h.Close();
                });
                Ui.Clic(Vista(f), 0, "header");
                Assert.True(abierta);
                Assert.Equal(3, ((DataTable)Ui.Campo<RepositoryItemLookUpEdit>(f, "Combo_Header").DataSource).Rows.Count);
            });
        }

        [Fact]
        public void Imprimir_muestra_la_vista_previa_con_el_titulo_del_modo()
        {
            Ui.Run(() =>
            {
                Ui.Pulsar(Abrir(true), "Btn_imprimir");
                var vista = Ui.Abierto<PreviewForm>();
                Assert.Contains("Informe de Headers Empresa", vista.TitleLines);
                // The preview's single row carries the grid's display texts, not the stored codes.
                Assert.Equal(new[] { "Quincenal", "H1  -  Banco Uno" }, vista.Rows.Single());

                // Plant mode prints under its own title.
                Ui.Pulsar(Reabrir(false), "Btn_imprimir");
                Assert.Contains("Informe de Headers por Tipo de Pago", Ui.Abierto<PreviewForm>().TitleLines);
            });
        }

        [Fact]
        public void Cerrar_con_cambios_sin_guardar_pregunta_y_No_conserva_la_pantalla()
        {
            Ui.Run(() =>
            {
                var f = Abrir(true);
                NuevaFila(f, "M", "H2");
                Ui.Mensajes.Clear();
                // The unsaved M/H2 row makes both Close and Btn_Salir ask, and each No keeps the
                // form open, hence two identical messages.
                Ui.Responder(DialogResult.No);
                f.Close();
                Ui.Responder(DialogResult.No);
                Ui.Pulsar(f, "Btn_Salir");
                Assert.Equal(2, Ui.Mensajes.Count);
                Assert.All(Ui.Mensajes, m => Assert.Contains("Hay cambios en proceso sin guardar", m));
                Assert.True(f.Visible);
                // Yes leaves without saving: the form closes and E1 still holds only Q/H1.
                Ui.Responder(DialogResult.Yes);
                Ui.Pulsar(f, "Btn_Salir");
                Assert.False(f.Visible);
                Assert.Equal(new[] { "Q/H1" }, Guardados("HEADER_EMPRESA", "codigo_empresa = 'E1'"));
            });
        }
    }
}
