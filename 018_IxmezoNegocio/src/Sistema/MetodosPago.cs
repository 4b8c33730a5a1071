/*
 * Business-layer front for payment methods. Each public method calls the
 * Ixmezo.Datos.Async.Sistema MetodosPago data class through its Get() and rethrows any failure as
 * a NegocioException that carries only the original message. Reads pass straight through, except
 * the two that return element [0] of the list they get back. Agregar, Modificar and Eliminar each
 * open a database transaction with a Tipos_de_Pagos transaction code and the Tipo_de_Pago
 * permission. They run their checks and the write, then confirm with the flag that
 * IniciarTransaccion returned.
 */
using System;
using System.Collections.Generic;

using Ixmezo.Datos;
using Ixmezo.Entidades;
using Ixmezo.Entorno;

using CLASES = Ixmezo.Entorno.Constantes;

using Negocio = Ixmezo.Negocio.Sistema;

namespace Ixmezo.Negocio.Sistema
{
	using Datos = Ixmezo.Datos.Async.Sistema;

	public class MetodosPago
	{
		/// <summary>
		/// Private constructor: outside code reaches the shared instance through Get() rather than
		/// new.
		/// </summary>
		private MetodosPago()
		{
		}

		public static MetodosPago Get()
		{
			return Singleton<MetodosPago>.Instancia;
		}

		/// <summary>
		/// Returns the first row the data layer finds for the id. When none is found, indexing [0]
		/// throws and the caller gets a NegocioException, so a missing id never yields null.
		/// </summary>
		public MetodoPago Consultar(int metodoPagoId)
		{
			try
			{
				return Datos.MetodosPago.Get().Consultar(metodoPagoId)[0];
			}
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}
		}
		
