/*
 * Drives the menu-options screen on the Ui window thread and checks it against the MENUOPCIONES
 * table. Each test calls Abrir, which first resets the table so that every option is visible
 * except SE_MnuMantenimientosMoneda, so every test starts from the same data. The helpers read the
 * screen's private tree list by field name, find option nodes by codigo_opcion, and click rows
 * through the TreeView inside the tree list. The tests check each option's visible value, its
 * StateImageIndex (0 beside 'N', 1 beside 'S' in every assertion here) and, after saving, the
 * table itself.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Setup_BRANELOR.Mantenimientos;
using Xunit;

namespace Mantenimientos.Tests
{
    /// <summary>The menu-options screen, opened from the main window, against the database.</summary>
    public class OpcionesMenuTests
    {
        // Every option visible except Monedas.
        static Matenimiento_OpcionesMenu Abrir()
        {
            // One SQL batch with two statements in order. The first sets every row to 'S', and the
            // second flips only Moneda to 'N'. Run the other way round, every option would end up
            // visible.
            Ui.Sql("update MENUOPCIONES set visible = 'S'; update MENUOPCIONES set visible = 'N' where codigo_opcion = 'SE_MnuMantenimientosMoneda'");
            // The caption must match a key of Program.Pantallas exactly, or the First inside
            // Ui.Abrir throws.
            return Ui.Abrir<Matenimiento_OpcionesMenu>("Opciones del Menú");
        }

        /// <summary>
        /// This is a field lookup by name, so every helper below depends on the form keeping a
        /// field called ListaOpciones.
        /// </summary>
        static TreeList Arbol(Form f) => Ui.Campo<TreeList>(f, "ListaOpciones");
        /// <summary>
        /// Gives null when no node has that code.
        /// </summary>
        static TreeListNode Opcion(Form f, string codigo) => Arbol(f).FindNodeByFieldValue("codigo_opcion", codigo);
        /// <summary>
        /// Keeps only nodes whose tipo_opcion is "OPCION". This leaves out the program, system and
        /// menu nodes, so the Todas/Ningunas checks look only at real options.
        /// </summary>
        static TreeListNode[] Opciones(Form f) => Arbol(f).GetNodeList().Where(n => n.GetValue("tipo_opcion").Equals("OPCION")).ToArray();
        // Clicks an option's row in the tree, as a user does.
        static void Clic(Form f, string codigo)
        {
            // The tree list holds a WinForms TreeView named "Nodes". The click goes to that
            // TreeView, not to the TreeList.
            TreeView arbol = Ui.Buscar<TreeView>(Arbol(f), "Nodes");
            // Tag is compared to the TreeListNode with object ==, which is reference equality, so
            // the Tag must be that same node instance. First throws if no tree row matches.
            TreeNode nodo = Todos(arbol.Nodes).First(n => n.Tag == Opcion(f, codigo));
            // Scrolls and expands first so that Bounds are on-screen coordinates. A node that is
            // hidden or scrolled out would give a point off its row.
            nodo.EnsureVisible();
            // Two pixels in from the row's top-left corner, so the point lands inside the row's
            // text and not on its edge.
            var e = new MouseEventArgs(MouseButtons.Left, 1, nodo.Bounds.X + 2, nodo.Bounds.Y + 2, 0);
            // Sends mouse down, then mouse up, as a real click does, so a handler that acts on
            // mouse up sees the down before it.
            Ui.Invocar(arbol, "OnMouseDown", e);
            Ui.Invocar(arbol, "OnMouseUp", e);
            // Lets queued messages run before the caller asserts.
            Ui.Procesar();
        }
        /// <summary>
        /// Depth-first walk over every level, with each parent listed before its children.
        /// </summary>
        static IEnumerable<TreeNode> Todos(TreeNodeCollection nodos) => nodos.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Todos(n.Nodes)));
        /// <summary>
        /// Reads the stored value straight from the table, not from the screen. Rows[0] throws if
        /// the code has no row.
        /// </summary>
        static string Visible(string codigo) => (string)Ui.Sql("select visible from MENUOPCIONES where codigo_opcion = '" + codigo + "'").Rows[0][0];

        [Fact]
        public void El_arbol_muestra_el_programa_sus_sistemas_menus_y_opciones_como_estan_guardadas()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                // Single checks that the tree has exactly one root. Each of the next two levels is
                // checked the same way: one system under the program, one menu under the system.
                TreeListNode programa = Arbol(f).Nodes.Single();
                Assert.Equal("SISTEMAS BRANELOR", programa.GetValue("descripcion"));
                TreeListNode sistema = programa.Nodes.Single();
                Assert.Equal("SETUP", sistema.GetValue("descripcion"));
                TreeListNode menu = sistema.Nodes.Single();
                Assert.Equal("MANTENIMIENTOS", menu.GetValue("descripcion"));
                // Every row of the table must appear as a child of the one MANTENIMIENTOS node, so
                // the table's row count equals the menu's child count.
                Assert.Equal(Ui.Sql("select * from MENUOPCIONES").Rows.Count, menu.Nodes.Count);
                Assert.Contains(menu.Nodes, n => n.GetValue("codigo_opcion").Equals("SE_MnuMantenimientosPlanta"));

                TreeListNode moneda = Opcion(f, "SE_MnuMantenimientosMoneda");
                Assert.Equal("N", moneda.GetValue("visible"));
                // Moneda is 'N' after Abrir, so its state image is 0. Division below is 'S', so
                // its image is 1.
                Assert.Equal(0, moneda.StateImageIndex);
                TreeListNode division = Opcion(f, "SE_MnuMantenimientosDivision");
                Assert.Equal("S", division.GetValue("visible"));
                Assert.Equal(1, division.StateImageIndex);
            });
        }

        [Fact]
        public void Clic_en_una_opcion_la_invierte_enfocarla_no_y_Todas_y_Ningunas_las_marcan_todas()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                // Division starts at 'S' and Moneda at 'N'. One click on each should swap both
                // values, as the four assertions below check.
                Clic(f, "SE_MnuMantenimientosDivision");
                Clic(f, "SE_MnuMantenimientosMoneda");
                Assert.Equal("N", Opcion(f, "SE_MnuMantenimientosDivision").GetValue("visible"));
                Assert.Equal(0, Opcion(f, "SE_MnuMantenimientosDivision").StateImageIndex);
                Assert.Equal("S", Opcion(f, "SE_MnuMantenimientosMoneda").GetValue("visible"));
                Assert.Equal(1, Opcion(f, "SE_MnuMantenimientosMoneda").StateImageIndex);
                // A second click on the focused option turns it back; moving the focus alone changes nothing.
                Clic(f, "SE_MnuMantenimientosMoneda");
                Assert.Equal("N", Opcion(f, "SE_MnuMantenimientosMoneda").GetValue("visible"));
                // Setting FocusedNode in code moves the focus without a click. The unchanged
                // visible value and the false updated flag show that focus alone does not flip an
                // option.
                Arbol(f).FocusedNode = Opcion(f, "SE_MnuMantenimientosHeader");
                Assert.Equal("S", Opcion(f, "SE_MnuMantenimientosHeader").GetValue("visible"));
                Assert.False((bool)Opcion(f, "SE_MnuMantenimientosHeader").GetValue("updated"));

                // Ningunas sets every OPCION node to 'N' with image 0, and Todas then sets them
                // all back to 'S' with image 1.
                Ui.Pulsar(f, "Btn_Ningunas");
                Assert.All(Opciones(f), n => { Assert.Equal("N", n.GetValue("visible")); Assert.Equal(0, n.StateImageIndex); });
                Ui.Pulsar(f, "Btn_Todas");
                Assert.All(Opciones(f), n => { Assert.Equal("S", n.GetValue("visible")); Assert.Equal(1, n.StateImageIndex); });
            });
        }

        [Fact]
        public void Salvar_escribe_solo_las_opciones_cambiadas_y_al_reabrir_se_ven_guardadas()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                // Planta goes from 'S' to 'N' on the screen only. Nothing is written to the table
                // yet.
                Clic(f, "SE_MnuMantenimientosPlanta");
                // A change made elsewhere to an option the screen did not touch stays.
                Ui.Sql("update MENUOPCIONES set visible = 'N' where codigo_opcion = 'SE_MnuMantenimientosDivision'");
                // Emptied so that Single sees only the message raised by the save.
                Ui.Mensajes.Clear();
                Ui.Pulsar(f, "Btn_Salvar");
                Assert.Contains("Proceso concluido satisfactoriamente.", Ui.Mensajes.Single());
                Assert.Equal("N", Visible("SE_MnuMantenimientosPlanta"));
                // Division stays 'N'. Saving did not write the screen's stale 'S' over it, because
                // the screen never changed that option.
                Assert.Equal("N", Visible("SE_MnuMantenimientosDivision"));
                // Moneda keeps the 'N' it was given by Abrir, and Header keeps its 'S'.
                Assert.Equal("N", Visible("SE_MnuMantenimientosMoneda"));
                Assert.Equal("S", Visible("SE_MnuMantenimientosHeader"));

                f.Close();
                // Reopened through Ui.Abrir directly and not through this class's Abrir, so the
                // table is not reset and the saved values are what the new screen loads.
                var g = Ui.Abrir<Matenimiento_OpcionesMenu>("Opciones del Menú");
                Assert.Equal(0, Opcion(g, "SE_MnuMantenimientosPlanta").StateImageIndex);
                Assert.Equal(0, Opcion(g, "SE_MnuMantenimientosDivision").StateImageIndex);
                Assert.Equal(1, Opcion(g, "SE_MnuMantenimientosHeader").StateImageIndex);
            });
        }

        [Fact]
        public void Ocultar_Plantas_y_Salvar_desactiva_el_boton_Plantas_de_la_empresa()
        {
            Ui.Run(() =>
            {
                // Delete and then insert, so the company row exists exactly once even if an
                // earlier run left it behind.
                Ui.Sql("delete from EMPRESA where codigo_empresa = 'OM'; insert into EMPRESA (codigo_empresa, descripcion) values ('OM', 'Empresa Opciones')");
                var f = Abrir();
                // Hides the Plantas option and saves, so the company screen opened next reads 'N'
                // for it.
                Clic(f, "SE_MnuMantenimientosPlanta");
                Ui.Pulsar(f, "Btn_Salvar");
                f.Close();

                var empresa = Ui.Abrir<Mantenimiento_Empresa>("Empresa");
                Ui.Escribir(Ui.Campo<TextEdit>(empresa, "Txt_Codigo_Empresa"), "OM");
                // Leaving the code field runs its Validating and Leave handlers, which load
                // company OM into the form.
                Ui.Salir(Ui.Campo<TextEdit>(empresa, "Txt_Codigo_Empresa"));
                Assert.Equal("Empresa Opciones", Ui.Campo<TextEdit>(empresa, "Txt_Descripcion").Text);
                // With the Planta option saved as 'N', the company screen's Definir Plantas button
                // is disabled.
                Assert.False(Ui.Campo<SimpleButton>(empresa, "Btn_DefinirPlantas").Enabled);
                // Removes the test company.
                Ui.Sql("delete from EMPRESA where codigo_empresa = 'OM'");
            });
        }

        [Fact]
        public void Imprimir_muestra_la_vista_previa_del_arbol_bajo_su_titulo()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                Ui.Pulsar(f, "Btn_Imprimir");
                var vista = Ui.Abierto<PreviewForm>();
                Assert.NotNull(vista);
                Assert.Contains("Informe Opciones de Menú", vista.TitleLines);
                // The preview lists only the program and system rows, at tree levels 0 and 1.
                Assert.Equal(new[] { "SISTEMAS BRANELOR", "SETUP" }, vista.Rows.Select(r => r[0]));
                Assert.Equal(new[] { 0, 1 }, vista.RowLevels);
            });
        }

        [Fact]
        public void Salir_pregunta_y_solo_cierra_con_Si()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                Ui.Mensajes.Clear();
                // The answer is queued before the press, because the confirmation box is modal.
                // The Ui timer answers it while PerformClick waits.
                Ui.Responder(DialogResult.No);
                Ui.Pulsar(f, "Btn_Salir");
                Assert.True(f.Visible);
                Ui.Responder(DialogResult.Yes);
                Ui.Pulsar(f, "Btn_Salir");
                Assert.False(f.Visible);
                // One question for each press, recorded whether the answer was No or Yes.
                Assert.Equal(2, Ui.Mensajes.Count);
                Assert.All(Ui.Mensajes, m => Assert.Contains("¿Esta seguro que desea Salir?", m));
            });
        }
    }
}
