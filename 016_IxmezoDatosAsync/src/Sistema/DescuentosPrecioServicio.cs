using System;
using System.Data;

using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Sistema
{
	/// <summary>
	/// Data access for quantity discounts on a service price; each row pairs a quantity with a
	/// percentage and a value.
	/// </summary>
	public class DescuentosPrecioServicio
	{
		private DescuentosPrecioServicio()
		{
		}

		public static DescuentosPrecioServicio Get()
		{
			return Singleton<DescuentosPrecioServicio>.Instancia;
		}

        /// <summary>
        /// Consulta la informacion relacionada con los descuentos por cantidad de un precio de servicio
        /// </summary>
        /// <param name="_PrecioServicioId">Identificador del precio de servicio</param>
        /// <returns>Descuentos por cantidad del precio de servicio</returns>
        public System.Collections.Generic.List<DescuentoPrecioServicio> Consultar(int _PrecioServicioId)
		{
			try
			{
				Servicios<DescuentoPrecioServicio> ServicioDescuentoPorPrecioServicio = new Servicios<DescuentoPrecioServicio>();

                MySqlParameter parametro1 = new MySqlParameter("_PrecioServicioId", _PrecioServicioId);

                return ServicioDescuentoPorPrecioServicio.Select("spDescuentosPrecioServicioConsultar", parametro1);
            }
            catch (Exception Error)
            {
                // As elsewhere, only the message of the failure is kept.
                throw new BaseDatosException(Error.Message);
            }
		}

        /// <summary>
        /// Agrega la informacion relacionada con los descuentos por cantidad de un precio de servicio
        /// </summary>
        /// <param name="_DescuentoPorPrecioServicio">Descuento a agregar</param>
        /// <returns>Identificador del descuento agregado</returns>
        public int Agregar(DescuentoPrecioServicio _DescuentoPorPrecioServicio)
		{
			try
			{
				Servicios<DescuentoPrecioServicio> ServicioDescuentoPorPrecioServicio = new Servicios<DescuentoPrecioServicio>();
				
				// Every discount belongs to one service price; the id must refer to an existing
				// price.
				MySqlParameter parametro1 = new MySqlParameter("_PrecioServicioId",        _DescuentoPorPrecioServicio.PrecioServicioId);
				MySqlParameter parametro2 = new MySqlParameter("_Cantidad",                 _DescuentoPorPrecioServicio.Cantidad);
                // Both percentage and value are sent; this layer does not enforce that only one is
                // set.
                MySqlParameter parametro3 = new MySqlParameter("_PorcentajeDescuento",      _DescuentoPorPrecioServicio.PorcentajeDescuento);
                MySqlParameter parametro4 = new MySqlParameter("_ValorDescuento",         _DescuentoPorPrecioServicio.ValorDescuento);

                // The returned int comes from Insert and is described as the new discount's id.
                return ServicioDescuentoPorPrecioServicio.Insert("spDescuentosPrecioServicioAgregar", 
                                                           _DescuentoPorPrecioServicio,
                                                           parametro1,
                                                           parametro2,
                                                           parametro3,
                                                           parametro4);
            }
            catch (Exception Error)
            {
                throw new BaseDatosException(Error.Message);
            }
		}

        /// <summary>
        /// Elimina la informacion relacionada con los descuentos por cantidad de un precio de servicio
        /// </summary>
        /// <param name="_PrecioServicioId">Identificador del precio de servicio</param>
        public System.Collections.Generic.List<DescuentoPrecioServicio> Eliminar(Int32 _PrecioServicioId)
		{
			try
			{
				Servicios<DescuentoPrecioServicio> ServicioDescuentoPorPrecioServicio = new Servicios<DescuentoPrecioServicio>();

                MySqlParameter parametro1 = new MySqlParameter("_PrecioServicioId", _PrecioServicioId);
                // Runs through Select rather than Execute, so any result set the procedure emits
                // after deleting is mapped to entities.
                return ServicioDescuentoPorPrecioServicio.Select("spDescuentosPrecioServicioEliminar", parametro1);
            }
            catch (Exception Error)
            {
                throw new BaseDatosException(Error.Message);
            }
		}
	}
}
