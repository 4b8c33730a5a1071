/*
 * Business-layer operations for check categories. Each public method validates its input,
 * delegates to the data-layer CategoriasCheque under Datos.Async.Sistema, and rewraps any
 * exception, including its own validation errors, as a NegocioException carrying only the original
 * message. Codes are left-padded with zeros to at least two characters before they are checked or
 * stored. Write operations open a transaction through BaseDatos with their own transaction
 * constant and the business permission, then confirm it with the flag returned at the start.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Datos;
using Ixmezo.Datos.Sistema;
using Ixmezo.Entidades;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio.Sistema
{
	public class CategoriasCheque
	{
		#region Constructor
		/// <summary>
		/// Private, so instances are obtained only through Get.
		/// </summary>
		private CategoriasCheque()
		{
			
		}
		#endregion

		#region Métodos de Clase

		public static CategoriasCheque Get()
		{
			return Singleton<CategoriasCheque>.Instancia;
		}

		public List<CategoriaCheque> ConsultarOrdenCodigo()
		{
			try
			{
				return Datos.Async.Sistema.CategoriasCheque.Get().ConsultarOrdenCodigo();
			}
			catch ( Exception ex )
			{
				throw new NegocioException(ex.Message );
			}
		}
		
		public List<CategoriaCheque> ConsultarOrdenNombre()
		{
			try
			{
				return Datos.Async.Sistema.CategoriasCheque.Get().ConsultarOrdenNombre();
			}
			catch ( Exception ex )
			{
				throw new NegocioException(ex.Message );
			}
		}
		
		public List<CategoriaCheque> Consultar(string codigo)
		{
			try
			{
				// Validaciones
				if(string.IsNullOrEmpty(codigo))
					throw new NegocioException("Ingrese el código.");

				// Unlike Agregar and Modificar, this does not pad the code, so a caller passing
				// "5" searches for "5" rather than "05".
				return Datos.Async.Sistema.CategoriasCheque.Get().Consultar(codigo);
			}
			catch ( Exception ex )
			{
				throw new NegocioException(ex.Message );
			}
		}

		public CategoriaCheque Consultar(int CategoriaChequeId)
		{
			try
			{
				// Validaciones
				if(CategoriaChequeId < 1)
					throw new NegocioException("Seleccione una categoría de cheque.");

				// The data layer returns a list and its first element is taken; an id with no
				// match makes the index throw, which reaches the caller as a NegocioException with
				// that exception's message.
				return Datos.Async.Sistema.CategoriasCheque.Get().Consultar(CategoriaChequeId)[0];
			}
			catch ( Exception ex )
			{
				throw new NegocioException(ex.Message );
			}
		}
		
		public string CodigoSugerido()
		{
			try
			{
				// The suggested value is turned into text and padded to two characters: 7 becomes
				// "07", while 123 stays "123" because PadLeft never truncates.
				return Datos.Async.Sistema.CategoriasCheque.Get().CodigoSugerido().ToString().PadLeft(2, '0');
			}
			catch ( Exception ex )
			{
				throw new NegocioException(ex.Message );
			}
		}

		public void Agregar(string codigo , string nombre)
		{
			try
			{
				// The flag from IniciarTransaccion is handed back to ConfirmarTransaccion, which
				// is reached only if every step in between succeeds.
				bool comienzo = BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.NEGOCIO_CATEGORIASCHEQUE_AGREGAR,
				                                                   Constantes.PERMISOS.NEGOCIO );

				// Validaciones
				if(string.IsNullOrEmpty(codigo))
					throw new NegocioException("Ingrese el código.");

				if(string.IsNullOrEmpty(nombre))
					throw new NegocioException("Ingrese el nombre.");

				CategoriaCheque categoriaCheque = new CategoriaCheque();

				// The duplicate check uses the padded code, so "5" and an existing "05" are
				// treated as the same code.
				List<CategoriaCheque> lstCategoriassCheque = Get().Consultar(codigo.PadLeft(2,'0'));
				if(lstCategoriassCheque.Count > 0)
					throw new NegocioException("Ya existe un registro guardado con el código " + codigo.PadLeft(2,'0'));
				
				categoriaCheque.Codigo = codigo.PadLeft(2,'0');
				categoriaCheque.Nombre = nombre;

				Datos.Async.Sistema.CategoriasCheque.Get().Agregar(categoriaCheque);

				BaseDatos.Get().ConfirmarTransaccion(comienzo);
			}
			catch(Exception ex )
			{
				throw new NegocioException(ex.Message );
			}
		}

		public void Modificar(int categoriaChequeId , string codigo, string nombre)
		{
			try
			{
				bool comienzo = BaseDatos.Get().
					IniciarTransaccion(Constantes.TRANSACCIONES.NEGOCIO_CATEGORIASCHEQUE_MODIFICAR,
					                   Constantes.PERMISOS.NEGOCIO );

				// Validaciones
				if(categoriaChequeId < 1)
					throw new NegocioException("Seleccione una categoría de cheque.");
				
				if(string.IsNullOrEmpty(codigo))
					throw new NegocioException("Ingrese el código.");

				if(string.IsNullOrEmpty(nombre))
					throw new NegocioException("Ingrese el nombre.");


				codigo = codigo.PadLeft(2,'0');

				//Se comprueban que no se dupliquen los códigos
				List<CategoriaCheque> lstCategoriasCheque = Get().Consultar(codigo);
				// Loading by id both rejects an unknown id and supplies the object that is changed
				// and saved.
				CategoriaCheque categoriaCheque = Get().Consultar(categoriaChequeId);
				
				// Codes are expected to be unique, so more than one match is reported as a query
				// error rather than a duplicate.
				if(lstCategoriasCheque.Count > 1)
				{
					throw new NegocioException("Existe un error en la consulta por código del registro. " +
					                           "La consulta devuelve " + lstCategoriasCheque.Count + " o más registros");
				}
				else
				{
					if(lstCategoriasCheque.Count == 1)
					{
						// A single match is accepted only when it is the record being edited, so
						// saving a record with its own unchanged code passes.
						if(lstCategoriasCheque[0].CategoriaChequeId != categoriaCheque.CategoriaChequeId)
						{
							throw new NegocioException("Ya existe un registro guardado con el código ." + codigo);
						}
					}
				}

				categoriaCheque.Codigo = 	codigo;
				categoriaCheque.Nombre = 	nombre;

				Datos.Async.Sistema.CategoriasCheque.Get().Modificar(categoriaCheque);
				
				BaseDatos.Get().ConfirmarTransaccion(comienzo);
			}
			catch ( Exception ex )
			{
				throw new NegocioException(ex.Message );
			}
		}
		
		public void Eliminar(int categoriaChequeId)
		{
			try
			{
				bool comienzo = BaseDatos.Get().
					IniciarTransaccion(Constantes.TRANSACCIONES.NEGOCIO_CATEGORIASCHEQUE_ELIMINAR,
					                   Constantes.PERMISOS.NEGOCIO );

				// Validaciones
				if(categoriaChequeId < 1)
					throw new NegocioException("Seleccione una categoría de cheque.");

				// Only the id range is checked; the record is not loaded before it is deleted.
				Datos.Async.Sistema.CategoriasCheque.Get().Eliminar(categoriaChequeId);
				BaseDatos.Get().ConfirmarTransaccion(comienzo);
			}
			catch ( Exception ex )
			{
				throw new NegocioException(ex.Message );
			}
		}
		#endregion
	}
}
