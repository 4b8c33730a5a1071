using System;
using System.Windows.Forms;
using Ixmezo.Entorno;

namespace Ixmezo.Winforms.Inventario
{
    /// <summary>
    /// Annuls one inventory document (other receipt 2, other issue 3, weighbridge ticket 67) with
    /// the reason typed; OkReturn tells the caller it was annulled.
    /// </summary>
    public class frmAnulacionInventario : Ixmezo.Winforms.Formularios.Modal
    {
        private readonly int DocumentoId;
        private readonly int ComprobanteId;

        private Ixmezo.Winforms.Controles.Label lblDocumento;
        private Ixmezo.Winforms.Controles.TextBox txtDocumento;
        private Ixmezo.Winforms.Controles.Label lblMotivo;
        private Ixmezo.Winforms.Controles.TextBox txtMotivo;
        private Ixmezo.Winforms.Controles.Button btnAnular;
        private Ixmezo.Winforms.Controles.Button btnCancelar;

        public frmAnulacionInventario(int documentoId, int comprobanteId)
        {
            DocumentoId = documentoId;
            ComprobanteId = comprobanteId;
            InitializeComponent();
            try
            {
                if (documentoId == (int)Constantes.DOCUMENTOS.INVENTARIO_OTROS_INGRESOS)
                {
                    Entidades.OtrosIngresos ingreso = Negocio.Inventario.OtrosIngresos.Get().Consultar(comprobanteId)[0];
                    txtDocumento.Text = "OTROS INGRESOS " + ingreso.Serie + "-" + ingreso.Numero;
                }
                if (documentoId == (int)Constantes.DOCUMENTOS.INVENTARIO_OTROS_EGRESOS)
                {
                    Entidades.OtrosEgresos egreso = Negocio.Inventario.OtrosEgresos.Get().Consultar(comprobanteId)[0];
                    txtDocumento.Text = "OTROS EGRESOS " + egreso.Serie + "-" + egreso.Numero;
                }
                if (documentoId == (int)Constantes.DOCUMENTOS.INVENTARIO_PESO_BASCULA)
                {
                    Entidades.PesoBascula peso = Negocio.Inventario.PesosBascula.Get().Consultar(comprobanteId)[0];
                    txtDocumento.Text = "PESO DE BASCULA " + peso.Serie + "-" + peso.Numero;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAnular_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("¿Desea anular este documento?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
                if (string.IsNullOrEmpty(txtMotivo.Text))
                {
                    MessageBox.Show("Ingrese un motivo de anulación...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtMotivo.Focus();
                    return;
                }

                if (DocumentoId == (int)Constantes.DOCUMENTOS.INVENTARIO_OTROS_INGRESOS)
                    Negocio.Inventario.OtrosIngresos.Get().Anular(ComprobanteId, txtMotivo.Text);
                if (DocumentoId == (int)Constantes.DOCUMENTOS.INVENTARIO_OTROS_EGRESOS)
                    Negocio.Inventario.OtrosEgresos.Get().Anular(ComprobanteId, txtMotivo.Text);
                if (DocumentoId == (int)Constantes.DOCUMENTOS.INVENTARIO_PESO_BASCULA)
                    Negocio.Inventario.PesosBascula.Get().Anular(ComprobanteId, txtMotivo.Text);

                MessageBox.Show("Documento anulado satisfactoriamente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                OkReturn = true;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.lblDocumento = new Ixmezo.Winforms.Controles.Label();
            this.txtDocumento = new Ixmezo.Winforms.Controles.TextBox();
            this.lblMotivo = new Ixmezo.Winforms.Controles.Label();
            this.txtMotivo = new Ixmezo.Winforms.Controles.TextBox();
            this.btnAnular = new Ixmezo.Winforms.Controles.Button();
            this.btnCancelar = new Ixmezo.Winforms.Controles.Button();
            this.SuspendLayout();
            this.lblDocumento.AutoSize = true;
            this.lblDocumento.Location = new System.Drawing.Point(12, 15);
            this.lblDocumento.Text = "Documento:";
            this.txtDocumento.Location = new System.Drawing.Point(90, 12);
            this.txtDocumento.Name = "txtDocumento";
            this.txtDocumento.ReadOnly = true;
            this.txtDocumento.Size = new System.Drawing.Size(300, 20);
            this.lblMotivo.AutoSize = true;
            this.lblMotivo.Location = new System.Drawing.Point(12, 41);
            this.lblMotivo.Text = "Motivo:";
            this.txtMotivo.Location = new System.Drawing.Point(90, 38);
            this.txtMotivo.Multiline = true;
            this.txtMotivo.Name = "txtMotivo";
            this.txtMotivo.Size = new System.Drawing.Size(300, 60);
            this.txtMotivo.TabIndex = 0;
            this.btnAnular.Location = new System.Drawing.Point(224, 108);
            this.btnAnular.Name = "btnAnular";
            this.btnAnular.Size = new System.Drawing.Size(80, 25);
            this.btnAnular.TabIndex = 1;
            this.btnAnular.Text = "&Anular";
            this.btnAnular.Click += new System.EventHandler(this.btnAnular_Click);
            this.btnCancelar.Location = new System.Drawing.Point(310, 108);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(80, 25);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            this.ClientSize = new System.Drawing.Size(402, 145);
            this.Controls.Add(this.lblDocumento);
            this.Controls.Add(this.txtDocumento);
            this.Controls.Add(this.lblMotivo);
            this.Controls.Add(this.txtMotivo);
            this.Controls.Add(this.btnAnular);
            this.Controls.Add(this.btnCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmAnulacionInventario";
            this.Text = "Anulación de documentos de inventario";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
