/*
 * Shows ImagenRecibida in a zoomed picture box and proposes a width and height in two whole-number
 * editors. The Load handler fills those values from the image, scaled into range when
 * limitar_tamaño is set. Aplicar checks both sides against the allowed range, then draws the image
 * into a new bitmap of that exact size. It replaces ImagenRecibida with that bitmap, sets
 * AplicarCambios and sets DialogResult to OK. The caller must set ImagenRecibida, and InfoMensaje
 * if wanted, before the form loads, since Load reads them.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace Funciones_Comunes.Formularios
{
    /// <summary>
    /// Shows an image and lets the user give it a new width and height. Aplicar leaves the resized
    /// image in ImagenRecibida and sets AplicarCambios. With limitar_tamaño each side must be
    /// between 64 and 300 pixels (the rules of a logo).
    /// </summary>
    public class EditorImagen : XtraForm
    {
        /// <summary>
        /// Side bounds used only with limitar_tamaño; without it, Aplicar accepts any side from 1
        /// to 10000.
        /// </summary>
        private const int min_lado = 64, max_lado = 300;
        private readonly bool limitar_tamaño;
        private readonly PictureEdit pb_imagen;
        private readonly TextEdit Txt_Ancho, Txt_Alto;
        private readonly LabelControl lbl_original, lbl_info;
        private readonly SimpleButton Btn_Aplicar, Btn_Cancelar;

        public EditorImagen(bool limitar_tamaño)
        {
            this.limitar_tamaño = limitar_tamaño;
            pb_imagen = new PictureEdit { Name = "pb_imagen", Location = new Point(12, 12), Size = new Size(260, 260) };
            pb_imagen.Properties.SizeMode = PictureSizeMode.Zoom;
            Txt_Ancho = Numero("Txt_Ancho", 40);
            Txt_Alto = Numero("Txt_Alto", 92);
            lbl_original = new LabelControl { Name = "lbl_original", Location = new Point(285, 140) };
            lbl_info = new LabelControl { Name = "lbl_info", Location = new Point(12, 284) };
            Btn_Aplicar = new SimpleButton { Name = "Btn_Aplicar", Text = "&Aplicar", Location = new Point(232, 310), Size = new Size(85, 28) };
            // Its Cancel result, together with being the form's CancelButton, lets the button or
            // Escape end a modal dialog without touching ImagenRecibida or AplicarCambios.
            Btn_Cancelar = new SimpleButton { Name = "Btn_Cancelar", Text = "&Cancelar", Location = new Point(323, 310), Size = new Size(85, 28), DialogResult = DialogResult.Cancel };
            Btn_Aplicar.Click += Btn_Aplicar_Click;

            Controls.AddRange(new Control[] { pb_imagen, Txt_Ancho, Txt_Alto, lbl_original, lbl_info, Btn_Aplicar, Btn_Cancelar,
                new LabelControl { Text = "Ancho (píxeles):", Location = new Point(285, 20) },
                new LabelControl { Text = "Alto (píxeles):", Location = new Point(285, 72) } });
            CancelButton = Btn_Cancelar;
            ClientSize = new Size(420, 350);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Editor de Imagen";
            Load += EditorImagen_Load;
        }

        private TextEdit Numero(string nombre, int y)
        {
            TextEdit editor = new TextEdit { Name = nombre, Location = new Point(285, y), Size = new Size(100, 20) };
            editor.Properties.Mask.MaskType = MaskType.Numeric;
            // "n0" keeps the value a whole number with no decimals.
            editor.Properties.Mask.EditMask = "n0";
            return editor;
        }

        /// <summary>The image to edit; after Aplicar, the edited image.</summary>
        public Image ImagenRecibida { get; set; }

        /// <summary>Ending of the note that says where the changes will be applied.</summary>
        public string InfoMensaje { get; set; } = "";

        /// <summary>Whether the user applied the changes.</summary>
        public bool AplicarCambios { get; private set; }

        private void EditorImagen_Load(object sender, EventArgs e)
        {
            // With no image, the editors and Aplicar are disabled, so Btn_Aplicar_Click never
            // draws from a null ImagenRecibida.
            if (ImagenRecibida == null)
            {
                lbl_info.Text = "No hay imagen para editar.";
                Txt_Ancho.Enabled = Txt_Alto.Enabled = Btn_Aplicar.Enabled = false;
                return;
            }

            // The proposed size keeps the image's proportion and, when limited, fits the rules.
            int ancho = ImagenRecibida.Width, alto = ImagenRecibida.Height;
            if (limitar_tamaño)
            {
                // The inner Min shrinks so the longer side is at most 300 and never enlarges; the
                // outer Max enlarges so the shorter side is at least 64, and wins on conflict.
                // Example 1200 x 400: Min(1, 0.25) = 0.25, 64/400 = 0.16, scale 0.25, giving 300 x
                // 100. Example 1000 x 50: Min(1, 0.3) = 0.3, 64/50 = 1.28, scale 1.28, giving 1280
                // x 64.
                double escala = Math.Max(Math.Min(1.0, (double)max_lado / Math.Max(ancho, alto)), (double)min_lado / Math.Min(ancho, alto));
                // The clamps keep each side within 64..300 when one scale cannot satisfy both
                // bounds: 1280 x 64 becomes 300 x 64, so the proportion changes.
                ancho = Math.Min(max_lado, Math.Max(min_lado, (int)Math.Round(ancho * escala)));
                alto = Math.Min(max_lado, Math.Max(min_lado, (int)Math.Round(alto * escala)));
            }
            pb_imagen.EditValue = ImagenRecibida;
            Txt_Ancho.EditValue = ancho;
            Txt_Alto.EditValue = alto;
            lbl_original.Text = string.Format("Original: {0} x {1}", ImagenRecibida.Width, ImagenRecibida.Height);
            lbl_info.Text = "Los cambios se aplicarán" + InfoMensaje + "." +
                (limitar_tamaño ? string.Format("\nCada lado debe medir entre {0} y {1} píxeles.", min_lado, max_lado) : "");
        }

        private void Btn_Aplicar_Click(object sender, EventArgs e)
        {
            // An empty editor counts as 0, which then fails the minimum check below.
            int ancho = Convert.ToInt32(Txt_Ancho.EditValue ?? 0), alto = Convert.ToInt32(Txt_Alto.EditValue ?? 0);
            int minimo = limitar_tamaño ? min_lado : 1, maximo = limitar_tamaño ? max_lado : 10000;
            if (ancho < minimo || ancho > maximo || alto < minimo || alto > maximo)
            {
                XtraMessageBox.Show(this, string.Format("El ancho y el alto deben estar entre {0} y {1} píxeles.", minimo, maximo),
                    "AVISO - TAMAÑO IMAGEN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The picture is stretched to exactly ancho x alto with bicubic resampling, so unequal
            // scaling of the sides distorts it.
            Bitmap nueva = new Bitmap(ancho, alto);
            using (Graphics g = Graphics.FromImage(nueva))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(ImagenRecibida, 0, 0, ancho, alto);
            }
            // The original image is only replaced in the property, not disposed here.
            ImagenRecibida = nueva;
            AplicarCambios = true;
            DialogResult = DialogResult.OK;
        }
    }
}
