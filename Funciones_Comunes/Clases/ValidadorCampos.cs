using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Funciones_Comunes.Clases
{
    /// <summary>Checks of the editors that a record needs before it is saved.</summary>
    public static class ValidadorCampos
    {
        /// <summary>
        /// True when the editor is blank (no value, or only spaces): the user is warned with the
        /// message and the title, and the editor takes the focus. With permitirHtml the message may
        /// carry the message box's format tags.
        /// </summary>
        public static bool ValidarCampo(this BaseEdit editor, string mensaje, string titulo, bool permitirHtml = true)
        {
            object valor = editor.EditValue;
            if (valor != null && valor != DBNull.Value && valor.ToString().Trim().Length > 0)
                return false;
            XtraMessageBox.Show(editor.FindForm(), mensaje, titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                permitirHtml ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False);
            editor.Focus();
            return true;
        }
    }
}
