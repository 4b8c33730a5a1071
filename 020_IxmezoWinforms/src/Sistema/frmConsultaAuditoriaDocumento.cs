using System;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Sistema
{
    /// <summary>
    /// The audit trail of one document: each state it took, when, by whom and why.
    /// </summary>
    public class frmConsultaAuditoriaDocumento : Modal
    {
        private Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcFecha;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombreEstadoDocumento;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombreUsuario;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombreEquipo;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcMotivo;
        private Ixmezo.Winforms.Controles.Button btnSalir;

        public frmConsultaAuditoriaDocumento(int documentoId, int comprobanteId)
        {
            try
            {
                InitializeComponent();
                grdDetalle.DataSource = Negocio.Sistema.AuditoriaDocumentos.Get().ConsultarPorComprobante(documentoId, comprobanteId);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void InitializeComponent()
        {
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.grcFecha = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombreEstadoDocumento = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombreUsuario = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombreEquipo = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcMotivo = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.btnSalir = new Ixmezo.Winforms.Controles.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.SuspendLayout();
            // 
            // grdDetalle
            // 
            this.grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcFecha,
            this.grcNombreEstadoDocumento,
            this.grcNombreUsuario,
            this.grcNombreEquipo,
            this.grcMotivo});
            this.grdDetalle.Location = new System.Drawing.Point(8, 8);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.ReadOnly = true;
            this.grdDetalle.Size = new System.Drawing.Size(620, 240);
            this.grdDetalle.TabIndex = 0;
            // 
            // grcFecha
            // 
            this.grcFecha.DataPropertyName = "Fecha";
            this.grcFecha.HeaderText = "Fecha";
            this.grcFecha.Name = "grcFecha";
            // 
            // grcNombreEstadoDocumento
            // 
            this.grcNombreEstadoDocumento.DataPropertyName = "NombreEstadoDocumento";
            this.grcNombreEstadoDocumento.HeaderText = "Estado";
            this.grcNombreEstadoDocumento.Name = "grcNombreEstadoDocumento";
            // 
            // grcNombreUsuario
            // 
            this.grcNombreUsuario.DataPropertyName = "NombreUsuario";
            this.grcNombreUsuario.HeaderText = "Usuario";
            this.grcNombreUsuario.Name = "grcNombreUsuario";
            // 
            // grcNombreEquipo
            // 
            this.grcNombreEquipo.DataPropertyName = "NombreEquipo";
            this.grcNombreEquipo.HeaderText = "Equipo";
            this.grcNombreEquipo.Name = "grcNombreEquipo";
            // 
            // grcMotivo
            // 
            this.grcMotivo.DataPropertyName = "Motivo";
            this.grcMotivo.HeaderText = "Motivo";
            this.grcMotivo.Name = "grcMotivo";
            // 
            // btnSalir
            // 
            this.btnSalir.Location = new System.Drawing.Point(548, 256);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(80, 25);
            this.btnSalir.TabIndex = 1;
            this.btnSalir.Text = "&Salir";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // frmConsultaAuditoriaDocumento
            // 
            this.ClientSize = new System.Drawing.Size(636, 289);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.btnSalir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmConsultaAuditoriaDocumento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Auditoría del documento";
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.ResumeLayout(false);
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
