/*
 * Starts the application with a window that lists the setup module's maintenance screens. Each
 * list entry pairs a caption with a factory, so a new form is built every time an entry is opened
 * rather than reused. Main sets up visual styles before any window exists and then runs the
 * message loop on that list window.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Setup_BRANELOR.Mantenimientos
{
    /// <summary>
    /// Start of the program: a main window that lists the maintenance screens. Choosing an entry
    /// (double click or Enter) creates that screen's form and shows it.
    /// </summary>
    public static class Program
    {
        /// <summary>The screens of the setup module, in the order the main window lists them.</summary>
        public static readonly List<KeyValuePair<string, Func<Form>>> Pantallas = new List<KeyValuePair<string, Func<Form>>>
        {
            new KeyValuePair<string, Func<Form>>("División", () => new Mantenimiento_Division()),
            new KeyValuePair<string, Func<Form>>("Moneda", () => new Mantenimiento_Moneda()),
            new KeyValuePair<string, Func<Form>>("Cuenta Bancaria", () => new Mantenimiento_CuentaBancaria()),
            new KeyValuePair<string, Func<Form>>("Header", () => new Mantenimiento_Header()),
            new KeyValuePair<string, Func<Form>>("Opciones del Menú", () => new Matenimiento_OpcionesMenu()),
            new KeyValuePair<string, Func<Form>>("Tipo de Pago", () => new Mantenimiento_Tipo_Pago()),
            new KeyValuePair<string, Func<Form>>("Empresa", () => new Mantenimiento_Empresa()),
            new KeyValuePair<string, Func<Form>>("Usuarios Limitados", () => new Mantenimiento_UsuariosLimitados()),
        };

        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before the first window is created; Windows Forms throws if a window
            // already exists.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(CrearVentanaPrincipal());
        }

        public static Form CrearVentanaPrincipal()
        {
            Form ventana = new Form { Text = "Mantenimientos", Width = 420, Height = 400, StartPosition = FormStartPosition.CenterScreen };
            // DisplayMember "Key" makes the list show each pair's caption, while the item itself
            // keeps the pair and so its factory.
            ListBox lista = new ListBox { Dock = DockStyle.Fill, Name = "Lst_Pantallas", DisplayMember = "Key" };
            foreach (KeyValuePair<string, Func<Form>> pantalla in Pantallas)
                lista.Items.Add(pantalla);
            void Abrir()
            {
                // With nothing selected, a double click or Enter does nothing. Otherwise the
                // factory builds a fresh form each time, shown as owned by the main window so it
                // stays above it and closes with it.
                if (lista.SelectedItem != null)
                    ((KeyValuePair<string, Func<Form>>)lista.SelectedItem).Value().Show(ventana);
            }
            lista.DoubleClick += (s, e) => Abrir();
            lista.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Abrir(); };
            ventana.Controls.Add(lista);
            return ventana;
        }
    }
}
