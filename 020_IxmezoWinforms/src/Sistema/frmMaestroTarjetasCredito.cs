/*
 * Lists credit cards in a read-only grid and lets the user add, edit or delete them.
 * ConsultarDetalle loads the cards ordered by code from the business layer, keeps them in
 * _TarjetasCredito and binds that list to the grid. Modificar and Eliminar depend on that binding,
 * since they turn the grid's current row index straight into a list index to get the
 * TarjetaCreditoId. Adding and editing open frmEdicionTarjetasCredito modally, and context-menu
 * items and double-click route to the same button handlers. Errors are caught and shown in message
 * boxes rather than propagated.
 */
namespace Ixmezo.Winforms.Sistema
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Ixmezo.Entidades;
    using Ixmezo.Entorno;
    using Ixmezo.Negocio.Sistema;
    using Ixmezo.Winforms.Controles;
    using Ixmezo.Winforms.Formularios;
    using Ixmezo.Winforms.Properties;

    public class frmMaestroTarjetasCredito : Maestro
    {
        private Ixmezo.Winforms.Controles.Button btnNuevo;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem tsiAgregar;
        private Ixmezo.Winforms.Controles.Button btnModificar;
        private Ixmezo.Winforms.Controles.Button btnImprimir;
        /// <summary>
        /// Bound as the grid's DataSource, so list index and grid row index match; both columns are
        /// NotSortable and users cannot add rows, which keeps that match.
        /// </summary>
        private List<TarjetaCredito> _TarjetasCredito = new List<TarjetaCredito>();
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.PictureBox pictureBox1;
        private Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem tsiEliminar;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem tsiModificar;
        private Ixmezo.Winforms.Controles.ContextMenuStrip contextMenuGrid;
        private IContainer components = null;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCodigo;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombre;

        public frmMaestroTarjetasCredito()
        {
            try
            {
                // Must run before ConsultarDetalle, which assigns to grdDetalle created here.
                this.InitializeComponent();
                this.ConsultarDetalle();
            }
            catch (Exception exception)
            {
                System.Windows.Forms.MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        public void ConsultarDetalle()
        {
            try
            {
                // If this call throws, the previous list stays in the field and remains bound to
                // the grid.
                this._TarjetasCredito = TarjetasCredito.Get().ConsultarOrdenCodigo();
                this.grdDetalle.DataSource = this._TarjetasCredito;
            }
            catch (Exception exception)
            {
                System.Windows.Forms.MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void Agregar()
        {
            try
            {
                frmEdicionTarjetasCredito credito = new frmEdicionTarjetasCredito(Ixmezo.Negocio.Sistema.Modo.Agregar, 0);
                credito.ShowDialog();
                // The grid reloads only when the editor reports OkReturn, so cancelling leaves it
                // unchanged.
                if (credito.OkReturn)
                {
                    this.ConsultarDetalle();
                }
            }
            catch (Exception exception)
            {
                System.Windows.Forms.MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void Modificar()
        {
            try
            {
                // An empty list means no row can be chosen, so the user is told to select one
                // instead.
                if (this._TarjetasCredito.Count <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("Seleccione un registro.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // The current row index is used as the list index, e.g. current row 2 gives
                    // _TarjetasCredito[2].TarjetaCreditoId.
                    frmEdicionTarjetasCredito credito = new frmEdicionTarjetasCredito(Ixmezo.Negocio.Sistema.Modo.Modificar, this._TarjetasCredito[this.grdDetalle.CurrentRow.Index].TarjetaCreditoId);
                    credito.ShowDialog();
                    if (credito.OkReturn)
                    {
                        this.ConsultarDetalle();
                    }
                }
            }
            catch (Exception exception)
            {
                System.Windows.Forms.MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void Imprimir()
        {
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            this.Eliminar();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            this.Imprimir();
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            this.Modificar();
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            this.Agregar();
        }

        /// <summary>
        /// Disposes the designer's component container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void Eliminar()
        {
            try
            {
                if (this._TarjetasCredito.Count <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("Seleccione un registro.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // Deletes at once in the business layer and then reloads; because
                    // ConsultarDetalle catches its own errors, only a failing Eliminar call keeps
                    // the success message from showing.
                    TarjetasCredito.Get().Eliminar(this._TarjetasCredito[this.grdDetalle.CurrentRow.Index].TarjetaCreditoId);
                    this.ConsultarDetalle();
                    System.Windows.Forms.MessageBox.Show("Registro borrado satisfactoriamente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception exception)
            {
                System.Windows.Forms.MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void grdDetalle_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            // Header cells report RowIndex -1 and have no data row to select.
            if (e.RowIndex < 0)
            {
                return;
            }
            // Moving the current cell to the right-clicked row makes the context menu's edit and
            // delete act on that row, not the previously selected one.
            this.grdDetalle.CurrentCell = this.grdDetalle.Rows[e.RowIndex].Cells[1];
            this.grdDetalle.Select();
        }

        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.btnModificar_Click(this, null);
        }

        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Enables by list count rather than by the actual selection; Agregar commands are
                // never disabled here.
                if (this._TarjetasCredito.Count > 0)
                {
                    this.btnModificar.Enabled = true;
                    this.btnImprimir.Enabled = true;
                    this.tsiEliminar.Enabled = true;
                    this.tsiModificar.Enabled = true;
                }
                else
                {
                    this.btnModificar.Enabled = false;
                    this.btnImprimir.Enabled = false;
                    this.tsiEliminar.Enabled = false;
                    this.tsiModificar.Enabled = false;
                }
            }
            catch (Exception exception)
            {
                System.Windows.Forms.MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Grid columns bind to the "codigo" and "nombre" properties of each TarjetaCredito, and
        /// the edit, delete and print commands start disabled until SelectionChanged enables them.
        /// </summary>
        private void InitializeComponent()
        {
            this.contextMenuGrid = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.tsiAgregar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.tsiModificar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.tsiEliminar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.grcCodigo = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombre = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.btnImprimir = new Ixmezo.Winforms.Controles.Button();
            this.btnModificar = new Ixmezo.Winforms.Controles.Button();
            this.btnNuevo = new Ixmezo.Winforms.Controles.Button();
            this.contextMenuGrid.SuspendLayout();
            ((ISupportInitialize) this.grdDetalle).BeginInit();
            ((ISupportInitialize) this.pictureBox1).BeginInit();
            base.SuspendLayout();
            this.contextMenuGrid.Items.AddRange(new ToolStripItem[] { this.tsiAgregar, this.tsiModificar, this.tsiEliminar });
            this.contextMenuGrid.Name = "contextMenuGrid";
            this.contextMenuGrid.Size = new Size(126, 70);
            this.tsiAgregar.Name = "tsiAgregar";
            this.tsiAgregar.Size = new Size(0x7d, 0x16);
            this.tsiAgregar.Text = "&Agregar";
            this.tsiAgregar.Click += new EventHandler(this.tsiAgregar_Click);
            this.tsiModificar.Enabled = false;
            this.tsiModificar.Name = "tsiModificar";
            this.tsiModificar.Size = new Size(0x7d, 0x16);
            this.tsiModificar.Text = "&Modificar";
            this.tsiModificar.Click += new EventHandler(this.tsiModificar_Click);
            this.tsiEliminar.Enabled = false;
            this.tsiEliminar.Name = "tsiEliminar";
            this.tsiEliminar.Size = new Size(0x7d, 0x16);
            this.tsiEliminar.Text = "&Eliminar";
            this.tsiEliminar.Click += new EventHandler(this.tsiEliminar_Click);
            this.grdDetalle.AllowUserToAddRows = false;
            this.grdDetalle.AllowUserToDeleteRows = false;
            this.grdDetalle.AllowUserToResizeColumns = false;
            this.grdDetalle.AllowUserToResizeRows = false;
            this.grdDetalle.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grdDetalle.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grdDetalle.BorderStyle = BorderStyle.None;
            this.grdDetalle.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDetalle.Columns.AddRange(new DataGridViewColumn[] { this.grcCodigo, this.grcNombre });
            this.grdDetalle.ContextMenuStrip = this.contextMenuGrid;
            this.grdDetalle.GridColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.grdDetalle.Location = new Point(0, 0x3d);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.ReadOnly = true;
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(0xff, 0xf1, 150);
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.grdDetalle.RowTemplate.Height = 0x16;
            this.grdDetalle.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalle.Size = new Size(0x24c, 0xe9);
            this.grdDetalle.TabIndex = 12;
            this.grdDetalle.CellContextMenuStripNeeded += new DataGridViewCellContextMenuStripNeededEventHandler(this.grdDetalle_CellContextMenuStripNeeded);
            this.grdDetalle.CellDoubleClick += new DataGridViewCellEventHandler(this.grdDetalle_CellDoubleClick);
            this.grdDetalle.SelectionChanged += new EventHandler(this.grdDetalle_SelectionChanged);
            this.grcCodigo.DataPropertyName = "codigo";
            this.grcCodigo.FillWeight = 25f;
            this.grcCodigo.HeaderText = "Cód.";
            this.grcCodigo.Name = "grcCodigo";
            this.grcCodigo.ReadOnly = true;
            this.grcCodigo.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.grcNombre.DataPropertyName = "nombre";
            this.grcNombre.HeaderText = "Nombre";
            this.grcNombre.Name = "grcNombre";
            this.grcNombre.ReadOnly = true;
            this.grcNombre.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.pictureBox1.Image = Resources.Industria;
            this.pictureBox1.Location = new Point(9, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(0x10, 0x10);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 15;
            this.pictureBox1.TabStop = false;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(0x1c, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x73, 13);
            this.label1.TabIndex = 0x10;
            this.label1.Text = "Tarjetas de Credito";
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(0x29, 0x20);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0xef, 0x1a);
            this.label2.TabIndex = 20;
            this.label2.Text = "Esta ventana le permite agregar/editar las tarjetas de crédito del sistema.";
            this.btnImprimir.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnImprimir.Enabled = false;
            this.btnImprimir.Image = Resources.Impresora;
            this.btnImprimir.Location = new Point(0x1fa, 10);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new Size(70, 0x2d);
            this.btnImprimir.TabIndex = 0x17;
            this.btnImprimir.Text = "&Imprimir";
            this.btnImprimir.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new EventHandler(this.btnImprimir_Click);
            this.btnModificar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnModificar.Enabled = false;
            this.btnModificar.Image = Resources.Pagina_Blanca_Texto;
            this.btnModificar.Location = new Point(430, 10);
            this.btnModificar.Name = "btnModificar";
            this.btnModificar.Size = new Size(70, 0x2d);
            this.btnModificar.TabIndex = 0x16;
            this.btnModificar.Text = "&Modificar";
            this.btnModificar.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnModificar.UseVisualStyleBackColor = true;
            this.btnModificar.Click += new EventHandler(this.btnModificar_Click);
            this.btnNuevo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnNuevo.Image = Resources.Pagina_Blanca;
            this.btnNuevo.Location = new Point(0x162, 10);
            this.btnNuevo.Name = "btnNuevo";
            this.btnNuevo.Size = new Size(70, 0x2d);
            this.btnNuevo.TabIndex = 0x15;
            this.btnNuevo.Text = "&Agregar";
            this.btnNuevo.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnNuevo.UseVisualStyleBackColor = true;
            this.btnNuevo.Click += new EventHandler(this.btnNuevo_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x24c, 0x127);
            base.Controls.Add(this.btnImprimir);
            base.Controls.Add(this.pictureBox1);
            base.Controls.Add(this.btnModificar);
            base.Controls.Add(this.btnNuevo);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.grdDetalle);
            base.Name = "frmMaestroTarjetasCredito";
            this.TabText = "Tarjetas de crédito";
            this.Text = "Tarjetas de crédito";
            this.contextMenuGrid.ResumeLayout(false);
            ((ISupportInitialize) this.grdDetalle).EndInit();
            ((ISupportInitialize) this.pictureBox1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Context-menu items reuse the button handlers, which ignore their sender and event
        /// arguments, so passing null is harmless.
        /// </summary>
        private void tsiAgregar_Click(object sender, EventArgs e)
        {
            this.btnNuevo_Click(this, null);
        }

        private void tsiEliminar_Click(object sender, EventArgs e)
        {
            this.btnEliminar_Click(this, e);
        }

        private void tsiModificar_Click(object sender, EventArgs e)
        {
            this.btnModificar_Click(this, e);
        }
    }
}
