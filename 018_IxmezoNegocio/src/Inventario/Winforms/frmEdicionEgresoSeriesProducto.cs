/*
 * A dialog that lets the user mark which serial numbers in a list passed in by the caller are
 * selected. The constructor binds that same list object to the grid through a BindingSource. The
 * per-row checkbox column, the "all" checkbox, the quantity button and the numeric-range dialog
 * all edit the Seleccionado flags on those items in place. Each bulk change is followed by
 * ResetBindings so the grid redraws. Aceptar sets OkReturn before closing, and ObtenerSeries hands
 * back the edited list.
 */
namespace Ixmezo.Negocio.Inventario.Winforms
{
    using Ixmezo;
    using Ixmezo.Clases;
    using Ixmezo.Entorno;
    using Ixmezo.Negocio;
    using Ixmezo.Negocio.Winforms;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;

    public class frmEdicionEgresoSeriesProducto : Ixmezo.Winforms.Formularios.Consulta
    {
        private System.Windows.Forms.CheckBox chkTodos;
        private Ixmezo.Winforms.Controles.Button btnCancelar;
        private Ixmezo.Negocio.Winforms.DataGridViewEdicion grdDetalle;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// The constructor replaces this empty list with the caller's list, so selections are made
        /// on the caller's objects.
        /// </summary>
        private System.Collections.Generic.List<DetalleSeriesProductos> _DetalleSeriesProductos = new List<DetalleSeriesProductos>();
        private Ixmezo.Winforms.Controles.Button btnAceptar;
        private string Titulo = null;
        private Ixmezo.Clases.ColumnaLock columnaLock1;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem mnuSeries;
        private System.Windows.Forms.ToolStripMenuItem mnuRangoNumerico;
        private Ixmezo.Winforms.Controles.NumericBox txtCantidad;
        private System.Windows.Forms.Label label1;
        private Ixmezo.Clases.ColumnaLock grcSerie;
        private System.Windows.Forms.DataGridViewCheckBoxColumn grcSeleccionado;
        private Ixmezo.Winforms.Controles.Button btnSeleccionar;
        private System.Windows.Forms.BindingSource _BindingSource = new System.Windows.Forms.BindingSource();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Only Aceptar sets this; closing through Cancelar leaves it false.
        /// </summary>
        private bool OkReturn = false;

