/*
 * Lists ValorFisico records through a MySQL stored procedure reached via the shared instance from
 * Get, and wraps any failure in a BaseDatosException.
 */
using System;
using System.Data;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using config = Ixmezo.Datos.Async.Sistema;

namespace Ixmezo.Datos.Async.Sistema
{
	public class ValoresFisicos
	{
		private ValoresFisicos()
		{
		}

		public static ValoresFisicos Get()
		{
			return Singleton<ValoresFisicos>.Instancia;
		}

        // ___________________________________________________
        public System.Collections.Generic.List<Ixmezo.Entidades.ValorFisico> ConsultarOrdenCodigo()
		{
			try
			{
                Servicios<Ixmezo.Entidades.ValorFisico> Servicio = new Servicios<Ixmezo.Entidades.ValorFisico>();
                // Takes no parameters, so any ordering comes from the procedure named in the call.
                return Servicio.Select("spValoresFisicosConsultarOrdenCodigo");
            }
            catch (Exception Error)
            {
                throw new Ixmezo.Datos.Async.BaseDatosException(Error.Message);
            }
		}
	}
}
