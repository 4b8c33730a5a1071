/*
 * Links an accounts-payable credit note to one of a supplier's open invoices. A supplier is found
 * by id, identification or name, which loads that supplier's unpaid invoices into the grid through
 * a BindingSource. The credit note is looked up by series and number, and its total is shown in
 * the read-only amount box. Saving checks the supplier, the amount, the invoice list and the note
 * total, then relates the note's id to the id of the invoice in the grid's current row and clears
 * the form. TerceroId, _Debitos and _NotaCredito are shared by these steps, so a supplier must be
 * chosen and a note found before saving succeeds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Negocio.CuentasPorPagar;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Reportes;
using Ixmezo.Clases;
using Ixmezo.Negocio.Compras;
using Tercero = Ixmezo.Entidades.Tercero;

namespace Ixmezo.Winforms.CuentasPorPagar
{
    public class frmRelacionarNotaCredito : Ixmezo.Winforms.Formularios.Edicion
    {
        /// <summary>
        /// Zero means no supplier is selected; Guardar refuses to save while this is zero or below,
        /// and a successful save sets it back to zero.
        /// </summary>
        private int TerceroId = 0;
        private int CompraId = 0;

        /// <summary>
        /// Open invoices of the selected supplier, bound to the grid. Guardar reads this list by
        /// the grid's current row index, which matches because every grid column is NotSortable.
        /// </summary>
        private List<DetalleDebitosCuentaPorPagar> _Debitos = new List<DetalleDebitosCuentaPorPagar>();

        /// <summary>
        /// Credit note being linked. It is replaced by a fresh instance when the note source
        /// changes and after each save, so an earlier lookup never carries over.
        /// </summary>
        private Ixmezo.Negocio.CuentasPorPagar.CuentaPorPagar _NotaCredito = new Ixmezo.Negocio.CuentasPorPagar.CuentaPorPagar();
        private BindingSource _BindingSource = new BindingSource();

        private bool Reemplazar = true;

        public frmRelacionarNotaCredito()
        {
            InitializeComponent();   
        }

        /// <summary>
        /// Looks up the note by series and number, passing the fixed code 28 as the first argument.
        /// A hit refreshes the amount and shows the view button. A miss resets the note's Retencion
        /// to a new Retencion(0), refreshes the amount and hides the button, so the view button
        /// stays hidden unless a note was found.
        /// </summary>
        private void Buscar(string serie, int numero)
        {
            try
            {
                if (_NotaCredito.Buscar(28, serie, numero))
                {
                    this.MostrarTotales();
                    btnVerDocumento.Visible = true;
                    MessageBox.Show("Retención encontrada satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    _NotaCredito.Retencion = new Retencion(0);
                    this.MostrarTotales();
                    btnVerDocumento.Visible = false;
                    MessageBox.Show("La Retención no fue encontrada.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Starts over with an empty note and locks the series and number boxes. While they are
        /// disabled, the Enter-key lookup in txtNumero cannot be triggered.
        /// </summary>
        private void ConfigurarOrigenRetencion()
        {
            try
            {
                _NotaCredito = new Ixmezo.Negocio.CuentasPorPagar.CuentaPorPagar();
                this.MostrarTotales();
                txtSerie.Enabled = false;
                txtNumero.Enabled = false;
                btnVerDocumento.Visible = false;
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// orden picks the search: 0 is by numeric id, 1 is by code, 2 is by identification and 3
        /// is by name. For order 0, Convert.ToInt32 throws on non-numeric text and the catch shows
        /// the message. Any other order leaves an empty new Tercero.
        /// </summary>
        public void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                Tercero tercero = new Tercero();
                switch (orden)
                {
                    case 0:
                        tercero = Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1:
                        tercero = Terceros.Get().BuscarCodigoLike(cadbus);
                        break;
                    case 2:
                        tercero = Terceros.Get().BuscarIdentificacionLike(cadbus);
                        break;
                    case 3:
                        tercero = Terceros.Get().BuscarNombreLike(cadbus);
                        break;
                }

                this.txtIdentificacion.Text = tercero.Identificacion;
                this.txtNombreProveedor.Text = tercero.Nombre;

                if (tercero != null)
                {
                    // Only a supplier with an id above zero replaces the invoice list. The grid is
                    // rebound to the new list, so rows from a previous supplier disappear.
                    if (tercero.TerceroId > 0)
                    {
                        this.TerceroId = tercero.TerceroId;
                        this._Debitos = Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagar.Get().ConsultarFacturasPorCancelar(this.TerceroId);
                        this._BindingSource.DataSource = this._Debitos;
                        this.grdDetalleDebitos.DataSource = this._BindingSource;
                    }
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Shows the note's Total as text using the current culture. Guardar later parses the same
        /// text back with Convert.ToDecimal.
        /// </summary>
        private void MostrarTotales()
        {
            try
            {
                this.txtMonto.Text = this._NotaCredito.Total.ToString();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void Guardar()
        {
            try
            {
                // Guardar
                string resp = MessageBox.Show("¿Desea guardar este documento?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1).ToString();

                // The dialog result is compared by its enum name, so only the No button cancels
                // the save.
                if (resp == "No")
                {
                    return;
                }

                if (this.TerceroId <= 0)
                {
                    MessageBox.Show("Seleccione un proveedor...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // A text that Convert.ToDecimal cannot parse throws, and the outer catch reports
                // it instead of this warning.
                if (string.IsNullOrEmpty(txtMonto.Text) || Convert.ToDecimal(txtMonto.Text.ToString()) <= 0)
                {
                    MessageBox.Show("Ingrese valores de la Nota de Crédito.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtMonto.Focus();
                    return;
                }

                if (this._Debitos.Count <= 0)
                {
                    MessageBox.Show("Seleccione una factura/débito...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Checked separately from the text box because the text may be edited, while the
                // note's own Total is what gets linked.
                if (this._NotaCredito.Total <= 0)
                {
                    MessageBox.Show("El monto de la nota de crédito debe ser mayor a cero...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                
                this._NotaCredito.TerceroId = this.TerceroId;
                this._NotaCredito.Retencion.TerceroId = this.TerceroId;
                this._NotaCredito.Monto = Convert.ToDecimal(this._NotaCredito.Monto);

                // The debit id is taken from _Debitos at the grid's current row index. With no
                // current row, the access throws and the catch shows the error, so nothing is
                // reset.
                Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagar.Get().RelacionarNotaCredito(this._NotaCredito.CuentaPorPagarId, this._Debitos[grdDetalleDebitos.CurrentRow.Index].CuentaPorPagarId);

                // Resetear
                this._Debitos.Clear();
                this.Reemplazar = true;
                // Clearing the list does not notify the grid by itself; ResetBindings makes the
                // now-empty list show.
                this._BindingSource.ResetBindings(false);
                // The linked note is replaced with an empty one, so its total is not shown or
                // linked again.
                this._NotaCredito = new Ixmezo.Negocio.CuentasPorPagar.CuentaPorPagar();
                this.MostrarTotales();
                this.txtIdentificacion.Text = null;
                this.txtNombreProveedor.Text = null;
                this.TerceroId = 0;
                // Restores the same series and number defaults that the designer sets, ready for
                // the next lookup.
                this.txtSerie.Text = "001001";
                this.txtNumero.Text = "0";
                this.txtMonto.Text = "0.00";
                this.txtIdentificacion.Focus();
                MessageBox.Show("Documento enlazado satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception x)
            {
                this.Reemplazar = true;
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Opens the print preview for the retention voucher document type with the given id. Any
        /// failure is replaced by one generic printing message, hiding the exception text.
        /// </summary>
        private void Imprimir(int retencionId)
        {
            try
            {
                // Imprimir
                frmImpresionComprobante frm = new frmImpresionComprobante((int)Constantes.DOCUMENTOS.COMPRAS_COMPROBANTE_RETENCION, retencionId);
                frm.ShowDialog();
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            this.Guardar();
        }

        /// <summary>
        /// A supplier picked in the lookup dialog is loaded by id (order 0). The dialog is disposed
        /// whether or not a choice was made.
        /// </summary>
        private void btnBuscarProveedor_Click(object sender, EventArgs e)
        {
            frmConsultaTercero frm = new frmConsultaTercero(0, null);
            frm.ShowDialog();
            
            if (frm.OkReturn)
            {
                this.BuscarTercero(frm.ValReturn.ToString(), 0);
            }
            frm.Dispose();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Enter searches the supplier by identification (order 2).
        /// </summary>
        private void txtIdentificacion_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    BuscarTercero(txtIdentificacion.Text, 2);
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Enables the grid so an invoice row can be chosen for the link.
        /// </summary>
        private void rbtCancelar_CheckedChanged(object sender, EventArgs e)
        {
            this.grdDetalleDebitos.Enabled = true;
        }

        private void rbtSoloRegistrar_CheckedChanged(object sender, EventArgs e)
        {
            this.grdDetalleDebitos.Enabled = false;
        }

        /// <summary>
        /// Enter searches the supplier by name (order 3).
        /// </summary>
        private void txtNombreProveedor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    BuscarTercero(txtNombreProveedor.Text, 3);
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Any change of invoice row discards the note's Retencion and refreshes the shown amount.
        /// </summary>
        private void grdDetalleDebitos_SelectionChanged(object sender, EventArgs e)
        {
            this._NotaCredito.Retencion = new Retencion(0);
            this.Reemplazar = true;
            this.MostrarTotales();
        }

        /// <summary>
        /// Both note-source options run the same reset, so switching between them always empties
        /// the current note.
        /// </summary>
        private void rbtBuscarRetencion_CheckedChanged(object sender, EventArgs e)
        {
            ConfigurarOrigenRetencion();
        }

        private void rbtGenerarRetencion_CheckedChanged(object sender, EventArgs e)
        {
            this.ConfigurarOrigenRetencion();
        }

        /// <summary>
        /// Only Enter triggers the lookup. The series text is passed as typed, with no check.
        /// </summary>
        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // MaxLength 9 on txtNumero keeps the digits within Int32. Nine nines is
                // 999,999,999, which is below 2,147,483,647. Text that is not a whole number is
                // refused with a message.
                int numero;
                // AllowNegative is on, so a parsed negative number also reaches Buscar.
                if (!int.TryParse(txtNumero.Text, out numero))
                {
                    MessageBox.Show("Ingrese un número válido.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                this.Buscar(txtSerie.Text, numero);
            }
        }

        /// <summary>
        /// The button is visible only after a successful Buscar, so the id passed belongs to a note
        /// that was found.
        /// </summary>
        private void btnVerDocumento_Click(object sender, EventArgs e)
        {
            try
            {
                Ixmezo.Winforms.CuentasPorPagar.frmConsultaDocumentoCuentaPorPagar frm = new frmConsultaDocumentoCuentaPorPagar(this._NotaCredito.CuentaPorPagarId);
                frm.ShowDialog();
                frm.Dispose();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        #region Diseño

        private System.ComponentModel.IContainer components = null;
        private Ixmezo.Winforms.Controles.Label label8;
        private Ixmezo.Winforms.Controles.TextBox txtIdentificacion;
        private Ixmezo.Winforms.Controles.Button btnGuardar;
        private Ixmezo.Winforms.Controles.TextBox txtNombreProveedor;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.Button btnBuscarProveedor;
        private Ixmezo.Winforms.Controles.GroupBox groupBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Ixmezo.Winforms.Controles.DataGridViewEdicion grdDetalleDebitos;
        private Ixmezo.Winforms.Controles.Label lblMonto;
        private Ixmezo.Winforms.Controles.NumericBox txtMonto;
        private Ixmezo.Winforms.Controles.GroupBox groupBox3;
        private Ixmezo.Winforms.Controles.Button btnVerDocumento;
        private Ixmezo.Winforms.Controles.TextBox txtSerie;
        public Ixmezo.Winforms.Controles.NumericBox txtNumero;
        private Ixmezo.Winforms.Controles.Label lblNumero;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombreDocumento;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNumero;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcFechaEmision;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcReferencia;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcFechaVencimiento;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcMonto;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcSaldo;

        /// <summary>
        /// Disposes the designer's component container, which owns the two NumericBox controls
        /// created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (!(components == null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Grid columns bind by DataPropertyName to the invoice objects'
        /// properties, with sorting and row add/delete turned off and single full-row selection.
        /// txtMonto is read-only, so the amount can only come from the looked-up note. txtNumero is
        /// limited to 9 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelacionarNotaCredito));
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.btnGuardar = new Ixmezo.Winforms.Controles.Button();
            this.txtNombreProveedor = new Ixmezo.Winforms.Controles.TextBox();
            this.txtIdentificacion = new Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscarProveedor = new Ixmezo.Winforms.Controles.Button();
            this.label8 = new Ixmezo.Winforms.Controles.Label();
            this.groupBox2 = new Ixmezo.Winforms.Controles.GroupBox();
            this.grdDetalleDebitos = new Ixmezo.Winforms.Controles.DataGridViewEdicion();
            this.grcNombreDocumento = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNumero = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcFechaEmision = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcReferencia = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcFechaVencimiento = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcMonto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcSaldo = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblMonto = new Ixmezo.Winforms.Controles.Label();
            this.txtMonto = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.groupBox3 = new Ixmezo.Winforms.Controles.GroupBox();
            this.btnVerDocumento = new Ixmezo.Winforms.Controles.Button();
            this.txtSerie = new Ixmezo.Winforms.Controles.TextBox();
            this.txtNumero = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.lblNumero = new Ixmezo.Winforms.Controles.Label();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleDebitos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(36, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(138, 13);
            this.label1.TabIndex = 43;
            this.label1.Text = "Relacionar Nota de Crédito ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(8, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 13);
            this.label2.TabIndex = 44;
            this.label2.Text = "Identificación:";
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardar.Image = global::Ixmezo.Winforms.Properties.Resources.Diskette16;
            this.btnGuardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardar.Location = new System.Drawing.Point(671, 401);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(80, 25);
            this.btnGuardar.TabIndex = 6;
            this.btnGuardar.Text = "&Guardar";
            this.btnGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // txtNombreProveedor
            // 
            this.txtNombreProveedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombreProveedor.AutoTab = false;
            this.txtNombreProveedor.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombreProveedor.Location = new System.Drawing.Point(113, 58);
            this.txtNombreProveedor.Name = "txtNombreProveedor";
            this.txtNombreProveedor.Size = new System.Drawing.Size(600, 20);
            this.txtNombreProveedor.TabIndex = 1;
            this.txtNombreProveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombreProveedor_KeyDown);
            // 
            // txtIdentificacion
            // 
            this.txtIdentificacion.AutoTab = false;
            this.txtIdentificacion.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtIdentificacion.Location = new System.Drawing.Point(8, 58);
            this.txtIdentificacion.Name = "txtIdentificacion";
            this.txtIdentificacion.Size = new System.Drawing.Size(95, 20);
            this.txtIdentificacion.TabIndex = 0;
            this.txtIdentificacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIdentificacion_KeyDown);
            // 
            // btnBuscarProveedor
            // 
            this.btnBuscarProveedor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscarProveedor.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscarProveedor.Location = new System.Drawing.Point(719, 56);
            this.btnBuscarProveedor.Name = "btnBuscarProveedor";
            this.btnBuscarProveedor.Size = new System.Drawing.Size(24, 24);
            this.btnBuscarProveedor.TabIndex = 9;
            this.btnBuscarProveedor.TabStop = false;
            this.btnBuscarProveedor.UseVisualStyleBackColor = true;
            this.btnBuscarProveedor.Click += new System.EventHandler(this.btnBuscarProveedor_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(115, 42);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(113, 13);
            this.label8.TabIndex = 126;
            this.label8.Text = "Nombre del Proveedor";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.grdDetalleDebitos);
            this.groupBox2.Location = new System.Drawing.Point(8, 84);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(743, 208);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Facturas";
            // 
            // grdDetalleDebitos
            // 
            this.grdDetalleDebitos.AllowUserToAddRows = false;
            this.grdDetalleDebitos.AllowUserToDeleteRows = false;
            this.grdDetalleDebitos.AllowUserToResizeColumns = false;
            this.grdDetalleDebitos.AllowUserToResizeRows = false;
            this.grdDetalleDebitos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetalleDebitos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdDetalleDebitos.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdDetalleDebitos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetalleDebitos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.grdDetalleDebitos.ColumnHeadersHeight = 21;
            this.grdDetalleDebitos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetalleDebitos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcNombreDocumento,
            this.grcNumero,
            this.grcFechaEmision,
            this.grcReferencia,
            this.grcFechaVencimiento,
            this.grcMonto,
            this.grcSaldo});
            this.grdDetalleDebitos.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grdDetalleDebitos.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalleDebitos.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalleDebitos.Location = new System.Drawing.Point(8, 17);
            this.grdDetalleDebitos.MultiSelect = false;
            this.grdDetalleDebitos.Name = "grdDetalleDebitos";
            this.grdDetalleDebitos.RowHeadersVisible = false;
            this.grdDetalleDebitos.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalleDebitos.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalleDebitos.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalleDebitos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalleDebitos.ShowCellToolTips = false;
            this.grdDetalleDebitos.Size = new System.Drawing.Size(729, 183);
            this.grdDetalleDebitos.TabIndex = 281;
            this.grdDetalleDebitos.TabStop = false;
            this.grdDetalleDebitos.SelectionChanged += new System.EventHandler(this.grdDetalleDebitos_SelectionChanged);
            // 
            // grcNombreDocumento
            // 
            this.grcNombreDocumento.DataPropertyName = "NombreDocumento";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcNombreDocumento.DefaultCellStyle = dataGridViewCellStyle17;
            this.grcNombreDocumento.FillWeight = 58.03722F;
            this.grcNombreDocumento.HeaderText = "Tipo";
            this.grcNombreDocumento.Name = "grcNombreDocumento";
            this.grcNombreDocumento.ReadOnly = true;
            this.grcNombreDocumento.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grcNombreDocumento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcNumero
            // 
            this.grcNumero.DataPropertyName = "Numero";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcNumero.DefaultCellStyle = dataGridViewCellStyle18;
            this.grcNumero.FillWeight = 58.03722F;
            this.grcNumero.HeaderText = "Número";
            this.grcNumero.Name = "grcNumero";
            this.grcNumero.ReadOnly = true;
            this.grcNumero.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grcNumero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcFechaEmision
            // 
            this.grcFechaEmision.DataPropertyName = "FechaEmision";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.grcFechaEmision.DefaultCellStyle = dataGridViewCellStyle19;
            this.grcFechaEmision.FillWeight = 58.03722F;
            this.grcFechaEmision.HeaderText = "Emisión";
            this.grcFechaEmision.Name = "grcFechaEmision";
            this.grcFechaEmision.ReadOnly = true;
            this.grcFechaEmision.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grcFechaEmision.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcReferencia
            // 
            this.grcReferencia.DataPropertyName = "referencia";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.grcReferencia.DefaultCellStyle = dataGridViewCellStyle20;
            this.grcReferencia.FillWeight = 165.8206F;
            this.grcReferencia.HeaderText = "Descripción";
            this.grcReferencia.Name = "grcReferencia";
            this.grcReferencia.ReadOnly = true;
            this.grcReferencia.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grcReferencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcFechaVencimiento
            // 
            this.grcFechaVencimiento.DataPropertyName = "fechavencimiento";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.grcFechaVencimiento.DefaultCellStyle = dataGridViewCellStyle21;
            this.grcFechaVencimiento.FillWeight = 58.03722F;
            this.grcFechaVencimiento.HeaderText = "Vence";
            this.grcFechaVencimiento.Name = "grcFechaVencimiento";
            this.grcFechaVencimiento.ReadOnly = true;
            this.grcFechaVencimiento.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grcFechaVencimiento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcMonto
            // 
            this.grcMonto.DataPropertyName = "monto";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcMonto.DefaultCellStyle = dataGridViewCellStyle22;
            this.grcMonto.FillWeight = 58.03722F;
            this.grcMonto.HeaderText = "Monto";
            this.grcMonto.Name = "grcMonto";
            this.grcMonto.ReadOnly = true;
            this.grcMonto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcSaldo
            // 
            this.grcSaldo.DataPropertyName = "saldo";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcSaldo.DefaultCellStyle = dataGridViewCellStyle23;
            this.grcSaldo.FillWeight = 58.03722F;
            this.grcSaldo.HeaderText = "Saldo";
            this.grcSaldo.Name = "grcSaldo";
            this.grcSaldo.ReadOnly = true;
            this.grcSaldo.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grcSaldo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Ixmezo.Winforms.Properties.Resources.Industria;
            this.pictureBox1.Location = new System.Drawing.Point(12, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 127;
            this.pictureBox1.TabStop = false;
            // 
            // lblMonto
            // 
            this.lblMonto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMonto.AutoSize = true;
            this.lblMonto.ForeColor = System.Drawing.Color.Black;
            this.lblMonto.Location = new System.Drawing.Point(608, 20);
            this.lblMonto.Name = "lblMonto";
            this.lblMonto.Size = new System.Drawing.Size(40, 13);
            this.lblMonto.TabIndex = 47;
            this.lblMonto.Text = "Monto:";
            // 
            // txtMonto
            // 
            this.txtMonto.AllowNegative = true;
            this.txtMonto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMonto.AutoSelectText = true;
            this.txtMonto.AutoTab = true;
            this.txtMonto.BackColor = System.Drawing.SystemColors.Info;
            this.txtMonto.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtMonto.EnterFocusColor = System.Drawing.Color.White;
            this.txtMonto.ForeColor = System.Drawing.Color.Black;
            this.txtMonto.LeaveFocusColor = System.Drawing.Color.White;
            this.txtMonto.Location = new System.Drawing.Point(651, 17);
            this.txtMonto.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtMonto.Name = "txtMonto";
            this.txtMonto.NumericPrecision = 50;
            this.txtMonto.NumericScaleOnFocus = 2;
            this.txtMonto.NumericScaleOnLostFocus = 2;
            this.txtMonto.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMonto.ReadOnly = true;
            this.txtMonto.Size = new System.Drawing.Size(86, 20);
            this.txtMonto.TabIndex = 2;
            this.txtMonto.Text = "0.00";
            this.txtMonto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMonto.ZeroIsValid = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.btnVerDocumento);
            this.groupBox3.Controls.Add(this.txtSerie);
            this.groupBox3.Controls.Add(this.txtNumero);
            this.groupBox3.Controls.Add(this.lblNumero);
            this.groupBox3.Controls.Add(this.txtMonto);
            this.groupBox3.Controls.Add(this.lblMonto);
            this.groupBox3.Location = new System.Drawing.Point(8, 298);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(743, 55);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Pago";
            // 
            // btnVerDocumento
            // 
            this.btnVerDocumento.Image = global::Ixmezo.Winforms.Properties.Resources.Pagina_Banca_Lupa;
            this.btnVerDocumento.Location = new System.Drawing.Point(288, 19);
            this.btnVerDocumento.Name = "btnVerDocumento";
            this.btnVerDocumento.Size = new System.Drawing.Size(24, 24);
            this.btnVerDocumento.TabIndex = 285;
            this.btnVerDocumento.TabStop = false;
            this.btnVerDocumento.UseVisualStyleBackColor = true;
            this.btnVerDocumento.Click += new System.EventHandler(this.btnVerDocumento_Click);
            // 
            // txtSerie
            // 
            this.txtSerie.AutoTab = true;
            this.txtSerie.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtSerie.Location = new System.Drawing.Point(174, 21);
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(48, 20);
            this.txtSerie.TabIndex = 288;
            this.txtSerie.TabStop = false;
            this.txtSerie.Text = "001001";
            // 
            // txtNumero
            // 
            this.txtNumero.AcceptsReturn = true;
            this.txtNumero.AllowNegative = true;
            this.txtNumero.AutoSelectText = true;
            this.txtNumero.AutoTab = false;
            this.txtNumero.BackColor = System.Drawing.Color.White;
            this.txtNumero.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNumero.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumero.ForeColor = System.Drawing.Color.Black;
            this.txtNumero.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumero.Location = new System.Drawing.Point(225, 21);
            this.txtNumero.MaxLength = 9;
            this.txtNumero.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.NumericPrecision = 50;
            this.txtNumero.NumericScaleOnFocus = 0;
            this.txtNumero.NumericScaleOnLostFocus = 0;
            this.txtNumero.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumero.Size = new System.Drawing.Size(57, 20);
            this.txtNumero.TabIndex = 286;
            this.txtNumero.Text = "0";
            this.txtNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumero.ZeroIsValid = true;
            this.txtNumero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumero_KeyDown);
            // 
            // lblNumero
            // 
            this.lblNumero.AutoSize = true;
            this.lblNumero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumero.Location = new System.Drawing.Point(17, 24);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(154, 13);
            this.lblNumero.TabIndex = 287;
            this.lblNumero.Text = "Número Nota de Crédito (CXP):";
            this.lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmRelacionarNotaCredito
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(759, 432);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.txtNombreProveedor);
            this.Controls.Add(this.txtIdentificacion);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.btnBuscarProveedor);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmRelacionarNotaCredito";
            this.TabText = "Nota de Crédito";
            this.Text = "Nota de Crédito";
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleDebitos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
