using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Mantenimientos.Tests
{
    /// <summary>
    /// Runs the tests' window work on one thread with a message loop, as the program does, and
    /// answers the modal windows that the screens open (message boxes, child screens) in turn.
    /// </summary>
    public static class Ui
    {
        static readonly Control invocador;
        static readonly Queue<Func<Form, bool>> respuestas = new Queue<Func<Form, bool>>();
        /// <summary>The texts of the message boxes shown, in order.</summary>
        public static readonly List<string> Mensajes = new List<string>();

        static Ui()
        {
            using (ManualResetEvent listo = new ManualResetEvent(false))
            {
                Control c = null;
                Thread hilo = new Thread(() =>
                {
                    c = new Control();
                    c.CreateControl();
                    System.Windows.Forms.Timer reloj = new System.Windows.Forms.Timer { Interval = 50 };
                    reloj.Tick += (s, e) => Atender(reloj);
                    reloj.Start();
                    listo.Set();
                    Application.Run();
                }) { IsBackground = true, Name = "UI" };
                hilo.SetApartmentState(ApartmentState.STA);
                hilo.Start();
                listo.WaitOne();
                invocador = c;
            }
        }

        /// <summary>Runs the action on the window thread and waits for it.</summary>
        public static void Run(Action accion)
        {
            Exception fallo = null;
            invocador.Invoke(new Action(() =>
            {
                try { accion(); }
                catch (Exception ex) { fallo = ex; }
                finally { CerrarTodo(); }
            }));
            if (fallo != null)
                throw new Exception(fallo.Message, fallo);
        }

        /// <summary>The next message box is answered with the button that gives this result.</summary>
        public static void Responder(DialogResult resultado) =>
            respuestas.Enqueue(f =>
            {
                if (!EsMensaje(f)) return false;
                Mensajes.Add(TextoMensaje(f));
                Boton(f, resultado).PerformClick();
                return true;
            });

        /// <summary>The next modal form of type T is handed to the action (which must close it).</summary>
        public static void AlAbrir<T>(Action<T> accion) where T : Form =>
            respuestas.Enqueue(f =>
            {
                if (!(f is T t)) return false;
                accion(t);
                return true;
            });

        static bool ocupado;
        static Form esperando;
        static int esperas;
        static void Atender(System.Windows.Forms.Timer reloj)
        {
            if (ocupado) return;
            Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
            if (modal == null) return;
            ocupado = true;
            try
            {
                if (respuestas.Count > 0 && respuestas.Peek()(modal))
                    respuestas.Dequeue();
                else if (EsMensaje(modal))
                {
                    // An unexpected message box is recorded and closed with its default choice.
                    Mensajes.Add(TextoMensaje(modal));
                    ((Button)modal.AcceptButton ?? modal.Controls.OfType<Button>().First()).PerformClick();
                }
                else if (modal != esperando)
                {
                    esperando = modal;
                    esperas = 0;
                }
                else if (++esperas > 200)
                {
                    // A modal window that no test answers is closed after ten seconds, so that a
                    // failing test ends instead of waiting for ever.
                    Mensajes.Add("Sin respuesta: " + modal.Text);
                    modal.Close();
                }
            }
            finally { ocupado = false; }
        }

        static bool EsMensaje(Form f) => f.GetType().Name == "XtraMessageBoxForm";

        static IEnumerable<Control> Todos(Control raiz) =>
            raiz.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Todos(c)));

        static string TextoMensaje(Form f) =>
            string.Join(" ", Todos(f).OfType<Label>().Select(l => l.Text));

        static Button Boton(Form f, DialogResult r) => Todos(f).OfType<Button>().First(b => b.DialogResult == r);

        /// <summary>Lets the window thread handle what is pending.</summary>
        public static void Procesar()
        {
            for (int i = 0; i < 5; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>All controls of a form (or control) of type T, found by name.</summary>
        public static T Buscar<T>(Control raiz, string nombre) where T : Control =>
            Todos(raiz).OfType<T>().First(c => c.Name == nombre);

        /// <summary>Types into an editor as a user does, in its inner text box.</summary>
        public static void Escribir(Control editor, string texto)
        {
            TextBox caja = editor as TextBox ?? Todos(editor).OfType<TextBox>().First();
            caja.Focus();
            caja.Text = texto;
            Procesar();
        }

        /// <summary>Leaves an editor: its Validating and Leave handlers run.</summary>
        public static void Salir(Control editor)
        {
            Invocar(editor, "OnValidating", new CancelEventArgs());
            Invocar(editor, "OnLeave", EventArgs.Empty);
            Procesar();
        }

        /// <summary>Calls a protected On... method of a control, as its own event would.</summary>
        public static void Invocar(object control, string metodo, params object[] argumentos)
        {
            MethodInfo m = control.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                null, argumentos.Select(a => a.GetType()).ToArray(), null)
                ?? control.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    .First(x => x.Name == metodo && x.GetParameters().Length == argumentos.Length);
            m.Invoke(control, argumentos);
        }

        /// <summary>A field of a form (its controls and components), by name.</summary>
        public static T Campo<T>(object formulario, string nombre) =>
            (T)formulario.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(formulario);

        /// <summary>Presses the named button inside a control (the record bar's Btn_Salvar, say).</summary>
        public static void Pulsar(Control raiz, string boton)
        {
            Todos(raiz).OfType<Button>().First(b => b.Name == boton).PerformClick();
            Procesar();
        }

        /// <summary>Runs SQL on the program's database and gives back its rows.</summary>
        public static System.Data.DataTable Sql(string comando) => Funciones_Comunes.Clases.FuncionesComunesExtension.EjecutarSQL(comando);

        /// <summary>Opens a screen through its entry in the main window's list, as a user does.</summary>
        public static T Abrir<T>(string pantalla) where T : Form
        {
            T f = (T)Setup_BRANELOR.Mantenimientos.Program.Pantallas.First(p => p.Key == pantalla).Value();
            f.Show();
            Procesar();
            return f;
        }

        /// <summary>Double-clicks the given row of a grid, as a user does.</summary>
        public static void DobleClic(DevExpress.XtraGrid.Views.Grid.GridView vista, int fila)
        {
            vista.FocusedRowHandle = fila;
            Invocar(Todos(vista.GridControl).OfType<DataGridView>().First(), "OnDoubleClick", EventArgs.Empty);
            Procesar();
        }

        /// <summary>Presses a key on a grid's rows, as a user does.</summary>
        public static void Tecla(DevExpress.XtraGrid.Views.Grid.GridView vista, int fila, Keys tecla)
        {
            vista.FocusedRowHandle = fila;
            Invocar(Todos(vista.GridControl).OfType<DataGridView>().First(), "OnKeyDown", new KeyEventArgs(tecla));
            Procesar();
        }

        /// <summary>Presses a key in an editor as the keyboard does: the controls around it handle it first, then the editor.</summary>
        public static void Tecla(DevExpress.XtraEditors.TextEdit editor, Keys tecla)
        {
            Message m = Message.Create(editor.InnerTextBox.Handle, 0x100, (IntPtr)tecla, IntPtr.Zero);
            if (!editor.InnerTextBox.PreProcessMessage(ref m)) Invocar(editor.InnerTextBox, "OnKeyDown", new KeyEventArgs(tecla));
            Procesar();
        }

        /// <summary>Types into the grid's find box, which filters its rows.</summary>
        public static void Filtrar(DevExpress.XtraGrid.GridControl grid, string texto)
        {
            Todos(grid).OfType<TextBox>().First(t => t.Name == "FindBox").Text = texto;
            Procesar();
        }

        /// <summary>
        /// With unsaved changes on the screen, Nuevo, Salir (both on its record bar) and closing the
        /// window each warn first, and answering No keeps the screen open.
        /// </summary>
        public static void CambiosSinGuardarSeConservan(Form pantalla, Control botones)
        {
            Mensajes.Clear();
            Responder(DialogResult.No);
            Pulsar(botones, "Btn_Nuevo");
            Responder(DialogResult.No);
            Pulsar(botones, "Btn_Salir");
            Responder(DialogResult.No);
            pantalla.Close();
            Procesar();
            Xunit.Assert.Equal(3, Mensajes.Count);
            Xunit.Assert.All(Mensajes, m => Xunit.Assert.Contains("Hay cambios en proceso sin guardar", m));
            Xunit.Assert.True(pantalla.Visible);
        }

        /// <summary>
        /// Borrar on the record loaded from the grid's first row fails when another user has removed it
        /// (the SQL given): the error is shown and the record keeps its mode UPD.
        /// </summary>
        public static void BorrarFallidoQuedaEnUPD(DevExpress.XtraGrid.Views.Grid.GridView vista, Funciones_Comunes.Controles.ControlBotones botones, string borrado, string mensaje)
        {
            DobleClic(vista, 0);
            Sql(borrado);
            Responder(DialogResult.Yes);
            Pulsar(botones, "Btn_Borrar");
            Xunit.Assert.Contains(mensaje, Mensajes.Last());
            Xunit.Assert.Equal("UPD", botones.ModoRegistro);
        }

        /// <summary>The open form of type T.</summary>
        public static T Abierto<T>() where T : Form => Application.OpenForms.OfType<T>().LastOrDefault();

        /// <summary>Clicks with the left button on a row's cell of the field in a grid (its indicator without a field), as a user does.</summary>
        public static void Clic(DevExpress.XtraGrid.Views.Grid.GridView vista, int fila, string campo)
        {
            DataGridView filas = Todos(vista.GridControl).OfType<DataGridView>().First();
            int fila_mostrada = fila + (vista.OptionsView.NewItemRowPosition == DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top ? 1 : 0);
            System.Drawing.Rectangle celda = campo == null ? filas.GetRowDisplayRectangle(fila_mostrada, false) : filas.GetCellDisplayRectangle(
                filas.Columns.Cast<DataGridViewColumn>().First(c => (c.Tag as DevExpress.XtraGrid.Columns.GridColumn)?.FieldName == campo).Index, fila_mostrada, false);
            Invocar(filas, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, celda.X + 3, celda.Y + 3, 0));
            Procesar();
        }

        /// <summary>Clicks an editor's button of that kind (its drop-down, its glyph button), as a user does.</summary>
        public static void PulsarBoton(DevExpress.XtraEditors.ButtonEdit editor, DevExpress.XtraEditors.Controls.ButtonPredefines tipo)
        {
            editor.GetButtonControl(editor.Properties.Buttons.Cast<DevExpress.XtraEditors.Controls.EditorButton>().First(b => b.Kind == tipo)).PerformClick();
            Procesar();
        }

        /// <summary>Opens an editor's list with its action button and picks the row at that position with the keys.</summary>
        public static void Elegir(DevExpress.XtraEditors.ButtonEdit editor, int fila)
        {
            editor.GetButtonControl(editor.Properties.Buttons[editor.Properties.ActionButtonIndex]).PerformClick();
            Invocar(editor, "OnKeyDown", new KeyEventArgs(Keys.PageUp));
            for (int i = 0; i < fila; i++) Invocar(editor, "OnKeyDown", new KeyEventArgs(Keys.Down));
            Invocar(editor, "OnKeyDown", new KeyEventArgs(Keys.Return));
            Procesar();
        }

        static void CerrarTodo()
        {
            respuestas.Clear();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                f.Hide();
                f.Dispose();
            }
        }
    }
}
