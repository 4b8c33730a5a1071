using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Entorno;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Ventas;
using Ixmezo.Negocio.Winforms;

namespace Ixmezo.Winforms.Ventas
{
	public partial class frmEdicionProforma : Ixmezo.Winforms.Formularios.Edicion
	{
		#region Variables Globales
		private Ixmezo.Negocio.Ventas.Proforma _Proforma = new Ixmezo.Negocio.Ventas.Proforma(0);
		private int FormatoDocumentoId = 0;
		private int IdLinea = 0;
		private int IdCuentaContableCaja = 0;

		private List<Ixmezo.Clases.Productos> _Productos = new List<Ixmezo.Clases.Productos>();
		private List<Ixmezo.Entidades.FormaPago> _FormasPago;

		public bool CerrarWindows=false;
		private List<Ixmezo.Entidades.PuntoEmision> _PuntosEmision = new List<Ixmezo.Entidades.PuntoEmision>();
		private BindingSource _BindingSource = new BindingSource();

		private int RowsScrolling = 0;
		private int LineasDetalle = 0;
		private bool Editando = false;
		private int idxRowgrdUnidades = 0;
		private bool IsDoubleClick = false;
		private bool InputDescuento = false;
		private string TipoDescuentoCliente="C";
		private bool esPuntoDeProforma = false;
		private bool Cancel=false;
		private decimal MaximoCredito = 0.00M;

		private bool GuardarFactura=false;
		private bool GuardarNotaVenta=false;
		private int NumeroCopias=0;


		#endregion

		#region Controles
		private System.ComponentModel.IContainer components = null;
		public Ixmezo.Winforms.Controles.ToolStripMenuItem mnuGuardar;
		private Ixmezo.Winforms.Controles.Label lblNumero;
		public Ixmezo.Winforms.Controles.NumericBox txtNumero;
		private Ixmezo.Winforms.Controles.Label lblFlagVentas;
		private Ixmezo.Winforms.Controles.Label txtNoGravados;
		private Ixmezo.Winforms.Controles.Label txtGravados;
		public Ixmezo.Winforms.Controles.TextBox txtNotas;
		private Ixmezo.Winforms.Controles.Label lblDescuento;
		private Ixmezo.Winforms.Controles.Label lblSubtotal;
		private Ixmezo.Winforms.Controles.Label lblGravados;
		private Ixmezo.Winforms.Controles.Label lblNoGravados;
		private Ixmezo.Winforms.Controles.NumericBox txtPorcentajeDescuento;
		private System.Windows.Forms.OpenFileDialog odlgXMLFile;
		private Ixmezo.Winforms.Controles.Label label23;
		public Ixmezo.Winforms.Controles.Label txtTotal;
		private Ixmezo.Winforms.Controles.Label txtImpuesto;
		private Ixmezo.Winforms.Controles.Label txtDescuentos;
		private Ixmezo.Winforms.Controles.Label label15;
		public Ixmezo.Winforms.Controles.TextBox txtNumeroGuiaRemision;
		private Ixmezo.Winforms.Controles.Label txtSubtotal;
		public Ixmezo.Winforms.Controles.DateBox txtFechaEmision;
		private Ixmezo.Winforms.Controles.ComboBox cboPuntosEmision;
		public Ixmezo.Winforms.Controles.TextBox txtNombreCliente;
		public Ixmezo.Winforms.Controles.TextBox txtNombreVendedor;
		public Ixmezo.Winforms.Controles.TextBox txtCodigoVendedor;
		public Ixmezo.Winforms.Controles.ComboBox cboFormasPago;
		public Ixmezo.Winforms.Controles.TextBox txtIdentificacion;
		private Ixmezo.Winforms.Controles.Label label12;
		private Ixmezo.Winforms.Controles.Label lblStatusGrid;
		private Ixmezo.Winforms.Controles.NumericBox txtMiscelaneos;
		private Ixmezo.Winforms.Controles.Label label1;
		private Ixmezo.Winforms.Controles.ComboBox cboListasVenta;
		private Ixmezo.Winforms.Controles.Label label13;
		private Ixmezo.Winforms.Controles.Label label9;
		private Ixmezo.Winforms.Controles.Button btnBuscarVendedor;
		private Ixmezo.Winforms.Controles.Label label4;
		private Ixmezo.Winforms.Controles.Button btnBuscarCliente;
		private Ixmezo.Winforms.Controles.Panel pnlproductos;
		public Ixmezo.Winforms.Controles.MenuStrip mnuProforma;
		public Ixmezo.Winforms.Controles.DataGridViewEdicion grdDetalle;
		private Ixmezo.Winforms.Controles.Label label2;
		private Ixmezo.Winforms.Controles.Button btnCalendario;
		private Ixmezo.Winforms.Controles.DataGridViewDetalle grdProductos;
		private Ixmezo.Winforms.Controles.Label label6;
		private Ixmezo.Winforms.Controles.Label label5;
		private Ixmezo.Winforms.Controles.ToolStripMenuItem menuItemFile;
		private Ixmezo.Winforms.Controles.Label label3;
		public Ixmezo.Winforms.Controles.TextBox txtConcepto;
		private Ixmezo.Winforms.Controles.Label label7;
		public Ixmezo.Winforms.Controles.TextBox txtReferencia;
		private Ixmezo.Winforms.Controles.Label lblReferencia;
		private Ixmezo.Winforms.Controles.Label txtExcentos;
		private Ixmezo.Winforms.Controles.Label lblExcentos;
		public Ixmezo.Winforms.Controles.ToolStripMenuItem mnuAgregarTercero;
		private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
		private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn stockactual;
		private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcPrecio;
		public Ixmezo.Winforms.Controles.TextBox txtCodigoTercero;
		private Ixmezo.Winforms.Controles.Label label8;
		private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCodigo;
		private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombre;
		private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcUnidadMedida;
		private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCantidad;
		private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcPrecioUnitario;
		private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcPorcentajeDescuento;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcPrecioVenta;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcValorDescuentoPrecioVenta;
		private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcIVA;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotal;
		private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcSubtotalDescuentoPrecioVenta;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotalPrecioVenta;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotalIVA;
		private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcTotal;
		private Ixmezo.Winforms.Controles.NumericBox txtICE;
		private Ixmezo.Winforms.Controles.Label label10;
		public Ixmezo.Winforms.Controles.ToolStripMenuItem mnuConvertirFactura;
		private Ixmezo.Winforms.Controles.MaskedTextBox txtSerie;
		private Ixmezo.Winforms.Controles.Label label11;
		public Ixmezo.Winforms.Controles.ToolStripMenuItem mnuConvertirNotaVenta;
		#endregion

