/*
 * Lets a user browse products by line and class in a tree and mark which ones take part in
 * migration. CargarLineas fills the tree with lines as root nodes and classes as their children.
 * Each node is keyed by a prefixed id and carries the raw id in Tag. Selecting a node runs
 * SettingClasificacion, which records the line and class ids and reloads _Productos for that class
 * into the grid through a shared BindingSource. The select and deselect buttons rewrite the
 * Migracion flag on that list, and Guardar writes every product's flag back and reloads the class.
 * Search and barcode actions use the same list and rely on the grid rows keeping its order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Controles;
using System.Drawing;
using System.Linq;

namespace Ixmezo.Winforms.Sistema
{    
    public class frmMigracionProductos : Maestro
    {

        #region Constructores / Destructores
        public frmMigracionProductos()
        {
            // InitializeComponent must run first, because it creates tvwClasificacion, which
            // CargarLineas then fills.
            InitializeComponent();
            CargarLineas();
        }
        #endregion

        #region Propiedades
        /// <summary>
        /// Product list of the current class. The grid shows it through _BindingSource, and grid
        /// row indexes are used directly as indexes into this list.
        /// </summary>
        List<Producto>      _Productos = new List<Producto>();
        /// <summary>
        /// IdLinea and IdClase hold the ids of the selected tree node. IdClase stays 0 while a line
        /// (root node) is selected.
        /// </summary>
        int                 IdLinea = 0;
        int                 IdClase = 0;
        /// <summary>
        /// Records the selected level: "T" until a node is chosen, then "L" for a line or "C" for a
        /// class.
        /// </summary>
        string LineaClase = "T";

        System.Windows.Forms.ImageList img_lst_iconos;
        private Ixmezo.Winforms.Controles.Button btnSeleccionarTodo;
        private Ixmezo.Winforms.Controles.Button btnDesSeleccionarTodo;
        private Ixmezo.Winforms.Controles.Button btnMover;

        /// <summary>
        /// Set to false only while ConsultarProductos rebinds the grid, and set back to true
        /// afterwards.
        /// </summary>
        bool                SelectionChange = false;
        /// <summary>
        /// "C" is the normal state. In "M", the next node selection reassigns the flagged products
        /// to the newly selected class.
        /// </summary>
        string              Modo = "C";
        /// <summary>
        /// A single BindingSource is reused for every load, so ResetBindings can refresh the grid
        /// after _Productos is edited in place.
        /// </summary>
        BindingSource _BindingSource = new BindingSource();

        #endregion
        #region Metodos

        /// <summary>
        /// Rutina para Optener las clasificaciones
        /// </summary>
        void CargarLineas()
        {
            try
            {
                // Starts at -1 and is incremented before each Add, so it always equals the index
                // of the node just added. This relies on Nodes being cleared first.
                int NodoPadre = -1;
                tvwClasificacion.Nodes.Clear();

                List<LineaProducto> detalle = LineasProducto.Get().ConsultarOrdenNombre("Fisico");
                int I = 0;
                foreach (LineaProducto item in detalle)
                {
                    NodoPadre++;
                    // The type prefix gives a line and a class with the same id distinct keys.
                    // BuscarProducto finds class nodes by the class form of this key.
                    string Idx = "LineaProductoId_" + item.LineaProductoId.ToString();
                    tvwClasificacion.Nodes.Add(Idx, string.Format("{0} {1}", item.Codigo, item.Nombre));
                    //Se guarda en la propiedad Tag la PK de la tabla.
                    tvwClasificacion.Nodes[NodoPadre].Tag = item.LineaProductoId;
                    //LLeno las clases de la linea
                    CargarClases(tvwClasificacion.Nodes[NodoPadre], item);
                    I++;
                }

            }
            catch (Exception ex)
            {
                // A failure in the line loop stops loading further lines, but nodes already added
                // stay in the tree.
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rutina para cargar las clases por linea
        /// </summary>
        /// <param name="trw">Nodo de la linea</param>
        /// <param name="linea"></param>
        void CargarClases(TreeNode trw, LineaProducto linea)
        {
            try
            {
                // trw is the line node just created, so it has no children yet and NodoHijo
                // matches the index of each added class node.
                int NodoHijo = -1;
                int I = 0;
                List<ClaseProducto> detalle = ClasesProducto.Get().ConsultarPorLineaProducto(linea.LineaProductoId);

                foreach (ClaseProducto item in detalle)
                {
                    NodoHijo++;
                    string Idx = "ClaseProductoId_" + item.ClaseProductoId.ToString();
                    trw.Nodes.Add(Idx, string.Format("{0} {1}", item.Codigo, item.Nombre));
                    // Holds the class id that SettingClasificacion reads back through Tag.ToString
                    // when this node is selected.
                    trw.Nodes[NodoHijo].Tag = item.ClaseProductoId;
                    I++;
                }

            }
            catch (Exception ex)
            {
                // Errors are handled here, so a failure for one line's classes shows a message and
                // CargarLineas goes on with the next line.
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rutina para cargar los prodctos por clase.
        /// </summary>
        /// <param name="ClaseId"></param>
        void ConsultarProductos(int ClaseId)
        {
            try
            {
                // The returned list replaces _Productos, so any unsaved Migracion ticks from the
                // previously shown class are discarded.
                _Productos = Productos.Get().ConsultarPorClaseProducto(ClaseId);
                SelectionChange = false;
                _BindingSource.DataSource = _Productos;
                grdProductos.DataSource = _BindingSource;
                SelectionChange = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Eventos del form
        /// <summary>
        /// Runs on user selection, on right-click selection, and when BuscarProducto calls it
        /// directly with null event arguments, which is why e is not read.
        /// </summary>
        void tvwClasificacion_AfterSelect(object sender, TreeViewEventArgs e)
        {

            SettingClasificacion();
                    
        }

        private void SettingClasificacion()
        {
            try
            {
                bool MensajeMostrar = false;
                //Cargo las Ordenes del nivel seleccionado
                switch (tvwClasificacion.SelectedNode.Level)
                {
                    case 0:     //Linea seleccionada
                        IdLinea = Convert.ToInt32(tvwClasificacion.SelectedNode.Tag.ToString());
                        IdClase = 0;
                        LineaClase = "L";
                        break;
                    case 1:     //Clase seleccionada
                        // For a class node, the line id comes from its parent, because
                        // CargarClases adds class nodes only as direct children of a line node.
                        IdLinea = Convert.ToInt32(tvwClasificacion.SelectedNode.Parent.Tag.ToString());
                        IdClase = Convert.ToInt32(tvwClasificacion.SelectedNode.Tag.ToString());
                        LineaClase = "C";
                        break;
                }

                // Products flagged Seleccionado are moved to the selected class one call at a time
                // before the grid reloads. Modo then goes back to "C" so the move happens once. If
                // a call fails, the moves made before it stay done.
                if (Modo == "M")
                {

                    foreach (Producto productoItem in _Productos)
                    {
                        if (productoItem.Seleccionado)
                        {
                            Productos.Get().ModificarClaseProducto(productoItem.ProductoId, IdClase);
                        }
                    }
                    MensajeMostrar = true;
                    Modo = "C";
                }

                // The selection is cleared before rebinding so no row of the old list stays
                // selected.
                grdProductos.ClearSelection();
                //Ahora consulto los productos de la clase seleccionada.
                ConsultarProductos(IdClase); 
                // The three buttons are usable only when the class has products. With an empty
                // list they stay disabled, as they start in the designer.
                if(_Productos.Count > 0)
                {
                    btnSeleccionarTodo.Enabled = true;
                    btnDesSeleccionarTodo.Enabled = true;
                    btnMover.Enabled = true;
                }
                else
                {
                    btnSeleccionarTodo.Enabled = false;
                    btnDesSeleccionarTodo.Enabled = false;
                    btnMover.Enabled = false;
                }

                // The success message is shown after the reload, so the grid already displays the
                // selected class.
                if(MensajeMostrar)
                {
	                MessageBox.Show("Productos Actualizados satisfactoriamente...",
                                Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // Modo is reset here too, so a move that fails partway is not repeated on the next
                // selection.
                Modo = "C";
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void mnuBuscarProducto_Click(object sender, EventArgs e)
        {
            try
            {
                // The lookup dialog is opened with 0. When it is confirmed, ValReturn carries the
                // chosen product id, which is converted from its text.
                Negocio.Winforms.frmConsultaProducto form = new Negocio.Winforms.frmConsultaProducto(0);
                form.ShowDialog();
                if (form.OkReturn)
                {
                    BuscarProducto(Convert.ToInt32(form.ValReturn.ToString()));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BuscarProducto(int productoId)
        {
            try
            {
                // Only the first returned product is used. An empty result throws on [0], and the
                // catch shows the error message.
                List<Producto> _productos = Productos.Get().Consultar(productoId);
                string nodeSrc = null;
                // Builds the same key CargarClases gave the class node; for example, class 12
                // gives "ClaseProductoId_12". Find with true searches under every line node.
                int claseId = (int)_productos[0].ClaseProductoId;
                nodeSrc = "ClaseProductoId_" + claseId.ToString();
                TreeNode[] rootnode = tvwClasificacion.Nodes.Find(nodeSrc, true);
                // Find returns an empty array when no node matches, which leads to the not-found
                // message.
                if (rootnode != null && rootnode.Length != 0)
                {
                    tvwClasificacion.SelectedNode = rootnode[0];
                    // The handler is called directly so the grid is reloaded for that class even
                    // when assigning SelectedNode raised no AfterSelect because the node was
                    // already selected.
                    tvwClasificacion_AfterSelect(this, null);
                    //Selecciono el producto
                    int i = 0;
                    // The index counted over _Productos matches the grid row index because the
                    // grid is bound to that list in order. With MultiSelect off, setting
                    // CurrentCell moves the selection to that row.
                    foreach (Producto row in _Productos)
                    {
                        if (row.ProductoId == productoId)
                        {
                            grdProductos.CurrentCell = grdProductos.Rows[i].Cells[0];
                            grdProductos.Select();
                        }
                        i++;
                    }
                }
                else
                {
                    MessageBox.Show("Producto no encontrado.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Esto es para que el treeview selecciones el nodo donde se hizo clic en el botón derecho
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void tvwClasificacionNodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                // Only right clicks are handled, so the context menu's Buscar and barcode actions
                // apply to the node under the mouse. Selecting the node also raises AfterSelect,
                // which loads its products.
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    // Seleccionar el nodo
                    System.Windows.Forms.TreeView currentTreeView = (System.Windows.Forms.TreeView)sender;
                    currentTreeView.SelectedNode = e.Node;
                    currentTreeView.Select();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Salir de la pantalla
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void BtnSalirClick(object sender, EventArgs e)
        {
            Close();
        }
        #endregion


        private void btnSeleccionarTodo_Click(object sender, EventArgs e)
        {
            try
            {
                // The flag is set on every product of the loaded list, not only on visible or
                // selected rows. A value of 1 shows as ticked in the seleccionarprd column.
                if (btnSeleccionarTodo.Enabled.Equals(true))
                {
                    foreach (var productoItem in _Productos)
                    {
                        productoItem.Migracion = 1;
                    }
                }
                // Makes the grid re-read values changed in place on the objects; false means the
                // columns themselves are unchanged.
                _BindingSource.ResetBindings(false);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BtnMoverClick(object sender, EventArgs e)
        {
            try
            {
                Migracion();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnDesSeleccionarTodo_Click(object sender, EventArgs e)
        {
            try
            {
                if (btnDesSeleccionarTodo.Enabled.Equals(true))
                {
                    foreach (var productoItem in _Productos)
                    {
                        // 0 clears the tick in the bound checkbox column for every loaded product.
                        productoItem.Migracion = 0;
                    }
                }
                _BindingSource.ResetBindings(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Migracion()
        {
            try
            {
                // Each product's current Migracion value is written whether it is ticked or not,
                // so unticked products are saved as 0. For example, three products ticked 1, 0, 1
                // produce three calls with exactly those values.
                foreach (var item in _Productos)
                {
                    Productos.Get().ModificarMigracion(item.ProductoId, Convert.ToInt32(item.Migracion));
                }
                // Reloading the same class shows the values as they were stored by the writes.
                ConsultarProductos(IdClase);
	            MessageBox.Show("Operación realizada satisfactoriamente...",
	                    Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception ex)
            {
                // If a write fails, the products earlier in the loop are already saved and the
                // grid is not reloaded.
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void generarCódigosDeBarraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The product is picked from _Productos by the grid's current row index. A null
                // CurrentRow throws and is reported by the catch.
                if (_Productos.Count > 0)
                {
                    frmConsultaCodigoBarrasProducto form = new frmConsultaCodigoBarrasProducto(_Productos[grdProductos.CurrentRow.Index].ProductoId);
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private IContainer components = null;
        private Ixmezo.Winforms.Controles.PictureBox pictureBox1;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.DataGridView grdProductos;
        public Ixmezo.Winforms.Controles.TreeView tvwClasificacion;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem buscarToolStripMenuItem;
        private Ixmezo.Winforms.Controles.ContextMenuStrip contextMenuTvw;
        private System.Windows.Forms.ToolStripMenuItem generarCódigosDeBarraToolStripMenuItem;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn Column1;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn Column2;
        /// <summary>
        /// Bound to Migracion in InitializeComponent, so ticking a box edits the flag directly on
        /// the Producto objects in _Productos.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn seleccionarprd;
        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components created on the container, such as img_lst_iconos, are disposed only when
            // disposing is true.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base class then releases its own resources.
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms
        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMigracionProductos));
            this.pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.grdProductos = new Ixmezo.Winforms.Controles.DataGridView();
            this.tvwClasificacion = new Ixmezo.Winforms.Controles.TreeView();
            this.contextMenuTvw = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.buscarToolStripMenuItem = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.generarCódigosDeBarraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.img_lst_iconos = new System.Windows.Forms.ImageList(this.components);
            this.btnMover = new Ixmezo.Winforms.Controles.Button();
            this.btnDesSeleccionarTodo = new Ixmezo.Winforms.Controles.Button();
            this.btnSeleccionarTodo = new Ixmezo.Winforms.Controles.Button();
            this.Column1 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.Column2 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.seleccionarprd = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdProductos)).BeginInit();
            this.contextMenuTvw.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Ixmezo.Winforms.Properties.Resources.Industria;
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
            this.contextMenuTvw.Size = new System.Drawing.Size(209, 48);
            // 
            // buscarToolStripMenuItem
            // 
            this.buscarToolStripMenuItem.Name = "buscarToolStripMenuItem";
            this.buscarToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.buscarToolStripMenuItem.Text = "&Buscar";
            this.buscarToolStripMenuItem.Click += new System.EventHandler(this.mnuBuscarProducto_Click);
            // 
            // generarCódigosDeBarraToolStripMenuItem
            // 
            this.generarCódigosDeBarraToolStripMenuItem.Name = "generarCódigosDeBarraToolStripMenuItem";
            this.generarCódigosDeBarraToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.generarCódigosDeBarraToolStripMenuItem.Text = "Generar Códigos de Barra";
            this.generarCódigosDeBarraToolStripMenuItem.Click += new System.EventHandler(this.generarCódigosDeBarraToolStripMenuItem_Click);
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
            this.btnMover.Image = global::Ixmezo.Winforms.Properties.Resources.Diskette16;
            this.btnMover.Location = new System.Drawing.Point(642, 406);
            this.btnMover.Name = "btnMover";
            this.btnMover.Size = new System.Drawing.Size(80, 25);
            this.btnMover.TabIndex = 98;
            this.btnMover.Text = "&Guardar";
            this.btnMover.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnMover.UseVisualStyleBackColor = true;
            this.btnMover.Click += new System.EventHandler(this.BtnMoverClick);
            // 
            // btnDesSeleccionarTodo
            // 
            this.btnDesSeleccionarTodo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDesSeleccionarTodo.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnDesSeleccionarTodo.Enabled = false;
            this.btnDesSeleccionarTodo.Image = global::Ixmezo.Winforms.Properties.Resources.Deseleccionado;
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
            this.btnSeleccionarTodo.Image = global::Ixmezo.Winforms.Properties.Resources.Seleccionado;
            this.btnSeleccionarTodo.Location = new System.Drawing.Point(12, 406);
            this.btnSeleccionarTodo.Name = "btnSeleccionarTodo";
            this.btnSeleccionarTodo.Size = new System.Drawing.Size(116, 25);
            this.btnSeleccionarTodo.TabIndex = 101;
            this.btnSeleccionarTodo.Text = "&Seleccionar Todo";
            this.btnSeleccionarTodo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSeleccionarTodo.UseVisualStyleBackColor = true;
            this.btnSeleccionarTodo.Click += new System.EventHandler(this.btnSeleccionarTodo_Click);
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
            this.seleccionarprd.DataPropertyName = "Migracion";
            this.seleccionarprd.FillWeight = 30F;
            this.seleccionarprd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.seleccionarprd.HeaderText = "";
            this.seleccionarprd.Name = "seleccionarprd";
            this.seleccionarprd.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // frmMigracionProductos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(732, 434);
            this.Controls.Add(this.btnSeleccionarTodo);
            this.Controls.Add(this.btnMover);
            this.Controls.Add(this.btnDesSeleccionarTodo);
            this.Controls.Add(this.grdProductos);
            this.Controls.Add(this.tvwClasificacion);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Name = "frmMigracionProductos";
            this.TabText = "Migración/Productos";
            this.Text = "Migración/Productos";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdProductos)).EndInit();
            this.contextMenuTvw.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
