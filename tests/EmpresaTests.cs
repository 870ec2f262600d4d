/*
 * Drives the company maintenance screen together with the screens it opens: country and province
 * maintenance, header assignment, plants and the image editor. Abrir rebuilds countries,
 * provinces, plants and two companies (E1 with a 100×80 logo, E2 without one) and sets whether the
 * plants menu option is visible. Tests queue dialog answers and handlers for forms about to open,
 * through Ui.Responder, Ui.AlAbrir and ElegirArchivo, before the click that triggers them. They
 * then check the screen and the EMPRESA table, finding grid rows by company code or sorting values
 * before comparing them.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Funciones_Comunes.Clases;
using Funciones_Comunes.Controles;
using Funciones_Comunes.Formularios;
using Setup_BRANELOR.Mantenimientos;
using Xunit;

namespace Mantenimientos.Tests
{
    /// <summary>The company screen, opened from the main window, with the screens it opens, against the database.</summary>
    public class EmpresaTests
    {
        /// <summary>
        /// The 25 EMPRESA columns filled for both seeded companies, in the same order as the values
        /// in Abrir.
        /// </summary>
        const string Columnas = "(codigo_empresa, descripcion, razon_social, patrono, representante_legal, tipo_empresa, direccion, numero_casa, domicilio," +
            " codigo_pais, codigo_provincia, municipio, sector, telefono, fax, e_mail, ano_inicio_operaciones, rnc, rnl, capital_social, porciento_categoria, zonafrancano, sucursal, parque, logo)";

        /// <summary>
        /// plantas_visible is written into MENUOPCIONES for the plants option. The plants test
        /// passes "N" and then "S" to see the button follow it.
        /// </summary>
        static Mantenimiento_Empresa Abrir(string plantas_visible = "S")
        {
            // Tables are emptied header rows first and countries last. Then DO with provinces 01
            // and 02, US with NY, and one plant for each company are inserted.
            Ui.Sql("delete from HEADER_PLANTA; delete from HEADER_EMPRESA; delete from PLANTA; delete from EMPRESA; delete from PROVINCIA; delete from PAIS;" +
                " insert into PAIS (codigo_pais, descripcion) values ('DO', 'Republica Dominicana'), ('US', 'Estados Unidos');" +
                " insert into PROVINCIA (codigo_pais, codigo_provincia, descripcion) values ('DO', '01', 'Santo Domingo'), ('DO', '02', 'Santiago'), ('US', 'NY', 'Nueva York');" +
                " insert into PLANTA (codigo_empresa, codigo_planta, descripcion) values ('E1', 'P1', 'Planta Uno'), ('E2', 'P9', 'Planta Nueve');" +
                " update MENUOPCIONES set visible = '" + plantas_visible + "' where codigo_opcion = 'SE_MnuMantenimientosPlanta'");
            // EMPRESA is inserted through a command with a parameter because the logo is a byte
            // array read from a PNG file, which goes in as @logo. E2 gets null.
            using (SqlConnection conexion = new SqlConnection(FuncionesComunes.CadenaConexion))
            using (SqlCommand comando = new SqlCommand("insert into EMPRESA " + Columnas + " values" +
                " ('E1', 'Empresa Uno', 'Uno SRL', 'Juan Perez', 'Ana Diaz', 'Textil', 'Calle 1', '10', 'Centro', 'DO', '02', 'Santiago', 'Norte', '8095551111', '', 'uno@correo.com', '1999', '101000001', '0000000010001', 1000, 1.5, 'S', 'N', 'Parque Uno', @logo)," +
                " ('E2', 'Empresa Dos', 'Dos SRL', 'Luis Mota', 'Eva Cruz', 'Zapatos', 'Calle 2', '20', 'Sur', 'US', 'NY', 'Queens', 'Este', '8095552222', '', 'dos@correo.com', '2005', '101000002', '0000000020002', 2000, 2, 'N', 'S', '', null)", conexion))
            {
                // E1's logo is 100×80, the size the first test expects to see in pb_logo_empresa.
                comando.Parameters.AddWithValue("@logo", File.ReadAllBytes(Logo(100, 80)));
                conexion.Open();
                comando.ExecuteNonQuery();
            }
            return Ui.Abrir<Mantenimiento_Empresa>("Empresa");
        }

        // A logo file of that size in a temporary folder.
        static string Logo(int ancho, int alto)
        {
            // Files are named by their size, for example 120x90.png, so asking twice for the same
            // size rewrites the same file.
            string carpeta = Path.Combine(Path.GetTempPath(), "EmpresaTests");
            Directory.CreateDirectory(carpeta);
            string ruta = Path.Combine(carpeta, ancho + "x" + alto + ".png");
            using (Bitmap imagen = new Bitmap(ancho, alto))
            {
                using (Graphics g = Graphics.FromImage(imagen)) g.Clear(Color.SteelBlue);
                imagen.Save(ruta, ImageFormat.Png);
            }
            return ruta;
        }

        /// <summary>
        /// Reads the stored logo and decodes it to get its pixel size. A null result means the
        /// column holds no bytes, and Rows[0] throws if the company does not exist.
        /// </summary>
        static Size? LogoGuardado(string codigo)
        {
            byte[] logo = Ui.Sql("select logo from EMPRESA where codigo_empresa = '" + codigo + "'").Rows[0][0] as byte[];
            if (logo == null) return null;
            using (Image imagen = Image.FromStream(new MemoryStream(logo))) return imagen.Size;
        }

        /// <summary>
        /// Lists every control under raiz depth-first, each parent before its children, so controls
        /// nested in a dialog's panels are reached.
        /// </summary>
        static IEnumerable<Control> Todos(Control raiz) => raiz.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Todos(c)));

        // The next file dialog is answered with this file, typed in its name box and opened. Mono's
        // dialog makes thumbnails of its folder's images on a worker thread first, and closing it while
        // that worker runs hangs, so the dialog is given half a second.
        static void ElegirArchivo(string ruta) => Ui.AlAbrir<Form>(d =>
        {
            // 25 rounds of 20 ms with messages pumped make up the half second described above.
            for (int i = 0; i < 25; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            // The file name box is the ComboBox of exactly that type with DropDown style; the
            // exact type test skips subclasses. Setting its text and clicking the accept button
            // opens the file as a user would.
            Todos(d).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = ruta;
            ((Button)d.AcceptButton).PerformClick();
        });

        static GridView Vista(Form f) => Ui.Campo<GridView>(f, "dgrid_consulta");
        static ControlBotones Botones(Form f) => Ui.Campo<ControlBotones>(f, "Botones");
        static TextEdit Texto(Form f, string nombre) => Ui.Campo<TextEdit>(f, nombre);
        static LookUpEdit Lookup(Form f, string nombre) => Ui.Campo<LookUpEdit>(f, nombre);
        static PictureEdit Imagen(Form f) => Ui.Campo<PictureEdit>(f, "pb_logo_empresa");
        // The consult grid's row of the company (PostgreSQL gives the rows of "select * from EMPRESA" in no fixed order).
        static int Fila(Form f, string codigo) => Enumerable.Range(0, Vista(f).RowCount).First(i => (string)Vista(f).GetRowCellValue(i, "codigo_empresa") == codigo);
        /// <summary>
        /// Reads one column of a lookup's data source as strings, which is how the tests see which
        /// countries or provinces a lookup offers.
        /// </summary>
        static string[] Filas(object datos, string campo) => ((DataTable)datos).Rows.Cast<DataRow>().Select(r => r[campo].ToString()).ToArray();
        /// <summary>
        /// Returns null when no company has that code, and the delete test relies on that. Values
        /// pass through ToString, so the capital column reads back as 3500.00.
        /// </summary>
        static string Valor(string codigo, string campo) => Ui.Sql("select " + campo + " from EMPRESA where codigo_empresa = '" + codigo + "'").Rows.Cast<DataRow>().Select(r => r[0].ToString()).SingleOrDefault();

        // Types in the lookup and picks the first entry that starts with the text, as a user does.
        static void Elegir(LookUpEdit lookup, string texto)
        {
            // Return is sent through OnKeyDown and queued messages are processed. The choice and
            // what it triggers, such as the province list reload, have therefore happened when
            // this method returns.
            Ui.Escribir(lookup, texto);
            Ui.Invocar(lookup, "OnKeyDown", new KeyEventArgs(Keys.Return));
            Ui.Procesar();
        }

        static void Cargar(Form f, string codigo)
        {
            // Leaving the code field is what loads an existing company. For an unused code, the
            // tests go on to fill the form as a new one.
            Ui.Escribir(Texto(f, "Txt_Codigo_Empresa"), codigo);
            Ui.Salir(Texto(f, "Txt_Codigo_Empresa"));
        }

        /// <summary>
        /// Loading E1 shows its country, its province and its 100×80 logo, locks the code field and
        /// narrows provinces to DO's 01 and 02. Picking Estados Unidos narrows them to NY.
        /// </summary>
        [Fact]
        public void La_consulta_lista_las_empresas_y_codigo_doble_clic_o_Enter_cargan_una_con_pais_provincia_y_logo()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                Assert.Equal(2, Vista(f).RowCount);
                Assert.Contains(">2<", Ui.Campo<LabelControl>(f, "lbl_records").Text);

                Cargar(f, "E1");
                Assert.Equal("Empresa Uno", Texto(f, "Txt_Descripcion").Text);
                Assert.Equal("Republica Dominicana", Lookup(f, "Combo_Pais").Text);
                Assert.Equal("Santiago", Lookup(f, "Combo_Provincia").Text);
                Assert.Equal(new[] { "01", "02" }, Filas(Lookup(f, "Combo_Provincia").Properties.DataSource, "codigo_provincia"));
                Assert.Equal(new Size(100, 80), Imagen(f).Image.Size);
                Assert.False(Texto(f, "Txt_Codigo_Empresa").Enabled);

                Elegir(Lookup(f, "Combo_Pais"), "Estados");
                Assert.Equal(new[] { "NY" }, Filas(Lookup(f, "Combo_Provincia").Properties.DataSource, "codigo_provincia"));

                var pestañas = Ui.Campo<TabPane>(f, "tabPane_principal");
                // Yes is queued before the grid double-click, since the country change left the
                // record edited.
                Ui.Responder(DialogResult.Yes);
                pestañas.SelectedPageIndex = 1;
                // Fila finds E2's grid row by its code, so the test does not depend on row order.
                Ui.DobleClic(Vista(f), Fila(f, "E2"));
                Assert.Equal(0, pestañas.SelectedPageIndex);
                Assert.Equal("Empresa Dos", Texto(f, "Txt_Descripcion").Text);
                Assert.Equal("Nueva York", Lookup(f, "Combo_Provincia").Text);
                // E2 was seeded with a null logo, so the picture is empty.
                Assert.Null(Imagen(f).Image);

                Ui.Tecla(Vista(f), Fila(f, "E1"), Keys.Enter);
                Assert.Equal("Empresa Uno", Texto(f, "Txt_Descripcion").Text);
            });
        }

        // Types a new company's code and every required field, as a user does.
        static void Llenar(Form f, string codigo)
        {
            Cargar(f, codigo);
            foreach (var campo in new[] { ("Txt_Descripcion", "Empresa Tres"), ("Txt_RazonSocial", "Tres SA"), ("Txt_Patrono", "Pedro Gil"),
                ("Txt_RepresentanteLegal", "Rosa Paez"), ("Txt_TipoEmpresa", "Servicios"), ("Txt_Direccion", "Calle 3"), ("Txt_NumeroCasa", "30"),
                ("Txt_Domicilio", "Oeste"), ("Txt_Municipio", "Boca Chica"), ("Txt_Sector", "Playa"), ("Txt_Telefono", "8095553333"),
                ("Txt_Email", "tres@correo.com"), ("Txt_AnoInicioOperacion", "2010"), ("Txt_RNC", "101000003"), ("Txt_RNL", "0000000030003"),
                ("Txt_CapitalSocial", "3500") })
                Ui.Escribir(Texto(f, campo.Item1), campo.Item2);
            // The country is chosen by the index of code DO in the lookup's data source, not by a
            // fixed position.
            Ui.Elegir(Lookup(f, "Combo_Pais"), System.Array.IndexOf(Filas(Lookup(f, "Combo_Pais").Properties.DataSource, "codigo_pais"), "DO"));
            // Choosing DO has already reloaded the provinces, and index 0 is 01, Santo Domingo,
            // which the add test reads back later.
            Assert.Equal(new[] { "01", "02" }, Filas(Lookup(f, "Combo_Provincia").Properties.DataSource, "codigo_provincia"));
            Ui.Elegir(Lookup(f, "Combo_Provincia"), 0);
        }

        /// <summary>
        /// E3 is filled in, given a 120×90 logo through the file dialog and saved. Several stored
        /// values are joined for one check, where capital typed as 3500 comes back as 3500.00.
        /// After Nuevo, reloading E3 shows the same fields and logo size.
        /// </summary>
        [Fact]
        public void Una_empresa_nueva_con_sus_campos_y_logo_se_agrega_y_se_lee_igual()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                Llenar(f, "E3");
                // The dialog handler is registered before Btn_leer_imagen opens the dialog, so it
                // is in place to answer it.
                ElegirArchivo(Logo(120, 90));
                Ui.Pulsar(f, "Btn_leer_imagen");
                Ui.Pulsar(Botones(f), "Btn_Salvar");

                Assert.Equal("Empresa Tres", Valor("E3", "descripcion"));
                Assert.Equal("DO/01/8095553333/2010/3500.00", string.Join("/", new[] { "codigo_pais", "codigo_provincia", "telefono", "ano_inicio_operaciones", "capital_social" }.Select(c => Valor("E3", c))));
                Assert.Equal(new Size(120, 90), LogoGuardado("E3"));
                Assert.Equal(3, Vista(f).RowCount);
                Assert.Equal("UPD", Botones(f).ModoRegistro);

                Ui.Pulsar(Botones(f), "Btn_Nuevo");
                Cargar(f, "E3");
                Assert.Equal("Tres SA", Texto(f, "Txt_RazonSocial").Text);
                Assert.Equal("Santo Domingo", Lookup(f, "Combo_Provincia").Text);
                Assert.Equal("tres@correo.com", Texto(f, "Txt_Email").Text);
                Assert.Equal(new Size(120, 90), Imagen(f).Image.Size);
            });
        }

        /// <summary>
        /// Saving an edit to E2 updates the table and clears Hay_Cambios. With Yes queued, Borrar
        /// removes E2, blanks the code and leaves one grid row.
        /// </summary>
        [Fact]
        public void Una_empresa_cargada_se_actualiza_y_se_borra_tras_confirmar()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                Cargar(f, "E2");
                Ui.Escribir(Texto(f, "Txt_Descripcion"), "Empresa Dos Cambiada");
                Ui.Pulsar(Botones(f), "Btn_Salvar");
                Assert.Equal("Empresa Dos Cambiada", Valor("E2", "descripcion"));
                Assert.False(Botones(f).Hay_Cambios);

                Ui.Responder(DialogResult.Yes);
                Ui.Pulsar(Botones(f), "Btn_Borrar");
                Assert.Null(Valor("E2", "descripcion"));
                Assert.Equal("", Texto(f, "Txt_Codigo_Empresa").Text);
                Assert.Equal(1, Vista(f).RowCount);
            });
        }

        /// <summary>
        /// The form is filled completely before E3 is inserted directly. Saving then shows only the
        /// duplicate warning, and the table keeps the other row's description.
        /// </summary>
        [Fact]
        public void Un_codigo_agregado_entretanto_muestra_el_mensaje_de_duplicado()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                Llenar(f, "E3");
                Ui.Sql("insert into EMPRESA (codigo_empresa, descripcion) values ('E3', 'Otra Empresa')");
                Ui.Mensajes.Clear();
                Ui.Pulsar(Botones(f), "Btn_Salvar");
                Assert.Contains("Este Registro existe, no puede ser duplicado.", Ui.Mensajes.Single());
                Assert.Equal("Otra Empresa", Valor("E3", "descripcion"));
            });
        }

        /// <summary>
        /// A 400×200 file is outside the logo rules. With Yes queued, the image editor opens
        /// proposing 300×150, which keeps the 2:1 ratio of 400×200. The handler keeps width 300,
        /// sets height 120 and applies, so both the form and the saved logo end up 300×120.
        /// </summary>
        [Fact]
        public void Un_logo_fuera_de_las_reglas_se_ajusta_en_el_editor_y_Salvar_lo_guarda()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                Cargar(f, "E2");
                ElegirArchivo(Logo(400, 200));
                Ui.Responder(DialogResult.Yes);
                Size propuesto = Size.Empty;
                Ui.AlAbrir<EditorImagen>(e =>
                {
                    propuesto = new Size(int.Parse(Texto(e, "Txt_Ancho").Text), int.Parse(Texto(e, "Txt_Alto").Text));
                    Ui.Escribir(Texto(e, "Txt_Alto"), "120");
                    Ui.Pulsar(e, "Btn_Aplicar");
                });
                Ui.Pulsar(f, "Btn_leer_imagen");
                Assert.Equal(new Size(300, 150), propuesto);
                Assert.Equal(new Size(300, 120), Imagen(f).Image.Size);

                Ui.Pulsar(Botones(f), "Btn_Salvar");
                Assert.Equal(new Size(300, 120), LogoGuardado("E2"));
            });
        }

        /// <summary>
        /// With Yes queued, btn_limpiar_imagen empties the picture and flags a change. Saving then
        /// stores no logo, so LogoGuardado returns null.
        /// </summary>
        [Fact]
        public void Limpiar_quita_el_logo_y_Salvar_lo_borra()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                Cargar(f, "E1");
                Ui.Responder(DialogResult.Yes);
                Ui.Pulsar(f, "btn_limpiar_imagen");
                Assert.Null(Imagen(f).Image);
                Assert.True(Botones(f).Hay_Cambios);
                Ui.Pulsar(Botones(f), "Btn_Salvar");
                Assert.Null(LogoGuardado("E1"));
            });
        }

        /// <summary>
        /// The glyph button of each lookup opens its maintenance screen, and the handlers add CO
        /// and then province 03 before closing. The province screen's title names the chosen
        /// country, the new province is stored under DO, and both lookups list the added rows
        /// afterwards.
        /// </summary>
        [Fact]
        public void Los_botones_de_pais_y_provincia_abren_sus_pantallas_y_lo_agregado_aparece_en_la_lista()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                Ui.AlAbrir<Mantenimiento_DosCampos>(d =>
                {
                    Ui.Escribir(Ui.Campo<TextEdit>(d, "Txt_Codigo"), "CO");
                    Ui.Escribir(Ui.Campo<TextEdit>(d, "Txt_Descripcion"), "Colombia");
                    Ui.Pulsar(d, "Btn_Salvar");
                    d.Close();
                });
                Ui.PulsarBoton(Lookup(f, "Combo_Pais"), ButtonPredefines.Glyph);
                Assert.Contains("CO", Filas(Lookup(f, "Combo_Pais").Properties.DataSource, "codigo_pais"));

                Elegir(Lookup(f, "Combo_Pais"), "Republica");
                string titulo = null;
                Ui.AlAbrir<Mantenimiento_Provincia>(d =>
                {
                    titulo = d.Text;
                    Ui.Escribir(Ui.Campo<TextEdit>(d, "Txt_Codigo"), "03");
                    Ui.Escribir(Ui.Campo<TextEdit>(d, "Txt_Descripcion"), "La Vega");
                    Ui.Pulsar(d, "Btn_Salvar");
                    d.Close();
                });
                Ui.PulsarBoton(Lookup(f, "Combo_Provincia"), ButtonPredefines.Glyph);
                Assert.Contains("DO", titulo);
                Assert.Equal(new[] { "01", "02", "03" }, Filas(Lookup(f, "Combo_Provincia").Properties.DataSource, "codigo_provincia"));
                Assert.Equal("DO", Ui.Sql("select codigo_pais from PROVINCIA where codigo_provincia = '03'").Rows[0][0]);
            });
        }

        /// <summary>
        /// Btn_Header stays disabled until a company is loaded. For E1, the header screen shows the
        /// company description and hides the plant field.
        /// </summary>
        [Fact]
        public void Header_abre_la_asignacion_de_la_empresa()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                Assert.False(Ui.Campo<SimpleButton>(f, "Btn_Header").Enabled);
                Cargar(f, "E1");
                string empresa = null;
                bool planta_visible = true;
                Ui.AlAbrir<Mantenimiento_AsignarHeader>(h =>
                {
                    empresa = Ui.Campo<TextEdit>(h, "Txt_Empresa").Text;
                    planta_visible = Ui.Campo<TextEdit>(h, "Txt_Planta").Visible;
                    h.Close();
                });
                Ui.Pulsar(f, "Btn_Header");
                Assert.Equal("Empresa Uno", empresa);
                Assert.False(planta_visible);
            });
        }

        /// <summary>
        /// With the option set to N, the plants button stays disabled after E1 loads, so the form
        /// is closed and reopened with S. The plants screen then lists only E1's plant and not
        /// E2's, and its header screen shows both the plant and the company.
        /// </summary>
        [Fact]
        public void Plantas_depende_de_la_opcion_y_abre_las_plantas_de_la_empresa_y_el_header_de_una_planta()
        {
            Ui.Run(() =>
            {
                var f = Abrir("N");
                Cargar(f, "E1");
                Assert.False(Ui.Campo<SimpleButton>(f, "Btn_DefinirPlantas").Enabled);
                f.Close();

                f = Abrir("S");
                Cargar(f, "E1");
                Assert.True(Ui.Campo<SimpleButton>(f, "Btn_DefinirPlantas").Enabled);
                string[] plantas = null;
                string planta = null, empresa = null;
                Ui.AlAbrir<Mantenimiento_Planta>(p =>
                {
                    var vista = Ui.Campo<GridView>(p, "dgrid_consulta");
                    plantas = Enumerable.Range(0, vista.RowCount).Select(i => vista.GetRowCellValue(i, "descripcion").ToString()).ToArray();
                    Ui.DobleClic(vista, 0);
                    // The header screen is opened once this handler has returned, as a later click would.
                    p.BeginInvoke(new MethodInvoker(() =>
                    {
                        // Registered inside the deferred call, so it catches the header screen
                        // that Btn_Header opens on the next line.
                        Ui.AlAbrir<Mantenimiento_AsignarHeader>(h =>
                        {
                            planta = Ui.Campo<TextEdit>(h, "Txt_Planta").Text;
                            empresa = Ui.Campo<TextEdit>(h, "Txt_Empresa").Text;
                            h.Close();
                        });
                        Ui.Pulsar(p, "Btn_Header");
                        p.Close();
                    }));
                });
                Ui.Pulsar(f, "Btn_DefinirPlantas");
                Assert.Equal(new[] { "Planta Uno" }, plantas);
                Assert.Equal("Planta Uno", planta);
                Assert.Equal("Empresa Uno", empresa);
            });
        }

        [Fact]
        public void Zona_Franca_muestra_el_campo_Parque()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                Assert.False(Texto(f, "Txt_Parque").Visible);
                // The click goes to the CheckBox inside the CheckEdit, and messages are processed
                // so that Txt_Parque and its label are shown.
                Ui.Invocar(Ui.Campo<CheckEdit>(f, "Chk_ZonaFranca").Controls.OfType<CheckBox>().First(), "OnClick", System.EventArgs.Empty);
                Ui.Procesar();
                Assert.True(Texto(f, "Txt_Parque").Visible);
                Assert.True(Ui.Campo<LabelControl>(f, "Label_Parque").Visible);
            });
        }

        [Fact]
        public void Anterior_y_Proximo_recorren_las_empresas()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                // The expected names come from the grid itself because its row order is not fixed.
                string[] nombres = { (string)Vista(f).GetRowCellValue(0, "descripcion"), (string)Vista(f).GetRowCellValue(1, "descripcion") };
                Ui.DobleClic(Vista(f), 0);
                Ui.Pulsar(Botones(f), "Btn_Proximo");
                Assert.Equal(nombres[1], Texto(f, "Txt_Descripcion").Text);
                Ui.Pulsar(Botones(f), "Btn_Anterior");
                Assert.Equal(nombres[0], Texto(f, "Txt_Descripcion").Text);
            });
        }

        [Fact]
        public void Imprimir_muestra_la_vista_previa_de_las_empresas()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                Ui.Pulsar(Botones(f), "Btn_Imprimir");
                var vista = Ui.Abierto<PreviewForm>();
                Assert.Contains("Informe de Empresas", vista.TitleLines);
                // Descriptions are sorted before comparing because the preview follows the grid's
                // unfixed order.
                Assert.Equal(new[] { "Empresa Dos", "Empresa Uno" }, vista.Rows.Select(r => r[1]).OrderBy(n => n));
            });
        }

        /// <summary>
        /// E3 does not exist, so the form is blank and the save stops at the company description
        /// check, leaving EMPRESA with two rows.
        /// </summary>
        [Fact]
        public void Salvar_con_un_campo_requerido_en_blanco_avisa_y_no_escribe()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                Cargar(f, "E3");
                Ui.Mensajes.Clear();
                Ui.Pulsar(Botones(f), "Btn_Salvar");
                Assert.Contains("La descripción de la empresa no debe estar en blanco", Ui.Mensajes.Single());
                Assert.Equal(2, Ui.Sql("select * from EMPRESA").Rows.Count);
            });
        }

        [Fact]
        public void Con_cambios_sin_guardar_Nuevo_y_cerrar_preguntan_y_No_los_conserva()
        {
            Ui.Run(() =>
            {
                var f = Abrir();
                Cargar(f, "E1");
                Ui.Escribir(Texto(f, "Txt_Descripcion"), "Empresa Uno Cambiada");
                Assert.True(Botones(f).Hay_Cambios);
                Ui.Mensajes.Clear();
                // One No answer is queued for Nuevo and one for closing. Both ask about unsaved
                // changes, so the form stays open with the edit while EMPRESA still holds Empresa
                // Uno.
                Ui.Responder(DialogResult.No);
                Ui.Pulsar(Botones(f), "Btn_Nuevo");
                Ui.Responder(DialogResult.No);
                f.Close();
                // Processing messages lets the close request run before the messages are counted.
                Ui.Procesar();
                Assert.Equal(2, Ui.Mensajes.Count);
                Assert.All(Ui.Mensajes, m => Assert.Contains("Hay cambios en proceso sin guardar", m));
                Assert.True(f.Visible);
                Assert.Equal("Empresa Uno Cambiada", Texto(f, "Txt_Descripcion").Text);
                Assert.Equal("Empresa Uno", Valor("E1", "descripcion"));
            });
        }
    }
}
