/*
 * Lists the companies the current login reaches and returns the row the user picks. Unless
 * incluirEmpresaActual is true, the company whose database is the session's own is skipped.
 * Aceptar, or a double-click on a cell, stores the selected Empresa in ValReturn and sets
 * OkReturn. Cancelar closes without setting either. The protected constructor only builds the
 * controls and leaves the grid unbound.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Entorno;

namespace Ixmezo.Winforms.Inventario
{
    /// <summary>
    /// Picks one of the companies the login reaches, with its database; the company of the
    /// session is listed only when asked. ValReturn is the Empresa chosen.
    /// </summary>
    public class frmConsultarEmpresas : Ixmezo.Winforms.Formularios.Modal
    {
        protected Ixmezo.Winforms.Controles.DataGridView grdEmpresas;
        private Ixmezo.Winforms.Controles.Button btnAceptar;
        private Ixmezo.Winforms.Controles.Button btnCancelar;

        public frmConsultarEmpresas(bool incluirEmpresaActual)
        {
            InitializeComponent();
            try
            {
                List<Empresa> empresas = new List<Empresa>();
                foreach (Ixmezo.Clases.Empresas empresa in Negocio.Sistema.Empresas.Get().ConsultarPorLogin())
                {
                    if (!incluirEmpresaActual && empresa.BaseDatos == Variables.BaseDatos)
                        continue;
                    // Copies the database name onto the Empresa, so the grid column and ValReturn
                    // both carry it.
                    empresa.Empresa.BaseDatos = empresa.BaseDatos;
                    empresas.Add(empresa.Empresa);
                }
                grdEmpresas.DataSource = empresas;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected frmConsultarEmpresas()
        {
            InitializeComponent();
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // With no current row, nothing is chosen and the form stays open.
            if (grdEmpresas.CurrentRow == null)
                return;
            ValReturn = (Empresa)grdEmpresas.CurrentRow.DataBoundItem;
            OkReturn = true;
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.grdEmpresas = new Ixmezo.Winforms.Controles.DataGridView();
            this.btnAceptar = new Ixmezo.Winforms.Controles.Button();
            this.btnCancelar = new Ixmezo.Winforms.Controles.Button();
            this.SuspendLayout();
            this.grdEmpresas.Columns.Add(new DataGridViewTextBoxColumn { Name = "grcIdentificacion", DataPropertyName = "Identificacion", HeaderText = "Identificación" });
            this.grdEmpresas.Columns.Add(new DataGridViewTextBoxColumn { Name = "grcNombreComercial", DataPropertyName = "NombreComercial", HeaderText = "Empresa" });
            this.grdEmpresas.Columns.Add(new DataGridViewTextBoxColumn { Name = "grcBaseDatos", DataPropertyName = "BaseDatos", HeaderText = "Base de datos" });
            this.grdEmpresas.Location = new System.Drawing.Point(12, 12);
            this.grdEmpresas.Name = "grdEmpresas";
            this.grdEmpresas.ReadOnly = true;
            this.grdEmpresas.Size = new System.Drawing.Size(460, 220);
            this.grdEmpresas.CellDoubleClick += new DataGridViewCellEventHandler(this.btnAceptar_Click);
            this.btnAceptar.Location = new System.Drawing.Point(306, 240);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(80, 25);
            this.btnAceptar.Text = "&Aceptar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            this.btnCancelar.Location = new System.Drawing.Point(392, 240);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(80, 25);
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            this.ClientSize = new System.Drawing.Size(484, 277);
            this.Controls.Add(this.grdEmpresas);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.btnCancelar);
            this.Name = "frmConsultarEmpresas";
            this.Text = "Empresas";
            this.ResumeLayout(false);
        }
    }
}
