/*
 * Keeps the rows of a code/description table through a grid and two editors. Load lists the rows
 * and clears the editors for a new row. Double click or Enter on a grid row loads it, locking the
 * code and switching the buttons to UPD. Salvar inserts after a duplicate check in ADD mode or
 * updates the description in UPD mode, then relists and reloads the saved row. Borrar deletes
 * after confirmation and clears the editors. Every statement goes through Ejecutar, which sends
 * values as parameters while table and column names are joined into the text; with ColumnaPadre
 * set, each statement also filters or writes the parent key.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Funciones_Comunes.Clases;
using Funciones_Comunes.Controles;

namespace Funciones_Comunes.Formularios
{
    /// <summary>
    /// Keeps a table of two columns, a code and its description (such as PAIS): lists its rows and
    /// adds, changes and deletes them. A screen whose rows belong to a parent (the provinces of a
    /// country) sets ColumnaPadre and ValorPadre: it then lists and writes only that parent's rows.
    /// </summary>
    public class Mantenimiento_DosCampos : XtraForm
    {
        /// <summary>
        /// Both names are joined straight into every statement's text, so they must be the real
        /// table and key column names.
        /// </summary>
        private readonly string tabla, columna_codigo;
        /// <summary>
        /// The last list loaded; its row count feeds Botones.TotalRegistros, which enables
        /// Imprimir.
        /// </summary>
        private DataTable datos = new DataTable();

        protected readonly ControlBotones Botones;
        protected readonly TextEdit Txt_Codigo, Txt_Descripcion;
        protected readonly GridControl dgridControl_consulta;
        protected readonly GridView dgrid_consulta;

        /// <param name="tabla">The table, with the code column and a "descripcion" column.</param>
        /// <param name="columna_codigo">The code column.</param>
        /// <param name="codigo_numerico">Whether the code takes digits only.</param>
        /// <param name="titulo">The window's title.</param>
        public Mantenimiento_DosCampos(string tabla, string columna_codigo, bool codigo_numerico, string titulo)
        {
            this.tabla = tabla;
            this.columna_codigo = columna_codigo;

            Txt_Codigo = new TextEdit { Name = "Txt_Codigo", Location = new Point(90, 10), Size = new Size(100, 20), EnterMoveNextControl = true };
            Txt_Codigo.Properties.MaxLength = 10;
            if (codigo_numerico)
            {
                Txt_Codigo.Properties.Mask.MaskType = MaskType.RegEx;
                // The pattern lets the code take one or more digits and nothing else.
                Txt_Codigo.Properties.Mask.EditMask = "\\d+";
            }
            Txt_Descripcion = new TextEdit { Name = "Txt_Descripcion", Location = new Point(90, 36), Size = new Size(340, 20), EnterMoveNextControl = true };
            Txt_Descripcion.Properties.MaxLength = 100;

            Botones = new ControlBotones { Name = "Botones", Location = new Point(24, 64) };
            // Rows are picked from the grid, so the previous/next buttons are hidden.
            Botones.AnteriorVisible = false;
            Botones.ProximoVisible = false;
            Botones.Boton_Nuevo_click += (s, e) => Generar_nuevo();
            Botones.Boton_Salvar_click += Botones_Boton_Salvar_click;
            // Prints the grid's visible rows under the window title.
            Botones.Boton_Imprimir_click += (s, e) => dgrid_consulta.ReporteGenerico(Text);
            Botones.Boton_Borrar_click += Botones_Boton_Borrar_click;
            Botones.Boton_Salir_click += (s, e) => Close();

            dgridControl_consulta = new GridControl { Name = "dgridControl_consulta", Location = new Point(12, 122), Size = new Size(420, 260) };
            dgrid_consulta = new GridView { Name = "dgrid_consulta" };
            dgrid_consulta.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Código", FieldName = columna_codigo, Visible = true, VisibleIndex = 0, Width = 100 },
                new GridColumn { Caption = "Descripción", FieldName = "descripcion", Visible = true, VisibleIndex = 1, Width = 300 }
            });
            dgrid_consulta.OptionsBehavior.Editable = false;
            dgrid_consulta.OptionsView.ShowGroupPanel = false;
            dgridControl_consulta.MainView = dgrid_consulta;
            dgrid_consulta.DoubleClick += (s, e) => Cargar_datos();
            dgrid_consulta.KeyDown += (s, e) => { if (e.KeyCode == Keys.Return) Cargar_datos(); };

            Controls.AddRange(new Control[] { Txt_Codigo, Txt_Descripcion, Botones, dgridControl_consulta,
                new LabelControl { Text = "Código:", Location = new Point(12, 13) },
                new LabelControl { Text = "Descripción:", Location = new Point(12, 39) } });
            ClientSize = new Size(444, 394);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = titulo;
            // The list loads before the editors clear, and both read ColumnaPadre and ValorPadre,
            // so these must be set before the form loads.
            Load += (s, e) => { Cargar_consulta(); Generar_nuevo(); };
        }

        /// <summary>The column of the parent's key (null when the rows have no parent).</summary>
        protected string ColumnaPadre { get; set; }

        /// <summary>The parent whose rows are kept.</summary>
        protected string ValorPadre { get; set; }

        /// <summary>Called when a row is loaded or the editors are cleared for a new one.</summary>
        protected virtual void Registro_Cambiado() { }

        /// <summary>Whether the row on screen can be saved; warns when not.</summary>
        protected virtual bool Validar()
        {
            // ValidarCampo returns true for a blank editor, hence the negations; && stops at the
            // first blank field, so at most one warning shows and that editor gets the focus.
            return !Txt_Codigo.ValidarCampo("El código no debe estar en blanco.\nComplete la información para continuar.", "Aviso - Campo Requerido")
                && !Txt_Descripcion.ValidarCampo("La descripción no debe estar en blanco.\nComplete la información para continuar.", "Aviso - Campo Requerido");
        }

        // Runs the SQL with the values as @p0, @p1, ... and the parent's key as @padre; gives its rows.
        private DataTable Ejecutar(string sql, params object[] valores)
        {
            DataTable resultado = new DataTable();
            using (SqlConnection conexion = new SqlConnection(FuncionesComunes.CadenaConexion))
            using (SqlCommand comando = new SqlCommand(sql, conexion))
            {
                // Values are numbered by position: the first is @p0 and the second @p1, so callers
                // pass the code first and the description second.
                for (int i = 0; i < valores.Length; i++) comando.Parameters.AddWithValue("@p" + i, valores[i]);
                // @padre is added whenever ColumnaPadre is set; a null ValorPadre is sent as an
                // empty string, so only rows whose parent key is empty match.
                if (ColumnaPadre != null) comando.Parameters.AddWithValue("@padre", ValorPadre ?? "");
                // Fill opens and closes the connection itself; for insert, update and delete the
                // returned table is just empty.
                using (SqlDataAdapter adaptador = new SqlDataAdapter(comando)) adaptador.Fill(resultado);
            }
            return resultado;
        }

        private string Filtro => ColumnaPadre == null ? "" : " and " + ColumnaPadre + " = @padre";

        private void Cargar_consulta()
        {
            try
            {
                // "where 1 = 1" gives Filtro a clause to append its "and" to, whether or not
                // Filtro is empty.
                datos = Ejecutar("select " + columna_codigo + ", descripcion from " + tabla + " where 1 = 1" + Filtro + " order by " + columna_codigo);
                dgridControl_consulta.DataSource = datos;
                Botones.TotalRegistros = datos.Rows.Count;
            }
            catch (Exception ex)
            {
                // On failure the grid keeps the previous list and the button counts stay
                // unchanged.
                XtraMessageBox.Show(this, "Ha ocurrido un error cargando la consulta.\n\nDetalles del Error:\n\n" + ex.Message, "ERROR CARGANDO CONSULTA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Generar_nuevo()
        {
            // ADD mode disables Borrar, and the code is unlocked so a new key can be typed.
            Txt_Codigo.EditValue = "";
            Txt_Descripcion.EditValue = "";
            Txt_Codigo.Enabled = true;
            Botones.ModoRegistro = "ADD";
            Registro_Cambiado();
            Txt_Codigo.Focus();
        }

        // Loads the grid's focused row into the editors.
        private void Cargar_datos()
        {
            int fila = dgrid_consulta.FocusedRowHandle;
            // Negative handles, such as no focused row, and rows without a code are ignored.
            if (fila < 0 || dgrid_consulta.GetRowCellValue(fila, columna_codigo) == null) return;
            // Padding spaces in the stored code are dropped, so the trimmed text is what Salvar
            // and Borrar later match against.
            Txt_Codigo.EditValue = dgrid_consulta.GetRowCellValue(fila, columna_codigo).ToString().Trim();
            Txt_Descripcion.EditValue = dgrid_consulta.GetRowCellValue(fila, "descripcion");
            // The code is locked because update and delete use it as the key.
            Txt_Codigo.Enabled = false;
            Botones.ModoRegistro = "UPD";
            Botones.IndiceSeleccionado = fila;
            Registro_Cambiado();
            Txt_Descripcion.Focus();
        }

        private void Botones_Boton_Salvar_click(object sender, EventArgs e)
        {
            if (!Validar()) return;
            // Both values are trimmed before they are saved, so surrounding spaces are never
            // stored.
            string codigo = Txt_Codigo.Text.Trim(), descripcion = Txt_Descripcion.Text.Trim();
            try
            {
                // ADD inserts a new row; any other mode only updates the description of the row
                // with this code.
                if (Botones.ModoRegistro == "ADD")
                {
                    // The duplicate check is limited to the current parent, so the same code may
                    // exist under another parent.
                    if (Ejecutar("select 1 from " + tabla + " where " + columna_codigo + " = @p0" + Filtro, codigo).Rows.Count > 0)
                    {
                        XtraMessageBox.Show(this, "Este Registro existe, no puede ser duplicado.", "ERROR - REGISTRO DUPLICADO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // With a parent, the insert also writes @padre into ColumnaPadre so the new
                    // row appears in this parent's list.
                    if (ColumnaPadre == null)
                        Ejecutar("insert into " + tabla + " (" + columna_codigo + ", descripcion) values (@p0, @p1)", codigo, descripcion);
                    else
                        Ejecutar("insert into " + tabla + " (" + ColumnaPadre + ", " + columna_codigo + ", descripcion) values (@padre, @p0, @p1)", codigo, descripcion);
                }
                else
                    Ejecutar("update " + tabla + " set descripcion = @p1 where " + columna_codigo + " = @p0" + Filtro, codigo, descripcion);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, "Ha ocurrido un error en la operación.\n\nDetalles del Error:\n\n" + ex.Message, "ERROR SALVANDO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // After saving, the list is reloaded and the row with the saved code is focused and
            // loaded, which puts the screen in UPD mode; if no row matches, the row focused at
            // that point is loaded instead.
            Cargar_consulta();
            dgrid_consulta.ObtenerIndice(columna_codigo, codigo);
            Cargar_datos();
        }

        private void Botones_Boton_Borrar_click(object sender, EventArgs e)
        {
            // The default button is No, so Enter on the question does not delete.
            if (XtraMessageBox.Show(this, "¿Esta seguro que desea Eliminar el Registro?", "AVISO ELIMINAR REGISTRO", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;
            try
            {
                // Deletes by the trimmed code, limited to the current parent by Filtro.
                Ejecutar("delete from " + tabla + " where " + columna_codigo + " = @p0" + Filtro, Txt_Codigo.Text.Trim());
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, "Ha ocurrido un error borrando el registro.\n\nDetalles del Error:\n\n" + ex.Message, "ERROR BORRANDO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The list is reloaded so the deleted row disappears, and the editors clear back to
            // ADD mode.
            Cargar_consulta();
            Generar_nuevo();
        }
    }
}
