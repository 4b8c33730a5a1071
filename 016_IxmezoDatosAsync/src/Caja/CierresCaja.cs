using System;
using System.Collections.Generic;

using MySql.Data.MySqlClient;

using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Caja
{
    public class CierresCaja
    {
        private CierresCaja()
        {
        }

        public static CierresCaja Get()
        {
            return Singleton<CierresCaja>.Instancia;
        }

        public List<CierreCaja> Consultar(int _CierreCajaId)
        {
            try
            {
                Servicios<CierreCaja> servicios = new Servicios<CierreCaja>();
                MySqlParameter pCierreCajaId = new MySqlParameter("_CierreCajaId", _CierreCajaId);
                return servicios.Select("spCierresCajaConsultar", pCierreCajaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<CierreCaja> ConsultarPorFecha(DateTime _Fecha)
        {
            try
            {
                Servicios<CierreCaja> servicios = new Servicios<CierreCaja>();
                MySqlParameter pFecha = new MySqlParameter("_Fecha", _Fecha);
                return servicios.Select("spCierresCajaConsultarPorFecha", pFecha);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
