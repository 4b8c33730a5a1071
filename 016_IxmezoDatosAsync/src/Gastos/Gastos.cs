using System;
using System.Collections.Generic;

using MySql.Data.MySqlClient;

using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Gastos
{
    public class Gastos
    {
        private Gastos()
        {
        }

        public static Gastos Get()
        {
            return Singleton<Gastos>.Instancia;
        }

        public List<Gasto> Consultar(int _GastoId)
        {
            try
            {
                Servicios<Gasto> servicios = new Servicios<Gasto>();
                MySqlParameter pGastoId = new MySqlParameter("_GastoId", _GastoId);
                return servicios.Select("spGastosConsultar", pGastoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
