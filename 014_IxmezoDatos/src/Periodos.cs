/*
 * Returns the period list from spPeriodosConsultarOrdenPeriodo through a Servicios client and
 * wraps any failure in a BaseDatosException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Entidades;
using Ixmezo.Entorno;

namespace Ixmezo.Datos
{
    public class Periodos
    {
        private Periodos()
        {

        }

        public static Periodos Get()
        {
            return Singleton<Periodos>.Instancia;
        }

        /// <summary>
        /// Inside Ixmezo.Datos the bare name Periodos resolves to this class, so the entity type
        /// must be written fully qualified as Ixmezo.Entidades.Periodos.
        /// </summary>
        public List<Ixmezo.Entidades.Periodos> Consultar()
        {
            try
            {
                Servicios<Ixmezo.Entidades.Periodos> cliente = new Servicios<Ixmezo.Entidades.Periodos>();
                return cliente.Select("EXEC spPeriodosConsultarOrdenPeriodo");
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }
    }
}