		#region Procesos
		#region Generales
		public frmEdicionProforma(Ixmezo.Negocio.Sistema.Modo modo)
		{
			try
			{
				_Proforma = new Ixmezo.Negocio.Ventas.Proforma(0);
				_Proforma.Modo = modo;	

				this.Valid = Ixmezo.Negocio.Winforms.Validaciones.Get().Venta();
				if (!this.Valid)
					return;

				this.InitializeComponent();

				Ixmezo.Entorno.Variables.Parametros = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();

				this.txtFechaEmision.Text = Ixmezo.Negocio.Sistema.DateTime.Get().FechaHora().ToShortDateString();

				this.grcPrecioUnitario.DefaultCellStyle.Format = "C" + Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Precios.ToString();
				this.grcPrecioVenta.DefaultCellStyle.Format = "C" + Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Precios.ToString();
				this.grcValorDescuentoPrecioVenta.DefaultCellStyle.Format = "C" + Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Precios.ToString();
				this.grcPrecio.DefaultCellStyle.Format = "C" + Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Precios.ToString();

				this.ConsultarPuntosEmision();
				this.ConsultarDetalle();
				this.ConsultarFormasPago();
				this.ConsultarListasProforma();

				this.ConfigurarCampos(0);

				this.txtPorcentajeDescuento.Text = "0.00";

				this.SettingPieFactura();
				SettingFocus(1);

				this.Text = this.TabText;

				if(_Proforma.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Adicionar))
				{
					this.cboPuntosEmision.Enabled = true;
					this.txtNumero.Enabled = true;
					this.txtNumero.Focus();
				}
				
				this.ConfigurarClienteVendedor();
				this.ConsultarDetalle();
				this.cboPuntosEmision.SelectedValue = Ixmezo.Entorno.Variables.PuntoEmision.PuntoEmisionId;
				this.cboPuntosEmision_SelectionChange(this, null);

			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

		}
		private void BuscarProforma(int documentoId,string serie,int numero)
		{
			try
			{
				try
				{
					if(this._Proforma.Buscar(documentoId,serie,numero))
					{
						this._Proforma.Modo = Ixmezo.Negocio.Sistema.Modo.Modificar;
						this.ConfigurarCampos(2);
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void SettingPieFactura()
		{
			try
			{
				if (Ixmezo.Entorno.Variables.Parametros.Calcular_Descuento_Por_Producto_Venta.ToUpper().Equals("N"))
				{
					this.grcPrecioVenta.Visible = false;
					this.grcValorDescuentoPrecioVenta.Visible = false;
					this.grcPorcentajeDescuento.Visible = false;
					this.grcSubtotalDescuentoPrecioVenta.Visible = false;
					this.grcSubtotalPrecioVenta.Visible = false;
					this.grcIVA.Visible = true;

					this.lblGravados.Text = "Subtotal: " + Ixmezo.Entorno.Variables.Parametros.Porcentaje_Impuesto_Producto.ToString() + " %";

					this.lblGravados.Visible = true;
					this.lblNoGravados.Visible = true;
					this.txtGravados.Visible = true;
					this.txtNoGravados.Visible = true;
					this.txtPorcentajeDescuento.Visible = true;
				}
				else
				{
					this.grcPrecioVenta.Visible = true;
					this.grcValorDescuentoPrecioVenta.Visible = true;
					this.grcPorcentajeDescuento.Visible = true;
					this.grcSubtotalDescuentoPrecioVenta.Visible = true;
					this.grcSubtotalPrecioVenta.Visible = true;
					this.grcIVA.Visible = true;

					this.lblGravados.Left = this.lblGravados.Left + 50;
					this.lblNoGravados.Left = this.lblNoGravados.Left + 50;
					this.lblExcentos.Left = this.lblExcentos.Left + 50;

					this.txtGravados.Left = this.txtGravados.Left + 50;
					this.txtNoGravados.Left = this.txtNoGravados.Left + 50;
					this.txtExcentos.Left = this.txtExcentos.Left + 50;

					this.txtPorcentajeDescuento.Visible = false;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void ConfigurarClienteVendedor()
		{
			try
			{
				if (Ixmezo.Entorno.Variables.Parametros.Predeterminar_Cliente_Factura.ToUpper().Equals("S"))
				{
					this.txtCodigoTercero.Text = Ixmezo.Entorno.Variables.Parametros.Codigo_Cliente_Predeterminado_Factura;
					this.BuscarTercero(this.txtCodigoTercero.Text, 1);
				}

				if (Ixmezo.Entorno.Variables.Parametros.Predeterminar_Vendedor_Factura.ToUpper().Equals("S"))
				{
					this.txtCodigoVendedor.Text = Ixmezo.Entorno.Variables.Parametros.Codigo_Vendedor_Predeterminado_Factura;
					this.BuscarVendedor(this.txtCodigoVendedor.Text, 1, true);
				}

				if (Ixmezo.Entorno.Variables.Parametros.Predeterminar_Cliente_Factura.ToUpper().Equals("N"))
				{
					this.txtNombreCliente.Focus();
				}
				else
				{
					this.grdDetalle.Focus();
					this.ConfigurarCursorDetalle(3);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void ConsultarDetalle()
		{
			try
			{
				this._BindingSource.DataSource = this._Proforma.Detalle;
				this.grdDetalle.DataSource = this._BindingSource;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void ConsultarListasProforma()
		{
			try
			{
				this.cboListasVenta.DataSource = Ixmezo.Negocio.Sistema.ListasVenta.Get().ConsultarOrdenOrden();
				this.cboListasVenta.DisplayMember = "Codigo";
				this.cboListasVenta.ValueMember = "ListaVentaId";
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void ConsultarFormasPago()
		{
			try
			{
				this._FormasPago = Ixmezo.Negocio.Sistema.FormasPago.Get().ConsultarOrdenCodigo();
				this.cboFormasPago.DataSource = this._FormasPago;
				this.cboFormasPago.DisplayMember = "Nombre";
				this.cboFormasPago.ValueMember = "FormaPagoId";
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		#endregion Generales

		#region Productos

		private List<Ixmezo.Clases.Productos> BuscarProducto(int orden, string cadbus)
		{
			try
			{
				List<Ixmezo.Clases.Productos> listaproductos = new List<Ixmezo.Clases.Productos>();


				if (this.cboPuntosEmision.SelectedIndex >= 0)
				{
					this._Proforma.BodegaId = this._PuntosEmision[this.cboPuntosEmision.SelectedIndex].BodegaId;
				}
				if (this._Proforma.BodegaId <= 0)
				{
					MessageBox.Show("Seleccione una bodega...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
					this.cboPuntosEmision.Focus();
					return null;
				}
				if (this.cboListasVenta.SelectedIndex >= 0)
					{
						this._Proforma.ListaVentaId = Convert.ToInt32(this.cboListasVenta.SelectedValue.ToString());
					}
					if (this._Proforma.ListaVentaId <= 0)
					{
						MessageBox.Show("Seleccione un lista de venta...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
						this.cboListasVenta.Focus();
						return null;
					}
				

				if (orden.Equals(1)) { listaproductos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarCodigo(cadbus, this._Proforma.BodegaId,this._Proforma.ListaVentaId); }
				if (orden.Equals(2)) { listaproductos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarNombre(cadbus, this._Proforma.BodegaId,this._Proforma.ListaVentaId); }

				return listaproductos;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return null;
			}
		}

		#endregion

		#region Detalle Proforma

		private void LimpiarDetalle()
		{
			try
			{
				this._Proforma.LimpiarDetalle(this.grdDetalle.CurrentRow.Index);
				this.grdDetalle.Refresh();
				this.MostrarTotal();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void AsignarImpuesto(char impuesto)
		{
			try
			{
				this.grdDetalle.Refresh();
				this.MostrarTotal();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void AsignarProducto(Ixmezo.Clases.Productos producto)
		{
			try
			{
				int bodegaId = 0;
				int listaVentaId = 0;
				if (this.cboPuntosEmision.SelectedIndex >= 0)
				{
					bodegaId = this._PuntosEmision[this.cboPuntosEmision.SelectedIndex].BodegaId;
				}
				if (bodegaId <= 0)
				{
					MessageBox.Show("Seleccione una bodega.");
					return;
				}
				if (this.cboListasVenta.SelectedIndex >= 0)
				{
					listaVentaId = Convert.ToInt32(this.cboListasVenta.SelectedValue);
				}
				if (listaVentaId <= 0)
				{
					MessageBox.Show("Seleccione una Lista de Proforma.");
					return;
				}
                
                Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(this.txtFechaEmision.Text));
                this.LimpiarDetalle();				
				this._Proforma.AsignarProducto(this.grdDetalle.CurrentRow.Index, Convert.ToDateTime(this.txtFechaEmision.Text), bodegaId, listaVentaId,  producto);
				this._BindingSource.ResetBindings(false);
				this.MostrarTotal();
				this._BindingSource.ResetBindings(false);
				this.grdDetalle.Select();
				this.ConfigurarCursorDetalle(1);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private bool AsignarCantidad(decimal cantidad)
		{
			try
			{
				bool flag = true;
				int bodegaId = 0;
				int listaVentaId = 0;
				if (this.cboPuntosEmision.SelectedIndex >= 0)
				{
					bodegaId = this._PuntosEmision[this.cboPuntosEmision.SelectedIndex].BodegaId;
				}
				if (bodegaId <= 0)
				{
					MessageBox.Show("Seleccione una bodega.");
					return false;
				}
				if (this.cboListasVenta.SelectedIndex >= 0)
				{
					listaVentaId = Convert.ToInt32(this.cboListasVenta.SelectedValue);
				}
				if (listaVentaId <= 0)
				{
					MessageBox.Show("Seleccione una lista de venta.");
					return false;
				}

				Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(this.txtFechaEmision.Text));

				flag = this._Proforma.AsignarCantidad(this.grdDetalle.CurrentRow.Index, Convert.ToDateTime(this.txtFechaEmision.Text), bodegaId, listaVentaId, cantidad);
				this.MostrarTotal();

				return flag;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
		}

		private void AsignarPrecioUnitario(decimal precioUnitario)
		{
			try
			{
				this._Proforma.AsignarPrecioUnitario(this.grdDetalle.CurrentRow.Index, precioUnitario);
				this.MostrarTotal();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
        
		private void AsignarPrecioVenta(decimal precioVenta)
		{
			try
			{
				int bodegaId = 0;
				int listaVentaId = 0;
				if (this.cboPuntosEmision.SelectedIndex >= 0)
				{
					bodegaId = this._PuntosEmision[this.cboPuntosEmision.SelectedIndex].BodegaId;
				}
				if (bodegaId <= 0)
				{
					MessageBox.Show("Seleccione una bodega.");
					return;
				}
				if (this.cboListasVenta.SelectedIndex >= 0)
				{
					listaVentaId = Convert.ToInt32(this.cboListasVenta.SelectedValue);
				}
				if (listaVentaId <= 0)
				{
					MessageBox.Show("Seleccione una lista de venta.");
					return;
				}
				this._Proforma.AsignarPrecioVenta(this.grdDetalle.CurrentRow.Index, precioVenta);
				this.MostrarTotal();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void AsignarPorcentajeDescuento(decimal porcentajeDescuento)
		{
			try
			{
				this._Proforma.AsignarPorcentajeDescuento(porcentajeDescuento);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		public void MostrarTotal()
		{
			try
			{
				this.txtGravados.Text = Math.Round(_Proforma.Gravados, 2, MidpointRounding.AwayFromZero).ToString();
				this.txtNoGravados.Text = Math.Round(_Proforma.NoGravados, 2, MidpointRounding.AwayFromZero).ToString();
				this.txtExcentos.Text = Math.Round(_Proforma.Excentos, 2, MidpointRounding.AwayFromZero).ToString();
				this.txtDescuentos.Text = _Proforma.Descuento.ToString();
				this.txtSubtotal.Text = _Proforma.Subtotal.ToString();
				this.txtImpuesto.Text = _Proforma.IVA.ToString();
				this.txtTotal.Text = _Proforma.Total.ToString();
			}
			catch (Exception ex)
			{
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion Detalle Proforma

		#region Consultar Puntos de Emision

		private void ConsultarPuntosEmision()
		{
			try
			{
				this.cboPuntosEmision.Tag = false;

				this._PuntosEmision = Ixmezo.Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Ixmezo.Entorno.Variables.Establecimiento.EstablecimientoId);

				this.cboPuntosEmision.DataSource = this._PuntosEmision;
				this.cboPuntosEmision.DisplayMember = "Nombre";
				this.cboPuntosEmision.ValueMember = "PuntoEmisionId";

				this.cboPuntosEmision.Tag = true;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion

		#endregion

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.mnuGuardar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.lblNumero = new Ixmezo.Winforms.Controles.Label();
			this.txtNumero = new Ixmezo.Winforms.Controles.NumericBox();
			this.lblFlagVentas = new Ixmezo.Winforms.Controles.Label();
			this.txtNoGravados = new Ixmezo.Winforms.Controles.Label();
			this.txtGravados = new Ixmezo.Winforms.Controles.Label();
			this.txtNotas = new Ixmezo.Winforms.Controles.TextBox();
			this.lblDescuento = new Ixmezo.Winforms.Controles.Label();
			this.lblSubtotal = new Ixmezo.Winforms.Controles.Label();
			this.lblGravados = new Ixmezo.Winforms.Controles.Label();
			this.lblNoGravados = new Ixmezo.Winforms.Controles.Label();
			this.txtPorcentajeDescuento = new Ixmezo.Winforms.Controles.NumericBox();
			this.odlgXMLFile = new System.Windows.Forms.OpenFileDialog();
			this.label23 = new Ixmezo.Winforms.Controles.Label();
			this.txtTotal = new Ixmezo.Winforms.Controles.Label();
			this.txtImpuesto = new Ixmezo.Winforms.Controles.Label();
			this.txtDescuentos = new Ixmezo.Winforms.Controles.Label();
			this.label15 = new Ixmezo.Winforms.Controles.Label();
			this.txtNumeroGuiaRemision = new Ixmezo.Winforms.Controles.TextBox();
			this.txtSubtotal = new Ixmezo.Winforms.Controles.Label();
			this.txtFechaEmision = new Ixmezo.Winforms.Controles.DateBox();
			this.cboPuntosEmision = new Ixmezo.Winforms.Controles.ComboBox();
			this.txtNombreCliente = new Ixmezo.Winforms.Controles.TextBox();
			this.txtNombreVendedor = new Ixmezo.Winforms.Controles.TextBox();
			this.txtCodigoVendedor = new Ixmezo.Winforms.Controles.TextBox();
			this.cboFormasPago = new Ixmezo.Winforms.Controles.ComboBox();
			this.txtIdentificacion = new Ixmezo.Winforms.Controles.TextBox();
			this.label12 = new Ixmezo.Winforms.Controles.Label();
			this.lblStatusGrid = new Ixmezo.Winforms.Controles.Label();
			this.txtMiscelaneos = new Ixmezo.Winforms.Controles.NumericBox();
			this.label1 = new Ixmezo.Winforms.Controles.Label();
			this.cboListasVenta = new Ixmezo.Winforms.Controles.ComboBox();
			this.label13 = new Ixmezo.Winforms.Controles.Label();
			this.label9 = new Ixmezo.Winforms.Controles.Label();
			this.btnBuscarVendedor = new Ixmezo.Winforms.Controles.Button();
			this.label4 = new Ixmezo.Winforms.Controles.Label();
			this.btnBuscarCliente = new Ixmezo.Winforms.Controles.Button();
			this.pnlproductos = new Ixmezo.Winforms.Controles.Panel();
			this.mnuProforma = new Ixmezo.Winforms.Controles.MenuStrip();
			this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridViewEdicion();
			this.label2 = new Ixmezo.Winforms.Controles.Label();
			this.btnCalendario = new Ixmezo.Winforms.Controles.Button();
			this.grdProductos = new Ixmezo.Winforms.Controles.DataGridViewDetalle();
			this.label6 = new Ixmezo.Winforms.Controles.Label();
			this.label5 = new Ixmezo.Winforms.Controles.Label();
			this.menuItemFile = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.label3 = new Ixmezo.Winforms.Controles.Label();
			this.txtConcepto = new Ixmezo.Winforms.Controles.TextBox();
			this.label7 = new Ixmezo.Winforms.Controles.Label();
			this.txtReferencia = new Ixmezo.Winforms.Controles.TextBox();
			this.lblReferencia = new Ixmezo.Winforms.Controles.Label();
			this.txtExcentos = new Ixmezo.Winforms.Controles.Label();
			this.lblExcentos = new Ixmezo.Winforms.Controles.Label();
			this.mnuAgregarTercero = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.dataGridViewTextBoxColumn1 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn3 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			this.stockactual = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			this.grcPrecio = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			this.txtCodigoTercero = new Ixmezo.Winforms.Controles.TextBox();
			this.label8 = new Ixmezo.Winforms.Controles.Label();
			this.grcCodigo = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			this.grcNombre = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			this.grcUnidadMedida = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			this.grcCantidad = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			this.grcPrecioUnitario = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			this.grcPorcentajeDescuento = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			this.grcPrecioVenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grcValorDescuentoPrecioVenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grcIVA = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			this.grcSubtotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grcSubtotalDescuentoPrecioVenta = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			this.grcSubtotalPrecioVenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grcSubtotalIVA = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grcTotal = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			this.txtICE = new Ixmezo.Winforms.Controles.NumericBox();
			this.label10 = new Ixmezo.Winforms.Controles.Label();
			this.mnuConvertirFactura = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.txtSerie = new Ixmezo.Winforms.Controles.MaskedTextBox();
			this.label11 = new Ixmezo.Winforms.Controles.Label();
			this.mnuConvertirNotaVenta = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.pnlproductos.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdProductos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
			this.mnuProforma.SuspendLayout();
			this.SuspendLayout();
			this.mnuProforma.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuItemFile });
			this.mnuProforma.Location = new System.Drawing.Point(0, 0);
			this.mnuProforma.Name = "mnuProforma";
			this.mnuProforma.Visible = false;
			this.menuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuAgregarTercero, this.mnuGuardar, this.mnuConvertirFactura, this.mnuConvertirNotaVenta });
			this.menuItemFile.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
			this.menuItemFile.Name = "menuItemFile";
			this.menuItemFile.Text = "&Archivo";
			this.mnuAgregarTercero.MergeAction = System.Windows.Forms.MergeAction.Insert;
			this.mnuAgregarTercero.MergeIndex = 0;
			this.mnuAgregarTercero.Name = "mnuAgregarTercero";
			this.mnuAgregarTercero.ShortcutKeys = System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control;
			this.mnuAgregarTercero.Text = "Agregar Tercero";
			this.mnuAgregarTercero.Click += new System.EventHandler(this.mnuAgregarTercero_Click);
			this.mnuGuardar.MergeAction = System.Windows.Forms.MergeAction.Insert;
			this.mnuGuardar.MergeIndex = 1;
			this.mnuGuardar.Name = "mnuGuardar";
			this.mnuGuardar.ShortcutKeys = System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control;
			this.mnuGuardar.Text = "&Guardar";
			this.mnuGuardar.Click += new System.EventHandler(this.mnuGuardar_Click);
			this.mnuConvertirFactura.MergeAction = System.Windows.Forms.MergeAction.Insert;
			this.mnuConvertirFactura.MergeIndex = 2;
			this.mnuConvertirFactura.Name = "mnuConvertirFactura";
			this.mnuConvertirFactura.ShortcutKeys = System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control;
			this.mnuConvertirFactura.Text = "Convertir a Factura";
			this.mnuConvertirFactura.Click += new System.EventHandler(this.mnuConvertirFactura_Click);
			this.mnuConvertirNotaVenta.MergeAction = System.Windows.Forms.MergeAction.Insert;
			this.mnuConvertirNotaVenta.MergeIndex = 3;
			this.mnuConvertirNotaVenta.Name = "mnuConvertirNotaVenta";
			this.mnuConvertirNotaVenta.ShortcutKeys = System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control;
			this.mnuConvertirNotaVenta.Text = "Convertir a Nota de Venta";
			this.mnuConvertirNotaVenta.Click += new System.EventHandler(this.mnuConvertirNotaVenta_Click);
			this.lblNumero.Location = new System.Drawing.Point(5, 30);
			this.lblNumero.Name = "lblNumero";
			this.lblNumero.Size = new System.Drawing.Size(70, 20);
			this.lblNumero.Text = "Número";
			this.txtSerie.Location = new System.Drawing.Point(80, 30);
			this.txtSerie.Name = "txtSerie";
			this.txtSerie.Size = new System.Drawing.Size(60, 20);
			this.txtSerie.TabIndex = 0;
			this.txtNumero.Location = new System.Drawing.Point(145, 30);
			this.txtNumero.Name = "txtNumero";
			this.txtNumero.Size = new System.Drawing.Size(90, 20);
			this.txtNumero.NumericScaleOnFocus = 0;
			this.txtNumero.NumericScaleOnLostFocus = 0;
			this.txtNumero.TabIndex = 1;
			this.label2.Location = new System.Drawing.Point(250, 30);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(90, 20);
			this.label2.Text = "Punto Emisión";
			this.cboPuntosEmision.Location = new System.Drawing.Point(345, 30);
			this.cboPuntosEmision.Name = "cboPuntosEmision";
			this.cboPuntosEmision.Size = new System.Drawing.Size(150, 20);
			this.cboPuntosEmision.TabIndex = 2;
			this.label3.Location = new System.Drawing.Point(510, 30);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(50, 20);
			this.label3.Text = "Fecha";
			this.txtFechaEmision.Location = new System.Drawing.Point(565, 30);
			this.txtFechaEmision.Name = "txtFechaEmision";
			this.txtFechaEmision.Size = new System.Drawing.Size(90, 20);
			this.txtFechaEmision.TabIndex = 3;
			this.btnCalendario.Location = new System.Drawing.Point(660, 30);
			this.btnCalendario.Name = "btnCalendario";
			this.btnCalendario.Size = new System.Drawing.Size(25, 20);
			this.btnCalendario.Text = "...";
			this.btnCalendario.TabIndex = 4;
			this.label4.Location = new System.Drawing.Point(5, 55);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(70, 20);
			this.label4.Text = "Cliente";
			this.txtCodigoTercero.Location = new System.Drawing.Point(80, 55);
			this.txtCodigoTercero.Name = "txtCodigoTercero";
			this.txtCodigoTercero.Size = new System.Drawing.Size(60, 20);
			this.txtCodigoTercero.TabIndex = 5;
			this.txtIdentificacion.Location = new System.Drawing.Point(145, 55);
			this.txtIdentificacion.Name = "txtIdentificacion";
			this.txtIdentificacion.Size = new System.Drawing.Size(100, 20);
			this.txtIdentificacion.TabIndex = 6;
			this.txtNombreCliente.Location = new System.Drawing.Point(250, 55);
			this.txtNombreCliente.Name = "txtNombreCliente";
			this.txtNombreCliente.Size = new System.Drawing.Size(405, 20);
			this.txtNombreCliente.TabIndex = 7;
			this.btnBuscarCliente.Location = new System.Drawing.Point(660, 55);
			this.btnBuscarCliente.Name = "btnBuscarCliente";
			this.btnBuscarCliente.Size = new System.Drawing.Size(25, 20);
			this.btnBuscarCliente.Text = "...";
			this.btnBuscarCliente.TabIndex = 8;
			this.label5.Location = new System.Drawing.Point(5, 80);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(70, 20);
			this.label5.Text = "Vendedor";
			this.txtCodigoVendedor.Location = new System.Drawing.Point(80, 80);
			this.txtCodigoVendedor.Name = "txtCodigoVendedor";
			this.txtCodigoVendedor.Size = new System.Drawing.Size(60, 20);
			this.txtCodigoVendedor.TabIndex = 9;
			this.txtNombreVendedor.Location = new System.Drawing.Point(145, 80);
			this.txtNombreVendedor.Name = "txtNombreVendedor";
			this.txtNombreVendedor.Size = new System.Drawing.Size(180, 20);
			this.txtNombreVendedor.TabIndex = 10;
			this.btnBuscarVendedor.Location = new System.Drawing.Point(330, 80);
			this.btnBuscarVendedor.Name = "btnBuscarVendedor";
			this.btnBuscarVendedor.Size = new System.Drawing.Size(25, 20);
			this.btnBuscarVendedor.Text = "...";
			this.btnBuscarVendedor.TabIndex = 11;
			this.label9.Location = new System.Drawing.Point(365, 80);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(85, 20);
			this.label9.Text = "Forma de Pago";
			this.cboFormasPago.Location = new System.Drawing.Point(455, 80);
			this.cboFormasPago.Name = "cboFormasPago";
			this.cboFormasPago.Size = new System.Drawing.Size(120, 20);
			this.cboFormasPago.TabIndex = 12;
			this.label13.Location = new System.Drawing.Point(580, 80);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(35, 20);
			this.label13.Text = "Lista";
			this.cboListasVenta.Location = new System.Drawing.Point(620, 80);
			this.cboListasVenta.Name = "cboListasVenta";
			this.cboListasVenta.Size = new System.Drawing.Size(100, 20);
			this.cboListasVenta.TabIndex = 13;
			this.label7.Location = new System.Drawing.Point(5, 105);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(70, 20);
			this.label7.Text = "Concepto";
			this.txtConcepto.Location = new System.Drawing.Point(80, 105);
			this.txtConcepto.Name = "txtConcepto";
			this.txtConcepto.Size = new System.Drawing.Size(245, 20);
			this.txtConcepto.TabIndex = 14;
			this.lblReferencia.Location = new System.Drawing.Point(330, 105);
			this.lblReferencia.Name = "lblReferencia";
			this.lblReferencia.Size = new System.Drawing.Size(70, 20);
			this.lblReferencia.Text = "Referencia";
			this.txtReferencia.Location = new System.Drawing.Point(405, 105);
			this.txtReferencia.Name = "txtReferencia";
			this.txtReferencia.Size = new System.Drawing.Size(120, 20);
			this.txtReferencia.TabIndex = 15;
			this.label15.Location = new System.Drawing.Point(530, 105);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(85, 20);
			this.label15.Text = "Guía Remisión";
			this.txtNumeroGuiaRemision.Location = new System.Drawing.Point(620, 105);
			this.txtNumeroGuiaRemision.Name = "txtNumeroGuiaRemision";
			this.txtNumeroGuiaRemision.Size = new System.Drawing.Size(100, 20);
			this.txtNumeroGuiaRemision.TabIndex = 16;
			this.txtSerie.Mask = "000000";
			this.cboPuntosEmision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFormasPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboListasVenta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.txtNumero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumero_KeyDown);
			this.btnCalendario.Click += new System.EventHandler(this.btnCalendario_Click);
			this.cboPuntosEmision.SelectedIndexChanged += new System.EventHandler(this.cboPuntosEmision_SelectionChange);
			this.txtFechaEmision.Validated += new System.EventHandler(this.txtFechaEmision_Validated);
			this.txtCodigoTercero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoTercero_KeyDown);
			this.txtIdentificacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRegistroTributario_KeyDown);
			this.txtNombreCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombreCliente_KeyDown);
			this.btnBuscarCliente.Click += new System.EventHandler(this.btnBuscarCliente_Click);
			this.txtCodigoVendedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoVendedor_KeyDown);
			this.txtNombreVendedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombreVendedor_KeyDown);
			this.btnBuscarVendedor.Click += new System.EventHandler(this.btnBuscarVendedor_Click);
			this.cboListasVenta.SelectionChangeCommitted += new System.EventHandler(this.cmbListasVenta_SelectionChangeCommitted);
			this.cboListasVenta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbListasVenta_KeyDown);
			this.txtNumeroGuiaRemision.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroGuiaRemision_KeyDown);
			this.grcCodigo.DataPropertyName = "codigoProducto";
			this.grcCodigo.FillWeight = 88F;
			this.grcCodigo.HeaderText = "Código";
			this.grcCodigo.Name = "grcCodigo";
			this.grcCodigo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grcNombre.DataPropertyName = "NombreProducto";
			this.grcNombre.FillWeight = 200F;
			this.grcNombre.HeaderText = "Descripción";
			this.grcNombre.Name = "grcNombre";
			this.grcNombre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grcUnidadMedida.DataPropertyName = "NombreUnidadMedida";
			this.grcUnidadMedida.FillWeight = 60F;
			this.grcUnidadMedida.HeaderText = "Unidad";
			this.grcUnidadMedida.Name = "grcUnidadMedida";
			this.grcUnidadMedida.ReadOnly = true;
			this.grcUnidadMedida.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grcCantidad.DataPropertyName = "Cantidad";
			this.grcCantidad.FillWeight = 60F;
			this.grcCantidad.HeaderText = "Cantidad";
			this.grcCantidad.Name = "grcCantidad";
			this.grcCantidad.DefaultCellStyle.Format = "N2";
			this.grcCantidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grcPrecioUnitario.DataPropertyName = "PrecioUnitario";
			this.grcPrecioUnitario.FillWeight = 60F;
			this.grcPrecioUnitario.HeaderText = "Precio Unitario";
			this.grcPrecioUnitario.Name = "grcPrecioUnitario";
			this.grcPrecioUnitario.DefaultCellStyle.Format = "N2";
			this.grcPrecioUnitario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grcPorcentajeDescuento.DataPropertyName = "PorcentajeDescuento";
			this.grcPorcentajeDescuento.FillWeight = 45F;
			this.grcPorcentajeDescuento.HeaderText = "-%";
			this.grcPorcentajeDescuento.Name = "grcPorcentajeDescuento";
			this.grcPorcentajeDescuento.DefaultCellStyle.Format = "N2";
			this.grcPorcentajeDescuento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grcPrecioVenta.DataPropertyName = "PrecioVenta";
			this.grcPrecioVenta.FillWeight = 60F;
			this.grcPrecioVenta.HeaderText = "Precio Venta";
			this.grcPrecioVenta.Name = "grcPrecioVenta";
			this.grcPrecioVenta.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grcValorDescuentoPrecioVenta.DataPropertyName = "DescuentoUnitarioPrecioVenta";
			this.grcValorDescuentoPrecioVenta.FillWeight = 60F;
			this.grcValorDescuentoPrecioVenta.HeaderText = "Descuento Unitario";
			this.grcValorDescuentoPrecioVenta.Name = "grcValorDescuentoPrecioVenta";
			this.grcValorDescuentoPrecioVenta.ReadOnly = true;
			this.grcValorDescuentoPrecioVenta.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grcIVA.DataPropertyName = "NombreImpuestoValorAgregado";
			this.grcIVA.FillWeight = 60F;
			this.grcIVA.HeaderText = "IVA";
			this.grcIVA.Name = "grcIVA";
			this.grcIVA.ReadOnly = true;
			this.grcIVA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grcSubtotal.DataPropertyName = "Subtotal";
			this.grcSubtotal.FillWeight = 60F;
			this.grcSubtotal.HeaderText = "Subtotal";
			this.grcSubtotal.Name = "grcSubtotal";
			this.grcSubtotal.DefaultCellStyle.Format = "N2";
			this.grcSubtotal.ReadOnly = true;
			this.grcSubtotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grcSubtotalDescuentoPrecioVenta.DataPropertyName = "SubtotalDescuentoPrecioVenta";
			this.grcSubtotalDescuentoPrecioVenta.FillWeight = 60F;
			this.grcSubtotalDescuentoPrecioVenta.HeaderText = "Subtotal Descuento";
			this.grcSubtotalDescuentoPrecioVenta.Name = "grcSubtotalDescuentoPrecioVenta";
			this.grcSubtotalDescuentoPrecioVenta.DefaultCellStyle.Format = "N2";
			this.grcSubtotalDescuentoPrecioVenta.ReadOnly = true;
			this.grcSubtotalDescuentoPrecioVenta.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grcSubtotalPrecioVenta.DataPropertyName = "SubtotalPrecioVenta";
			this.grcSubtotalPrecioVenta.FillWeight = 60F;
			this.grcSubtotalPrecioVenta.HeaderText = "Sub. P. Venta";
			this.grcSubtotalPrecioVenta.Name = "grcSubtotalPrecioVenta";
			this.grcSubtotalPrecioVenta.DefaultCellStyle.Format = "N2";
			this.grcSubtotalPrecioVenta.ReadOnly = true;
			this.grcSubtotalPrecioVenta.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grcSubtotalIVA.DataPropertyName = "SubtotalIVA";
			this.grcSubtotalIVA.FillWeight = 60F;
			this.grcSubtotalIVA.HeaderText = "Subtotal IVA";
			this.grcSubtotalIVA.Name = "grcSubtotalIVA";
			this.grcSubtotalIVA.DefaultCellStyle.Format = "N2";
			this.grcSubtotalIVA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grcTotal.DataPropertyName = "Total";
			this.grcTotal.FillWeight = 60F;
			this.grcTotal.HeaderText = "Total";
			this.grcTotal.Name = "grcTotal";
			this.grcTotal.DefaultCellStyle.Format = "N2";
			this.grcTotal.ReadOnly = true;
			this.grcTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dataGridViewTextBoxColumn1.DataPropertyName = "codigo";
			this.dataGridViewTextBoxColumn1.FillWeight = 100F;
			this.dataGridViewTextBoxColumn1.HeaderText = "Código";
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.ReadOnly = true;
			this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dataGridViewTextBoxColumn3.DataPropertyName = "nombre";
			this.dataGridViewTextBoxColumn3.FillWeight = 260F;
			this.dataGridViewTextBoxColumn3.HeaderText = "Descripción";
			this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
			this.dataGridViewTextBoxColumn3.ReadOnly = true;
			this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.stockactual.DataPropertyName = "stockdisponible";
			this.stockactual.FillWeight = 70F;
			this.stockactual.HeaderText = "Stock";
			this.stockactual.Name = "stockactual";
			this.stockactual.ReadOnly = true;
			this.stockactual.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grcPrecio.DataPropertyName = "precio";
			this.grcPrecio.FillWeight = 70F;
			this.grcPrecio.HeaderText = "PVP";
			this.grcPrecio.Name = "grcPrecio";
			this.grcPrecio.ReadOnly = true;
			this.grcPrecio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grdDetalle.AllowUserToAddRows = false;
			this.grdDetalle.AllowUserToDeleteRows = false;
			this.grdDetalle.AutoGenerateColumns = false;
			this.grdDetalle.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.grcCodigo, this.grcNombre, this.grcUnidadMedida, this.grcCantidad, this.grcPrecioUnitario, this.grcPorcentajeDescuento, this.grcPrecioVenta, this.grcValorDescuentoPrecioVenta, this.grcIVA, this.grcSubtotal, this.grcSubtotalDescuentoPrecioVenta, this.grcSubtotalPrecioVenta, this.grcSubtotalIVA, this.grcTotal });
			this.grdDetalle.MultiSelect = false;
			this.grdDetalle.RowHeadersVisible = false;
			this.grdDetalle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.grdDetalle.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
			this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.grdDetalle.Location = new System.Drawing.Point(5, 135);
			this.grdDetalle.Name = "grdDetalle";
			this.grdDetalle.Size = new System.Drawing.Size(780, 250);
			this.grdDetalle.TabIndex = 17;
			this.grdDetalle.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.grdDetalle_CellBeginEdit);
			this.grdDetalle.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellEndEdit);
			this.grdDetalle.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grdDetalle_CellValidating);
			this.grdDetalle.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grdDetalle_DataError);
			this.grdDetalle.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grdDetalle_EditingControlShowing);
			this.grdDetalle.Scroll += new System.Windows.Forms.ScrollEventHandler(this.grdDetalle_Scroll);
			this.grdDetalle.SelectionChanged += new System.EventHandler(this.grdDetalle_SelectionChanged);
			this.grdDetalle.Enter += new System.EventHandler(this.grdDetalle_Enter);
			this.grdDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyDown);
			this.grdDetalle.Leave += new System.EventHandler(this.grdDetalle_Leave);
			this.grdDetalle.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdDetalle_MouseClick);
			this.grdDetalle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdDetalle_MouseUp);
			this.grdProductos.AllowUserToAddRows = false;
			this.grdProductos.AllowUserToDeleteRows = false;
			this.grdProductos.AutoGenerateColumns = false;
			this.grdProductos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.grdProductos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dataGridViewTextBoxColumn1, this.dataGridViewTextBoxColumn3, this.stockactual, this.grcPrecio });
			this.grdProductos.MultiSelect = false;
			this.grdProductos.RowHeadersVisible = false;
			this.grdProductos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdProductos.Name = "grdProductos";
			this.grdProductos.ReadOnly = true;
			this.grdProductos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdProductos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdProductos_CellDoubleClick);
			this.grdProductos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdProductos_KeyDown);
			this.grdProductos.Leave += new System.EventHandler(this.grdProductos_Leave);
			this.grdProductos.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grdProductos_MouseDoubleClick);
			this.pnlproductos.Controls.Add(this.grdProductos);
			this.pnlproductos.Location = new System.Drawing.Point(90, 160);
			this.pnlproductos.Name = "pnlproductos";
			this.pnlproductos.Size = new System.Drawing.Size(555, 115);
			this.pnlproductos.TabIndex = 18;
			this.pnlproductos.Visible = false;
			this.pnlproductos.Leave += new System.EventHandler(this.pnlProductos_Leave);
			this.lblStatusGrid.Location = new System.Drawing.Point(5, 390);
			this.lblStatusGrid.Name = "lblStatusGrid";
			this.lblStatusGrid.Size = new System.Drawing.Size(500, 20);
			this.lblStatusGrid.Text = "";
			this.lblFlagVentas.Visible = false;
			this.label8.Visible = false;
			this.label11.Visible = false;
			this.odlgXMLFile.Filter = "XML|*.xml";
			this.label6.Location = new System.Drawing.Point(5, 415);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(70, 20);
			this.label6.Text = "Notas";
			this.txtNotas.Location = new System.Drawing.Point(80, 415);
			this.txtNotas.Name = "txtNotas";
			this.txtNotas.Size = new System.Drawing.Size(420, 60);
			this.txtNotas.TabIndex = 19;
			this.txtNotas.Multiline = true;
			this.lblSubtotal.Location = new System.Drawing.Point(530, 390);
			this.lblSubtotal.Name = "lblSubtotal";
			this.lblSubtotal.Size = new System.Drawing.Size(120, 20);
			this.lblSubtotal.Text = "Subtotal";
			this.txtSubtotal.Location = new System.Drawing.Point(655, 390);
			this.txtSubtotal.Name = "txtSubtotal";
			this.txtSubtotal.Size = new System.Drawing.Size(130, 20);
			this.txtSubtotal.Text = "0.00";
			this.txtSubtotal.TabIndex = 20;
			this.lblDescuento.Location = new System.Drawing.Point(530, 412);
			this.lblDescuento.Name = "lblDescuento";
			this.lblDescuento.Size = new System.Drawing.Size(120, 20);
			this.lblDescuento.Text = "Descuento %";
			this.txtPorcentajeDescuento.Location = new System.Drawing.Point(655, 412);
			this.txtPorcentajeDescuento.Name = "txtPorcentajeDescuento";
			this.txtPorcentajeDescuento.Size = new System.Drawing.Size(130, 20);
			this.txtPorcentajeDescuento.TabIndex = 21;
			this.txtDescuentos.Location = new System.Drawing.Point(655, 434);
			this.txtDescuentos.Name = "txtDescuentos";
			this.txtDescuentos.Size = new System.Drawing.Size(130, 20);
			this.txtDescuentos.Text = "0.00";
			this.txtDescuentos.TabIndex = 22;
			this.lblGravados.Location = new System.Drawing.Point(530, 456);
			this.lblGravados.Name = "lblGravados";
			this.lblGravados.Size = new System.Drawing.Size(120, 20);
			this.lblGravados.Text = "Gravados";
			this.txtGravados.Location = new System.Drawing.Point(655, 456);
			this.txtGravados.Name = "txtGravados";
			this.txtGravados.Size = new System.Drawing.Size(130, 20);
			this.txtGravados.Text = "0.00";
			this.txtGravados.TabIndex = 23;
			this.lblNoGravados.Location = new System.Drawing.Point(530, 478);
			this.lblNoGravados.Name = "lblNoGravados";
			this.lblNoGravados.Size = new System.Drawing.Size(120, 20);
			this.lblNoGravados.Text = "No Gravados";
			this.txtNoGravados.Location = new System.Drawing.Point(655, 478);
			this.txtNoGravados.Name = "txtNoGravados";
			this.txtNoGravados.Size = new System.Drawing.Size(130, 20);
			this.txtNoGravados.Text = "0.00";
			this.txtNoGravados.TabIndex = 24;
			this.lblExcentos.Location = new System.Drawing.Point(530, 500);
			this.lblExcentos.Name = "lblExcentos";
			this.lblExcentos.Size = new System.Drawing.Size(120, 20);
			this.lblExcentos.Text = "Exentos";
			this.txtExcentos.Location = new System.Drawing.Point(655, 500);
			this.txtExcentos.Name = "txtExcentos";
			this.txtExcentos.Size = new System.Drawing.Size(130, 20);
			this.txtExcentos.Text = "0.00";
			this.txtExcentos.TabIndex = 25;
			this.label10.Location = new System.Drawing.Point(530, 522);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(120, 20);
			this.label10.Text = "ICE";
			this.txtICE.Location = new System.Drawing.Point(655, 522);
			this.txtICE.Name = "txtICE";
			this.txtICE.Size = new System.Drawing.Size(130, 20);
			this.txtICE.TabIndex = 26;
			this.label1.Location = new System.Drawing.Point(530, 544);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(120, 20);
			this.label1.Text = "Misceláneos";
			this.txtMiscelaneos.Location = new System.Drawing.Point(655, 544);
			this.txtMiscelaneos.Name = "txtMiscelaneos";
			this.txtMiscelaneos.Size = new System.Drawing.Size(130, 20);
			this.txtMiscelaneos.TabIndex = 27;
			this.label12.Location = new System.Drawing.Point(530, 566);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(120, 20);
			this.label12.Text = "IVA";
			this.txtImpuesto.Location = new System.Drawing.Point(655, 566);
			this.txtImpuesto.Name = "txtImpuesto";
			this.txtImpuesto.Size = new System.Drawing.Size(130, 20);
			this.txtImpuesto.Text = "0.00";
			this.txtImpuesto.TabIndex = 28;
			this.label23.Location = new System.Drawing.Point(530, 588);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(120, 20);
			this.label23.Text = "Total";
			this.txtTotal.Location = new System.Drawing.Point(655, 588);
			this.txtTotal.Name = "txtTotal";
			this.txtTotal.Size = new System.Drawing.Size(130, 20);
			this.txtTotal.Text = "0.00";
			this.txtTotal.TabIndex = 29;
			this.txtPorcentajeDescuento.TextChanged += new System.EventHandler(this.txtPorcentajeDescuento_TextChanged);
			this.txtICE.TextChanged += new System.EventHandler(this.txtICE_TextChanged);
			this.txtMiscelaneos.TextChanged += new System.EventHandler(this.txtMiscelaneos_TextChanged);
			this.ClientSize = new System.Drawing.Size(790, 615);
			this.Controls.Add(this.lblNumero);
			this.Controls.Add(this.txtNumero);
			this.Controls.Add(this.lblFlagVentas);
			this.Controls.Add(this.txtNoGravados);
			this.Controls.Add(this.txtGravados);
			this.Controls.Add(this.txtNotas);
			this.Controls.Add(this.lblDescuento);
			this.Controls.Add(this.lblSubtotal);
			this.Controls.Add(this.lblGravados);
			this.Controls.Add(this.lblNoGravados);
			this.Controls.Add(this.txtPorcentajeDescuento);
			this.Controls.Add(this.label23);
			this.Controls.Add(this.txtTotal);
			this.Controls.Add(this.txtImpuesto);
			this.Controls.Add(this.txtDescuentos);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.txtNumeroGuiaRemision);
			this.Controls.Add(this.txtSubtotal);
			this.Controls.Add(this.txtFechaEmision);
			this.Controls.Add(this.cboPuntosEmision);
			this.Controls.Add(this.txtNombreCliente);
			this.Controls.Add(this.txtNombreVendedor);
			this.Controls.Add(this.txtCodigoVendedor);
			this.Controls.Add(this.cboFormasPago);
			this.Controls.Add(this.txtIdentificacion);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.lblStatusGrid);
			this.Controls.Add(this.txtMiscelaneos);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cboListasVenta);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.btnBuscarVendedor);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.btnBuscarCliente);
			this.Controls.Add(this.pnlproductos);
			this.Controls.Add(this.grdDetalle);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.btnCalendario);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.txtConcepto);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.txtReferencia);
			this.Controls.Add(this.lblReferencia);
			this.Controls.Add(this.txtExcentos);
			this.Controls.Add(this.lblExcentos);
			this.Controls.Add(this.txtCodigoTercero);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.txtICE);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.txtSerie);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.mnuProforma);
			this.MainMenuStrip = this.mnuProforma;
			this.Name = "frmEdicionProforma";
			this.TabText = "Proforma";
			this.Text = "Proforma";
			this.pnlproductos.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdProductos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
			this.mnuProforma.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
}
}
