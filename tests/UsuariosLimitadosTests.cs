/*
 * xUnit tests that drive the limited-user access form and check both what it shows and what lands
 * in the database. Each test calls Abrir inside Ui.Run, which empties and reseeds the user,
 * company, plant, department, shift and access tables and then opens the form on ANA and
 * company-plant 01-A. Tests read grids, labels and lookups through the small helpers below, act by
 * typing into lookups, focusing rows and pressing buttons, and query the access tables directly to
 * see what was saved. Where a step raises a confirmation, Ui.Responder is called before the click
 * that raises it, and Ui.Mensajes is cleared before the messages a test counts.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraTab;
using Funciones_Comunes.Controles;
using Setup_BRANELOR.Mantenimientos;
using Xunit;

namespace Mantenimientos.Tests
{
    /// <summary>The limited-user access screen, opened from the main window, against the database.</summary>
    public class UsuariosLimitadosTests
    {
        // ANA has Costura (01-A) and the Mañana shift; LUIS has Almacen (01-B). Noche is inactive.
        static Mantenimiento_UsuariosLimitados Abrir()
        {
            // Deletes run from the access tables out toward EMPRESA, so rows that point at other
            // rows go before the rows they point at. The department grants come from a join, so
            // each grant carries its department's codigo_registro as id_registro_departamento. The
            // join matches plant as well as code because D1 exists in both plants:
            // ('LUIS','B','D1') picks Almacen, not Corte.
            Ui.Sql(@"delete from USUARIO_ACCESO_DEPARTAMENTO; delete from USUARIO_ACCESO_HORARIO; delete from DEPARTAMENTO;
                delete from TURNO; delete from USUARIO; delete from PLANTA; delete from EMPRESA;
                insert into USUARIO (codigo_usuario, nombre_usuario) values ('ANA', 'Ana Perez'), ('LUIS', 'Luis Gomez');
                insert into EMPRESA (codigo_empresa, descripcion) values ('01', 'Textiles');
                insert into PLANTA (codigo_empresa, codigo_planta, descripcion) values ('01', 'A', 'Planta A'), ('01', 'B', 'Planta B');
                insert into DEPARTAMENTO (codigo_empresa, codigo_planta, codigo_departamento, codigo_linea, descripcion) values
                    ('01', 'A', 'D1', 'L1', 'Corte'), ('01', 'A', 'D2', 'L1', 'Costura'), ('01', 'A', 'D3', 'L1', 'Empaque'), ('01', 'B', 'D1', 'L1', 'Almacen');
                insert into TURNO (codigo_turno, descripcion, inactivar) values ('T1', 'Mañana', 'N'), ('T2', 'Tarde', null), ('T3', 'Noche', 'S');
                insert into USUARIO_ACCESO_DEPARTAMENTO (codigo_usuario, codigo_empresa, codigo_planta, codigo_departamento, codigo_linea, id_registro_departamento)
                    select u.usuario, d.codigo_empresa, d.codigo_planta, d.codigo_departamento, d.codigo_linea, d.codigo_registro
                    from DEPARTAMENTO d, (values ('ANA', 'A', 'D2'), ('LUIS', 'B', 'D1')) u (usuario, planta, departamento)
                    where d.codigo_planta = u.planta and d.codigo_departamento = u.departamento;
                insert into USUARIO_ACCESO_HORARIO (codigo_usuario, codigo_turno) values ('ANA', 'T1')");
            // The first user (by code) comes selected; the company-plant list has no set order.
            var f = Ui.Abrir<Mantenimiento_UsuariosLimitados>("Usuarios Limitados");
            // The company-plant key has the form company-plant, so "01-A" is company 01, plant A;
            // if another plant came up first, typing "(A)" picks plant A.
            if (!"01-A".Equals(Combo(f, "Combo_Empresa").EditValue))
                Elegir(Combo(f, "Combo_Empresa"), "(A)");
            return f;
        }

        static GridView Vista(Form f, string nombre) => Ui.Campo<GridView>(f, nombre);
        static LookUpEdit Combo(Form f, string nombre) => Ui.Campo<LookUpEdit>(f, nombre);
        static ControlBotones Botones(Form f) => Ui.Campo<ControlBotones>(f, "Botones");
        static string Etiqueta(Form f, string nombre) => Ui.Campo<LabelControl>(f, nombre).Text;
        /// <summary>
        /// Values come back in the grid's current row order, each turned into a string.
        /// </summary>
        static string[] Filas(GridView vista, string campo) => Enumerable.Range(0, vista.RowCount).Select(i => vista.GetRowCellValue(i, campo).ToString()).ToArray();
        /// <summary>
        /// Reads the database rather than the form, sorted, so saved grants can be compared as
        /// ordered arrays.
        /// </summary>
        static string[] Departamentos(string usuario, string planta) =>
            Ui.Sql("select codigo_departamento from USUARIO_ACCESO_DEPARTAMENTO where codigo_usuario = '" + usuario + "' and codigo_planta = '" + planta + "' order by 1")
                .Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
        static string[] Turnos(string usuario) =>
            Ui.Sql("select codigo_turno from USUARIO_ACCESO_HORARIO where codigo_usuario = '" + usuario + "' order by 1").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();

        // Types in the lookup and picks the first entry that matches the text, as a user does.
        static void Elegir(LookUpEdit lookup, string texto)
        {
            // Typing, then Return through OnKeyDown, then Ui.Procesar, so the form has handled the
            // choice before the caller reads anything.
            Ui.Escribir(lookup, texto);
            Ui.Invocar(lookup, "OnKeyDown", new KeyEventArgs(Keys.Return));
            Ui.Procesar();
        }

        /// <summary>
        /// Focuses the first row whose value in campo equals valor.
        /// </summary>
        static void Fila(GridView vista, string campo, string valor) => vista.FocusedRowHandle = System.Array.IndexOf(Filas(vista, campo), valor);

        [Fact]
        public void Usuario_y_empresa_planta_listan_disponibles_y_concedidos_con_su_conteo()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                // ANA comes first by code, so her name fills the name box.
                Assert.Equal("Ana Perez", Ui.Campo<TextEdit>(f, "Txt_NombreUsuario").Text);
                // Plant A has three departments; Costura is granted, so Corte and Empaque are left
                // as available, hence the count of 2 below.
                Assert.Equal(new[] { "Corte", "Empaque" }, Filas(Vista(f, "Dgrid_DepartamentosDisponibles"), "descripcion"));
                Assert.Equal(new[] { "Costura" }, Filas(Vista(f, "Dgrid_DepartamentosAccesos"), "descripcion"));
                Assert.Equal("Departamentos Disponibles (2)", Etiqueta(f, "Lbl_DepartamentosDisponibles"));
                Assert.Equal("Departamentos con Acceso Concedido (1)", Etiqueta(f, "Lbl_DepartamentosAccesos"));
                // Mañana is granted and Noche is inactive ('S'), so only Tarde is offered; Tarde's
                // null inactivar still counts as active.
                Assert.Equal(new[] { "Tarde" }, Filas(Vista(f, "Dgrid_HorariosDisponibles"), "descripcion"));
                Assert.Equal("Horarios con Acceso Concedido (1)", Etiqueta(f, "Lbl_HorariosAccesos"));

                Elegir(Combo(f, "Combo_Empresa"), "(B)");
                Assert.Equal(new[] { "Almacen" }, Filas(Vista(f, "Dgrid_DepartamentosDisponibles"), "descripcion"));
                Assert.Equal(0, Vista(f, "Dgrid_DepartamentosAccesos").RowCount);
                // The form stays in update mode for ANA on plant B even though she has no
                // department grants there.
                Assert.Equal("UPD", Botones(f).ModoRegistro);

                Elegir(Combo(f, "Combo_Usuarios"), "LUIS");
                Assert.Equal(0, Vista(f, "Dgrid_DepartamentosDisponibles").RowCount);
                Assert.Equal(new[] { "Almacen" }, Filas(Vista(f, "Dgrid_DepartamentosAccesos"), "descripcion"));
                Assert.Equal("Departamentos Disponibles (0)", Etiqueta(f, "Lbl_DepartamentosDisponibles"));
                // LUIS has no shift grants, so both active shifts (Mañana and Tarde) are available
                // and Noche stays hidden.
                Assert.Equal("Horarios Disponibles (2)", Etiqueta(f, "Lbl_HorariosDisponibles"));
            });
        }

        [Fact]
        public void Agregar_Todos_Quitar_y_Ninguno_mueven_las_filas()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                GridView disponibles = Vista(f, "Dgrid_DepartamentosDisponibles"), accesos = Vista(f, "Dgrid_DepartamentosAccesos");
                // Moves one focused row; the other available row stays.
                Fila(disponibles, "descripcion", "Empaque");
                Ui.Pulsar(f, "Btn_AgregarDepartamento");
                Assert.Equal(new[] { "Corte" }, Filas(disponibles, "descripcion"));
                Assert.Equal(new[] { "Costura", "Empaque" }, Filas(accesos, "descripcion"));
                Assert.Equal("Departamentos con Acceso Concedido (2)", Etiqueta(f, "Lbl_DepartamentosAccesos"));

                Ui.Pulsar(f, "Btn_TodosDepartamento");
                Assert.Equal(0, disponibles.RowCount);
                Assert.Equal(3, accesos.RowCount);
                Assert.False(Ui.Campo<SimpleButton>(f, "Btn_AgregarDepartamento").Enabled);

                Fila(accesos, "descripcion", "Costura");
                Ui.Pulsar(f, "Btn_QuitarDepartamento");
                Assert.Equal(new[] { "Costura" }, Filas(disponibles, "descripcion"));
                Assert.Equal("Departamentos Disponibles (1)", Etiqueta(f, "Lbl_DepartamentosDisponibles"));

                Ui.Pulsar(f, "Btn_NingunoDepartamento");
                Assert.Equal(3, disponibles.RowCount);
                Assert.Equal(0, accesos.RowCount);
                Assert.False(Ui.Campo<SimpleButton>(f, "Btn_QuitarDepartamento").Enabled);

                // Page 1 of this tab holds the schedule lists that the next buttons act on.
                Ui.Campo<XtraTabControl>(f, "Tab_AccesosDeptoHorarios").SelectedTabPageIndex = 1;
                Ui.Pulsar(f, "Btn_TodosHorarios");
                Assert.Equal(new[] { "Mañana", "Tarde" }, Filas(Vista(f, "Dgrid_HorariosAccesos"), "descripcion"));
                Ui.Pulsar(f, "Btn_NingunoHorarios");
                Assert.Equal(2, Vista(f, "Dgrid_HorariosDisponibles").RowCount);
                // Ninguno took back ANA's saved Mañana grant, so the form differs from the
                // database and reports pending changes.
                Assert.True(Botones(f).Hay_Cambios);
            });
        }

        [Fact]
        public void Salvar_guarda_los_concedidos_y_borra_los_quitados_sin_duplicar()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                // Adds Corte (code D1) and removes Costura (D2), so after saving ANA's plant-A
                // grants should be just D1.
                Fila(Vista(f, "Dgrid_DepartamentosDisponibles"), "descripcion", "Corte");
                Ui.Pulsar(f, "Btn_AgregarDepartamento");
                Fila(Vista(f, "Dgrid_DepartamentosAccesos"), "descripcion", "Costura");
                Ui.Pulsar(f, "Btn_QuitarDepartamento");
                Ui.Campo<XtraTabControl>(f, "Tab_AccesosDeptoHorarios").SelectedTabPageIndex = 1;
                Ui.Pulsar(f, "Btn_TodosHorarios");
                Ui.Pulsar(Botones(f), "Btn_Salvar");
                Assert.Equal(new[] { "D1" }, Departamentos("ANA", "A"));
                Assert.Equal(new[] { "T1", "T2" }, Turnos("ANA"));
                Assert.False(Botones(f).Hay_Cambios);

                // Switching away and back reloads ANA from the database, showing what the save
                // actually kept.
                Elegir(Combo(f, "Combo_Usuarios"), "LUIS");
                Elegir(Combo(f, "Combo_Usuarios"), "ANA");
                Assert.Equal(new[] { "Corte" }, Filas(Vista(f, "Dgrid_DepartamentosAccesos"), "descripcion"));
                Assert.Equal(new[] { "Costura", "Empaque" }, Filas(Vista(f, "Dgrid_DepartamentosDisponibles"), "descripcion"));
                Assert.Equal(2, Vista(f, "Dgrid_HorariosAccesos").RowCount);

                // A second save with no edits must raise no message and leave the same rows, with
                // nothing doubled.
                Ui.Mensajes.Clear();
                Ui.Pulsar(Botones(f), "Btn_Salvar");
                Assert.Empty(Ui.Mensajes);
                Assert.Equal(new[] { "D1" }, Departamentos("ANA", "A"));
                Assert.Equal(new[] { "T1", "T2" }, Turnos("ANA"));
            });
        }

        [Fact]
        public void La_consulta_lista_los_usuarios_y_doble_clic_Enter_Anterior_y_Proximo_los_cargan()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                GridView consulta = Vista(f, "Dgrid_ConsultaDepartamentos");
                var pestañas = Ui.Campo<XtraTabControl>(f, "Tab_Departamentos");
                // The query grid's order isn't fixed, so its user codes are sorted before
                // comparing.
                Assert.Equal(new[] { "ANA", "LUIS" }, Filas(consulta, "codigo_usuario").OrderBy(u => u));
                // The total label holds the user count, 2, between markup tags.
                Assert.Contains(">2<", Etiqueta(f, "Lbl_TotalDepartamentos"));
                Assert.Equal(new[] { "ANA" }, Filas(Vista(f, "Dgrid_ConsultaHorarios"), "codigo_usuario"));
                // The query grid has only two rows, so ANA's index is 1 minus LUIS's.
                int luis = System.Array.IndexOf(Filas(consulta, "codigo_usuario"), "LUIS"), ana = 1 - luis;

                pestañas.SelectedTabPageIndex = 1;
                Ui.DobleClic(consulta, luis);
                // Double-clicking a query row loads that user and switches back to the first tab
                // page.
                Assert.Equal(0, pestañas.SelectedTabPageIndex);
                Assert.Equal("LUIS", Combo(f, "Combo_Usuarios").EditValue);
                // Loading LUIS also moves the company-plant to 01-B, where his grant is.
                Assert.Equal("01-B", Combo(f, "Combo_Empresa").EditValue);
                Assert.Equal(new[] { "Almacen" }, Filas(Vista(f, "Dgrid_DepartamentosAccesos"), "descripcion"));

                Ui.Tecla(consulta, ana, Keys.Enter);
                Assert.Equal("ANA", Combo(f, "Combo_Usuarios").EditValue);
                Assert.Equal(new[] { "Costura" }, Filas(Vista(f, "Dgrid_DepartamentosAccesos"), "descripcion"));

                // Next and previous follow the query grid's order: with ANA on row 0 the next user
                // is LUIS, otherwise it is the previous one.
                Ui.Pulsar(Botones(f), ana == 0 ? "Btn_Proximo" : "Btn_Anterior");
                Assert.Equal("LUIS", Combo(f, "Combo_Usuarios").EditValue);
                Ui.Pulsar(Botones(f), ana == 0 ? "Btn_Anterior" : "Btn_Proximo");
                Assert.Equal("ANA", Combo(f, "Combo_Usuarios").EditValue);
                Assert.Equal("01-A", Combo(f, "Combo_Empresa").EditValue);
            });
        }

        [Fact]
        public void Borrar_confirmado_quita_los_accesos_del_usuario_en_esa_empresa_planta()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                // Extra grants for LUIS on plant A and ANA on plant B check that deleting ANA on
                // plant A touches neither.
                Ui.Sql("insert into USUARIO_ACCESO_DEPARTAMENTO (codigo_usuario, codigo_empresa, codigo_planta, codigo_departamento, codigo_linea) values " +
                    "('LUIS', '01', 'A', 'D3', 'L1'), ('ANA', '01', 'B', 'D1', 'L1')");
                // The Yes is set up before the click so the delete confirmation is accepted.
                Ui.Responder(DialogResult.Yes);
                Ui.Pulsar(Botones(f), "Btn_Borrar");
                Assert.Empty(Departamentos("ANA", "A"));
                Assert.Equal(new[] { "D1" }, Departamentos("ANA", "B"));
                Assert.Equal(new[] { "D3" }, Departamentos("LUIS", "A"));
                // Shift grants aren't tied to a plant, so deleting ANA on plant A removes all of
                // her shifts.
                Assert.Empty(Turnos("ANA"));
                Assert.Equal(0, Vista(f, "Dgrid_DepartamentosAccesos").RowCount);
                Assert.Equal(3, Vista(f, "Dgrid_DepartamentosDisponibles").RowCount);
                // After the delete, all three plant-A departments are available again and the form
                // is back in add mode.
                Assert.Equal("ADD", Botones(f).ModoRegistro);
            });
        }

        [Fact]
        public void Imprimir_muestra_la_vista_previa_de_la_consulta()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                Ui.Pulsar(Botones(f), "Btn_Imprimir");
                var vista = Ui.Abierto<PreviewForm>();
                Assert.NotNull(vista);
                // The preview's title lines include the report title, and column 1 of its rows
                // holds the user names, sorted here since the order isn't fixed.
                Assert.Contains("Informe Usuarios Limitados", vista.TitleLines);
                Assert.Equal(new[] { "Ana Perez", "Luis Gomez" }, vista.Rows.Select(r => r[1]).OrderBy(n => n));
            });
        }

        [Fact]
        public void Salvar_sin_usuario_o_empresa_avisa_y_cambiar_con_cambios_pregunta()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                Ui.Pulsar(Botones(f), "Btn_Nuevo");
                Ui.Mensajes.Clear();
                // With both lookups cleared by Nuevo, the company check fails first; after a plant
                // is picked, the user check fails, as the two messages below show.
                Ui.Pulsar(Botones(f), "Btn_Salvar");
                Elegir(Combo(f, "Combo_Empresa"), "(A)");
                Ui.Pulsar(Botones(f), "Btn_Salvar");
                Assert.Equal(2, Ui.Mensajes.Count);
                Assert.Contains("debe seleccionar la empresa", Ui.Mensajes[0]);
                Assert.Contains("debe seleccionar el usuario", Ui.Mensajes[1]);
                // Neither failed save wrote anything; ANA still has only D2.
                Assert.Equal(new[] { "D2" }, Departamentos("ANA", "A"));

                Elegir(Combo(f, "Combo_Usuarios"), "ANA");
                Fila(Vista(f, "Dgrid_DepartamentosDisponibles"), "descripcion", "Corte");
                Ui.Pulsar(f, "Btn_AgregarDepartamento");
                Ui.Mensajes.Clear();
                // Adding Corte left a change pending, so changing user or company-plant asks
                // first; answering No keeps ANA, 01-A and both granted rows.
                Ui.Responder(DialogResult.No);
                Elegir(Combo(f, "Combo_Usuarios"), "LUIS");
                Ui.Responder(DialogResult.No);
                Elegir(Combo(f, "Combo_Empresa"), "(B)");
                Assert.Equal(2, Ui.Mensajes.Count);
                Assert.All(Ui.Mensajes, m => Assert.Contains("Hay cambios en proceso sin guardar", m));
                Assert.Equal("ANA", Combo(f, "Combo_Usuarios").EditValue);
                Assert.Equal("01-A", Combo(f, "Combo_Empresa").EditValue);
                Assert.Equal(2, Vista(f, "Dgrid_DepartamentosAccesos").RowCount);

                // Answering Yes lets the switch go ahead without saving: the database still holds
                // only D2 for ANA.
                Ui.Responder(DialogResult.Yes);
                Elegir(Combo(f, "Combo_Usuarios"), "LUIS");
                Assert.Equal("LUIS", Combo(f, "Combo_Usuarios").EditValue);
                Assert.Equal(new[] { "D2" }, Departamentos("ANA", "A"));
            });
        }
    }
}
