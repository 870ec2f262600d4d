/*
 * Keeps the plants of one company in a two-field maintenance form, with the company code as parent
 * column value. A Header button, enabled only while Registro_Cambiado sees mode "UPD", opens a
 * modal header assignment for the plant shown.
 */
using System;
using System.Drawing;
using DevExpress.XtraEditors;
using Funciones_Comunes.Formularios;

namespace Setup_BRANELOR.Mantenimientos
{
    /// <summary>
    /// The plants of one company, kept as a two-column table with the company as parent; a loaded
    /// plant's Header button opens its header assignment.
    /// </summary>
    public class Mantenimiento_Planta : Mantenimiento_DosCampos
    {
        private readonly string descripcion_empresa;
        private readonly SimpleButton Btn_Header;

        public Mantenimiento_Planta(string codigo_empresa, string descripcion_empresa)
            : base("PLANTA", "codigo_planta", false, "Plantas de la Empresa: " + descripcion_empresa)
        {
            ColumnaPadre = "codigo_empresa";
            // The company code is read again by Btn_Header_Click as the header form's company.
            ValorPadre = codigo_empresa;
            this.descripcion_empresa = descripcion_empresa;

            // Starts disabled, since no plant is loaded yet.
            Btn_Header = new SimpleButton { Name = "Btn_Header", Text = "Asignar &Header", Location = new Point(300, 8), Size = new Size(130, 24), Enabled = false };
            Btn_Header.Click += Btn_Header_Click;
            Controls.Add(Btn_Header);
        }

        protected override void Registro_Cambiado()
        {
            Btn_Header.Enabled = Botones.ModoRegistro == "UPD";
        }

        private void Btn_Header_Click(object sender, EventArgs e)
        {
            // The using block disposes the modal form once ShowDialog returns; plant code and
            // description go trimmed from the text boxes.
            using (Mantenimiento_AsignarHeader f = new Mantenimiento_AsignarHeader(false))
            {
                f.Codigo_Empresa = ValorPadre;
                f.Descripcion_Empresa = descripcion_empresa;
                f.Codigo_Planta = Txt_Codigo.Text.Trim();
                f.Descripcion_Planta = Txt_Descripcion.Text.Trim();
                f.ShowDialog(this);
            }
        }
    }
}