        /// <summary>
        /// Returns every row with this exact code. Agregar and Modificar use the row count for
        /// their duplicate checks.
        /// </summary>
        public List<MetodoPago> Consultar(string codigo)
        {
            try
            {
                return Datos.MetodosPago.Get().Consultar(codigo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Like Consultar(int), returns only the first row for the type and fails with a
        /// NegocioException when there is none.
        /// </summary>
        public MetodoPago ConsultarPorTipo(string tipo)
        {
            try
            {
                return Datos.MetodosPago.Get().ConsultarPorTipo(tipo)[0];
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

		public List<MetodoPago> ConsultarOrdenCodigo()
		{
			try
			{
				return Datos.MetodosPago.Get().ConsultarOrdenCodigo();
			}
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}
		}

		public List<MetodoPago> ConsultarOrdenNombre()
		{
			try
			{
				return Datos.MetodosPago.Get().ConsultarOrdenNombre();
			}
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}
		}

		/// <summary>
		/// The five flags are passed unchanged to the data layer, which decides how they filter the
		/// list.
		/// </summary>
		public List<MetodoPago> ConsultarOrdenNombre(string venta, string cuentaPorCobrar, string cuentaPorPagar, string comprobanteIngreso, string comprobanteEgreso)
		{
			try
			{
				return Datos.MetodosPago.Get().ConsultarOrdenNombre(venta, cuentaPorCobrar, cuentaPorPagar, comprobanteIngreso, comprobanteEgreso);
			}
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}
		}

		public List<MetodoPago> ConsultarOrdenCodigo(string venta, string cuentaPorCobrar, string cuentaPorPagar, string comprobanteIngreso, string comprobanteEgreso)
		{
			try
			{
				return Datos.MetodosPago.Get().ConsultarOrdenCodigo(venta, cuentaPorCobrar, cuentaPorPagar, comprobanteIngreso, comprobanteEgreso);
			}
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}
		}
		
        /// <summary>
        /// Turns the number from the data layer into text at least two digits wide: 7 becomes "07",
        /// while 123 stays "123" because PadLeft never truncates.
        /// </summary>
        public string CodigoSugerido()
        {
            try
            {
                int codigo = Datos.MetodosPago.Get().CodigoSugerido();
                return codigo.ToString().PadLeft(2, '0');
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Rejects a code that already exists (any count above zero), then inserts a new entity
        /// holding only the fields passed here. CodigoATS, ComprobanteIngreso, ComprobanteEgreso
        /// and Venta keep whatever value new MetodoPago() gives them.
        /// </summary>
        public void Agregar(int cuentaContableId, string codigo, string nombre, string tipo, int indice, string sistemaFinanciero, string notas)
		{
			try
			{
				//Transaccion
                bool _transaccionIniciada = BaseDatos.Get().IniciarTransaccion(CLASES.TRANSACCIONES.Tipos_de_Pagos_Agregar, CLASES.PERMISOS.Tipo_de_Pago);
				
                //Validaciones
                List<MetodoPago> pagoExistente = MetodosPago.Get().Consultar(codigo);
				if (pagoExistente.Count > 0)
				{
                    throw new NegocioException("Ya existe un registro guardado con el código " + codigo);
				}

				//Entidad
				MetodoPago pagoMetodo = new MetodoPago();
				pagoMetodo.CuentaContableId = cuentaContableId;
				pagoMetodo.Codigo = codigo;
				pagoMetodo.Nombre = nombre;
				pagoMetodo.Tipo = tipo;
				pagoMetodo.Indice = indice;
				pagoMetodo.SistemaFinanciero = sistemaFinanciero;
				pagoMetodo.Notas = notas;

				//Operacion
				Datos.MetodosPago.Get().Agregar(pagoMetodo);	

				//Transaccion
				BaseDatos.Get().ConfirmarTransaccion(_transaccionIniciada);
			}
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}
		}

		/// <summary>
		/// Loads the stored record by id and overwrites its fields, so properties not set here keep
		/// their stored values. A missing id fails inside Consultar(int) before any write.
		/// </summary>
		public void Modificar(int metodoPagoId, int cuentaContableId, string codigo, string codigoATS, string nombre, string tipo, int indice, string compropbanteIngreso, string compropbanteEgreso, string venta, string sistemaFinanciero, string notas)
		{
			try
			{
				//Transaccion
                bool _transaccionIniciada = BaseDatos.Get().IniciarTransaccion(CLASES.TRANSACCIONES.Tipos_de_Pagos_Modificar, CLASES.PERMISOS.Tipo_de_Pago);

				//Validaciones
                List<MetodoPago> pagoExistente = MetodosPago.Get().Consultar(codigo);
                MetodoPago pagoMetodo = MetodosPago.Get().Consultar(metodoPagoId);
                // More than one row for a single code means the data is already inconsistent, so
                // the edit stops before writing.
                if (pagoExistente.Count > 1)
                {
                    throw new NegocioException("Existe un error en la consulta por código del registro. La consulta devuelve " + pagoExistente.Count + " registros");
                }

				// A single match is allowed only when it is the record being edited. Saving id 5
				// with the code it already holds passes, while taking a code owned by id 8 throws.
				if (pagoExistente.Count == 1)
				{
					if (pagoExistente[0].MetodoPagoId != metodoPagoId)
					{
						throw new NegocioException("Ya existe un registro guardado con el código ." + codigo);
					}
				}

				//Entidad
				pagoMetodo.CuentaContableId = cuentaContableId;
				pagoMetodo.Codigo = codigo;
				pagoMetodo.CodigoATS = codigoATS;
				pagoMetodo.Nombre = nombre;
				pagoMetodo.Tipo = tipo;
				pagoMetodo.Indice = indice;
				pagoMetodo.ComprobanteIngreso = compropbanteIngreso;
				pagoMetodo.ComprobanteEgreso = compropbanteEgreso;
				pagoMetodo.Venta = venta;
				pagoMetodo.SistemaFinanciero = sistemaFinanciero;
				pagoMetodo.Notas = notas;

				//Operacion
				Datos.MetodosPago.Get().Modificar(pagoMetodo);	
		
				//Transaccion
				BaseDatos.Get().ConfirmarTransaccion(_transaccionIniciada);
			}
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}
		}

		/// <summary>
		/// Deletes by id without a prior lookup, inside a transaction opened with the
		/// Tipos_de_Pagos_Eliminar code.
		/// </summary>
		public void Eliminar(int metodoPagoId)
		{
			try
			{
				//Transaccion
                bool _transaccionIniciada = BaseDatos.Get().IniciarTransaccion(CLASES.TRANSACCIONES.Tipos_de_Pagos_Eliminar, CLASES.PERMISOS.Tipo_de_Pago);

                Datos.MetodosPago.Get().Eliminar(metodoPagoId);

				//Transaccion
				BaseDatos.Get().ConfirmarTransaccion(_transaccionIniciada);
			}
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}
		}
	}
}
