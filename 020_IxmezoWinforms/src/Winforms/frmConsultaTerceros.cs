/*
 * Shows the list in a read-only grid that allows one row at a time and has fixed columns bound by
 * property name. A double click or Aceptar puts the list item at the current row's index in
 * ValReturn, sets OkReturn and closes the form. Cancelar closes the form without setting either
 * value. Grid rows must stay in list order, because the row index is used directly as the list
 * index.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Formularios;
using Tercero = Ixmezo.Entidades.Tercero;

namespace Ixmezo.Negocio.Winforms
{
    /// <summary>
    /// Chooses one of the establishments that the tax registry holds under one RUC. The chosen row
    /// is handed back in ValReturn.
    /// </summary>
    public class frmConsultaTerceros : Modal
    {
        private readonly List<Tercero> _Terceros;
        private Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        private Ixmezo.Winforms.Controles.Button btnAceptar;
        private Ixmezo.Winforms.Controles.Button btnCancelar;

        public frmConsultaTerceros(List<Tercero> terceros, TipoTercero tipo) : this(terceros)
        {
        }

        public frmConsultaTerceros(List<Tercero> terceros)
        {
            _Terceros = terceros;
            InitializeComponent();
            // The grid exists only after InitializeComponent, so it is bound here. With
            // AutoGenerateColumns off, only the five declared columns show.
            grdDetalle.DataSource = _Terceros;
        }

        private void InitializeComponent()
        {
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.btnAceptar = new Ixmezo.Winforms.Controles.Button();
            this.btnCancelar = new Ixmezo.Winforms.Controles.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.SuspendLayout();
            // 
            // grdDetalle
            // 
            this.grdDetalle.AllowUserToAddRows = false;
            this.grdDetalle.AllowUserToDeleteRows = false;
            this.grdDetalle.AutoGenerateColumns = false;
            this.grdDetalle.Columns.Add(Columna("Identificacion", "Identificación", 110));
            this.grdDetalle.Columns.Add(Columna("NumeroEstablecimiento", "Est.", 45));
            this.grdDetalle.Columns.Add(Columna("Nombre", "Nombre", 220));
            this.grdDetalle.Columns.Add(Columna("NombreComercial", "Nombre comercial", 180));
            this.grdDetalle.Columns.Add(Columna("Direccion", "Dirección", 200));
            this.grdDetalle.Location = new System.Drawing.Point(12, 12);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.ReadOnly = true;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalle.Size = new System.Drawing.Size(800, 260);
            this.grdDetalle.TabIndex = 0;
            this.grdDetalle.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellDoubleClick);
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(646, 282);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(80, 25);
            this.btnAceptar.TabIndex = 1;
            this.btnAceptar.Text = "&Aceptar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(732, 282);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(80, 25);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // frmConsultaTerceros
            // 
            this.ClientSize = new System.Drawing.Size(824, 319);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.btnCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmConsultaTerceros";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Establecimientos del contribuyente";
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Builds a text column bound to propiedad; for example, Columna("Nombre", "Nombre", 220)
        /// gives a 220 px column named grcNombre.
        /// </summary>
        private static System.Windows.Forms.DataGridViewTextBoxColumn Columna(string propiedad, string titulo, int ancho)
        {
            var columna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            columna.DataPropertyName = propiedad;
            columna.HeaderText = titulo;
            columna.Name = "grc" + propiedad;
            columna.Width = ancho;
            return columna;
        }

        private void Aceptar()
        {
            if (grdDetalle.CurrentRow == null)
            {
                MessageBox.Show("Seleccione un establecimiento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The row index matches the list position because the grid is bound straight to
            // _Terceros and AllowUserToAddRows is false, so no new-row placeholder shifts the
            // indices.
            ValReturn = _Terceros[grdDetalle.CurrentRow.Index];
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
