using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Ixmezo.Winforms.Sistema
{
    public class frmEdicionPreciosProductosCompra : Formularios.Edicion
    {
        private Controles.RadioButton rbtNombre;
        private Controles.RadioButton rbtCodigo;
        private Controles.DataGridViewCellNoFill grdDetalle;
        private Controles.Button btnGenerar;
        private Controles.Label label2;
        private Controles.Label label1;
        private Controles.PictureBox pictureBox1;
        private Controles.CheckBox chkMostrarPorcentajeUtilidad;
        private Controles.Button btnGuardar;
        private Controles.ComboBox cmbDocumento;
        private Controles.Label label5;
        private Controles.Label txtConcepto;
        private Controles.Label txtFactura;
        private Controles.Label lblBodega;
        private Controles.Label txtFecha;
        private Controles.Label txtNombreProveedor;
        private Controles.Label label4;
        private Controles.Label label6;
        private Controles.Label label7;
        private Controles.Label label8;
        private Controles.Label label9;
        private Controles.Label label10;
        private Controles.TextBox txtSerie;
        public Controles.NumericBox txtNumero;
        private Controles.Label lblNumero;
        
        private Controles.DataGridViewTextBoxColumn grcCodigo;
        private Controles.DataGridViewTextBoxColumn grcNombreProducto;
        private Controles.DataGridViewTextBoxColumn grcNombreUnidadMedida;
        private DataGridViewTextBoxColumn grcCantidad;
        private DataGridViewTextBoxColumn grcCostoUnitario;
        private DataGridViewTextBoxColumn grcPrecioUnitario;
        private DataGridViewTextBoxColumn grcCosto_Predeterminado;
        private DataGridViewTextBoxColumn grcCosto;

        private Entidades.Compra _Compra = new Entidades.Compra();
        private Entidades.Parametro _Parametros = new Entidades.Parametro();
        private DataSet _Precios = new DataSet();

        private System.ComponentModel.IContainer components = null;

        public frmEdicionPreciosProductosCompra()
        {
            try
            {
                InitializeComponent();
                _Parametros = Negocio.Sistema.Parametros.Get().Consultar();
                SettingListasVenta();
                cmbDocumento.SelectedIndex = 0;
                grcCosto.DefaultCellStyle.Format = "N" + _Parametros.Numero_Decimales_Costos.ToString();
                grcCostoUnitario.DefaultCellStyle.Format = "N" + _Parametros.Numero_Decimales_Costos.ToString();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void BuscarCompra(Int32 orden, Int32 documentoId, string serie, Int32 numero)
        {
            try
            {
                List<Entidades.Compra> pre = Negocio.Compras.Compras.Get().ConsultarPorNumero(documentoId, serie, numero);
                if (pre.Count <= 0)
                {
                    MessageBox.Show("Documento no existe...!", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK,
                                          MessageBoxIcon.Error);
                    txtNumero.Focus();
                    return;
                }
                _Compra = pre[0];
                if (_Compra.EstadoDocumentoId == 3)
                {
                    MessageBox.Show("La compra No: " + _Compra.Serie + "-" + _Compra.Numero.ToString() + " se encuentra anulada.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK,
                                          MessageBoxIcon.Warning);
                }
                List<Entidades.Bodega> bodega = Negocio.Sistema.Bodegas.Get().Consultar(Negocio.Compras.Compras.Get().ObtenerBodegaId(_Compra.CompraId));
                List<Entidades.Tercero> proveedor = Negocio.Sistema.Terceros.Get().Consultar(_Compra.TerceroId);
                lblBodega.Text = bodega[0].Nombre;
                txtFecha.Text = _Compra.FechaEmision.ToShortDateString();
                txtFactura.Text = _Compra.NumeroReferencia;
                txtNombreProveedor.Text = proveedor[0].Nombre;
                txtConcepto.Text = _Compra.Concepto;
                ConsultarDetalle(false);
                
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void ConsultarDetalle(Boolean empty)
        {
            try
            {
                if (_Compra.CompraId <= 0)
                {
                    MessageBox.Show("Seleccione una compra...", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNumero.Focus();
                    return;
                }

                Int32 orden = 0;
                if (rbtCodigo.Checked.Equals(true))
                {
                    orden = 1;
                }
                else
                {
                    orden = 2;
                }
                if (empty)
                {
                    orden = 0;
                }
                _Precios = Negocio.Sistema.Productos.Get().ConsultarPreciosPorCompra(orden, _Compra.CompraId);
                grdDetalle.DataSource = _Precios;
                grdDetalle.DataMember = _Precios.Tables[0].TableName;
                grdDetalle.Focus();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void SettingListasVenta()
        {
            try
            {
                var listasVenta = Negocio.Sistema.ListasVenta.Get().ConsultarOrdenOrden();
                foreach (Entidades.ListaVenta listaVenta in listasVenta)
                {
                    var grcUtilidad = new DataGridViewTextBoxColumn();
                    var grcPrecio = new DataGridViewTextBoxColumn();
                    var celStyleUtilidad = new DataGridViewCellStyle();
                    var celStylePrecio = new DataGridViewCellStyle();

                    grcUtilidad.DataPropertyName = "utilidad" + listaVenta.ListaVentaId.ToString();
                    celStyleUtilidad.Alignment = DataGridViewContentAlignment.MiddleRight;
                    celStyleUtilidad.Format = "N2";
                    grcUtilidad.DefaultCellStyle = celStyleUtilidad;
                    grcUtilidad.HeaderText = "% Utilidad " + listaVenta.Codigo;
                    grcUtilidad.Name = "utilidad" + listaVenta.ListaVentaId.ToString();
                    grcUtilidad.Width = 50;
                    grcUtilidad.ReadOnly = false;
                    grcUtilidad.Visible = false;
                    grcUtilidad.SortMode = DataGridViewColumnSortMode.NotSortable;

                    grcPrecio.DataPropertyName = "precio" + listaVenta.ListaVentaId.ToString();
                    celStylePrecio.Alignment = DataGridViewContentAlignment.MiddleRight;
                    celStylePrecio.Format = "N" + _Parametros.Numero_Decimales_Precios.ToString();
                    celStylePrecio.BackColor = System.Drawing.SystemColors.Info;
                    grcPrecio.DefaultCellStyle = celStylePrecio;
                    grcPrecio.HeaderText = "Precio " + listaVenta.Codigo;
                    grcPrecio.Name = "precio" + listaVenta.ListaVentaId.ToString();
                    grcPrecio.ReadOnly = false;

                    grcPrecio.Width = 100;
                    grcPrecio.SortMode = DataGridViewColumnSortMode.NotSortable;

                    grdDetalle.Columns.Add(grcUtilidad);
                    grdDetalle.Columns.Add(grcPrecio);
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void SettingColumnasUtilidad(Boolean visible)
        {
            try
            {
                List<Entidades.ListaVenta> listasVenta = Negocio.Sistema.ListasVenta.Get().ConsultarOrdenOrden();
                for (int i = 0; i < grdDetalle.Columns.Count; i++)
                {
                    foreach (Entidades.ListaVenta listaVenta in listasVenta)
                    {
                        String nombreColumna = "UTILIDAD" + listaVenta.ListaVentaId.ToString();
                        if (grdDetalle.Columns[i].Name.ToString().ToUpper().Equals(nombreColumna))
                        {
                            grdDetalle.Columns[i].Visible = visible;
                        }
                    }
                }
                grdDetalle.Refresh();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void Imprimir()
        {
            try
            {

            }
            catch (Exception ex) { MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void ValidacionCeldaDetalle(DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                decimal _costo = 0.00M;
                decimal precio = 0.00M;
                decimal utilidad = 0.00M;

                Object value = e.FormattedValue;
                Decimal valor = 0.00M;

                if (_Precios.Tables[0].Rows.Count <= 0)
                {
                    return;
                }
                if (!string.IsNullOrEmpty(_Precios.Tables[0].Rows[grdDetalle.CurrentRow.Index]["Costo"].ToString()))
                {
                    _costo = Convert.ToDecimal(_Precios.Tables[0].Rows[grdDetalle.CurrentRow.Index]["Costo"].ToString());
                }

                #region UTILIDAD

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().Length > 8)
                {
                    if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().Substring(0, 8).ToUpper().Equals("UTILIDAD"))
                    {
                        int listaVentaId = Convert.ToInt32(grdDetalle.Columns[e.ColumnIndex].Name.ToString().Substring(8));

                        if (!string.IsNullOrEmpty(value.ToString()))
                        {
                            utilidad = Convert.ToDecimal(value.ToString());
                            if (_costo > 0)
                            {
                                valor = Math.Round(_costo * utilidad / 100, _Parametros.Numero_Decimales_Precios, MidpointRounding.AwayFromZero);
                                precio = _costo + valor;

                                _Precios.Tables[0].Rows[grdDetalle.CurrentRow.Index]["utilidad" + listaVentaId.ToString()] = utilidad;
                                _Precios.Tables[0].Rows[grdDetalle.CurrentRow.Index]["precio" + listaVentaId.ToString()] = Math.Round(precio, _Parametros.Numero_Decimales_Precios, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                _Precios.Tables[0].Rows[grdDetalle.CurrentRow.Index]["utilidad" + listaVentaId.ToString()] = Math.Round(100.00, _Parametros.Numero_Decimales_Precios, MidpointRounding.AwayFromZero);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Ingrese un porcentaje de utilidad.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            e.Cancel = true;
                            return;
                        }
                        _Precios.Tables[0].Rows[grdDetalle.CurrentRow.Index]["modificado" + listaVentaId.ToString()] = 1;
                    }
                }
                #endregion
                #region PRECIO

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().Length > 6)
                {
                    if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().Substring(0, 6).ToUpper().Equals("PRECIO"))
                    {
                        int listaVentaId = Convert.ToInt32(grdDetalle.Columns[e.ColumnIndex].Name.ToString().Substring(6));

                        if (!string.IsNullOrEmpty(value.ToString()))
                        {
                            precio = Convert.ToDecimal(value.ToString());

                            if (_costo > 0)
                            {
                                if (precio <= 0)
                                {
                                    utilidad = 0.00M;
                                }
                                else
                                {
                                    utilidad = Math.Round(Convert.ToDecimal((precio - _costo) * 100 / _costo), 2);
                                }

                                _Precios.Tables[0].Rows[grdDetalle.CurrentRow.Index]["utilidad" + listaVentaId.ToString()] = Math.Round(utilidad, 2);
                                _Precios.Tables[0].Rows[grdDetalle.CurrentRow.Index]["precio" + listaVentaId.ToString()] = Math.Round(precio, _Parametros.Numero_Decimales_Precios, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                if (precio > 0)
                                {
                                    _Precios.Tables[0].Rows[grdDetalle.CurrentRow.Index]["utilidad" + listaVentaId.ToString()] = 100.00;
                                    _Precios.Tables[0].Rows[grdDetalle.CurrentRow.Index]["precio" + listaVentaId.ToString()] = Math.Round(precio, _Parametros.Numero_Decimales_Precios, MidpointRounding.AwayFromZero);
                                }

                            }
                        }
                        else
                        {
                            MessageBox.Show("Ingrese un precio.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            e.Cancel = true;
                            return;
                        }

                        _Precios.Tables[0].Rows[grdDetalle.CurrentRow.Index]["modificado" + listaVentaId.ToString()] = 1;
                    }
                }
                #endregion
            }
            catch (Exception ex) { e.Cancel = true; MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void Guardar()
        {
            try
            {
                String confirmacion = MessageBox.Show("¿Desea guardar los precios modificados?", Entorno.Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                if (confirmacion == "No")
                {
                    return;
                }
                int bodegaId = Negocio.Compras.Compras.Get().ObtenerBodegaId(_Compra.CompraId);
                if (bodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbDocumento.Focus();
                    return;
                }
                
                Negocio.Sistema.Productos.Get().ModificarPrecios(bodegaId, _Precios);
                MessageBox.Show("Precios actualizados satisfactoriamente", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ConsultarDetalle(false);
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                int buscarDocumento = 1;
                if (cmbDocumento.SelectedIndex == 0)
                {
                    buscarDocumento = 1;
                }
                else
                {
                    buscarDocumento = 9; //Liquidaciones de Compra
                }

                BuscarCompra(2, buscarDocumento, txtSerie.Text, Convert.ToInt32(txtNumero.Text));
            }
        }

        private void btnGenerar_Click(object sender, EventArgs e)
        {
            ConsultarDetalle(false);
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            Imprimir();
        }

        private void grdDetalle_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            ValidacionCeldaDetalle(e);
        }

        private void chkMostrarPorcentajeUtilidad_CheckedChanged(object sender, EventArgs e)
        {
            SettingColumnasUtilidad(chkMostrarPorcentajeUtilidad.Checked);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            this.txtSerie = new Controles.TextBox();
            this.txtNumero = new Controles.NumericBox(this.components);
            this.lblNumero = new Controles.Label();
            this.label10 = new Controles.Label();
            this.txtConcepto = new Controles.Label();
            this.txtFactura = new Controles.Label();
            this.lblBodega = new Controles.Label();
            this.txtFecha = new Controles.Label();
            this.txtNombreProveedor = new Controles.Label();
            this.label4 = new Controles.Label();
            this.label6 = new Controles.Label();
            this.label7 = new Controles.Label();
            this.label8 = new Controles.Label();
            this.label9 = new Controles.Label();
            this.rbtNombre = new Controles.RadioButton();
            this.rbtCodigo = new Controles.RadioButton();
            this.cmbDocumento = new Controles.ComboBox();
            this.label5 = new Controles.Label();
            this.btnGuardar = new Controles.Button();
            this.label2 = new Controles.Label();
            this.pictureBox1 = new Controles.PictureBox();
            this.btnGenerar = new Controles.Button();
            this.label1 = new Controles.Label();
            this.chkMostrarPorcentajeUtilidad = new Controles.CheckBox();
            this.grdDetalle = new Controles.DataGridViewCellNoFill();
            this.grcCodigo = new Controles.DataGridViewTextBoxColumn();
            this.grcNombreProducto = new Controles.DataGridViewTextBoxColumn();
            this.grcNombreUnidadMedida = new Controles.DataGridViewTextBoxColumn();
            this.grcCantidad = new DataGridViewTextBoxColumn();
            this.grcCostoUnitario = new DataGridViewTextBoxColumn();
            this.grcPrecioUnitario = new DataGridViewTextBoxColumn();
            this.grcCosto_Predeterminado = new DataGridViewTextBoxColumn();
            this.grcCosto = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.SuspendLayout();
            // 
            // txtSerie
            // 
            this.txtSerie.AutoTab = true;
            this.txtSerie.Location = new System.Drawing.Point(78, 58);
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(48, 20);
            this.txtSerie.TabIndex = 213;
            this.txtSerie.Text = "001-001";
            // 
            // txtNumero
            // 
            this.txtNumero.AcceptsReturn = true;
            this.txtNumero.AllowNegative = true;
            this.txtNumero.AutoSelectText = true;
            this.txtNumero.AutoTab = false;
            this.txtNumero.BackColor = System.Drawing.Color.White;
            this.txtNumero.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumero.ForeColor = System.Drawing.Color.Black;
            this.txtNumero.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumero.Location = new System.Drawing.Point(131, 58);
            this.txtNumero.MaxLength = 9;
            this.txtNumero.Monto = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.NumericPrecision = 50;
            this.txtNumero.NumericScaleOnFocus = 0;
            this.txtNumero.NumericScaleOnLostFocus = 0;
            this.txtNumero.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtNumero.Size = new System.Drawing.Size(81, 20);
            this.txtNumero.TabIndex = 211;
            this.txtNumero.Text = "0";
            this.txtNumero.TextAlign = HorizontalAlignment.Right;
            this.txtNumero.ZeroIsValid = true;
            this.txtNumero.KeyDown += new KeyEventHandler(this.txtNumero_KeyDown);
            // 
            // lblNumero
            // 
            this.lblNumero.AutoSize = true;
            this.lblNumero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblNumero.Location = new System.Drawing.Point(19, 61);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(54, 13);
            this.lblNumero.TabIndex = 212;
            this.lblNumero.Text = "Número:";
            this.lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label10.Location = new System.Drawing.Point(114, 412);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(66, 13);
            this.label10.TabIndex = 210;
            this.label10.Text = "Ordenar por:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtConcepto
            // 
            this.txtConcepto.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtConcepto.BackColor = System.Drawing.Color.White;
            this.txtConcepto.BorderStyle = BorderStyle.Fixed3D;
            this.txtConcepto.FlatStyle = FlatStyle.Flat;
            this.txtConcepto.ForeColor = System.Drawing.Color.Black;
            this.txtConcepto.Location = new System.Drawing.Point(431, 85);
            this.txtConcepto.Name = "txtConcepto";
            this.txtConcepto.Padding = new Padding(0, 2, 0, 0);
            this.txtConcepto.Size = new System.Drawing.Size(332, 20);
            this.txtConcepto.TabIndex = 205;
            // 
            // txtFactura
            // 
            this.txtFactura.BackColor = System.Drawing.Color.White;
            this.txtFactura.BorderStyle = BorderStyle.Fixed3D;
            this.txtFactura.FlatStyle = FlatStyle.Flat;
            this.txtFactura.ForeColor = System.Drawing.Color.Black;
            this.txtFactura.Location = new System.Drawing.Point(247, 85);
            this.txtFactura.Name = "txtFactura";
            this.txtFactura.Padding = new Padding(0, 2, 0, 0);
            this.txtFactura.Size = new System.Drawing.Size(116, 20);
            this.txtFactura.TabIndex = 204;
            // 
            // lblBodega
            // 
            this.lblBodega.BackColor = System.Drawing.Color.White;
            this.lblBodega.BorderStyle = BorderStyle.Fixed3D;
            this.lblBodega.FlatStyle = FlatStyle.Flat;
            this.lblBodega.ForeColor = System.Drawing.Color.Black;
            this.lblBodega.Location = new System.Drawing.Point(271, 58);
            this.lblBodega.Name = "lblBodega";
            this.lblBodega.Padding = new Padding(0, 2, 0, 0);
            this.lblBodega.Size = new System.Drawing.Size(116, 20);
            this.lblBodega.TabIndex = 203;
            // 
            // txtFecha
            // 
            this.txtFecha.BackColor = System.Drawing.Color.White;
            this.txtFecha.BorderStyle = BorderStyle.Fixed3D;
            this.txtFecha.FlatStyle = FlatStyle.Flat;
            this.txtFecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtFecha.ForeColor = System.Drawing.Color.Black;
            this.txtFecha.Location = new System.Drawing.Point(432, 58);
            this.txtFecha.Name = "txtFecha";
            this.txtFecha.Padding = new Padding(0, 2, 0, 0);
            this.txtFecha.Size = new System.Drawing.Size(89, 20);
            this.txtFecha.TabIndex = 202;
            // 
            // txtNombreProveedor
            // 
            this.txtNombreProveedor.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtNombreProveedor.BackColor = System.Drawing.Color.White;
            this.txtNombreProveedor.BorderStyle = BorderStyle.Fixed3D;
            this.txtNombreProveedor.FlatStyle = FlatStyle.Flat;
            this.txtNombreProveedor.ForeColor = System.Drawing.Color.Black;
            this.txtNombreProveedor.Location = new System.Drawing.Point(527, 58);
            this.txtNombreProveedor.Name = "txtNombreProveedor";
            this.txtNombreProveedor.Padding = new Padding(0, 2, 0, 0);
            this.txtNombreProveedor.Size = new System.Drawing.Size(255, 20);
            this.txtNombreProveedor.TabIndex = 201;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label4.Location = new System.Drawing.Point(369, 88);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 13);
            this.label4.TabIndex = 200;
            this.label4.Text = "Concepto:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label6.Location = new System.Drawing.Point(390, 62);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.TabIndex = 199;
            this.label6.Text = "Fecha:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label7.Location = new System.Drawing.Point(195, 88);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 13);
            this.label7.TabIndex = 198;
            this.label7.Text = "Factura:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label8.Location = new System.Drawing.Point(218, 62);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(47, 13);
            this.label8.TabIndex = 197;
            this.label8.Text = "Bodega:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label9.Location = new System.Drawing.Point(528, 42);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 13);
            this.label9.TabIndex = 196;
            this.label9.Text = "Proveedor:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rbtNombre
            // 
            this.rbtNombre.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.rbtNombre.AutoSize = true;
            this.rbtNombre.Checked = true;
            this.rbtNombre.Location = new System.Drawing.Point(271, 411);
            this.rbtNombre.Name = "rbtNombre";
            this.rbtNombre.Size = new System.Drawing.Size(81, 17);
            this.rbtNombre.TabIndex = 1;
            this.rbtNombre.TabStop = true;
            this.rbtNombre.Text = "Descipción:";
            this.rbtNombre.UseVisualStyleBackColor = true;
            // 
            // rbtCodigo
            // 
            this.rbtCodigo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.rbtCodigo.AutoSize = true;
            this.rbtCodigo.Location = new System.Drawing.Point(198, 411);
            this.rbtCodigo.Name = "rbtCodigo";
            this.rbtCodigo.Size = new System.Drawing.Size(58, 17);
            this.rbtCodigo.TabIndex = 0;
            this.rbtCodigo.Text = "Código";
            this.rbtCodigo.UseVisualStyleBackColor = true;
            // 
            // cmbDocumento
            // 
            this.cmbDocumento.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmbDocumento.AutoTab = false;
            this.cmbDocumento.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDocumento.FormattingEnabled = true;
            this.cmbDocumento.Items.AddRange(new object[] {
            "Compra",
            "Liquidación de Compra"});
            this.cmbDocumento.Location = new System.Drawing.Point(651, 12);
            this.cmbDocumento.Name = "cmbDocumento";
            this.cmbDocumento.Size = new System.Drawing.Size(131, 21);
            this.cmbDocumento.TabIndex = 194;
            this.cmbDocumento.TabStop = false;
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label5.Location = new System.Drawing.Point(584, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 13);
            this.label5.TabIndex = 195;
            this.label5.Text = "Documento:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnGuardar.Image = Properties.Resources.Diskette16;
            this.btnGuardar.Location = new System.Drawing.Point(12, 406);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(80, 25);
            this.btnGuardar.TabIndex = 56;
            this.btnGuardar.TabStop = false;
            this.btnGuardar.Text = "&Guardar";
            this.btnGuardar.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new EventHandler(this.btnGuardar_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label2.Location = new System.Drawing.Point(15, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(314, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Mantenimiento de precios de productos ingresados en el sistema.";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Properties.Resources.Industria;
            this.pictureBox1.Location = new System.Drawing.Point(15, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // btnGenerar
            // 
            this.btnGenerar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnGenerar.Location = new System.Drawing.Point(698, 406);
            this.btnGenerar.Name = "btnGenerar";
            this.btnGenerar.Size = new System.Drawing.Size(80, 25);
            this.btnGenerar.TabIndex = 53;
            this.btnGenerar.TabStop = false;
            this.btnGenerar.Text = "&Generar";
            this.btnGenerar.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnGenerar.UseVisualStyleBackColor = true;
            this.btnGenerar.Click += new EventHandler(this.btnGenerar_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label1.Location = new System.Drawing.Point(37, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(153, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Mantenimiento de Precios";
            // 
            // chkMostrarPorcentajeUtilidad
            // 
            this.chkMostrarPorcentajeUtilidad.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkMostrarPorcentajeUtilidad.AutoSize = true;
            this.chkMostrarPorcentajeUtilidad.Location = new System.Drawing.Point(441, 14);
            this.chkMostrarPorcentajeUtilidad.Name = "chkMostrarPorcentajeUtilidad";
            this.chkMostrarPorcentajeUtilidad.Size = new System.Drawing.Size(125, 17);
            this.chkMostrarPorcentajeUtilidad.TabIndex = 55;
            this.chkMostrarPorcentajeUtilidad.TabStop = false;
            this.chkMostrarPorcentajeUtilidad.Text = "Mostrar % de Utilidad";
            this.chkMostrarPorcentajeUtilidad.UseVisualStyleBackColor = true;
            this.chkMostrarPorcentajeUtilidad.CheckedChanged += new EventHandler(this.chkMostrarPorcentajeUtilidad_CheckedChanged);
            // 
            // grdDetalle
            // 
            this.grdDetalle.AllowUserToAddRows = false;
            this.grdDetalle.AllowUserToDeleteRows = false;
            this.grdDetalle.AllowUserToResizeColumns = false;
            this.grdDetalle.AllowUserToResizeRows = false;
            this.grdDetalle.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grdDetalle.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdDetalle.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.grdDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDetalle.ColumnHeadersHeight = 35;
            this.grdDetalle.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetalle.Columns.AddRange(new DataGridViewColumn[] {
            this.grcCodigo,
            this.grcNombreProducto,
            this.grcNombreUnidadMedida,
            this.grcCantidad,
            this.grcCostoUnitario,
            this.grcPrecioUnitario,
            this.grcCosto_Predeterminado,
            this.grcCosto});
            this.grdDetalle.EditMode = DataGridViewEditMode.EditOnEnter;
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.grdDetalle.ImeMode = ImeMode.On;
            this.grdDetalle.Location = new System.Drawing.Point(0, 111);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(255, 241, 150);
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.RowTemplate.Height = 22;
            this.grdDetalle.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new System.Drawing.Size(790, 289);
            this.grdDetalle.TabIndex = 46;
            this.grdDetalle.CellValidating += new DataGridViewCellValidatingEventHandler(this.grdDetalle_CellValidating);
            // 
            // grcCodigo
            // 
            this.grcCodigo.DataPropertyName = "CodigoProducto";
            this.grcCodigo.FillWeight = 58.33775F;
            this.grcCodigo.HeaderText = "Codigo";
            this.grcCodigo.Name = "grcCodigo";
            this.grcCodigo.ReadOnly = true;
            this.grcCodigo.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // grcNombreProducto
            // 
            this.grcNombreProducto.DataPropertyName = "NombreProducto";
            this.grcNombreProducto.FillWeight = 182.3055F;
            this.grcNombreProducto.HeaderText = "Descripción";
            this.grcNombreProducto.Name = "grcNombreProducto";
            this.grcNombreProducto.ReadOnly = true;
            this.grcNombreProducto.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.grcNombreProducto.Width = 250;
            // 
            // grcNombreUnidadMedida
            // 
            this.grcNombreUnidadMedida.DataPropertyName = "NombreUnidadMedida";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.grcNombreUnidadMedida.DefaultCellStyle = dataGridViewCellStyle2;
            this.grcNombreUnidadMedida.FillWeight = 43.75331F;
            this.grcNombreUnidadMedida.HeaderText = "Unidad";
            this.grcNombreUnidadMedida.Name = "grcNombreUnidadMedida";
            this.grcNombreUnidadMedida.ReadOnly = true;
            this.grcNombreUnidadMedida.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.grcNombreUnidadMedida.Width = 70;
            // 
            // grcCantidad
            // 
            this.grcCantidad.DataPropertyName = "Cantidad";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            this.grcCantidad.DefaultCellStyle = dataGridViewCellStyle3;
            this.grcCantidad.FillWeight = 70F;
            this.grcCantidad.HeaderText = "Cantidad";
            this.grcCantidad.Name = "grcCantidad";
            this.grcCantidad.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.grcCantidad.Width = 70;
            // 
            // grcCostoUnitario
            // 
            this.grcCostoUnitario.DataPropertyName = "CostoUnitario";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.grcCostoUnitario.DefaultCellStyle = dataGridViewCellStyle4;
            this.grcCostoUnitario.FillWeight = 70F;
            this.grcCostoUnitario.HeaderText = "Costo Unitario";
            this.grcCostoUnitario.Name = "grcCostoUnitario";
            this.grcCostoUnitario.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.grcCostoUnitario.Width = 70;
            // 
            // grcPrecioUnitario
            // 
            this.grcPrecioUnitario.DataPropertyName = "PrecioUnitario";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.grcPrecioUnitario.DefaultCellStyle = dataGridViewCellStyle5;
            this.grcPrecioUnitario.FillWeight = 70F;
            this.grcPrecioUnitario.HeaderText = "Precio Unitario";
            this.grcPrecioUnitario.Name = "grcPrecioUnitario";
            this.grcPrecioUnitario.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.grcPrecioUnitario.Width = 70;
            // 
            // grcCosto_Predeterminado
            // 
            this.grcCosto_Predeterminado.DataPropertyName = "Costo_Predeterminado";
            this.grcCosto_Predeterminado.HeaderText = "Costo Predet.";
            this.grcCosto_Predeterminado.Name = "grcCosto_Predeterminado";
            this.grcCosto_Predeterminado.ReadOnly = true;
            this.grcCosto_Predeterminado.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.grcCosto_Predeterminado.Width = 120;
            // 
            // grcCosto
            // 
            this.grcCosto.DataPropertyName = "Costo";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N8";
            this.grcCosto.DefaultCellStyle = dataGridViewCellStyle6;
            this.grcCosto.HeaderText = "Costo Promedio";
            this.grcCosto.Name = "grcCosto";
            this.grcCosto.ReadOnly = true;
            this.grcCosto.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.grcCosto.Width = 70;
            // 
            // frmEdicionPreciosProductosCompra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 437);
            this.Controls.Add(this.txtSerie);
            this.Controls.Add(this.txtNumero);
            this.Controls.Add(this.lblNumero);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtConcepto);
            this.Controls.Add(this.txtFactura);
            this.Controls.Add(this.lblBodega);
            this.Controls.Add(this.txtFecha);
            this.Controls.Add(this.txtNombreProveedor);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.rbtNombre);
            this.Controls.Add(this.rbtCodigo);
            this.Controls.Add(this.cmbDocumento);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnGenerar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkMostrarPorcentajeUtilidad);
            this.Controls.Add(this.grdDetalle);
            this.Name = "frmEdicionPreciosProductosCompra";
            this.TabText = "Mantenimiento de Precios";
            this.Text = "Mantenimiento de Precios";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
