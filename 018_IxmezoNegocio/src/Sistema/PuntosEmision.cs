/*
 * Business-layer facade for emission points. It offers lookup by id, code-ordered lists for an
 * establishment (all points, or those for electronic vouchers), a suggested next code, and add,
 * modify and delete. Each of these forwards to the data layer's Sistema.PuntosEmision object and
 * rethrows any failure as a NegocioException carrying just the message. The parameterless
 * ConsultarOrdenCodigo reads the establishment id from the shared Entorno.Variables and then
 * delegates to the overload that takes an id.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class PuntosEmision
    {
        private PuntosEmision()
        {
        }

        public static PuntosEmision Get()
        {
            return Singleton<PuntosEmision>.Instancia;
        }

        public List<Ixmezo.Entidades.PuntoEmision> Consultar(int PuntoEmisionId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.PuntosEmision.Get().Consultar(PuntoEmisionId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The emission points of the session's establishment.
        /// </summary>
        public List<Ixmezo.Entidades.PuntoEmision> ConsultarOrdenCodigo()
        {
            // This line sits outside any try block. If reading the session establishment fails,
            // that exception reaches the caller as it is, not as a NegocioException; failures
            // inside the overload are still wrapped.
            return ConsultarOrdenCodigo(Ixmezo.Entorno.Variables.Establecimiento.EstablecimientoId);
        }

        public List<Ixmezo.Entidades.PuntoEmision> ConsultarOrdenCodigo(int _EstablecimientoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(_EstablecimientoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.PuntoEmision> ConsultarOrdenCodigoComprobantesElectronicos(int _EstablecimientoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.PuntosEmision.Get().ConsultarOrdenCodigoComprobantesElectronicos(_EstablecimientoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Código que sigue al último, de tres dígitos.
        /// </summary>
        public string CodigoSugerido()
        {
            try
            {
                // The data layer's number is turned into text and padded on the left with zeros to
                // a width of three, so 7 gives "007" and 45 gives "045". PadLeft never truncates,
                // so 1234 stays "1234".
                return Ixmezo.Datos.Async.Sistema.PuntosEmision.Get().CodigoSugerido().ToString().PadLeft(3, '0');
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public int Agregar(Ixmezo.Entidades.PuntoEmision puntoEmision)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.PuntosEmision.Get().Agregar(puntoEmision);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Modificar(Ixmezo.Entidades.PuntoEmision puntoEmision)
        {
            try
            {
                Ixmezo.Datos.Async.Sistema.PuntosEmision.Get().Modificar(puntoEmision);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Eliminar(int puntoEmisionId)
        {
            try
            {
                Ixmezo.Datos.Async.Sistema.PuntosEmision.Get().Eliminar(puntoEmisionId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
