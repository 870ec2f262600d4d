/*
 * Starts the real program through Program.Main on its own STA thread and checks that the main
 * window's Lst_Pantallas list shows every key of Program.Pantallas, in the same order.
 */
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Setup_BRANELOR.Mantenimientos;
using Xunit;

namespace Mantenimientos.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void La_ventana_principal_lista_las_pantallas()
        {
            string[] listadas = null;
            // Main runs its own message loop, on a thread of its own as when the program starts.
            Thread hilo = new Thread(() =>
            {
                // Program.Main blocks in its own message loop, so this timer polls from inside
                // that loop every 100 ms until the main window is visible.
                System.Windows.Forms.Timer reloj = new System.Windows.Forms.Timer { Interval = 100 };
                reloj.Tick += (s, e) =>
                {
                    Form ventana = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Mantenimientos");
                    if (ventana == null || !ventana.Visible) return;
                    reloj.Stop();
                    ListBox lista = Ui.Buscar<ListBox>(ventana, "Lst_Pantallas");
                    listadas = lista.Items.Cast<object>().Select(lista.GetItemText).ToArray();
                    // Closing the main window ends Main, which lets the thread finish.
                    ventana.Close();
                };
                reloj.Start();
                Program.Main();
            });
            hilo.SetApartmentState(ApartmentState.STA);
            hilo.Start();
            // Join gives false if the thread is still running after 60 seconds, which fails the
            // test.
            Assert.True(hilo.Join(60000));
            Assert.Equal(Program.Pantallas.Select(p => p.Key), listadas);
        }
    }
}
