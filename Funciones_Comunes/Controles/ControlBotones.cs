using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Funciones_Comunes.Controles
{
    /// <summary>
    /// The record button bar of the maintenance screens: Nuevo, Salvar, Anterior, Próximo, Imprimir,
    /// Borrar and Salir. Each button raises its Boton_*_click event; the bar's state (mode, changes,
    /// position among the records) decides which buttons can be used.
    /// </summary>
    [DefaultEvent("Boton_Salvar_click")]
    public class ControlBotones : XtraUserControl
    {
        private readonly SimpleButton Btn_Nuevo, Btn_Salvar, Btn_Anterior, Btn_Proximo, Btn_Imprimir, Btn_Borrar, Btn_Salir;
        private string modoRegistro = "ADD";
        private bool hayCambios, cambiarNuevoCancelar;
        private long totalRegistros, indiceSeleccionado;

        public event EventHandler Boton_Nuevo_click, Boton_Salvar_click, Boton_Anterior_click, Boton_Proximo_click,
            Boton_Imprimir_click, Boton_Borrar_click, Boton_Salir_click;

        public ControlBotones()
        {
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, BackColor = Color.Transparent };
            Btn_Nuevo = Crear(panel, "Btn_Nuevo", "Nuevo", () => Boton_Nuevo_click);
            Btn_Salvar = Crear(panel, "Btn_Salvar", "Salvar", () => Boton_Salvar_click);
            Btn_Anterior = Crear(panel, "Btn_Anterior", "<", () => Boton_Anterior_click);
            Btn_Proximo = Crear(panel, "Btn_Proximo", ">", () => Boton_Proximo_click);
            Btn_Imprimir = Crear(panel, "Btn_Imprimir", "Imprimir", () => Boton_Imprimir_click);
            Btn_Borrar = Crear(panel, "Btn_Borrar", "Borrar", () => Boton_Borrar_click);
            Btn_Salir = Crear(panel, "Btn_Salir", "Salir", () => Boton_Salir_click);
            Controls.Add(panel);
            Size = new Size(403, 52);
            InicializarValores();
        }

        private SimpleButton Crear(FlowLayoutPanel panel, string nombre, string texto, Func<EventHandler> evento)
        {
            SimpleButton boton = new SimpleButton { Name = nombre, Text = texto, Size = new Size(texto.Length > 1 ? 52 : 30, 40), Margin = new Padding(2) };
            boton.Click += (s, e) => evento()?.Invoke(this, e);
            panel.Controls.Add(boton);
            return boton;
        }

        /// <summary>"ADD" for a new record, "UPD" for a loaded one, "DEL" while deleting.</summary>
        [DefaultValue("ADD")]
        public string ModoRegistro { get => modoRegistro; set { modoRegistro = value; InicializarValores(); } }

        /// <summary>Whether the record on screen has edits that are not saved.</summary>
        public bool Hay_Cambios { get => hayCambios; set { hayCambios = value; InicializarValores(); } }

        /// <summary>When set, the Nuevo button reads Cancelar: it then drops the edits in progress.</summary>
        public bool CambiarNuevoCancelar { get => cambiarNuevoCancelar; set { cambiarNuevoCancelar = value; InicializarValores(); } }

        public long TotalRegistros { get => totalRegistros; set { totalRegistros = value; InicializarValores(); } }

        /// <summary>The position of the record on screen among the listed records.</summary>
        public long IndiceSeleccionado { get => indiceSeleccionado; set { indiceSeleccionado = value; InicializarValores(); } }

        public bool NuevoVisible { get => Btn_Nuevo.Visible; set => Btn_Nuevo.Visible = value; }
        public bool SalvarVisible { get => Btn_Salvar.Visible; set => Btn_Salvar.Visible = value; }
        public bool AnteriorVisible { get => Btn_Anterior.Visible; set => Btn_Anterior.Visible = value; }
        public bool ProximoVisible { get => Btn_Proximo.Visible; set => Btn_Proximo.Visible = value; }
        public bool ImprimirVisible { get => Btn_Imprimir.Visible; set => Btn_Imprimir.Visible = value; }
        public bool BorrarVisible { get => Btn_Borrar.Visible; set => Btn_Borrar.Visible = value; }
        public bool SalirVisible { get => Btn_Salir.Visible; set => Btn_Salir.Visible = value; }

        public bool SalvarEnabled { get => Btn_Salvar.Enabled; set => Btn_Salvar.Enabled = value; }

        /// <summary>Borrar's state until the next change of mode: it is usable on a stored record (mode UPD).</summary>
        public bool BorrarEnabled { get => Btn_Borrar.Enabled; set => Btn_Borrar.Enabled = value; }

        /// <summary>Sets every button's caption and state from the bar's current values.</summary>
        public void InicializarValores()
        {
            if (Btn_Nuevo == null) return;
            Btn_Nuevo.Text = cambiarNuevoCancelar ? "Cancelar" : "Nuevo";
            Btn_Borrar.Enabled = modoRegistro == "UPD";
            Btn_Anterior.Enabled = totalRegistros > 0 && indiceSeleccionado > 0;
            Btn_Proximo.Enabled = totalRegistros > 0 && indiceSeleccionado < totalRegistros - 1;
            Btn_Imprimir.Enabled = totalRegistros > 0;
        }
    }
}
