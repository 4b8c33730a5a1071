/*
 * Shows rice tolerance sets in a read-only grid and returns the id of the chosen one. The public
 * constructor passes null, which makes the protected constructor load every set ordered by code;
 * subclasses pass their own list instead. Double-click and Aceptar share one handler. That handler
 * does nothing when no row is current or Aceptar is hidden, so a subclass that hides Aceptar turns
 * the form into a view only.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Entorno;

namespace Ixmezo.Winforms.Sistema
{
    /// <summary>
    /// Picks a set of rice tolerance values among all of them. ValReturn is the id of the set
    /// chosen.
    /// </summary>
    public class frmConsultaValoresToleranciaArrozPorTodos : Ixmezo.Winforms.Formularios.Modal
    {
        protected Ixmezo.Winforms.Controles.DataGridView grdValores;
        protected Ixmezo.Winforms.Controles.Button btnAceptar;
        private Ixmezo.Winforms.Controles.Button btnCancelar;

        public frmConsultaValoresToleranciaArrozPorTodos() : this(null)
        {
        }

        protected frmConsultaValoresToleranciaArrozPorTodos(List<ValorToleranciaArroz> valores)
        {
            InitializeComponent();
            try
            {
                grdValores.DataSource = valores ?? Negocio.Sistema.ValoresToleranciaArroz.Get().ConsultarOrdenCodigo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            if (grdValores.CurrentRow == null || !btnAceptar.Visible)
                return;
            // DataBoundItem is the ValorToleranciaArroz the row is bound to, so no index mapping
            // is needed.
            ValReturn = ((ValorToleranciaArroz)grdValores.CurrentRow.DataBoundItem).ValorToleranciaArrozId;
            OkReturn = true;
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.grdValores = new Ixmezo.Winforms.Controles.DataGridView();
            this.btnAceptar = new Ixmezo.Winforms.Controles.Button();
            this.btnCancelar = new Ixmezo.Winforms.Controles.Button();
            this.SuspendLayout();
            foreach (string columna in new[] { "Codigo", "Nombre", "Humedad", "Impurezas", "GranosRojos", "GranosVerdes", "Hongos", "DeterioroCalor", "GranosQuebrados", "GranosYesosos", "LibrasBulto" })
                this.grdValores.Columns.Add(new DataGridViewTextBoxColumn { Name = "grc" + columna, DataPropertyName = columna, HeaderText = columna });
            this.grdValores.Location = new System.Drawing.Point(12, 12);
            this.grdValores.Name = "grdValores";
            this.grdValores.ReadOnly = true;
            this.grdValores.Size = new System.Drawing.Size(760, 220);
            this.grdValores.CellDoubleClick += new DataGridViewCellEventHandler(this.btnAceptar_Click);
            this.btnAceptar.Location = new System.Drawing.Point(606, 240);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(80, 25);
            this.btnAceptar.Text = "&Aceptar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            this.btnCancelar.Location = new System.Drawing.Point(692, 240);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(80, 25);
            this.btnCancelar.Text = "&Cerrar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            this.ClientSize = new System.Drawing.Size(784, 277);
            this.Controls.Add(this.grdValores);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.btnCancelar);
            this.Name = "frmConsultaValoresToleranciaArroz";
            this.Text = "Valores de tolerancia de arroz";
            this.ResumeLayout(false);
        }
    }
}
