using System;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Formularios;
using DatosEntregaTerceroCliente = Ixmezo.Clases.DatosEntregaTerceroCliente;

namespace Ixmezo.Winforms.Sistema
{
    /// <summary>
    /// One delivery address of a customer: distribution area by province and canton, address,
    /// phones, reference and location. Opened with a TerceroId, it starts from that party's address
    /// and phones. It hands the row back in ValReturn.
    /// </summary>
    public class frmEdicionDatoEntregaTerceroCliente : Modal
    {
        private Ixmezo.Winforms.Controles.ComboBox cboProvincias;
        private Ixmezo.Winforms.Controles.ComboBox cboCantones;
        private Ixmezo.Winforms.Controles.ComboBox cboAreasDistribucionEntrega;
        private Ixmezo.Winforms.Controles.TextBox txtDireccion;
        private Ixmezo.Winforms.Controles.TextBox txtTelefonos;
        private Ixmezo.Winforms.Controles.TextBox txtReferencia;
        private Ixmezo.Winforms.Controles.TextBox txtUbicacion;
        private Ixmezo.Winforms.Controles.Button btnAceptar;
        private Ixmezo.Winforms.Controles.Button btnCerrar;

        public frmEdicionDatoEntregaTerceroCliente()
        {
            try
            {
                InitializeComponent();
                cboProvincias.DataSource = Negocio.Sistema.Provincias.Get().ConsultarOrdenNombre();
                cboProvincias.DisplayMember = "Nombre";
                cboProvincias.ValueMember = "ProvinciaId";
                cboProvincias.SelectedIndexChanged += new EventHandler(cboProvincias_SelectedIndexChanged);
                cboCantones.SelectedIndexChanged += new EventHandler(cboCantones_SelectedIndexChanged);
                cboProvincias_SelectedIndexChanged(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public frmEdicionDatoEntregaTerceroCliente(int terceroId) : this()
        {
            try
            {
                foreach (Tercero tercero in Negocio.Sistema.Terceros.Get().Consultar(terceroId))
                {
                    txtDireccion.Text = tercero.Direccion;
                    txtTelefonos.Text = tercero.Telefonos;
                    cboProvincias.SelectedValue = tercero.ProvinciaId;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void InitializeComponent()
        {
            this.cboProvincias = new Ixmezo.Winforms.Controles.ComboBox();
            this.cboCantones = new Ixmezo.Winforms.Controles.ComboBox();
            this.cboAreasDistribucionEntrega = new Ixmezo.Winforms.Controles.ComboBox();
            this.txtDireccion = new Ixmezo.Winforms.Controles.TextBox();
            this.txtTelefonos = new Ixmezo.Winforms.Controles.TextBox();
            this.txtReferencia = new Ixmezo.Winforms.Controles.TextBox();
            this.txtUbicacion = new Ixmezo.Winforms.Controles.TextBox();
            this.btnAceptar = new Ixmezo.Winforms.Controles.Button();
            this.btnCerrar = new Ixmezo.Winforms.Controles.Button();
            this.SuspendLayout();
            string[] etiquetas = { "Provincia:", "Cantón:", "Área de entrega:", "Dirección:", "Teléfonos:", "Referencia:", "Ubicación:" };
            System.Windows.Forms.Control[] campos = { cboProvincias, cboCantones, cboAreasDistribucionEntrega, txtDireccion, txtTelefonos, txtReferencia, txtUbicacion };
            for (int i = 0; i < campos.Length; i++)
            {
                var etiqueta = new Ixmezo.Winforms.Controles.Label();
                etiqueta.AutoSize = true;
                etiqueta.Location = new System.Drawing.Point(12, 15 + i * 27);
                etiqueta.Text = etiquetas[i];
                campos[i].Location = new System.Drawing.Point(110, 12 + i * 27);
                campos[i].Size = new System.Drawing.Size(330, 21);
                campos[i].TabIndex = i;
                this.Controls.Add(etiqueta);
                this.Controls.Add(campos[i]);
            }
            this.cboProvincias.Name = "cboProvincias";
            this.cboProvincias.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCantones.Name = "cboCantones";
            this.cboCantones.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAreasDistribucionEntrega.Name = "cboAreasDistribucionEntrega";
            this.cboAreasDistribucionEntrega.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtDireccion.Name = "txtDireccion";
            this.txtTelefonos.Name = "txtTelefonos";
            this.txtReferencia.Name = "txtReferencia";
            this.txtUbicacion.Name = "txtUbicacion";
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(274, 205);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(80, 25);
            this.btnAceptar.TabIndex = 7;
            this.btnAceptar.Text = "&Aceptar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // btnCerrar
            // 
            this.btnCerrar.Location = new System.Drawing.Point(360, 205);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(80, 25);
            this.btnCerrar.TabIndex = 8;
            this.btnCerrar.Text = "&Cerrar";
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // frmEdicionDatoEntregaTerceroCliente
            // 
            this.ClientSize = new System.Drawing.Size(452, 242);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.btnCerrar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmEdicionDatoEntregaTerceroCliente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dato de entrega";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void cboProvincias_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cboCantones.DataSource = Negocio.Sistema.Cantones.Get().ConsultarPorProvincia(Convert.ToInt32(cboProvincias.SelectedValue));
                cboCantones.DisplayMember = "Nombre";
                cboCantones.ValueMember = "CantonId";
                cboCantones_SelectedIndexChanged(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cboCantones_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cboAreasDistribucionEntrega.DataSource = Negocio.Sistema.AreasDistribucionEntrega.Get().ConsultarOrdenNombre(Convert.ToInt32(cboCantones.SelectedValue));
                cboAreasDistribucionEntrega.DisplayMember = "Nombre";
                cboAreasDistribucionEntrega.ValueMember = "AreaDistribucionEntregaId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            var dato = new DatosEntregaTerceroCliente();
            dato.AreaDistribucionEntregaId = Convert.ToInt32(cboAreasDistribucionEntrega.SelectedValue);
            dato.AreaDistribucionEntregaNombre = cboAreasDistribucionEntrega.Text;
            dato.ProvinciaId = Convert.ToInt32(cboProvincias.SelectedValue);
            dato.ProvinciaNombre = cboProvincias.Text;
            dato.CantonId = Convert.ToInt32(cboCantones.SelectedValue);
            dato.CantonNombre = cboCantones.Text;
            dato.Direccion = txtDireccion.Text;
            dato.Telefonos = txtTelefonos.Text;
            dato.Referencia = txtReferencia.Text;
            dato.Ubicacion = txtUbicacion.Text;
            ValReturn = dato;
            OkReturn = true;
            Close();
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
