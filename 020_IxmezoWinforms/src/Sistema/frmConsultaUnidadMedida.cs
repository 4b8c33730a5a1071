/*
 * Finds the units a product can be handled in and lets the user pick one. The constructor reads
 * the product's unit and resolves its basic unit: the unit itself when Basica is "S", otherwise
 * its UnidadMedidaBasicaId. It then loads every unit under that basic unit and puts the product's
 * own unit first if the query did not return it. The grid is bound to that same list, so Aceptar
 * maps the current row index straight back to an entry of _UnidadesMedida and returns its
 * UnidadMedidaId.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Sistema
{
    /// <summary>
    /// The units of measure a product can be handled in: its own unit and every unit of the same
    /// basic unit. The chosen UnidadMedidaId is handed back in ValReturn.
    /// </summary>
    public class frmConsultaUnidadMedida : Modal
    {
        /// <summary>
        /// Starts empty so there is a list even if loading fails. In that case the grid has no
        /// rows, and Aceptar stops at the null CurrentRow check.
        /// </summary>
        private List<UnidadMedida> _UnidadesMedida = new List<UnidadMedida>();
        private Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCodigo;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombre;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcFactor;
        private Ixmezo.Winforms.Controles.Button btnAceptar;
        private Ixmezo.Winforms.Controles.Button btnCancelar;

        public frmConsultaUnidadMedida(int productoId)
        {
            try
            {
                InitializeComponent();
                // Only the first match is used. An empty result throws here and ends in the catch
                // below.
                int unidadMedidaId = Negocio.Sistema.Productos.Get().Consultar(productoId)[0].UnidadMedidaId;
                UnidadMedida unidad = Negocio.Sistema.UnidadesMedida.Get().Consultar(unidadMedidaId)[0];
                // Example: a unit 7 with Basica "N" and basic unit 3 gives basicaId 3, and unit 3
                // itself, with Basica "S", also gives 3.
                int basicaId = "S".Equals(unidad.Basica) ? unidad.UnidadMedidaId : unidad.UnidadMedidaBasicaId;
                _UnidadesMedida = Negocio.Sistema.UnidadesMedida.Get().ConsultarPorUnidadBasica(basicaId);
                // Inserting at index 0 keeps the product's own unit on the first row when the
                // basic-unit query leaves it out.
                if (!_UnidadesMedida.Exists(u => u.UnidadMedidaId == unidad.UnidadMedidaId))
                {
                    _UnidadesMedida.Insert(0, unidad);
                }
                grdDetalle.DataSource = _UnidadesMedida;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void InitializeComponent()
        {
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.grcCodigo = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombre = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcFactor = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.btnAceptar = new Ixmezo.Winforms.Controles.Button();
            this.btnCancelar = new Ixmezo.Winforms.Controles.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.SuspendLayout();
            // 
            // grdDetalle
            // 
            this.grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcCodigo,
            this.grcNombre,
            this.grcFactor});
            this.grdDetalle.Location = new System.Drawing.Point(7, 8);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.ReadOnly = true;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalle.Size = new System.Drawing.Size(400, 200);
            this.grdDetalle.TabIndex = 0;
            this.grdDetalle.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellDoubleClick);
            // 
            // grcCodigo
            // 
            this.grcCodigo.DataPropertyName = "Codigo";
            this.grcCodigo.HeaderText = "Código";
            this.grcCodigo.Name = "grcCodigo";
            // 
            // grcNombre
            // 
            this.grcNombre.DataPropertyName = "Nombre";
            this.grcNombre.HeaderText = "Unidad";
            this.grcNombre.Name = "grcNombre";
            // 
            // grcFactor
            // 
            this.grcFactor.DataPropertyName = "Factor";
            this.grcFactor.HeaderText = "Factor";
            this.grcFactor.Name = "grcFactor";
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(241, 216);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(80, 25);
            this.btnAceptar.TabIndex = 1;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(327, 216);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(80, 25);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // frmConsultaUnidadMedida
            // 
            this.ClientSize = new System.Drawing.Size(414, 249);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.btnCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmConsultaUnidadMedida";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Unidades de medida";
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.ResumeLayout(false);
        }

        private void Aceptar()
        {
            if (grdDetalle.CurrentRow == null)
            {
                MessageBox.Show("Seleccione una unidad de medida.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ValReturn = _UnidadesMedida[grdDetalle.CurrentRow.Index].UnidadMedidaId;
            OkReturn = true;
            Close();
        }

        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Aceptar();
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
