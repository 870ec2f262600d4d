/*
 * Builds a tree of systems, their menus and their menu options from three stored procedures, then
 * sets each option's visibility from the MENUOPCIONES table and writes changed options back. Each
 * tree node holds values in the designer's column order: descripcion, codigo_sistema,
 * codigo_menu_principal, codigo_opcion, tipo_opcion, visible, updated. The tipo_opcion value
 * (PRINCIPAL, MODULO, MENU, OPCION) decides the node's icon and whether a click, the bulk buttons
 * or saving touch it. The updated flag records which options the user changed, and saving issues
 * updates only for those. The shared field tabla is overwritten by every query, so each block must
 * finish reading it before the next query runs.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Funciones_Comunes.Clases;

namespace Setup_BRANELOR.Mantenimientos
{
    public partial class Matenimiento_OpcionesMenu : XtraForm
    {
        public Matenimiento_OpcionesMenu()
        {
            InitializeComponent();
        }

        FuncionesComunes funciones = new FuncionesComunes();
        /// <summary>
        /// Wait-overlay handle, shown at the start of each long action and closed at its end.
        /// </summary>
        DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle Espera = null;
        String comando = "";
        String Descripcion = "";
        String TipoOpcion = "";
        /// <summary>
        /// Reused result buffer: each stored procedure or query replaces it, so it only ever holds
        /// the latest result.
        /// </summary>
        DataTable tabla = new DataTable();
        /// <summary>
        /// Flat list of all tree nodes, refilled from the tree before each pass so it reflects
        /// nodes added since.
        /// </summary>
        List<TreeListNode> Nodos;

        private void Matenimiento_OpcionesMenu_Load(object sender, EventArgs e)
        {
            CargarNodos();
        }

        /// <summary>
        /// Builds the tree in three levels, each level found by searching the nodes already added.
        /// Properties load last because they need the option nodes to exist.
        /// </summary>
        private void CargarNodos()
        {
            Boolean Error;

            //===========================================
            //CARGAR LAS OPCIONES DEL MENÚ PRINCIPAL
            //===========================================
            funciones.EjecutarSP("Sp_ConfiguracionSistemas", null, out Error, (x) => tabla = x);

            // With no systems the tree stays empty and the menu and option queries are skipped,
            // but CargarPropiedades still runs.
            if (tabla.Rows.Count > 0)
            {
                //APLICACIÓN
                TreeListNode NodoPadre = ListaOpciones.AppendNode(new object[] { "SISTEMAS BRANELOR", "OPCION", "", "", "PRINCIPAL", "S", false }, null);

                //SISTEMAS
                TreeListNode NodoSistema = new TreeListNode();
                for (int i = 0; i < tabla.Rows.Count; i++)
                {
                    // Each system becomes a MODULO child of the root, keyed by its system code in
                    // the codigo_sistema column.
                    NodoSistema = ListaOpciones.AppendNode(new object[] { tabla.Rows[i]["Descripcion"].ToString(), tabla.Rows[i]["Codigo_sistema"].ToString(), "", "", "MODULO", "S", false }, NodoPadre);
                }

                //===========================================
                //CARGAR LOS MENÚS DEL SISTEMA
                //===========================================
                funciones.EjecutarSP("Sp_ConfiguracionMenuPrincipal", null, out Error, (x) => tabla = x);

                if (tabla.Rows.Count > 0)
                {
                    for (int i = 0; i < tabla.Rows.Count; i++)
                    {
                        // Finds the parent node by system code. The menu rows supply only this
                        // code, so a menu whose system row was not loaded has no matching parent.
                        NodoSistema = ListaOpciones.FindNodeByFieldValue("codigo_sistema", tabla.Rows[i]["codigo_sistema"].ToString());
                        TreeListNode Opciones = ListaOpciones.AppendNode(new object[] { tabla.Rows[i]["Descripcion"].ToString(), tabla.Rows[i]["codigo_sistema"].ToString(), tabla.Rows[i]["codigo_menu_principal"].ToString(), "", "MENU", "S", false }, NodoSistema);                        
                    }

                    //===========================================
                    //CARGAR OPCIONES DE MENU - OPCIONES POR SISTEMAS
                    //===========================================
                    funciones.EjecutarSP("Sp_ConfiguracionMenuOpciones", null, out Error, (x) => tabla = x);
                    if (tabla.Rows.Count > 0)
                    {
                        for (int i = 0; i < tabla.Rows.Count; i++)
                        {
                            // Option rows with a blank or whitespace description get no node at
                            // all.
                            if (!String.IsNullOrEmpty(tabla.Rows[i]["Descripcion"].ToString().Trim()))
                            {
                                // Parent menu is located by its codigo_menu_principal value, which
                                // the menu nodes added above carry.
                                TreeListNode Menu = ListaOpciones.FindNodeByFieldValue("codigo_menu_principal", tabla.Rows[i]["codigo_menu_principal"].ToString());
                                // The visible value from the procedure is used here, and
                                // CargarPropiedades may later overwrite it from MENUOPCIONES.
                                TreeListNode Opciones = ListaOpciones.AppendNode(new object[] { tabla.Rows[i]["Descripcion"].ToString(), "", tabla.Rows[i]["codigo_menu_principal"].ToString(), tabla.Rows[i]["codigo_opcion"].ToString(), "OPCION", tabla.Rows[i]["Visible"].ToString(), false }, Menu);
                            }
                        }
                    }
                }                
            }

            //===========================================
            //CARGAR OPCIONES/PROPIEDADES DE MENU
            //===========================================
            CargarPropiedades();
        }

        /// <summary>
        /// Sets each option node's visibility and check image from MENUOPCIONES, matching rows by
        /// codigo_opcion.
        /// </summary>
        private void CargarPropiedades()
        {
            //CARGA LOS MENÚS OPCIONES - OPCIONES
            comando = "select codigo_opcion, descripcion, lectura, escritura, visible = Visible from MENUOPCIONES";
            tabla = comando.EjecutarSQL();

            if (tabla.Rows.Count > 0)
            {
                // Non-option nodes are walked too, but the type test below skips them.
                Nodos = ListaOpciones.GetNodeList();
                foreach (TreeListNode nodo in Nodos)
                {
                    if (nodo.GetValue("tipo_opcion").Equals("OPCION"))
                    {
                        // Takes the first table row with the same option code. Options with no row
                        // keep the values from CargarNodos.
                        var x = tabla.AsEnumerable().Where(p => p.Field<String>("codigo_opcion") == nodo.GetValue("codigo_opcion").ToString()).FirstOrDefault();
                        if (x != null)
                        {
                            // Image 1 is the apply icon and image 0 the delete icon, so "S" shows
                            // as checked and any other value as unchecked.
                            nodo.StateImageIndex = x["visible"].ToString().Equals("S") ? 1 : 0;
                            nodo.SetValue("visible", x["visible"].ToString());
                            // Clears the change flag so values just loaded are not written back on
                            // save.
                            nodo.SetValue("updated", false);
                        }                        
                    }
                }
            }
        }

        #region Eventos
        /// <summary>
        /// Picks the main node icon from ListaImagenes by node type and, for modules and menus, by
        /// exact description. For example, a MENU node described "REPORTES" gets 4 (report.png).
        /// Descriptions not listed, and OPCION nodes, get no index set here; options show only
        /// their state image.
        /// </summary>
        private void ListaOpciones_GetStateImage(object sender, GetStateImageEventArgs e)
        {
            // Kept in form fields, but they are rewritten for every node the tree draws.
            TipoOpcion = e.Node.GetValue("tipo_opcion").ToString();
            Descripcion = e.Node.GetValue("descripcion").ToString();

            switch (TipoOpcion)
            {
                case "PRINCIPAL":
                    e.NodeImageIndex = 12;
                    break;
                case "MODULO":
                    switch (Descripcion)
                    { 
                        case "NOMINA":
                            e.NodeImageIndex = 7;
                            break;
                        case "RELOJ":
                            e.NodeImageIndex = 9;
                            break;
                        case "RECURSOS HUMANOS":
                            e.NodeImageIndex = 8;
                            break;                        
                        case "SETUP":
                            e.NodeImageIndex = 10;
                            break;
                        case "UTILITARIO":
                            e.NodeImageIndex = 11;
                            break;
                    }
                    break;                
                case "MENU":
                    switch (Descripcion)
                    {
                        case "CONSULTAS": 
                            e.NodeImageIndex = 5;
                            break;
                        case "GRÁFICAS":
                            e.NodeImageIndex = 6;
                            break;
                        case "MANTENIMIENTOS":
                            e.NodeImageIndex = 2;
                            break;
                        case "PROCESOS":
                            e.NodeImageIndex = 3;
                            break;
                        case "REPORTES":
                            e.NodeImageIndex = 4;
                            break;
                        case "UTILITARIOS":
                            e.NodeImageIndex = 11;
                            break;
                        case "OTRAS OPCIONES":
                            e.NodeImageIndex = 13;
                            break;
                        case "SETUP":
                            e.NodeImageIndex = 10;
                            break;
                        case "UTILITARIO":
                            e.NodeImageIndex = 11;
                            break;
                    }
                    break;
                case "OPCION":
                    break;
            }
        }

        private void ListaOpciones_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
        }

        /// <summary>
        /// Handles a mouse click on a row. Only OPCION nodes react; clicks on other levels change
        /// nothing.
        /// </summary>
        private void ListaOpciones_RowClick(object sender, RowClickEventArgs e)
        {         
            if (e.Node.GetValue("tipo_opcion").ToString().Equals("OPCION"))
            {
                // Toggles the option: the new image comes from the old value, so "S" becomes "N"
                // with image 0 and anything else becomes "S" with image 1. This runs on every
                // click on an option node, also when it already has the focus; moving the focus
                // with the keyboard changes nothing.
                e.Node.StateImageIndex = e.Node.GetValue("visible").ToString().Equals("S") ? 0 : 1;
                e.Node.SetValue("visible", e.Node.GetValue("visible").ToString().Equals("S") ? "N" : "S");
                e.Node.SetValue("updated", true);
            }
        }

        /// <summary>
        /// Marks every option visible and flags each one as changed, so the next save writes all of
        /// them, including ones that already were "S".
        /// </summary>
        private void Btn_Todas_Click(object sender, EventArgs e)
        {
            Espera = WaitForm.MostrarEspera(this);

            Nodos = ListaOpciones.GetNodeList();
            foreach (TreeListNode nodo in Nodos)
            {
                if (nodo.GetValue("tipo_opcion").Equals("OPCION"))
                {
                    nodo.StateImageIndex = 1;
                    nodo.SetValue("visible", "S");
                    nodo.SetValue("updated", true);
                }
            }

            WaitForm.CerrarEspera(Espera);
        }

        /// <summary>
        /// Mirror of Btn_Todas_Click: every option becomes "N" with the delete icon and is flagged
        /// for saving.
        /// </summary>
        private void Btn_Ningunas_Click(object sender, EventArgs e)
        {
            Espera = WaitForm.MostrarEspera(this);

            Nodos = ListaOpciones.GetNodeList();
            foreach (TreeListNode nodo in Nodos)
            {
                if (nodo.GetValue("tipo_opcion").Equals("OPCION"))
                {
                    nodo.StateImageIndex = 0;
                    nodo.SetValue("visible", "N");
                    nodo.SetValue("updated", true);
                }
            }

            WaitForm.CerrarEspera(Espera);
        }

        /// <summary>
        /// Sends one UPDATE per option whose updated flag is set, using its visible and
        /// codigo_opcion values.
        /// </summary>
        private void Btn_Salvar_Click(object sender, EventArgs e)
        {
            Espera = WaitForm.MostrarEspera(this);
            Nodos = ListaOpciones.GetNodeList();
            foreach(TreeListNode nodo in Nodos)
            {
                // Convert.ToBoolean reads the bool stored in the updated column. Nodes that are
                // not options are skipped before it is read.
                if (nodo.GetValue("tipo_opcion").Equals("OPCION") && Convert.ToBoolean(nodo.GetValue("updated")))
                {
                    comando = "update MENUOPCIONES set Visible = " + nodo.GetValue("visible").ToString().Comillas() + " " +
                              "where codigo_opcion = " + nodo.GetValue("codigo_opcion").ToString().Comillas();
                    // The flags stay set after saving, so saving again rewrites the same options.
                    comando.Ejecutar(true);
                }
            }

            WaitForm.CerrarEspera(Espera);
            XtraMessageBox.Show("Proceso concluido satisfactoriamente.", "AVISO - PROCESO CONCLUIDO", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }        

        private void Btn_Imprimir_Click(object sender, EventArgs e)
        {
            Espera = WaitForm.MostrarEspera(this);

            // Opens the root's first level before the document is built.
            this.ListaOpciones.Nodes[0].Expand();
            // The link prints the tree control itself, with the print options set in the designer,
            // such as no tree lines, no grid lines and no page header.
            PrintableComponentLink Print = new PrintableComponentLink(new PrintingSystem());
            Print.Component = ListaOpciones;
            // Adds the report title through Link_CreateMarginalHeaderArea while the document is
            // being created.
            Print.CreateMarginalHeaderArea += new CreateAreaEventHandler(Link_CreateMarginalHeaderArea);
            Print.CreateDocument();

            WaitForm.CerrarEspera(Espera);

            // The preview opens after the wait overlay is closed and uses the form's look and
            // feel.
            Print.ShowRibbonPreview(LookAndFeel);                       
        }

        void Link_CreateMarginalHeaderArea(object sender, CreateAreaEventArgs e)
        {
            string s = "Informe Opciones de Menú";
            // Title box 600 units wide and 50 high, placed 25 units down, with the text centered
            // inside it.
            TextBrick tb = e.Graph.DrawString(s, System.Drawing.Color.Black, new System.Drawing.RectangleF(0, 25, 600, 50), DevExpress.XtraPrinting.BorderSide.None);
            tb.Font = new System.Drawing.Font("Arial", 18, System.Drawing.FontStyle.Bold);
            tb.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(System.Drawing.StringAlignment.Center);
        }

        private void Btn_Salir_Click(object sender, EventArgs e)
        {
            // No is the default button, so pressing Enter keeps the form open.
            DialogResult Result = XtraMessageBox.Show(this, "¿Esta seguro que desea Salir?", "CERRAR", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);

            if (Result == DialogResult.Yes)
            {
                // Closes and then disposes the form only when the user confirms.
                this.Close();
                this.Dispose();
            }
        }
        #endregion
    }
}
