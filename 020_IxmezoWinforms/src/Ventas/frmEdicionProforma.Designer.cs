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
		public System.Windows.Forms.ToolStripMenuItem mnuConvertirFactura;
		private Ixmezo.Winforms.Controles.MaskedTextBox txtSerie;
		private Ixmezo.Winforms.Controles.Label label11;
		public System.Windows.Forms.ToolStripMenuItem mnuConvertirNotaVenta;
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
					this.BuscarVendedor(this.txtCodigoVendedor.Text, 4, true);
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
				return true;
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

	}
}
