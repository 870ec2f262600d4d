using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Funciones_Comunes.Clases
{
    /// <summary>
    /// Lets the user choose the columns that a view shows: a right click on a column header opens
    /// a menu with every column, checked when shown; choosing one shows or hides it.
    /// </summary>
    public class GridViewPersonalizarColumnas
    {
        private readonly GridView vista;

        public GridViewPersonalizarColumnas(GridView vista)
        {
            this.vista = vista;
            vista.MouseDown += Vista_MouseDown;
        }

        private void Vista_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right || vista.CalcHitInfo(e.Location).HitTest != GridHitTest.Column)
                return;
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (GridColumn columna in vista.Columns)
            {
                GridColumn actual = columna;
                ToolStripMenuItem opcion = new ToolStripMenuItem(string.IsNullOrEmpty(actual.Caption) ? actual.FieldName : actual.Caption)
                {
                    Checked = actual.Visible
                };
                opcion.Click += (s, a) => actual.Visible = !actual.Visible;
                menu.Items.Add(opcion);
            }
            menu.Show(vista.GridControl, e.Location);
        }
    }
}
