using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Sistema
{
    /// <summary>
    /// The VAT rates, by code; the ImpuestoValorAgregadoId of the one chosen is handed back in
    /// ValReturn.
    /// </summary>
    public class frmConsultaImpuestoValorAgregado : Modal
    {
        private List<ImpuestoValorAgregado> _ImpuestosValorAgregado = new List<ImpuestoValorAgregado>();
        private Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        private Ixmezo.Winforms.Controles.Button btnAceptar;
        private Ixmezo.Winforms.Controles.Button btnCancelar;

        public frmConsultaImpuestoValorAgregado()
        {
            try
            {
                InitializeComponent();
                _ImpuestosValorAgregado = Negocio.Sistema.ImpuestoValorAgreagado.Get().ConsultarOrdenCodigo();
                grdDetalle.DataSource = _ImpuestosValorAgregado;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void InitializeComponent()
        {
            grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            btnAceptar = new Ixmezo.Winforms.Controles.Button();
            btnCancelar = new Ixmezo.Winforms.Controles.Button();
            ((System.ComponentModel.ISupportInitialize)grdDetalle).BeginInit();
            SuspendLayout();
            grdDetalle.AutoGenerateColumns = false;
            grdDetalle.Columns.Add(Columna("Codigo", "Código"));
            grdDetalle.Columns.Add(Columna("Nombre", "Impuesto"));
            grdDetalle.Columns.Add(Columna("Porcentaje", "%"));
            grdDetalle.Location = new System.Drawing.Point(7, 8);
            grdDetalle.Name = "grdDetalle";
            grdDetalle.ReadOnly = true;
            grdDetalle.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdDetalle.Size = new System.Drawing.Size(400, 200);
            grdDetalle.CellDoubleClick += new DataGridViewCellEventHandler(grdDetalle_CellDoubleClick);
            btnAceptar.Location = new System.Drawing.Point(241, 216);
            btnAceptar.Size = new System.Drawing.Size(80, 25);
            btnAceptar.Text = "Aceptar";
            btnAceptar.Click += new EventHandler(btnAceptar_Click);
            btnCancelar.Location = new System.Drawing.Point(327, 216);
            btnCancelar.Size = new System.Drawing.Size(80, 25);
            btnCancelar.Text = "Cancelar";
            btnCancelar.Click += new EventHandler(btnCancelar_Click);
            ClientSize = new System.Drawing.Size(414, 249);
            Controls.Add(grdDetalle);
            Controls.Add(btnAceptar);
            Controls.Add(btnCancelar);
            CancelButton = btnCancelar;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "frmConsultaImpuestoValorAgregado";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Impuesto al valor agregado";
            ((System.ComponentModel.ISupportInitialize)grdDetalle).EndInit();
            ResumeLayout(false);
        }

        private static DataGridViewTextBoxColumn Columna(string propiedad, string titulo)
        {
            DataGridViewTextBoxColumn columna = new DataGridViewTextBoxColumn();
            columna.DataPropertyName = propiedad;
            columna.HeaderText = titulo;
            columna.Name = "grc" + propiedad;
            return columna;
        }

        private void Aceptar()
        {
            if (grdDetalle.CurrentRow == null)
            {
                MessageBox.Show("Seleccione un impuesto.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ValReturn = _ImpuestosValorAgregado[grdDetalle.CurrentRow.Index].ImpuestoValorAgregadoId;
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
