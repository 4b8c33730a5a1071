/*
 * Reads every VariableEntonno row the stored routine returns, sending no parameters, and returns
 * them as a list; nothing is written or kept here, and any exception is rethrown as a
 * BaseDatosException carrying only the message.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Sistema
{
    public class VariablesEntorno
    {
        private VariablesEntorno()
        {

        }

        public static VariablesEntorno Get()
        {
            return Singleton<VariablesEntorno>.Instancia;
        }

        public List<Ixmezo.Entidades.VariableEntonno> Consultar()
        {
            try
            {
                Servicios<Ixmezo.Entidades.VariableEntonno> servicios = new Servicios<Ixmezo.Entidades.VariableEntonno>();
                return servicios.Select("spVariablesEntornoConsultar");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
