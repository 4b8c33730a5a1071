/*
 * Loads and saves parameter settings. Loading runs spParametrosConsultar through a
 * Servicios<Parametro> client and returns the rows as a list. Saving sends a single field of the
 * given Parametro to spParametrosModificar.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Ixmezo.Entidades;
using Ixmezo.Entorno;

namespace Ixmezo.Datos
{
    public class Parametros
    {
        private Parametros()
        {

        }

        public static Parametros Get()
        {
            return Singleton<Parametros>.Instancia;
        }

        public List<Parametro> Consultar()
        {
            try
            {
                Servicios<Parametro> cliente = new Servicios<Parametro>();
                return cliente.Select("EXEC spParametrosConsultar");
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        public void Modificar(Parametro parametros)
        {
            try
            {
                Servicios<Parametro> cliente = new Servicios<Parametro>();
                // Only Calcular_Multa_Coactiva is sent, appended through its string form, so
                // changes to other members of the object are not written. A null argument raises
                // NullReferenceException here, and the catch turns it into a BaseDatosException.
                cliente.Update("EXEC spParametrosModificar " + parametros.Calcular_Multa_Coactiva);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }

        }
    }
}