        /// <summary>
        /// The list must be assigned before ConsultarDetalle binds it. Titulo is read afterwards,
        /// so it holds the count title rather than the designer text. Any exception is shown in a
        /// message box, and the form is still created.
        /// </summary>
        public frmEdicionEgresoSeriesProducto(List<DetalleSeriesProductos> detalleSeriesProductos)
        {
            try
            {
                this._DetalleSeriesProductos = detalleSeriesProductos;
                this.InitializeComponent();
                this.ConsultarDetalle();
                this.Titulo = this.Text;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Selects every list item whose Serie matches a generated serial, ignoring case. Matches
        /// are only ever set to true, and existing selections are never cleared. Duplicate serials
        /// in the list each add to the reported count.
        /// </summary>
        private void AgregarRango(string prefijo, double inicio, double fin, string sufijo)
        {
            int contador = 0;
            int seleccionadas = 0;
            for (double i = inicio; i <= fin; i += 1.0)
            {
                // Zero-pads to the digit count of fin. For example, prefijo "A", inicio 8, fin 12
                // and an empty sufijo give A08, A09, A10, A11 and A12.
                string serie = prefijo + i.ToString().PadLeft(fin.ToString().Length, '0') + sufijo;
                foreach (DetalleSeriesProductos productos in this._DetalleSeriesProductos)
                {
                    if (productos.Serie.ToUpper().Equals(serie.ToUpper()))
                    {
                        productos.Seleccionado = true;
                        seleccionadas++;
                    }
                }
                contador++;
            }
            this._BindingSource.ResetBindings(false);
            this.MostrarTitulo();
            MessageBox.Show(seleccionadas + " " + " series seleccionadas.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public List<DetalleSeriesProductos> ObtenerSeries()
        {
            return this._DetalleSeriesProductos;
        }

        private void MostrarTitulo()
        {
            // Shows the total number of items, not the number selected.
            this.Text = "Egreso de Series: (" + this._DetalleSeriesProductos.Count.ToString() + ")";
        }

        private void ConsultarDetalle()
        {
            this._BindingSource.DataSource = this._DetalleSeriesProductos;
            this.grdDetalle.DataSource = this._BindingSource;
            this.MostrarTitulo();
        }

        /// <summary>
        /// Clears every flag, then selects the first cantidad items in list order. With 5 items and
        /// cantidad 3, items 1 to 3 are selected. A cantidad of 0 or below selects none, and one
        /// above the count selects all.
        /// </summary>
        private void ConfigurarCantidad(int cantidad)
        {
            foreach (DetalleSeriesProductos productos in this._DetalleSeriesProductos)
            {
                productos.Seleccionado = false;
            }
            int posicion = 1;
            foreach (DetalleSeriesProductos detalle in this._DetalleSeriesProductos)
            {
                if (posicion <= cantidad)
                {
                    detalle.Seleccionado = true;
                }
                posicion++;
            }
            this._BindingSource.ResetBindings(false);
            this.MostrarTitulo();
        }

        private void btnSeleccionar_Click(object sender, EventArgs e)
        {
            // Empty or non-integer text is ignored, so the current selection is left as it is.
            int cantidad;
            if (int.TryParse(this.txtCantidad.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out cantidad))
            {
                this.ConfigurarCantidad(cantidad);
            }
        }

        private void txtCantidad_TextChanged(object sender, EventArgs e)
        {
        }

        private void mnuRangoNumerico_Click(object sender, EventArgs e)
        {
            // Needs a current row, because that row's Serie seeds the range dialog. The row index
            // maps straight to the list because the grid is bound directly to it and the serial
            // column is not sortable.
            if (this._DetalleSeriesProductos.Count <= 0 || this.grdDetalle.CurrentRow == null)
            {
                return;
            }
            frmEdicionRangoSeriesProductos productos = new
            frmEdicionRangoSeriesProductos(this._DetalleSeriesProductos, this._DetalleSeriesProductos[this.grdDetalle.CurrentRow.Index].Serie);
            productos.ShowDialog();
            // The range is applied only when the range dialog reports acceptance. The dialog is
            // disposed either way.
            if (productos.OkReturn)
            {
                this.AgregarRango(productos.Prefijo, productos.Inicio, productos.Fin, productos.Sufijo);
            }
            productos.Dispose();
        }

        private void chkTodos_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DetalleSeriesProductos productos in this._DetalleSeriesProductos)
            {
                // Sets every item to the checkbox state, overriding any per-row or range
                // selection.
                productos.Seleccionado = this.chkTodos.Checked;
            }
            this._BindingSource.ResetBindings(false);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // btnAceptar is the form's AcceptButton, so pressing Enter also runs this.
            this.OkReturn = true;
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only grcSerie (read-only, bound to Serie) and grcSeleccionado (editable, bound to
        /// Seleccionado) are added to the grid. Their DataPropertyName values must match the item
        /// properties.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle style = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle style2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdDetalle = new Ixmezo.Negocio.Winforms.DataGridViewEdicion();
            this.grcSerie = new Ixmezo.Clases.ColumnaLock();
            this.grcSeleccionado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnAceptar = new Ixmezo.Winforms.Controles.Button();
            this.btnCancelar = new Ixmezo.Winforms.Controles.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chkTodos = new System.Windows.Forms.CheckBox();
            this.columnaLock1 = new Ixmezo.Clases.ColumnaLock();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.mnuSeries = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRangoNumerico = new System.Windows.Forms.ToolStripMenuItem();
            this.txtCantidad = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.btnSeleccionar = new Ixmezo.Winforms.Controles.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.menuStrip.SuspendLayout();
            base.SuspendLayout();
            this.grdDetalle.AllowUserToAddRows = false;
            this.grdDetalle.AllowUserToDeleteRows = false;
            this.grdDetalle.AllowUserToResizeColumns = false;
            this.grdDetalle.AllowUserToResizeRows = false;
            this.grdDetalle.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grdDetalle.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grdDetalle.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.grdDetalle.BackgroundColor = SystemColors.ControlDarkDark;
            this.grdDetalle.BorderStyle = BorderStyle.None;
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Control;
            style.WrapMode = DataGridViewTriState.True;
            this.grdDetalle.ColumnHeadersDefaultCellStyle = style;
            this.grdDetalle.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDetalle.Columns.AddRange(new DataGridViewColumn[] { this.grcSerie, this.grcSeleccionado });
            this.grdDetalle.EditMode = DataGridViewEditMode.EditOnKeystroke;
            this.grdDetalle.GridColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.grdDetalle.ImeMode = ImeMode.On;
            this.grdDetalle.Location = new Point(-1, 0x58);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(0xff, 0xf1, 150);
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.grdDetalle.RowTemplate.Height = 0x16;
            this.grdDetalle.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new Size(0x1ec, 0xe7);
            this.grdDetalle.TabIndex = 0x53;
            this.grcSerie.DataPropertyName = "Serie";
            this.grcSerie.FillWeight = 200f;
            this.grcSerie.HeaderText = "Serie";
            this.grcSerie.Name = "grcSerie";
            this.grcSerie.ReadOnly = true;
            this.grcSerie.Resizable = DataGridViewTriState.True;
            this.grcSerie.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.grcSeleccionado.DataPropertyName = "Seleccionado";
            style2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style2.NullValue = "False";
            this.grcSeleccionado.DefaultCellStyle = style2;
            this.grcSeleccionado.FillWeight = 25f;
            this.grcSeleccionado.HeaderText = "";
            this.grcSeleccionado.Name = "grcSeleccionado";
            this.grcSeleccionado.Resizable = DataGridViewTriState.True;
            this.btnAceptar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnAceptar.Location = new Point(0x19d, 0x145);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new Size(0x46, 0x19);
            this.btnAceptar.TabIndex = 84;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.UseVisualStyleBackColor = true;
            this.btnAceptar.Click += new EventHandler(this.btnAceptar_Click);
            this.btnCancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancelar.DialogResult = DialogResult.Cancel;
            this.btnCancelar.Location = new Point(370, 0x25);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new Size(70, 0x19);
            this.btnCancelar.TabIndex = 85;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Visible = false;
            this.btnCancelar.Click += new EventHandler(this.btnCancelar_Click);
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label5.ForeColor = SystemColors.ControlText;
            this.label5.Location = new Point(0x1d, 0x27);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x6d, 13);
            this.label5.TabIndex = 0x5b;
            this.label5.Text = "Serie de Producto";
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label4.Location = new Point(0xa1, 0x48);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0, 13);
            this.label4.TabIndex = 90;
            this.label4.TextAlign = ContentAlignment.MiddleRight;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label3.Location = new Point(0x1a, 0x48);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0, 13);
            this.label3.TabIndex = 0x56;
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.ForeColor = SystemColors.ControlText;
            this.label2.Location = new Point(0x1d, 0x37);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x11c, 30);
            this.label2.TabIndex = 0x59;
            this.label2.Text = "Esta ventana le permitirá agregar/editar las series de los productos.";
            this.chkTodos.AutoSize = true;
            this.chkTodos.Location = new Point(0x1c8, 0x44);
            this.chkTodos.Name = "chkTodos";
            this.chkTodos.Size = new Size(15, 14);
            this.chkTodos.TabIndex = 0x62;
            this.chkTodos.UseVisualStyleBackColor = true;
            this.chkTodos.CheckedChanged += new EventHandler(this.chkTodos_CheckedChanged);
            this.columnaLock1.DataPropertyName = "Serie";
            this.columnaLock1.FillWeight = 200f;
            this.columnaLock1.HeaderText = "Serie";
            this.columnaLock1.Name = "columnaLock1";
            this.columnaLock1.ReadOnly = true;
            this.columnaLock1.Resizable = DataGridViewTriState.True;
            this.columnaLock1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.columnaLock1.Width = 0x135;
            this.pictureBox1.Image = Ixmezo.Negocio.Properties.Resources.Industria;
            this.pictureBox1.Location = new Point(10, 0x25);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(0x10, 0x10);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0x57;
            this.pictureBox1.TabStop = false;
            this.menuStrip.Items.AddRange(new ToolStripItem[] { this.mnuSeries });
            this.menuStrip.Location = new Point(5, 5);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new Size(0x1e1, 0x18);
            this.menuStrip.TabIndex = 100;
            this.menuStrip.Text = "menuStrip1";
            this.mnuSeries.DropDownItems.AddRange(new ToolStripItem[] { this.mnuRangoNumerico });
            this.mnuSeries.Name = "mnuSeries";
            this.mnuSeries.Size = new Size(0x31, 0x14);
            this.mnuSeries.Text = "&Series";
            this.mnuRangoNumerico.Name = "mnuRangoNumerico";
            this.mnuRangoNumerico.ShortcutKeys = Keys.R | Keys.Control;
            this.mnuRangoNumerico.Size = new Size(0xf3, 0x16);
            this.mnuRangoNumerico.Text = "Anadir Rango Numerico";
            this.mnuRangoNumerico.Click += new EventHandler(this.mnuRangoNumerico_Click);
            this.txtCantidad.AllowNegative = true;
            this.txtCantidad.AutoSelectText = true;
            this.txtCantidad.AutoTab = true;
            this.txtCantidad.EnterFocusColor = Color.White;
            this.txtCantidad.LeaveFocusColor = Color.White;
            this.txtCantidad.Location = new Point(0x42, 0x147);
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.NumericPrecision = 10;
            this.txtCantidad.NumericScaleOnFocus = 0;
            this.txtCantidad.NumericScaleOnLostFocus = 0;
            this.txtCantidad.NumericValue = 0M;
            this.txtCantidad.Size = new Size(0x3d, 20);
            this.txtCantidad.TabIndex = 101;
            this.txtCantidad.Text = "0";
            this.txtCantidad.TextAlign = HorizontalAlignment.Right;
            this.txtCantidad.ZeroIsValid = true;
            this.txtCantidad.TextChanged += new EventHandler(this.txtCantidad_TextChanged);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(8, 330);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x34, 13);
            this.label1.TabIndex = 0x66;
            this.label1.Text = "Cantidad:";
            this.btnSeleccionar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnSeleccionar.Location = new Point(0x85, 0x144);
            this.btnSeleccionar.Name = "btnSeleccionar";
            this.btnSeleccionar.Size = new Size(0x4f, 0x19);
            this.btnSeleccionar.TabIndex = 103;
            this.btnSeleccionar.Text = "&Seleccionar";
            this.btnSeleccionar.UseVisualStyleBackColor = true;
            this.btnSeleccionar.Click += new EventHandler(this.btnSeleccionar_Click);
            base.AcceptButton = this.btnAceptar;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnCancelar;
            base.ClientSize = new Size(0x1eb, 356);
            base.ControlBox = false;
            base.Controls.Add(this.btnSeleccionar);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.txtCantidad);
            base.Controls.Add(this.menuStrip);
            base.Controls.Add(this.chkTodos);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.pictureBox1);
            base.Controls.Add(this.btnCancelar);
            base.Controls.Add(this.btnAceptar);
            base.Controls.Add(this.grdDetalle);
            base.Name = "frmEdicionEgresoSeriesProducto";
            this.Text = "Series de otros egresos";
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
