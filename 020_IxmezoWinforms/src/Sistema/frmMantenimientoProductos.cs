/*
 * Maintenance window for products: a two-level tree of product lines and their classes sits beside
 * a grid of the products in the chosen class, with check boxes that mark products for moving or
 * deleting. The constructor builds the tree through CargarLineas and CargarClases, and each tree
 * selection runs SettingClasificacion, which records the line and class ids, runs any pending move
 * and reloads the grid through ConsultarProductos. Moving takes two steps: the Mover button only
 * switches Modo to "M", and the move happens on the next selection of a class node. The list in
 * _Productos is shared state: the grid edits its Seleccionado flags through the binding source,
 * and the select, move, delete and barcode actions all read it.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Ixmezo.Entidades;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Entorno;

namespace Ixmezo.Winforms.Sistema
{
    /// <summary>
    /// Tree nodes carry their ids twice, as keys of the form "LineaProductoId_n" or
    /// "ClaseProductoId_n" and as integer Tags.
    /// </summary>
    public class frmMantenimientoProductos : Ixmezo.Winforms.Formularios.Maestro
    {
        #region "Campos"

        /// <summary>
        /// Ids of the line and class behind the selected node; IdClase is 0 while a line node is
        /// selected, and it is also the class reloaded after a delete.
        /// </summary>
        private int IdLinea = 0; 
        private int IdClase = 0; 
        /// <summary>
        /// SettingClasificacion sets "L" for a line node and "C" for a class node; "T" holds only
        /// until the first selection.
        /// </summary>
        private string LineaClase = "T"; 
        private bool SelectionChange = false;
        /// <summary>
        /// Pending-move flag: BtnMoverClick sets "M", and SettingClasificacion sets it back to "C"
        /// after a move or on any error.
        /// </summary>
        private string Modo = "C";
        /// <summary>
        /// Replaced on each ConsultarProductos call; its order equals the grid's row order, which
        /// BuscarProducto and the barcode menu rely on when mapping a row index to a product.
        /// </summary>
        private List<Ixmezo.Entidades.Producto> _Productos = new List<Producto>();
        /// <summary>
        /// Wraps _Productos for the grid; calling ResetBindings on it makes the check boxes redraw
        /// after the flags are changed in code.
        /// </summary>
        private BindingSource _BindingSource = new BindingSource();
        System.Windows.Forms.ImageList img_lst_iconos;
        private Ixmezo.Winforms.Controles.Button btnEliminar;
        private Ixmezo.Winforms.Controles.Button btnSeleccionarTodo;
        private Ixmezo.Winforms.Controles.Button btnDesSeleccionarTodo;
        private Ixmezo.Winforms.Controles.Button btnMover;
        private Ixmezo.Winforms.Controles.DataGridView grdProductos;
        public Ixmezo.Winforms.Controles.TreeView tvwClasificacion;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem buscarToolStripMenuItem;
        private Ixmezo.Winforms.Controles.ContextMenuStrip contextMenuTvw;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.PictureBox pictureBox1;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn Column1;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn seleccionarprd;
        private System.Windows.Forms.ToolStripMenuItem generarCódigosDeBarraToolStripMenuItem;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region "Constructores"

        /// <summary>
        /// Constructor de la clase Productos
        /// </summary>
        public frmMantenimientoProductos()
        {
            // InitializeComponent must run first, since CargarLineas fills tvwClasificacion, which
            // InitializeComponent creates.
            this.InitializeComponent();
            CargarLineas();
        }

        #endregion

        #region "Métodos"

        /// <summary>
        /// Cargar el árbol con las carpetas raíz de las líneas de productos
        /// Estas cargas todas las clases de cada línea del árbol
        /// </summary>
        private void CargarLineas()
        {
            int indice = 0;
            try
            {
                // indice tracks the index of the node just added; the tree is cleared next, so the
                // n-th line added sits at Nodes[n-1], e.g. the third line gets indice 2.
                indice = -1; 
                this.tvwClasificacion.Nodes.Clear();
                // Lines are fetched with the "Fisico" argument and added in the order the query
                // returns them.
                List<Ixmezo.Entidades.LineaProducto> Lst = Ixmezo.Negocio.Sistema.LineasProducto.Get().ConsultarOrdenNombre("Fisico");
                foreach (Ixmezo.Entidades.LineaProducto linea in Lst)
                {
                    indice = indice + 1;
                    // Id del nodo denominado LineaProductoId_ + id de la línea
                    string id = Convert.ToString("LineaProductoId_" + linea.LineaProductoId);
                    // The key lets Nodes.Find locate the node later; the visible text joins code
                    // and name with a space, e.g. code "A" and name "B" give "A B".
                    this.tvwClasificacion.Nodes.Add(id, linea.Codigo + " " + linea.Nombre);
                    // Colocar en el tag del nodo el id como un tipo entero.
                    this.tvwClasificacion.Nodes[indice].Tag = Convert.ToInt32(linea.LineaProductoId);

                    // Each line's classes are loaded right after its node is added, so the tree
                    // has at most two levels, which the switch in SettingClasificacion relies on.
                    CargarClases(this.tvwClasificacion.Nodes[indice], linea);
                }
            }
            catch (Exception ex)
            {
                // A failure here stops loading further lines; nodes already added stay in the
                // tree.
                MessageBox.Show(ex.Message ,Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error) ;
            }
        }

        /// <summary>
        /// Estas genera un nodo hijo con la clase del producto por línea
        /// </summary>
        /// <param name="trw"></param>
        /// <param name="linea"></param>
        private void CargarClases(TreeNode trw, Ixmezo.Entidades.LineaProducto linea)
        {
            // indice indexes the child just added under trw. It starts at -1 because this method only
            // ever fills a new, empty line node.
            int indice = -1;
            try
            {
                // The "ClaseProductoId_" keys built below are what BuscarProducto searches for. A
                // failure here is caught inside this method, so CargarLineas goes on with the next
                // line.
                List<Ixmezo.Entidades.ClaseProducto> Lst = Ixmezo.Negocio.Sistema.ClasesProducto.Get().ConsultarPorLineaProducto(linea.LineaProductoId);
                foreach (Ixmezo.Entidades.ClaseProducto clase in Lst)
                {
                    indice = indice + 1;
                    // Id del nodo denominado ClaseProductoId_ + id de la clase
                    string id = Convert.ToString("ClaseProductoId_" + clase.ClaseProductoId);
                    trw.Nodes.Add(id, clase.Codigo + " " + clase.Nombre);
                    // Colocar en el tag del nodo el id como un tipo entero.
                    trw.Nodes[indice].Tag = Convert.ToInt32(clase.ClaseProductoId);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error) ;
            }
        }

        /// <summary>
        /// Consulta productos por clase
        /// </summary>
        /// <param name="ClaseId"></param>
        private void ConsultarProductos(int ClaseId)
        {
            try
            {
                // If the query throws, _Productos and the grid keep their previous contents, since
                // both assignments come after it.
                _Productos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarPorClaseProducto(ClaseId);

                this.SelectionChange = false;
                // Grid columns bind by DataPropertyName to Codigo, Nombre and Seleccionado, so the
                // check box column edits the Seleccionado flag of the objects in _Productos.
                _BindingSource.DataSource = _Productos;
                this.grdProductos.DataSource = _BindingSource;
                this.SelectionChange = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error) ;
            }
        }

        /// <summary>
        /// Evento que se dispara cuando se seleccciona un nodo en el árbol
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvwClasificacion_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Also called directly by BuscarProducto with a null event argument, so the argument
            // must stay unused.
            SettingClasificacion();
        }

        /// <summary>
        /// Identifica el tipo de segmento según el nivel del nodo y ejecuta la
        /// consulta según el tipo de segmento
        /// </summary>
        private void SettingClasificacion()
        {
            try
            {
                // Mover records that a move ran, so the success message is shown only after the
                // grid has been reloaded.
                bool Mover = false;
                // Only levels 0 and 1 exist; Tags hold the ints set when the tree was built and
                // are read back through ToString and Convert.ToInt32.
                switch (this.tvwClasificacion.SelectedNode.Level )
                {
                    case 0:
                        this.IdLinea = Convert.ToInt32(this.tvwClasificacion.SelectedNode.Tag.ToString());
                        // With IdClase 0, the reload below calls ConsultarPorClaseProducto(0).
                        this.IdClase = 0;
                        this.LineaClase = "L";
                        break;
                    case 1:
                        this.IdLinea = Convert.ToInt32(this.tvwClasificacion.SelectedNode.Parent.Tag.ToString());
                        this.IdClase = Convert.ToInt32(this.tvwClasificacion.SelectedNode.Tag.ToString());
                        this.LineaClase = "C";
                        break;
                }
                // Modo stays "M" here, so the move still waits for the next class selected, and
                // the grid keeps showing the previous class's products.
                if (Modo == "M" && this.LineaClase == "L")
                {
                    MessageBox.Show("Seleccione la clase para mover los productos...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (Modo == "M")
                {
                    // _Productos still holds the products of the class shown before this
                    // selection, so the flags checked there decide which products go to the newly
                    // selected class.
                    foreach (Ixmezo.Entidades.Producto producto in _Productos)
                    {
                        if (producto.Seleccionado)
                        {
                            // A pending move returns above on a line node (level 0), so IdClase
                            // here is the id of the selected class.
                            Ixmezo.Negocio.Sistema.Productos.Get().ModificarClaseProducto(producto.ProductoId, IdClase);
                        }
                    }
                    Mover = true;
                    Modo = "C";
                }
                // The reload replaces _Productos with freshly fetched objects, so marks from the
                // previous class are not carried over.
                this.grdProductos.ClearSelection();
                ConsultarProductos(IdClase);

                // The select, unselect, move and delete buttons are enabled only when the loaded
                // class has products.
                if (_Productos.Count > 0)
                {
                    this.btnSeleccionarTodo.Enabled = true;
                    this.btnDesSeleccionarTodo.Enabled = true;
                    this.btnMover.Enabled = true;
                    this.btnEliminar.Enabled = true;
                }
                else
                {
                    this.btnSeleccionarTodo.Enabled = false;
                    this.btnDesSeleccionarTodo.Enabled = false;
                    this.btnMover.Enabled = false;
                    this.btnEliminar.Enabled = false;
                }

                if (Mover == true)
                {
                    MessageBox.Show("Productos Actualizados satisfactoriamente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // Resetting Modo keeps a failed move from staying pending; update calls made
                // before the failure are not undone here.
                Modo = "C";
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error) ;
            }
        }

        /// <summary>
        /// Opens the product search dialog modally; only when it reports OkReturn is its ValReturn
        /// converted to an id and passed to BuscarProducto.
        /// </summary>
        private void mnuBuscarProducto_Click(object sender, EventArgs e)
        {
            try
            {
                Ixmezo.Negocio.Winforms.frmConsultaProducto form = new Ixmezo.Negocio.Winforms.frmConsultaProducto(0, null);
                form.ShowDialog();
                if (form.OkReturn == true)
                {
                    BuscarProducto(Convert.ToInt32(form.ValReturn.ToString()));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error) ;
            }
        }

        private void BuscarProducto(int productoId)
        {
            try
            {
                // Only the first result's class is used; an empty result makes lst[0] throw, and
                // the catch below shows that as an error message.
                List<Producto> lst = Ixmezo.Negocio.Sistema.Productos.Get().Consultar(productoId);
                string Key = null;
                
                Key = "ClaseProductoId_" + lst[0].ClaseProductoId;

                // The search covers all levels, since class nodes sit under line nodes.
                TreeNode[] Nodo = this.tvwClasificacion.Nodes.Find(Key, true);
                if (Nodo != null && Nodo.Length > 0)
                {
                    tvwClasificacion.SelectedNode = Nodo[0];

                    // Calling the handler directly reloads the class's products here whether or
                    // not setting SelectedNode raised AfterSelect, so _Productos is current for
                    // the row search below.
                    tvwClasificacion_AfterSelect(this, null);

                    // Nreg is the position in _Productos, which equals the grid row index; e.g. a
                    // match at the third product selects Rows[2] through its first cell, the
                    // Codigo column. No row is selected when the id is missing from the list.
                    int Nreg = 0;
                    foreach (Producto producto in _Productos)
                    {
                        if (producto.ProductoId == productoId)
                        {
                            grdProductos.CurrentCell = grdProductos.Rows[Nreg].Cells[0];
                            grdProductos.Select();
                        }
                        Nreg++;
                    }
                }
                else
                {
                    // Reached when no node has the product's class key.
                    MessageBox.Show("Producto no encontrado.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void tvwClasificacionNodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                // A right-click makes the node under the pointer the selected node, so the context
                // menu acts on it; setting SelectedNode leads to the same AfterSelect handling as
                // a left-click.
                if (e.Button == MouseButtons.Right)
                {
                    TreeView tvw = (TreeView)sender;
                    tvw.SelectedNode = e.Node;

                    tvw.Select();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error) ;
            }
        }

        #endregion

        #region "Eventos"

        /// <summary>
        /// Evento que se ejecuta cuando se hace clic en el botón salir
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void BtnSalirClick(object sender, EventArgs e)
        {
            // Closing ends up in Dispose below, which releases the components container.
            this.Close();
        }                  

        #endregion

        /// <summary>
        /// Selecciona todos los productos a modo de marcado para mover
        /// todos los productos al momento de clic en mover
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSeleccionarTodo_Click(object sender, EventArgs e)
        {
            try
            {
                // Enabled is true only when the last SettingClasificacion loaded a non-empty list,
                // so no flags are set otherwise.
                if (btnSeleccionarTodo.Enabled.Equals(true))
                {
                    foreach (Ixmezo.Entidades.Producto producto in _Productos)
                    {
                        producto.Seleccionado = true;
                    }
                }
                // ResetBindings(false) reports changed values but no schema change, so the check
                // boxes redraw with the new flags.
                _BindingSource.ResetBindings(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Evento que se ejecuta cuando se hace clic en el botón mover
        /// para cambiar los productos de una clase a otra
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void BtnMoverClick(object sender, EventArgs e)
        {
            try
            {
                // Counts the checked products; the move itself runs later in SettingClasificacion.
                int NReg = 0;
                foreach (Ixmezo.Entidades.Producto producto in _Productos)
                {
                    if (producto.Seleccionado)
                    {
                        NReg++;
                    }
                }

                if (NReg > 0)
                {
                    // Only the mode changes here; the next class node selected becomes the target.
                    Modo = "M";
                    MessageBox.Show("Seleccione la clase para mover los productos...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // Clears any earlier pending move when nothing is checked.
                    Modo = "C";
                    MessageBox.Show("Seleccione al menos un producto para mover...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error) ;
            }
        }

        /// <summary>
        /// Quitar selección de los productos a modo de marcado para mover
        /// todos los productos al momento de clic en mover
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDesSeleccionarTodo_Click(object sender, EventArgs e)
        {
            try
            {
                // Mirrors btnSeleccionarTodo_Click, clearing every flag instead of setting it,
                // guarded by the same kind of Enabled check.
                if (btnDesSeleccionarTodo.Enabled.Equals(true))
                {
                    foreach (Ixmezo.Entidades.Producto producto in _Productos)
                    {
                        producto.Seleccionado = false;
                    }
                }
                _BindingSource.ResetBindings(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Evento que se gatilla cuando se plantea la necesidad de eliminar 
        /// producto(s) del sistema
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEliminar_Click(object sender, EventArgs e)
        {
            String XC;
            try
            {
                // The delete button starts enabled, so with nothing loaded this count is 0 and the
                // warning below is shown.
                int NReg = 0;
                foreach (Ixmezo.Entidades.Producto producto in _Productos)
                {
                    if (producto.Seleccionado)
                    {
                        NReg++;
                    }
                }
                if (NReg == 0)
                {
                    MessageBox.Show("Seleccione al menos un producto para eliminar...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Button2 makes "No" the default; the DialogResult is compared as text, and
                // DialogResult.No converts to "No".
                XC = MessageBox.Show("¿Desea eliminar el(los) producto(s) seleccionado(s)? ", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button2).ToString();
                if (XC == System.Convert.ToString("No"))
                {
                    return;
                }
                // Each checked product is deleted by a separate call; if a call throws, earlier
                // deletions stand and the grid is not reloaded.
                foreach (Ixmezo.Entidades.Producto producto in _Productos)
                {
                    if (producto.Seleccionado)
                    {
                        Ixmezo.Negocio.Sistema.Productos.Get().Eliminar(producto.ProductoId);
                    }
                }
                // Reloads the same class, or class 0 after a line node, so deleted rows leave the
                // grid.
                ConsultarProductos(IdClase);
                MessageBox.Show("Productos Eliminados satisfactoriamente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error) ;
            }
        }

        /// <summary>
        /// Estas cargar el formulario de códigos de barra
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void generarCódigosDeBarraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The current grid row's index picks the product, which works because rows follow
                // the order of _Productos; with no products nothing opens.
                if (_Productos.Count > 0)
                {
                    var Form = new frmConsultaCodigoBarrasProducto(_Productos[grdProductos.CurrentRow.Index].ProductoId);

                    Form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region "Diseñador"

        /// <summary>
        /// Libera los recursos utilizados por el formulario
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only managed disposal releases components, which owns img_lst_iconos.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: tree nodes use image 0, and the selected node uses image 1. The grid's
        /// Codigo and Nombre columns are read-only while the Seleccionado check box column is
        /// editable, and the context menu holds Buscar and the barcode item. All action buttons
        /// except Eliminar start disabled until a class with products is selected.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMantenimientoProductos));
            this.pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.grdProductos = new Ixmezo.Winforms.Controles.DataGridView();
            this.Column1 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.Column2 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.seleccionarprd = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tvwClasificacion = new Ixmezo.Winforms.Controles.TreeView();
            this.contextMenuTvw = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.buscarToolStripMenuItem = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.img_lst_iconos = new System.Windows.Forms.ImageList(this.components);
            this.btnMover = new Ixmezo.Winforms.Controles.Button();
            this.btnDesSeleccionarTodo = new Ixmezo.Winforms.Controles.Button();
            this.btnSeleccionarTodo = new Ixmezo.Winforms.Controles.Button();
            this.btnEliminar = new Ixmezo.Winforms.Controles.Button();
            this.generarCódigosDeBarraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdProductos)).BeginInit();
            this.contextMenuTvw.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Ixmezo.Winforms.Properties.Resources.Industria;
            this.pictureBox1.Location = new System.Drawing.Point(15, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(37, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Productos";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(12, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(309, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Consulta general del plan de productos ingresados en el sistema";
            // 
            // grdProductos
            // 
            this.grdProductos.AllowUserToAddRows = false;
            this.grdProductos.AllowUserToDeleteRows = false;
            this.grdProductos.AllowUserToResizeColumns = false;
            this.grdProductos.AllowUserToResizeRows = false;
            this.grdProductos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdProductos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdProductos.BackgroundColor = System.Drawing.Color.Gray;
            this.grdProductos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdProductos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdProductos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdProductos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.seleccionarprd});
            this.grdProductos.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdProductos.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdProductos.Location = new System.Drawing.Point(238, 38);
            this.grdProductos.MultiSelect = false;
            this.grdProductos.Name = "grdProductos";
            this.grdProductos.RowHeadersVisible = false;
            this.grdProductos.RowHeadersWidth = 30;
            this.grdProductos.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdProductos.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdProductos.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdProductos.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdProductos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdProductos.ShowCellToolTips = false;
            this.grdProductos.Size = new System.Drawing.Size(482, 362);
            this.grdProductos.TabIndex = 7;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "Codigo";
            this.Column1.FillWeight = 80F;
            this.Column1.HeaderText = "Codigo";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "Nombre";
            this.Column2.FillWeight = 250F;
            this.Column2.HeaderText = "Descripción";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // seleccionarprd
            // 
            this.seleccionarprd.DataPropertyName = "Seleccionado";
            this.seleccionarprd.FillWeight = 30F;
            this.seleccionarprd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.seleccionarprd.HeaderText = "";
            this.seleccionarprd.Name = "seleccionarprd";
            this.seleccionarprd.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // tvwClasificacion
            // 
            this.tvwClasificacion.AllowDrop = true;
            this.tvwClasificacion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tvwClasificacion.ContextMenuStrip = this.contextMenuTvw;
            this.tvwClasificacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvwClasificacion.ImageIndex = 0;
            this.tvwClasificacion.ImageList = this.img_lst_iconos;
            this.tvwClasificacion.Location = new System.Drawing.Point(12, 39);
            this.tvwClasificacion.Name = "tvwClasificacion";
            this.tvwClasificacion.SelectedImageIndex = 1;
            this.tvwClasificacion.Size = new System.Drawing.Size(216, 361);
            this.tvwClasificacion.TabIndex = 17;
            this.tvwClasificacion.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwClasificacion_AfterSelect);
            this.tvwClasificacion.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvwClasificacionNodeMouseClick);
            // 
            // contextMenuTvw
            // 
            this.contextMenuTvw.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buscarToolStripMenuItem,
            this.generarCódigosDeBarraToolStripMenuItem});
            this.contextMenuTvw.Name = "contextMenuTvw";
            this.contextMenuTvw.Size = new System.Drawing.Size(209, 70);
            // 
            // buscarToolStripMenuItem
            // 
            this.buscarToolStripMenuItem.Name = "buscarToolStripMenuItem";
            this.buscarToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.buscarToolStripMenuItem.Text = "&Buscar";
            this.buscarToolStripMenuItem.Click += new System.EventHandler(this.mnuBuscarProducto_Click);
            // 
            // img_lst_iconos
            // 
            this.img_lst_iconos.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img_lst_iconos.ImageStream")));
            this.img_lst_iconos.TransparentColor = System.Drawing.Color.Transparent;
            this.img_lst_iconos.Images.SetKeyName(0, "FolderClose.png");
            this.img_lst_iconos.Images.SetKeyName(1, "FolderOpen.png");
            // 
            // btnMover
            // 
            this.btnMover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMover.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnMover.Enabled = false;
            this.btnMover.Location = new System.Drawing.Point(642, 406);
            this.btnMover.Name = "btnMover";
            this.btnMover.Size = new System.Drawing.Size(80, 25);
            this.btnMover.TabIndex = 98;
            this.btnMover.Text = "&Mover";
            this.btnMover.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnMover.UseVisualStyleBackColor = true;
            this.btnMover.Click += new System.EventHandler(this.BtnMoverClick);
            // 
            // btnDesSeleccionarTodo
            // 
            this.btnDesSeleccionarTodo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDesSeleccionarTodo.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnDesSeleccionarTodo.Enabled = false;
            this.btnDesSeleccionarTodo.Image = Ixmezo.Winforms.Properties.Resources.Deseleccionado;
            this.btnDesSeleccionarTodo.Location = new System.Drawing.Point(134, 406);
            this.btnDesSeleccionarTodo.Name = "btnDesSeleccionarTodo";
            this.btnDesSeleccionarTodo.Size = new System.Drawing.Size(126, 25);
            this.btnDesSeleccionarTodo.TabIndex = 100;
            this.btnDesSeleccionarTodo.Text = "&Deseleccionar Todo";
            this.btnDesSeleccionarTodo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDesSeleccionarTodo.UseVisualStyleBackColor = true;
            this.btnDesSeleccionarTodo.Click += new System.EventHandler(this.btnDesSeleccionarTodo_Click);
            // 
            // btnSeleccionarTodo
            // 
            this.btnSeleccionarTodo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSeleccionarTodo.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSeleccionarTodo.Enabled = false;
            this.btnSeleccionarTodo.Image = Ixmezo.Winforms.Properties.Resources.Seleccionado;
            this.btnSeleccionarTodo.Location = new System.Drawing.Point(12, 406);
            this.btnSeleccionarTodo.Name = "btnSeleccionarTodo";
            this.btnSeleccionarTodo.Size = new System.Drawing.Size(116, 25);
            this.btnSeleccionarTodo.TabIndex = 101;
            this.btnSeleccionarTodo.Text = "&Seleccionar Todo";
            this.btnSeleccionarTodo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSeleccionarTodo.UseVisualStyleBackColor = true;
            this.btnSeleccionarTodo.Click += new System.EventHandler(this.btnSeleccionarTodo_Click);
            // 
            // btnEliminar
            // 
            this.btnEliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEliminar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnEliminar.Location = new System.Drawing.Point(556, 406);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new System.Drawing.Size(80, 25);
            this.btnEliminar.TabIndex = 102;
            this.btnEliminar.Text = "&Eliminar";
            this.btnEliminar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEliminar.UseVisualStyleBackColor = true;
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // 
            // generarCódigosDeBarraToolStripMenuItem
            // 
            this.generarCódigosDeBarraToolStripMenuItem.Name = "generarCódigosDeBarraToolStripMenuItem";
            this.generarCódigosDeBarraToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.generarCódigosDeBarraToolStripMenuItem.Text = "Generar Códigos de Barra";
            this.generarCódigosDeBarraToolStripMenuItem.Click += new System.EventHandler(this.generarCódigosDeBarraToolStripMenuItem_Click);
            // 
            // frmMantenimientoProductos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(732, 434);
            this.Controls.Add(this.btnEliminar);
            this.Controls.Add(this.btnSeleccionarTodo);
            this.Controls.Add(this.btnMover);
            this.Controls.Add(this.btnDesSeleccionarTodo);
            this.Controls.Add(this.grdProductos);
            this.Controls.Add(this.tvwClasificacion);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Name = "frmMantenimientoProductos";
            this.TabText = "Mantenimiento/Productos";
            this.Text = "Mantenimiento/Productos";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdProductos)).EndInit();
            this.contextMenuTvw.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
