/*
 * Event handlers and lookup helpers for a parameter maintenance form. The form keeps chosen
 * accounting accounts, third parties and products as integer ids in the shared _Parametros object,
 * and shows each choice as a code and name in a pair of text boxes. Search buttons open a modal
 * lookup dialog; when it closes with OkReturn set, they store the returned id in _Parametros and
 * call a matching Buscar method with that id and 0 to refill the text boxes. Clear buttons reset
 * the same field to 0 and blank its two text boxes. The payroll account helpers choose their
 * lookup from an orden argument and show any failure in a message box instead of letting it leave
 * the event. Two combo handlers rebuild a dependent batch-mode list whenever the accounting mode
 * changes.
 */
using System;

using System.Windows.Forms;
using Ixmezo.Negocio;
using Ixmezo.Winforms.Controles;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Utilitarios;
using Ixmezo.Clases;
using Ixmezo.Winforms.Formularios;
using CuentaContable = Ixmezo.Entidades.CuentaContable;

namespace Ixmezo.Winforms.Sistema
{
	/// <summary>
	/// Summary description for frmMaestroParametro.
	/// </summary>
	public partial class frmMaestroParametro : Ixmezo.Winforms.Formularios.Maestro
	{
		
		/// <summary>
		/// Resolves the payroll withholding account, then writes its id into _Parametros and its
		/// code and name into the two text boxes. orden picks the search: 0 parses cadbus as an id,
		/// 1 matches by code and 2 matches by name, both limited to transactional accounts. Any
		/// other orden skips every case, so the initial values of the new CuentaContable are
		/// written instead.
		/// </summary>
		private void Buscar_Cuenta_Contable_Nomina_Retenciones(string cadbus,int orden)
		{
			try
			{
				CuentaContable Cuenta = new CuentaContable();
				
				// The switch only replaces Cuenta and nothing is written until it ends, so an
				// exception inside a lookup leaves _Parametros and the text boxes unchanged.
				switch (orden)
				{
					case 0:
						// Convert.ToInt32 throws FormatException for text such as "A12" and
						// OverflowException for values beyond Int32, and the catch below takes
						// both; a null cadbus converts to 0.
						Cuenta = CuentasContables.Get().BuscarId(Convert.ToInt32(cadbus));
						break;
					case 1:
						// Code search and name search both pass
						// GeneroCuentaContable.transaccional, while the id search applies no such
						// filter here.
						Cuenta = CuentasContables.Get().BuscarCodigoLike(cadbus, GeneroCuentaContable.transaccional);
						break;
					case 2:
						Cuenta = CuentasContables.Get().BuscarNombreLike(cadbus, GeneroCuentaContable.transaccional);
						break;
				}	
				_Parametros.Cuenta_Contable_Nomina_Retenciones= Cuenta.CuentaContableId;
				txtCodigo_Cuenta_Contable_Nomina_Retenciones.Text = Cuenta.Codigo;
				txtNombre_Cuenta_Contable_Nomina_Retenciones.Text = Cuenta.Nombre;
			}
			catch(Exception ex)
			{
				// The error is shown with the application title and a stop icon and then
				// swallowed, so a caller of this helper gets no signal that the lookup failed.
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
	

		}
		
		/// <summary>
		/// Same three-way lookup as the withholding helper, but the result goes into the
		/// quirografario loan account field and its own pair of text boxes.
		/// </summary>
		private void Buscar_Cuenta_Contable_Nomina_Prestamos_Quirografarios(string cadbus,int orden)
		{
			try
			{
				CuentaContable Cuenta = new CuentaContable();
				
				// As in every payroll helper, 0, 1 and 2 select id, code and name search; only
				// these three values are handled.
				switch (orden)
				{
					case 0:
						Cuenta = CuentasContables.Get().BuscarId(Convert.ToInt32(cadbus));
						break;
					case 1:
						Cuenta = CuentasContables.Get().BuscarCodigoLike(cadbus, GeneroCuentaContable.transaccional);
						break;
					case 2:
						Cuenta = CuentasContables.Get().BuscarNombreLike(cadbus, GeneroCuentaContable.transaccional);
						break;
				}	
				_Parametros.Cuenta_Contable_Nomina_Prestamos_Quirografarios= Cuenta.CuentaContableId;
				txtCodigo_Cuenta_Contable_Nomina_Prestamos_Quirografarios.Text = Cuenta.Codigo;
				txtNombre_Cuenta_Contable_Nomina_Prestamos_Quirografarios.Text = Cuenta.Nombre;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
	

		}
		
		/// <summary>
		/// Same lookup pattern, writing to the salary liability account field and its text boxes.
		/// </summary>
		private void Buscar_Cuenta_Contable_Nomina_Pasivo_Sueldo(string cadbus,int orden)
		{
			try
			{
				CuentaContable Cuenta = new CuentaContable();
				
				switch (orden)
				{
					case 0:
						Cuenta = CuentasContables.Get().BuscarId(Convert.ToInt32(cadbus));
						break;
					case 1:
						Cuenta = CuentasContables.Get().BuscarCodigoLike(cadbus, GeneroCuentaContable.transaccional);
						break;
					case 2:
						Cuenta = CuentasContables.Get().BuscarNombreLike(cadbus, GeneroCuentaContable.transaccional);
						break;
				}	
				_Parametros.Cuenta_Contable_Nomina_Pasivo_Sueldo= Cuenta.CuentaContableId;
				txtCodigo_Cuenta_Contable_Nomina_Pasivo_Sueldo.Text = Cuenta.Codigo;
				txtNombre_Cuenta_Contable_Nomina_Pasivo_Sueldo.Text = Cuenta.Nombre;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
	

		}
		
		/// <summary>
		/// Same lookup pattern, writing to the vacation expense account field and its text boxes.
		/// </summary>
		private void Buscar_Cuenta_Contable_Nomina_Gasto_Vacaciones(string cadbus,int orden)
		{
			try
			{
				CuentaContable Cuenta = new CuentaContable();
				
				switch (orden)
				{
					case 0:
						Cuenta = CuentasContables.Get().BuscarId(Convert.ToInt32(cadbus));
						break;
					case 1:
						Cuenta = CuentasContables.Get().BuscarCodigoLike(cadbus, GeneroCuentaContable.transaccional);
						break;
					case 2:
						Cuenta = CuentasContables.Get().BuscarNombreLike(cadbus, GeneroCuentaContable.transaccional);
						break;
				}	
				_Parametros.Cuenta_Contable_Nomina_Gasto_Vacaciones= Cuenta.CuentaContableId;
				txtCodigo_Cuenta_Contable_Nomina_Gasto_Vacaciones.Text = Cuenta.Codigo;
				txtNombre_Cuenta_Contable_Nomina_Gasto_Vacaciones.Text = Cuenta.Nombre;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
	

		}
		
		/// <summary>
		/// Same lookup pattern, writing to the Decimo_Tercer_Sueldo liability account field and its
		/// text boxes.
		/// </summary>
		private void Buscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo(string cadbus,int orden)
		{
			try
			{
				CuentaContable Cuenta = new CuentaContable();
				
				switch (orden)
				{
					case 0:
						Cuenta = CuentasContables.Get().BuscarId(Convert.ToInt32(cadbus));
						break;
					case 1:
						Cuenta = CuentasContables.Get().BuscarCodigoLike(cadbus, GeneroCuentaContable.transaccional);
						break;
					case 2:
						Cuenta = CuentasContables.Get().BuscarNombreLike(cadbus, GeneroCuentaContable.transaccional);
						break;
				}	
				_Parametros.Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo= Cuenta.CuentaContableId;
				txtCodigo_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.Text = Cuenta.Codigo;
				txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.Text = Cuenta.Nombre;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
	

		}
		
		/// <summary>
		/// Same lookup pattern, writing to the Decimo_Cuarto_Sueldo liability account field and its
		/// text boxes.
		/// </summary>
		private void Buscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo(string cadbus,int orden)
		{
			try
			{
				CuentaContable Cuenta = new CuentaContable();
				
				switch (orden)
				{
					case 0:
						Cuenta = CuentasContables.Get().BuscarId(Convert.ToInt32(cadbus));
						break;
					case 1:
						Cuenta = CuentasContables.Get().BuscarCodigoLike(cadbus, GeneroCuentaContable.transaccional);
						break;
					case 2:
						Cuenta = CuentasContables.Get().BuscarNombreLike(cadbus, GeneroCuentaContable.transaccional);
						break;
				}	
				_Parametros.Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo= Cuenta.CuentaContableId;
				txtCodigo_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.Text = Cuenta.Codigo;
				txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.Text = Cuenta.Nombre;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
	

		}
		
		/// <summary>
		/// Same lookup pattern, writing to the Fondos_Reserva liability account field and its text
		/// boxes.
		/// </summary>
		private void Buscar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva(string cadbus,int orden)
		{
			try
			{
				CuentaContable Cuenta = new CuentaContable();
				
				switch (orden)
				{
					case 0:
						Cuenta = CuentasContables.Get().BuscarId(Convert.ToInt32(cadbus));
						break;
					case 1:
						Cuenta = CuentasContables.Get().BuscarCodigoLike(cadbus, GeneroCuentaContable.transaccional);
						break;
					case 2:
						Cuenta = CuentasContables.Get().BuscarNombreLike(cadbus, GeneroCuentaContable.transaccional);
						break;
				}	
				_Parametros.Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva= Cuenta.CuentaContableId;
				txtCodigo_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.Text = Cuenta.Codigo;
				txtNombre_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.Text = Cuenta.Nombre;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
	

		}
		
		/// <summary>
		/// Same lookup pattern, writing to the vacation liability account field and its text boxes;
		/// it uses a different field from the vacation expense helper above.
		/// </summary>
		private void Buscar_Cuenta_Contable_Nomina_Pasivo_Vacaciones(string cadbus,int orden)
		{
			try
			{
				CuentaContable Cuenta = new CuentaContable();
				
				switch (orden)
				{
					case 0:
						Cuenta = CuentasContables.Get().BuscarId(Convert.ToInt32(cadbus));
						break;
					case 1:
						Cuenta = CuentasContables.Get().BuscarCodigoLike(cadbus, GeneroCuentaContable.transaccional);
						break;
					case 2:
						Cuenta = CuentasContables.Get().BuscarNombreLike(cadbus, GeneroCuentaContable.transaccional);
						break;
				}	
				_Parametros.Cuenta_Contable_Nomina_Pasivo_Vacaciones= Cuenta.CuentaContableId;
				txtCodigo_Cuenta_Contable_Nomina_Pasivo_Vacaciones.Text = Cuenta.Codigo;
				txtNombre_Cuenta_Contable_Nomina_Pasivo_Vacaciones.Text = Cuenta.Nombre;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
	

		}
		
		/// <summary>
		/// Same lookup pattern, writing to the employer contribution account field and its text
		/// boxes.
		/// </summary>
		private void Buscar_Cuenta_Contable_Nomina_Aporte_Patronal(string cadbus,int orden)
		{
			try
			{
				CuentaContable Cuenta = new CuentaContable();
				
				switch (orden)
				{
					case 0:
						Cuenta = CuentasContables.Get().BuscarId(Convert.ToInt32(cadbus));
						break;
					case 1:
						Cuenta = CuentasContables.Get().BuscarCodigoLike(cadbus, GeneroCuentaContable.transaccional);
						break;
					case 2:
						Cuenta = CuentasContables.Get().BuscarNombreLike(cadbus, GeneroCuentaContable.transaccional);
						break;
				}	
				_Parametros.Cuenta_Contable_Nomina_Aporte_Patronal= Cuenta.CuentaContableId;
				txtCodigo_Cuenta_Contable_Nomina_Aporte_Patronal.Text = Cuenta.Codigo;
				txtNombre_Cuenta_Contable_Nomina_Aporte_Patronal.Text = Cuenta.Nombre;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
	

		}
		
		
		/// <summary>
		/// All saving is handed to Guardar; this handler adds no checks of its own.
		/// </summary>
		private void btnModificar_Click(object sender, System.EventArgs e)
		{
			Guardar();
		}
		
		private void btnBuscaCuentaCuentasxCobrar_Click(object sender, System.EventArgs e)
		{		
			// Offers only transactional accounts, unlike the group account buttons further down,
			// which pass GeneroCuentaContable.obligatorio.
			frmConsultaCuentasContable frm = new frmConsultaCuentasContable(0,null,GeneroCuentaContable.transaccional);
			frm.ShowDialog();
			// If the dialog is cancelled, the stored id and the text boxes stay as they were.
			if(frm.OkReturn)
			{
				// The id is stored before the display refresh, so the parameter keeps the chosen
				// account even if the following lookup fails.
				_Parametros.Cuenta_Contable_Cuenta_Cobrar_Predeterminada = Convert.ToInt32(frm.ValReturn);
				// The id goes back through a string, so 57 becomes "57". It is passed with 0, the
				// same value the payroll helpers above treat as a search by id.
				BuscarCuentaCuentasPorCobrar(_Parametros.Cuenta_Contable_Cuenta_Cobrar_Predeterminada.ToString(),0);
			}
		}

		private void btnBuscaCuentaCuentasxPagar_Click(object sender, System.EventArgs e)
		{
			frmConsultaCuentasContable frm = new frmConsultaCuentasContable(0,null,GeneroCuentaContable.transaccional);
			frm.ShowDialog();
			if(frm.OkReturn)
			{
				// Same select-store-refresh sequence for the default payables account.
				_Parametros.Cuenta_Contable_Cuenta_Pagar_Predeterminada = Convert.ToInt32(frm.ValReturn);
				BuscarCuentaCuentasPorPagar(_Parametros.Cuenta_Contable_Cuenta_Pagar_Predeterminada.ToString(),0);
			}
		}

		private void btnBuscaCuentaContableProducto_Click(object sender, System.EventArgs e)
		{
			frmConsultaCuentasContable frm = new frmConsultaCuentasContable(0,null,GeneroCuentaContable.transaccional);
			frm.ShowDialog();
			if(frm.OkReturn)
			{
				// Same sequence for the default product account, again limited to transactional
				// accounts.
				_Parametros.Cuenta_Contable_Producto_Predeterminada = Convert.ToInt32(frm.ValReturn);
				BuscarCuentaContableProducto(_Parametros.Cuenta_Contable_Producto_Predeterminada.ToString(),0);
			}
		}
		
		private void btnQuitarCuentaCuentasxCobrar_Click(object sender, System.EventArgs e)
		{
			// Resets the receivables default to 0; setting a TextBox's Text to null leaves it
			// empty.
			_Parametros.Cuenta_Contable_Cuenta_Cobrar_Predeterminada = 0;	
			txtCuentaCuentasxCobrar.Text=null;
			txtNombreCuentaCuentasxCobrar.Text=null;
		}

		private void btnQuitarCuentaCuentasxPagar_Click(object sender, System.EventArgs e)
		{
			// Same reset for the payables default.
			_Parametros.Cuenta_Contable_Cuenta_Pagar_Predeterminada = 0;	
			txtCuentaCuentasxPagar.Text=null;
			txtNombreCuentaCuentasxPagar.Text=null;
		}

		private void btnQuitarCuentaContableProducto_Click(object sender, System.EventArgs e)
		{
			// Same reset for the product default.
			_Parametros.Cuenta_Contable_Producto_Predeterminada = 0;	
			txtCodigoCuentaContableProducto.Text=null;
			txtNombreCuentaContableProducto.Text=null;
		}
		
		private void cboModo_contabilizacion_compras_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The list is rebuilt from scratch on every change, so items from the previous mode
			// never pile up.
			cboModo_Contabilizacion_Lote_Compras.Items.Clear();
			// Upper-casing the text makes the match ignore case, so "Individual" and "INDIVIDUAL"
			// both enter this branch.
			if(cboModo_contabilizacion_compras.Text.ToUpper().Equals("INDIVIDUAL"))
			{
				// Individual mode offers a single fixed choice, so the dependent list is disabled.
				cboModo_Contabilizacion_Lote_Compras.Enabled = false;
				cboModo_Contabilizacion_Lote_Compras.Items.Add("Individual");
			}
			if(cboModo_contabilizacion_compras.Text.ToUpper().Equals("LOTE"))
			{
				// Example: choosing Lote enables the list with Individual and Diaria, and the
				// index set below then selects Individual.
				cboModo_Contabilizacion_Lote_Compras.Enabled = true;
				cboModo_Contabilizacion_Lote_Compras.Items.Add("Individual");
				cboModo_Contabilizacion_Lote_Compras.Items.Add("Diaria");
			}
			if(cboModo_contabilizacion_compras.Text.ToUpper().Equals("DIARIA"))
			{
				// Diaria enables the list with the single item Detalle.
				cboModo_Contabilizacion_Lote_Compras.Enabled = true;
				cboModo_Contabilizacion_Lote_Compras.Items.Add("Detalle");
			}
			// Selects the first item of whichever list was just built, for example Detalle after
			// Diaria.
			cboModo_Contabilizacion_Lote_Compras.SelectedIndex = 0;
		}
		
		/// <summary>
		/// Mirrors the purchases handler for sales, with the same three modes, items and first-item
		/// selection.
		/// </summary>
		private void cboModo_contabilizacion_ventas_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			cboModo_contabilizacion_lote_ventas.Items.Clear();
			if(cboModo_contabilizacion_ventas.Text.ToUpper().Equals("INDIVIDUAL"))
			{
				cboModo_contabilizacion_lote_ventas.Enabled = false;
				cboModo_contabilizacion_lote_ventas.Items.Add("Individual");
			}
			if(cboModo_contabilizacion_ventas.Text.ToUpper().Equals("LOTE"))
			{
				cboModo_contabilizacion_lote_ventas.Enabled = true;
				cboModo_contabilizacion_lote_ventas.Items.Add("Individual");
				cboModo_contabilizacion_lote_ventas.Items.Add("Diaria");
			}
			if(cboModo_contabilizacion_ventas.Text.ToUpper().Equals("DIARIA"))
			{
				cboModo_contabilizacion_lote_ventas.Enabled = true;
				cboModo_contabilizacion_lote_ventas.Items.Add("Detalle");
			}
			cboModo_contabilizacion_lote_ventas.SelectedIndex = 0;
		}

		private void btnBorra_Tercero_Producto_Proceso_Click(object sender, System.EventArgs e)
		{
			// Clears the third party for in-process product by setting its id to 0 and blanking
			// both text boxes with empty strings.
			_Parametros.Tercero_Producto_Proceso = 0;
			txtCodigo_Tercero_Producto_Proceso.Text="";
			txtNombre_Tercero_Producto_Proceso.Text="";				
		}

		private void btnBorrar_Tercero_Peso_Bascula_Click(object sender, System.EventArgs e)
		{
			// Same reset for the scale weighing third party.
			_Parametros.Tercero_Peso_Bascula = 0;
			txtIdentificacion_Tercero_Peso_Bascula.Text="";
			txtNombre_Tercero_Peso_Bascula.Text="";				
		}

		private void btnBorrar_Transportista_Peso_Bascula_Click(object sender, System.EventArgs e)
		{
			// Same reset for the scale weighing carrier.
			_Parametros.Transportista_Peso_Bascula = 0;
			txtIdentificacion_Transportista_Peso_Bascula.Text="";
			txtnombre_Transportista_Peso_Bascula.Text="";				
		}

		private void btnBorrar_Producto_Peso_Bascula_Click(object sender, System.EventArgs e)
		{
			// Same reset for the scale weighing product, which uses a code box rather than an
			// identification box.
			_Parametros.Producto_Peso_Bascula = 0;
			txtCodigo_Producto_Peso_Bascula.Text="";
			txtNombre_Producto_Peso_Bascula.Text="";				
		}

		private void btnBuscar_Tercero_Peso_Bascula_Click(object sender, System.EventArgs e)
		{
			// Opens the third-party lookup dialog; the chosen id is stored and then shown again
			// through BuscarTerceroPesoBascula.
			frmConsultaTercero frm = new frmConsultaTercero(0,null);
			frm.ShowDialog();
			if(frm.OkReturn)
			{
				_Parametros.Tercero_Peso_Bascula = Convert.ToInt32(frm.ValReturn);
				BuscarTerceroPesoBascula(_Parametros.Tercero_Peso_Bascula.ToString(),0);
			}				
		}

		private void btnBuscar_Transportista_Peso_Bascula_Click(object sender, System.EventArgs e)
		{
			// The carrier comes from the same third-party dialog as the scale third party, but it
			// is stored in its own field and shown through its own Buscar method.
			frmConsultaTercero frm = new frmConsultaTercero(0,null);
			frm.ShowDialog();
			if(frm.OkReturn)
			{
				_Parametros.Transportista_Peso_Bascula = Convert.ToInt32(frm.ValReturn);
				BuscarTransportistaPesoBascula(_Parametros.Transportista_Peso_Bascula.ToString(),0);
			}				
		}

		private void btnBuscar_Producto_Peso_Bascula_Click(object sender, System.EventArgs e)
		{
			// Uses the product lookup dialog instead of the third-party dialog, and follows the
			// same store-then-refresh order.
			frmConsultaProducto frm = new frmConsultaProducto(0,null);
			frm.ShowDialog();
			if(frm.OkReturn)
			{
				_Parametros.Producto_Peso_Bascula = Convert.ToInt32(frm.ValReturn);
				BuscarProductoPesoBascula(_Parametros.Producto_Peso_Bascula.ToString(),0);
			}				
		}

		private void btnBuscar_Tercero_Producto_Proceso_Click(object sender, System.EventArgs e)
		{
			// Same third-party dialog, storing the in-process product third party.
			frmConsultaTercero frm = new frmConsultaTercero(0,null);
			frm.ShowDialog();
			if(frm.OkReturn){
				_Parametros.Tercero_Producto_Proceso = Convert.ToInt32(frm.ValReturn);
				BuscarTerceroProductoProceso(_Parametros.Tercero_Producto_Proceso.ToString(),0);
			}									
		}

		private void btnBuscaCuentaContableInventario_Click(object sender, System.EventArgs e)
		{
			// Group accounts are searched with GeneroCuentaContable.obligatorio rather than
			// transaccional, a different filter from the default and payroll accounts.
			frmConsultaCuentasContable frm = new frmConsultaCuentasContable(0,null,GeneroCuentaContable.obligatorio);
			frm.ShowDialog();
			if(frm.OkReturn)
			{
				_Parametros.Cuenta_Contable_Grupo_Inventario = Convert.ToInt32(frm.ValReturn);
				BuscarCuentaContableGrupoInventario(_Parametros.Cuenta_Contable_Grupo_Inventario.ToString(),0);
			}
		}
		
		private void btnBuscaCuentaContableCuentasPorCobrar_Click(object sender, System.EventArgs e)
		{
			// Same obligatorio-filtered selection for the receivables group account.
			frmConsultaCuentasContable frm = new frmConsultaCuentasContable(0,null,GeneroCuentaContable.obligatorio);
			frm.ShowDialog();
			if(frm.OkReturn)
			{
				_Parametros.Cuenta_Contable_Grupo_Cuentas_Cobrar = Convert.ToInt32(frm.ValReturn);
				BuscarCuentaContableGrupoCuentasPorCobrar(_Parametros.Cuenta_Contable_Grupo_Cuentas_Cobrar.ToString(),0);
			}
		}	
		
		private void btnBuscaCuentaContableCuentasPorPagar_Click(object sender, System.EventArgs e)
		{
			// Same obligatorio-filtered selection for the payables group account.
			frmConsultaCuentasContable frm = new frmConsultaCuentasContable(0,null,GeneroCuentaContable.obligatorio);
			frm.ShowDialog();
			if(frm.OkReturn)
			{
				_Parametros.Cuenta_Contable_Grupo_Cuentas_Pagar = Convert.ToInt32(frm.ValReturn);
				BuscarCuentaContableGrupoCuentasPorPagar(_Parametros.Cuenta_Contable_Grupo_Cuentas_Pagar.ToString(),0);
			}
		}
			
		private void btnBuscaCuentaContableVentas_Click(object sender, System.EventArgs e)
		{
			// Same obligatorio-filtered selection for the sales group account.
			frmConsultaCuentasContable frm = new frmConsultaCuentasContable(0,null,GeneroCuentaContable.obligatorio);
			frm.ShowDialog();
			if(frm.OkReturn)
			{
				_Parametros.Cuenta_Contable_Grupo_Ventas = Convert.ToInt32(frm.ValReturn);
				BuscarCuentaContableGrupoVentas(_Parametros.Cuenta_Contable_Grupo_Ventas.ToString(),0);
			}
		}
		
		private void btnQuitarCuentaContableInventario_Click(object sender, System.EventArgs e)
		{
			// Clears the inventory group account, resetting its id to 0 and emptying both text
			// boxes.
			_Parametros.Cuenta_Contable_Grupo_Inventario = 0;	
			txtCodigoCuentaContableGrupoInventario.Text=null;
			txtNombreCuentaContableGrupoInventario.Text=null;
		}	
		
		private void btnQuitarCuentaContableCuentasPorCobrar_Click(object sender, System.EventArgs e)
		{
			// Same clear for the receivables group account.
			_Parametros.Cuenta_Contable_Grupo_Cuentas_Cobrar = 0;	
			txtCodigoCuentaContableGrupoCuentasPorCobrar.Text=null;
			txtNombreCuentaContableGrupoCuentasPorCobrar.Text=null;
		}	
		
		private void btnQuitarCuentaContableCuentasPorPagar_Click(object sender, System.EventArgs e)
		{
			// Same clear for the payables group account.
			_Parametros.Cuenta_Contable_Grupo_Cuentas_Pagar = 0;	
			txtCodigoCuentaContableGrupoCuentasPorPagar.Text=null;
			txtNombreCuentaContableGrupoCuentasPorPagar.Text=null;
		}	
		
		private void btnQuitarCuentaContableVentas_Click(object sender, System.EventArgs e)
		{
			// Same clear for the sales group account.
			_Parametros.Cuenta_Contable_Grupo_Ventas = 0;	
			txtCodigoCuentaContableGrupoVentas.Text=null;
			txtNombreCuentaContableGrupoVentas.Text=null;
		}	
		
		private void btnBuscaCuentaContableIVACompras_Click(object sender, System.EventArgs e)
		{
			// The VAT accounts go back to the transactional filter, like the default accounts at
			// the top of the handlers.
			frmConsultaCuentasContable frm = new frmConsultaCuentasContable(0,null,GeneroCuentaContable.transaccional);
			frm.ShowDialog();
			if(frm.OkReturn)
			{
				_Parametros.Cuenta_Contable_IVA_Compras = Convert.ToInt32(frm.ValReturn);
				BuscarCuentaContableIVACompras(_Parametros.Cuenta_Contable_IVA_Compras.ToString(),0);
			}
		}
		
		private void btnBuscaCuentaContableIVAVentas_Click(object sender, System.EventArgs e)
		{
			// Same transactional selection, stored in the sales VAT field.
			frmConsultaCuentasContable frm = new frmConsultaCuentasContable(0,null,GeneroCuentaContable.transaccional);
			frm.ShowDialog();
			if(frm.OkReturn)
			{
				_Parametros.Cuenta_Contable_IVA_Ventas = Convert.ToInt32(frm.ValReturn);
				BuscarCuentaContableIVAVentas(_Parametros.Cuenta_Contable_IVA_Ventas.ToString(),0);
			}
		}
		
		private void btnQuitarCuentaContableIVACompras_Click(object sender, System.EventArgs e)
		{
			// Clears the purchases VAT account to 0 and empties its text boxes.
			_Parametros.Cuenta_Contable_IVA_Compras = 0;	
			txtCodigoCuentaContableIVACompras.Text=null;
			txtNombreCuentaContableIVACompras.Text=null;
		}	
		
		private void btnQuitarCuentaContableIVAVentas_Click(object sender, System.EventArgs e)
		{
			// Clears the sales VAT account to 0 and empties its text boxes.
			_Parametros.Cuenta_Contable_IVA_Ventas = 0;	
			txtCodigoCuentaContableIVAVentas.Text=null;
			txtNombreCuentaContableIVAVentas.Text=null;
		}	
		
		private void btnBuscaCuentaContableCostoVentas_Click(object sender, System.EventArgs e)
		{
			// Cost of sales is a group account and uses the obligatorio filter like the other
			// group buttons.
			frmConsultaCuentasContable frm = new frmConsultaCuentasContable(0,null,GeneroCuentaContable.obligatorio);
			frm.ShowDialog();
			if(frm.OkReturn)
			{
				_Parametros.Cuenta_Contable_Grupo_Costo_Ventas = Convert.ToInt32(frm.ValReturn);
				BuscarCuentaContableGrupoCostoVentas(_Parametros.Cuenta_Contable_Grupo_Costo_Ventas.ToString(),0);
			}
		}
	
		private void btnQuitarCuentaContableCostoVentas_Click(object sender, System.EventArgs e)
		{
			// Clears the cost of sales group account, resetting its id to 0 and emptying both text
			// boxes.
			_Parametros.Cuenta_Contable_Grupo_Costo_Ventas = 0;	
			txtCodigoCuentaContableGrupoCostoVentas.Text=null;
			txtNombreCuentaContableGrupoCostoVentas.Text=null;
		}	

	}
}
