/*
 * Lists the farms of one supplier in a read-only grid and lets the user add, edit or delete them.
 * The constructor turns a third-party id into a supplier id and keeps it in TerceroProveedorId.
 * That id is reused by every later query and passed to the single-farm dialog. ConsultarDetalle
 * reloads _Finca and binds it as the grid source, so grid row N is list item N. Agregar, Modificar
 * and Eliminar call it again after a successful change, and errors are shown in message boxes
 * rather than thrown.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Formularios;
using Base = Ixmezo.Winforms.Formularios.Base;
using Button = Ixmezo.Winforms.Controles.Button;
using Label = Ixmezo.Winforms.Controles.Label;
using PictureBox = Ixmezo.Winforms.Controles.PictureBox;
using ToolStripMenuItem = Ixmezo.Winforms.Controles.ToolStripMenuItem;
using Modo = Ixmezo.Negocio.Sistema.Modo;

#endregion

namespace Ixmezo.Winforms.Farming
{
    public class frmEdicionFincas : Maestro
    {
        /// <summary>
        /// Bound as the grid's DataSource and replaced on every reload; Modificar, Eliminar and the
        /// double-click handler read it by the grid's current row index, which relies on rows and
        /// list items being in the same order.
        /// </summary>
        public List<Ixmezo.Clases.Finca> _Finca;
        private Label label2;
        private Button btnNuevo;
        private Label label1;
        private PictureBox pictureBox1;
        private Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        private ToolStripMenuItem tsiEliminar;
        private ToolStripMenuItem tsiModificar;
        private Ixmezo.Winforms.Controles.ContextMenuStrip contextMenuGrid;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn codigozon;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn nombrezon;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcZonaNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcCantonNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcParroquiaNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcRecintoNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNotas;
        private Label txtInfo;
        /// <summary>
        /// Stays 0 until the constructor resolves it from the first supplier record.
        /// </summary>
        private int TerceroProveedorId = 0;
        private System.ComponentModel.IContainer components = null;

        public frmEdicionFincas(int terceroId)
        {
            try
            {
                InitializeComponent();
                // Only the first supplier record for the third party is used; an empty result
                // throws on the next line and lands in the catch.
                var lstTerceroProveedor = Ixmezo.Negocio.Sistema.TerceroProveedor.Get().ConsultarIdTercero(terceroId);
                TerceroProveedorId = lstTerceroProveedor[0].TerceroProveedorId;
                ConsultarDetalle(TerceroProveedorId);

            }
            catch (Exception ex)
            {
                // Any constructor failure, including a third party with no supplier record, lands
                // here and leaves the Agregar button disabled, because adding needs a valid
                // supplier id.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // btnNuevo is still null if InitializeComponent itself threw before creating it.
                if (btnNuevo != null)
                {
                    btnNuevo.Enabled = false;
                }
            }
        }

        //Rellena el datagridview con detalles de las Fincas por tercero proveedor
        private void ConsultarDetalle(int terceroProveedorId)
        {
            try
            {
                // Replaces the whole list rather than editing it, so the grid always shows the
                // current stored state; with 3 farms the status label reads " 3 registro(s)
                // encontrados.".
                _Finca = FincaPorTerceroProveedor.Get().ConsultarPorTerceroProveedor(terceroProveedorId);
                grdDetalle.DataSource = _Finca;

                txtInfo.Text = " " + _Finca.Count + " registro(s) encontrados.";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Agregar()
        {
            try
            {
                // Agregar mode with FincaId 0 opens the dialog for a new farm under the current
                // supplier; the grid is reloaded only when the dialog returns OkReturn, so a
                // cancelled dialog costs no query.
                var f = new frmEdicionFinca(Modo.Agregar, TerceroProveedorId, 0);
                f.ShowDialog();

                if (f.OkReturn)
                {
                    ConsultarDetalle(TerceroProveedorId);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Modificar()
        {
            try
            {
                // Rejects an empty list or a row whose FincaId is not positive before any dialog
                // is opened.
                if (_Finca.Count <= 0 || (_Finca[grdDetalle.CurrentRow.Index].FincaId <= 0))
                {
                    MessageBox.Show("Seleccione un registro.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The FincaId of the selected row tells the dialog which farm to load in edit
                // mode.
                var f = new frmEdicionFinca(Modo.Editar, TerceroProveedorId, _Finca[grdDetalle.CurrentRow.Index].FincaId);
                f.ShowDialog();

                if (f.OkReturn)
                {
                    ConsultarDetalle(TerceroProveedorId);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Eliminar()
        {
            try
            {
                if (_Finca.Count <= 0 || (_Finca[grdDetalle.CurrentRow.Index].FincaId <= 0))
                {
                    MessageBox.Show("Seleccione un registro.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Reads the farm again by id, takes the first match and deletes it by the id of
                // that record; the reload afterwards drops the row from the grid.
                var formulario = Fincas.Get().Consultar(_Finca[grdDetalle.CurrentRow.Index].FincaId)[0];
                Fincas.Get().Eliminar(formulario.FincaId);
                formulario = null;

                MessageBox.Show("Registro borrado satisfactoriamente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ConsultarDetalle(TerceroProveedorId);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Imprimir()
        {
        }

        #region cONTROLES

        #region DATAGRIDVIEW


        //seleccionar registro donde dio clic derecho y no solo click izquierdo
        private void grdDetalle_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            // RowIndex is -1 for the column header, which has no record to select.
            if (e.RowIndex < 0)
            {
                return;
            }

            // Right-clicking does not move the selection by itself, so the clicked row is made
            // current here; the menu actions then act on that row through CurrentRow.
            grdDetalle.CurrentCell = grdDetalle.Rows[e.RowIndex].Cells[1];
            grdDetalle.Select();
        }


        //Abrir los detalles del formulario
        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click with data goes through the same path as the Modificar button and menu
            // item.
            if (_Finca.Count <= 0 || string.IsNullOrEmpty(_Finca[grdDetalle.CurrentRow.Index].FincaId.ToString()))
            {
                MessageBox.Show("Seleccione un registro.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
            {
                BtnModificarClick(this, null);
            }
        }

        //Opción del Context Menu Eliminar
        private void tsiEliminar_Click(object sender, EventArgs e)
        {
            Eliminar();
        }

        //Comprueba las filas del grid y activa y desactiva las opciones
        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {
            // Both menu items start disabled in InitializeComponent and are enabled only while the
            // list has rows.
            if (_Finca.Count > 0)
            {
                tsiEliminar.Enabled = true;
                tsiModificar.Enabled = true;
            }
            else
            {
                tsiEliminar.Enabled = false;
                tsiModificar.Enabled = false;
            }
        }



        #endregion


        private void btnNuevo_Click(object sender, EventArgs e)
        {
            Agregar();
        }

        private void BtnModificarClick(object sender, EventArgs e)
        {
            Modificar();
        }

        private void tsiModificar_Click(object sender, EventArgs e)
        {
            BtnModificarClick(this, null);
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            Imprimir();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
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
        /// Each grid column is bound through DataPropertyName to a Finca property: Codigo, Nombre,
        /// ZonaNombre, CantonNombre, ParroquiaNombre, RecintoNombre and Notas.
        /// </summary>
        private void InitializeComponent()
        {
            var estiloEncabezados = new DataGridViewCellStyle();
            var estiloCeldas = new DataGridViewCellStyle();
            contextMenuGrid = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            tsiModificar = new ToolStripMenuItem();
            tsiEliminar = new ToolStripMenuItem();
            grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            codigozon = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            nombrezon = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            grcZonaNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            grcCantonNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            grcParroquiaNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            grcRecintoNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            grcNotas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            pictureBox1 = new PictureBox();
            label1 = new Label();
            btnNuevo = new Button();
            label2 = new Label();
            txtInfo = new Label();
            contextMenuGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdDetalle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // contextMenuGrid
            // 
            contextMenuGrid.Items.AddRange(new ToolStripItem[] { tsiModificar, tsiEliminar });
            contextMenuGrid.Name = "contextMenuGrid";
            contextMenuGrid.Size = new Size(126, 48);
            // 
            // tsiModificar
            // 
            tsiModificar.Enabled = false;
            tsiModificar.Name = "tsiModificar";
            tsiModificar.Size = new Size(125, 22);
            tsiModificar.Text = "&Modificar";
            tsiModificar.Click += tsiModificar_Click;
            // 
            // tsiEliminar
            // 
            tsiEliminar.Enabled = false;
            tsiEliminar.Name = "tsiEliminar";
            tsiEliminar.Size = new Size(125, 22);
            tsiEliminar.Text = "&Eliminar";
            tsiEliminar.Click += tsiEliminar_Click;
            // 
            // grdDetalle
            // 
            grdDetalle.AllowUserToAddRows = false;
            grdDetalle.AllowUserToDeleteRows = false;
            grdDetalle.AllowUserToResizeColumns = false;
            grdDetalle.AllowUserToResizeRows = false;
            grdDetalle.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grdDetalle.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            grdDetalle.BackgroundColor = SystemColors.ControlDarkDark;
            grdDetalle.BorderStyle = BorderStyle.None;
            estiloEncabezados.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloEncabezados.BackColor = SystemColors.Control;
            estiloEncabezados.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            estiloEncabezados.ForeColor = SystemColors.WindowText;
            estiloEncabezados.SelectionBackColor = SystemColors.Highlight;
            estiloEncabezados.SelectionForeColor = SystemColors.HighlightText;
            estiloEncabezados.WrapMode = DataGridViewTriState.True;
            grdDetalle.ColumnHeadersDefaultCellStyle = estiloEncabezados;
            grdDetalle.ColumnHeadersHeight = 35;
            grdDetalle.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            grdDetalle.Columns.AddRange(new DataGridViewColumn[] { codigozon, nombrezon, grcZonaNombre, grcCantonNombre, grcParroquiaNombre, grcRecintoNombre, grcNotas });
            grdDetalle.ContextMenuStrip = contextMenuGrid;
            estiloCeldas.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloCeldas.BackColor = SystemColors.Window;
            estiloCeldas.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            estiloCeldas.ForeColor = SystemColors.ControlText;
            estiloCeldas.SelectionBackColor = SystemColors.Highlight;
            estiloCeldas.SelectionForeColor = SystemColors.HighlightText;
            estiloCeldas.WrapMode = DataGridViewTriState.False;
            grdDetalle.DefaultCellStyle = estiloCeldas;
            grdDetalle.GridColor = Color.FromArgb(224, 224, 224);
            grdDetalle.Location = new Point(0, 51);
            grdDetalle.MultiSelect = false;
            grdDetalle.Name = "grdDetalle";
            grdDetalle.ReadOnly = true;
            grdDetalle.RowHeadersVisible = false;
            grdDetalle.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(255, 241, 150);
            grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            grdDetalle.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdDetalle.Size = new Size(781, 223);
            grdDetalle.TabIndex = 2;
            grdDetalle.CellContextMenuStripNeeded += grdDetalle_CellContextMenuStripNeeded;
            grdDetalle.CellDoubleClick += grdDetalle_CellDoubleClick;
            grdDetalle.SelectionChanged += grdDetalle_SelectionChanged;
            // 
            // codigozon
            // 
            codigozon.DataPropertyName = "Codigo";
            codigozon.FillWeight = 20F;
            codigozon.HeaderText = "Código";
            codigozon.Name = "codigozon";
            codigozon.ReadOnly = true;
            codigozon.SortMode = DataGridViewColumnSortMode.NotSortable;
            codigozon.Width = 46;
            // 
            // nombrezon
            // 
            nombrezon.DataPropertyName = "Nombre";
            nombrezon.HeaderText = "Nombre";
            nombrezon.Name = "nombrezon";
            nombrezon.ReadOnly = true;
            nombrezon.SortMode = DataGridViewColumnSortMode.NotSortable;
            nombrezon.Width = 50;
            // 
            // grcZonaNombre
            // 
            grcZonaNombre.DataPropertyName = "ZonaNombre";
            grcZonaNombre.HeaderText = "Zona";
            grcZonaNombre.Name = "grcZonaNombre";
            grcZonaNombre.ReadOnly = true;
            grcZonaNombre.Width = 57;
            // 
            // grcCantonNombre
            // 
            grcCantonNombre.DataPropertyName = "CantonNombre";
            grcCantonNombre.HeaderText = "Cantón";
            grcCantonNombre.Name = "grcCantonNombre";
            grcCantonNombre.ReadOnly = true;
            grcCantonNombre.Width = 66;
            // 
            // grcParroquiaNombre
            // 
            grcParroquiaNombre.DataPropertyName = "ParroquiaNombre";
            grcParroquiaNombre.HeaderText = "Parroquia";
            grcParroquiaNombre.Name = "grcParroquiaNombre";
            grcParroquiaNombre.ReadOnly = true;
            grcParroquiaNombre.Width = 77;
            // 
            // grcRecintoNombre
            // 
            grcRecintoNombre.DataPropertyName = "RecintoNombre";
            grcRecintoNombre.HeaderText = "Recinto";
            grcRecintoNombre.Name = "grcRecintoNombre";
            grcRecintoNombre.ReadOnly = true;
            grcRecintoNombre.Width = 69;
            // 
            // grcNotas
            // 
            grcNotas.DataPropertyName = "Notas";
            grcNotas.HeaderText = "Notas";
            grcNotas.Name = "grcNotas";
            grcNotas.ReadOnly = true;
            grcNotas.Width = 60;
            // 
            // pictureBox1
            // 
            pictureBox1.Image = Properties.Resources.Industria;
            pictureBox1.Location = new Point(8, 14);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(16, 16);
            pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox1.TabIndex = 15;
            pictureBox1.TabStop = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.Location = new Point(29, 17);
            label1.Name = "label1";
            label1.Size = new Size(44, 13);
            label1.TabIndex = 16;
            label1.Text = "Fincas";
            // 
            // btnNuevo
            // 
            btnNuevo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnNuevo.Location = new Point(8, 300);
            btnNuevo.Name = "btnNuevo";
            btnNuevo.Size = new Size(90, 25);
            btnNuevo.TabIndex = 12;
            btnNuevo.Text = "&Agregar";
            btnNuevo.TextImageRelation = TextImageRelation.ImageAboveText;
            btnNuevo.UseVisualStyleBackColor = true;
            btnNuevo.Click += btnNuevo_Click;
            // 
            // label2
            // 
            label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.Location = new Point(29, 32);
            label2.Name = "label2";
            label2.Size = new Size(401, 16);
            label2.TabIndex = 17;
            label2.Text = "Esta opción le permite agregar/editar las fincas por proveedor.";
            // 
            // txtInfo
            // 
            txtInfo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtInfo.BackColor = SystemColors.Info;
            txtInfo.BorderStyle = BorderStyle.Fixed3D;
            txtInfo.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtInfo.ForeColor = Color.Black;
            txtInfo.Location = new Point(0, 275);
            txtInfo.Name = "txtInfo";
            txtInfo.Size = new Size(781, 20);
            txtInfo.TabIndex = 220;
            txtInfo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frmEdicionFincas
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(779, 333);
            Controls.Add(txtInfo);
            Controls.Add(pictureBox1);
            Controls.Add(grdDetalle);
            Controls.Add(label1);
            Controls.Add(btnNuevo);
            Controls.Add(label2);
            Name = "frmEdicionFincas";
            TabText = "Fincas";
            Text = "Fincas";
            contextMenuGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grdDetalle).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
