/*
 * Loads one weighbridge ticket by its id into read-only fields and a detail grid, and lets the
 * user print, annul or restore it. The constructor builds the controls and then calls
 * MostrarDatos. Any failure while loading shows a message, and fields not reached stay blank.
 * Annul and restore each open their own modal form. When that form reports success, OkReturn is
 * set and the data is reloaded, so the state text and the choice of visible button follow the
 * ticket's new state.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Reportes;

namespace Ixmezo.Winforms.Inventario
{
    /// <summary>
    /// Shows a weighbridge ticket: its weighings, net weight, discounts and total, and prints,
    /// annuls or restores it.
    /// </summary>
    public class frmConsultaPesoBascula : Ixmezo.Winforms.Formularios.Modal
    {
        /// <summary>
        /// Fixed at construction. Loading, printing, annulling and restoring all use this id.
        /// </summary>
        private readonly int PesoBasculaId;

        private Ixmezo.Winforms.Controles.TextBox txtNumero;
        private Ixmezo.Winforms.Controles.TextBox txtFechaEmision;
        private Ixmezo.Winforms.Controles.TextBox txtEstado;
        private Ixmezo.Winforms.Controles.TextBox txtTercero;
        private Ixmezo.Winforms.Controles.TextBox txtProducto;
        private Ixmezo.Winforms.Controles.TextBox txtPlaca;
        private Ixmezo.Winforms.Controles.TextBox txtPesoBruto;
        private Ixmezo.Winforms.Controles.TextBox txtTara;
        private Ixmezo.Winforms.Controles.TextBox txtPesoNeto;
        private Ixmezo.Winforms.Controles.TextBox txtQuintales;
        private Ixmezo.Winforms.Controles.TextBox txtTotalQuintales;
        private Ixmezo.Winforms.Controles.TextBox txtTotal;
        private Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        private Ixmezo.Winforms.Controles.Button btnImprimir;
        private Ixmezo.Winforms.Controles.Button btnAnular;
        private Ixmezo.Winforms.Controles.Button btnRestaurar;
        private Ixmezo.Winforms.Controles.Button btnCerrar;

        public frmConsultaPesoBascula(int pesoBasculaId)
        {
            // Set before MostrarDatos runs, because it reads this id.
            PesoBasculaId = pesoBasculaId;
            // Controls must exist before MostrarDatos writes into them.
            InitializeComponent();
            MostrarDatos();
        }

        private void MostrarDatos()
        {
            try
            {
                // Consultar returns a list and only its first item is used. An empty list throws,
                // and the catch shows the message with only the fields set so far filled.
                PesoBascula peso = Negocio.Inventario.PesosBascula.Get().Consultar(PesoBasculaId)[0];
                txtNumero.Text = peso.Serie + "-" + peso.Numero;
                txtFechaEmision.Text = peso.FechaEmision.ToShortDateString();
                // An annulled ticket shows "ANULADO". Any other state shows the movement type.
                txtEstado.Text = peso.EstadoDocumentoId == (int)Constantes.ESTADO_DOCUMENTO.ANULADO ? "ANULADO" : peso.TipoMovimiento;
                txtTercero.Text = Negocio.Sistema.Terceros.Get().Consultar(peso.TerceroId)[0].Nombre;
                txtProducto.Text = Negocio.Sistema.Productos.Get().Consultar(peso.ProductoId)[0].Nombre;
                txtPlaca.Text = peso.Placa;
                txtPesoBruto.Text = peso.PesoBruto.ToString("N2");
                txtTara.Text = peso.Tara.ToString("N2");
                txtPesoNeto.Text = peso.PesoNeto.ToString("N2");
                txtQuintales.Text = peso.Quintales.ToString("N2");
                txtTotalQuintales.Text = peso.TotalQuintales.ToString("N2");
                txtTotal.Text = peso.Total.ToString("N2");
                grdDetalle.DataSource = Negocio.Inventario.PesosBascula.Get().ConsultarDetalle(PesoBasculaId);
                // The annul and restore buttons share slot 1 in the layout, and one of them is
                // hidden.
                btnAnular.Visible = peso.EstadoDocumentoId != (int)Constantes.ESTADO_DOCUMENTO.ANULADO;
                btnRestaurar.Visible = !btnAnular.Visible;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            new frmImpresionComprobante((int)Constantes.DOCUMENTOS.INVENTARIO_PESO_BASCULA, PesoBasculaId).ShowDialog();
        }

        private void btnAnular_Click(object sender, EventArgs e)
        {
            frmAnulacionInventario frm = new frmAnulacionInventario((int)Constantes.DOCUMENTOS.INVENTARIO_PESO_BASCULA, PesoBasculaId);
            frm.ShowDialog();
            // Only a successful annulment marks this form as changed for its caller and reloads
            // the display.
            if (frm.OkReturn)
            {
                OkReturn = true;
                MostrarDatos();
            }
        }

        private void btnRestaurar_Click(object sender, EventArgs e)
        {
            frmRestauracionInventario frm = new frmRestauracionInventario((int)Constantes.DOCUMENTOS.INVENTARIO_PESO_BASCULA, PesoBasculaId);
            frm.ShowDialog();
            if (frm.OkReturn)
            {
                OkReturn = true;
                MostrarDatos();
            }
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private Ixmezo.Winforms.Controles.TextBox Campo(string titulo, int fila, int columna)
        {
            // Places the label and box on a grid of 26-pixel rows and 390-pixel columns. For
            // example, row 2, column 1 puts the label at (402, 67) and the box at (490, 64).
            this.Controls.Add(new Ixmezo.Winforms.Controles.Label { Text = titulo, AutoSize = true, Location = new System.Drawing.Point(12 + columna * 390, 15 + fila * 26) });
            Ixmezo.Winforms.Controles.TextBox campo = new Ixmezo.Winforms.Controles.TextBox { ReadOnly = true, Location = new System.Drawing.Point(100 + columna * 390, 12 + fila * 26), Size = new System.Drawing.Size(280, 20) };
            this.Controls.Add(campo);
            return campo;
        }

        private Ixmezo.Winforms.Controles.Button Boton(string nombre, string texto, int posicion, EventHandler click)
        {
            // Buttons sit in 86-pixel slots from x = 432. For example, slot 3 starts at 690 and
            // ends at 770, inside the 784-pixel client width.
            Ixmezo.Winforms.Controles.Button boton = new Ixmezo.Winforms.Controles.Button { Name = nombre, Text = texto, Location = new System.Drawing.Point(432 + posicion * 86, 430), Size = new System.Drawing.Size(80, 25) };
            boton.Click += click;
            this.Controls.Add(boton);
            return boton;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.txtNumero = Campo("Número:", 0, 0);
            this.txtFechaEmision = Campo("Fecha:", 1, 0);
            this.txtEstado = Campo("Movimiento:", 2, 0);
            this.txtTercero = Campo("Tercero:", 3, 0);
            this.txtProducto = Campo("Producto:", 4, 0);
            this.txtPlaca = Campo("Placa:", 5, 0);
            this.txtPesoBruto = Campo("Peso bruto:", 0, 1);
            this.txtTara = Campo("Tara:", 1, 1);
            this.txtPesoNeto = Campo("Peso neto:", 2, 1);
            this.txtQuintales = Campo("Quintales:", 3, 1);
            this.txtTotalQuintales = Campo("Total qq:", 4, 1);
            this.txtTotal = Campo("Total:", 5, 1);
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            foreach (string columna in new[] { "Indice", "PesoBruto", "Tara", "PesoNeto", "Libras", "Quintales" })
                this.grdDetalle.Columns.Add(new DataGridViewTextBoxColumn { Name = "grc" + columna, DataPropertyName = columna, HeaderText = columna });
            this.grdDetalle.Location = new System.Drawing.Point(12, 170);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.ReadOnly = true;
            this.grdDetalle.Size = new System.Drawing.Size(760, 250);
            this.Controls.Add(this.grdDetalle);
            this.btnImprimir = Boton("btnImprimir", "&Imprimir", 0, this.btnImprimir_Click);
            this.btnAnular = Boton("btnAnular", "&Anular", 1, this.btnAnular_Click);
            this.btnRestaurar = Boton("btnRestaurar", "&Restaurar", 1, this.btnRestaurar_Click);
            this.btnCerrar = Boton("btnCerrar", "&Cerrar", 3, this.btnCerrar_Click);
            this.ClientSize = new System.Drawing.Size(784, 467);
            this.Name = "frmConsultaPesoBascula";
            this.Text = "Peso de báscula";
            this.ResumeLayout(false);
        }
    }
}
