using System;
using System.Collections.Generic;
using Ixmezo.Clases;
using Ixmezo.Datos;

namespace Ixmezo.Negocio
{
    /// <summary>
    /// 11/01/2016
    /// Clase de prediosRurales
    /// </summary>
    public class PrediosRurales
    {
        private PrediosRurales()
        {

        }

        /// <summary>
        /// 11/01/2016
        /// Obtener la instancia unica de la clase
        /// </summary>
        /// <returns></returns>
        public static PrediosRurales Get()
        {
            return Entorno.Singleton<PrediosRurales>.Instancia;
        }

        #region Consultas
        /// <summary>
        /// 23/01/2016
        /// Consultar los predios no pagados sin titulos de credito del periodo
        /// </summary>
        /// <param name="periodo"></param>
        /// <returns></returns>
        public List<PrediosRuralesNoPagados> PrediosRuralesNoPagadosSinTitulosCreditoPorPeriodo(int periodo)
        {
            try
            {
                return Datos.PrediosRurales.Get().PrediosRuralesNoPagadosSinTitulosCreditoPorPeriodo(periodo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// 26/01/2016
        /// Obtener no pagados (solo para boleta notificacion)
        /// </summary>
        /// <param name="identificacion"></param>
        /// <returns></returns>
        public List<BoletaNotificacionCoactiva> ConsultarBoletaNotificacionCoactiva(string identificacion)
        {
            try
            {
                return Datos.PrediosRurales.Get().ConsultarBoletaNotificacionCoactiva(identificacion);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        /// <summary>
        /// 26/01/2016
        /// Obtener contribuyentes con predios no pagados
        /// </summary>
        /// <returns></returns>
        public List<ContribuyenteCoactiva> ConsultarContribuyentesCoactiva()
        {
            try
            {
                return Datos.PrediosRurales.Get().ConsultarContribuyentesCoactiva();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        /// <summary>
        /// 26/01/2016
        /// Obtener contribuyentes con predios no pagados
        /// </summary>
        /// <param name="apellido"></param>
        /// <returns></returns>
        public List<ContribuyenteCoactiva> ConsultarContribuyentesCoactiva(string apellido)
        {
            try
            {
                // "*" becomes the SQL wildcard "%", and a trailing "%" is added. Example: "Per*z"
                // becomes "Per%z%". A null surname throws and comes back as a NegocioException.
                apellido = apellido.Replace("*", "%");
                apellido = apellido + "%";
                return Datos.PrediosRurales.Get().ConsultarContribuyentesCoactiva(apellido);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }


        /// <summary>
        /// 09/12/2015
        /// Consulta por ley de discapacidad ordenado por nombre
        /// </summary>
        /// <param name="periodo"></param>
        /// <returns></returns>
        public List<Entidades.PredioRural> ConsultarPorLeyDiscapacidadOrdenNombre(int periodo)
        {
            try
            {
                return Datos.PrediosRurales.Get().ConsultarPorLeyDiscapacidadOrdenNombre(periodo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// 30/01/2016
        /// Consultar por periodo y codigo catastral
        /// </summary>
        /// <param name="periodo"></param>
        /// <param name="codCatastral"></param>
        /// <returns></returns>
        public List<Entidades.PredioRural> Consultar(int periodo, int codCatastral)
        {
            try
            {
                return Datos.PrediosRurales.Get().Consultar(periodo, codCatastral);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        #endregion

        #region Actualizaciones
        /// <summary>
        /// This update runs in a transaction. If the data call throws, the commit is skipped and no
        /// rollback is called here.
        /// </summary>
        public void Modificar(int periodo, int codCatastral, string idTitular, int leyDiscapacidad, decimal gradoDiscapacidad)
        {
            try
            {
                // The transaction covers only this update.
                var control = Datos.BaseDatos.Get().IniciarTransaccion();
                Datos.PrediosRurales.Get().Modificar(periodo, codCatastral, idTitular, leyDiscapacidad, gradoDiscapacidad);
                Datos.BaseDatos.Get().ConfirmarTransaccion(control);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        #endregion
    }
}
