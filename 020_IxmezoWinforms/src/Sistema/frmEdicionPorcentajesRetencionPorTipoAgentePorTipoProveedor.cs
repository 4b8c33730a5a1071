using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Sistema
{
    /// <summary>
    /// The IVA withholding concepts that apply to one withholding-agent type and one supplier type:
    /// the concepts checked when saving become the pair's set.
    /// </summary>
    public class frmEdicionPorcentajesRetencionPorTipoAgentePorTipoProveedor : Modal
    {
        private readonly int TipoAgenteRetencionId;
        private readonly int TipoProveedorId;
        private List<ConceptoRetencionIVA> _Conceptos = new List<ConceptoRetencionIVA>();

        private System.Windows.Forms.CheckedListBox lstConceptos;
        private Ixmezo.Winforms.Controles.Button btnGuardar;
        private Ixmezo.Winforms.Controles.Button btnCerrar;

        public frmEdicionPorcentajesRetencionPorTipoAgentePorTipoProveedor(int tipoAgenteRetencionId, int tipoProveedorId)
        {
            try
            {
                TipoAgenteRetencionId = tipoAgenteRetencionId;
                TipoProveedorId = tipoProveedorId;
                InitializeComponent();
                MostrarDatos();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void InitializeComponent()
        {
            this.lstConceptos = new System.Windows.Forms.CheckedListBox();
            this.btnGuardar = new Ixmezo.Winforms.Controles.Button();
            this.btnCerrar = new Ixmezo.Winforms.Controles.Button();
            this.SuspendLayout();
            // 
            // lstConceptos
            // 
            this.lstConceptos.CheckOnClick = true;
            this.lstConceptos.Location = new System.Drawing.Point(12, 12);
            this.lstConceptos.Name = "lstConceptos";
            this.lstConceptos.Size = new System.Drawing.Size(420, 244);
            this.lstConceptos.TabIndex = 0;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Location = new System.Drawing.Point(266, 266);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(80, 25);
            this.btnGuardar.TabIndex = 1;
            this.btnGuardar.Text = "&Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnCerrar
            // 
            this.btnCerrar.Location = new System.Drawing.Point(352, 266);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(80, 25);
            this.btnCerrar.TabIndex = 2;
            this.btnCerrar.Text = "&Cerrar";
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // frmEdicionPorcentajesRetencionPorTipoAgentePorTipoProveedor
            // 
            this.ClientSize = new System.Drawing.Size(444, 301);
            this.Controls.Add(this.lstConceptos);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.btnCerrar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmEdicionPorcentajesRetencionPorTipoAgentePorTipoProveedor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Porcentajes de retención del IVA por tipo de proveedor";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Lists every concept by code and checks those the pair holds.
        /// </summary>
        private void MostrarDatos()
        {
            _Conceptos = ConceptosRetencionIVA.Get().ConsultarOrdenCodigo();
            List<ConceptoRetencionIVA> asignados = ConceptosRetencionIVAPorTipoAgenteRetencionPorTipoProveedor.Get().Consultar(TipoAgenteRetencionId, TipoProveedorId);
            lstConceptos.Items.Clear();
            foreach (ConceptoRetencionIVA concepto in _Conceptos)
            {
                lstConceptos.Items.Add(concepto.Codigo + " - " + concepto.Nombre, asignados.Exists(a => a.ConceptoRetencionIVAId == concepto.ConceptoRetencionIVAId));
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                List<int> seleccionados = new List<int>();
                foreach (int indice in lstConceptos.CheckedIndices)
                {
                    seleccionados.Add(_Conceptos[indice].ConceptoRetencionIVAId);
                }
                ConceptosRetencionIVAPorTipoAgenteRetencionPorTipoProveedor.Get().Modificar(TipoAgenteRetencionId, TipoProveedorId, seleccionados);
                OkReturn = true;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
