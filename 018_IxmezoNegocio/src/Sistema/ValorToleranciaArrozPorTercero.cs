/*
 * Business-layer facade linking rice tolerance values and third parties. Reads forward to
 * Ixmezo.Datos.Sistema.ValorToleranciaArrozPorTercero. Agregar and Eliminar wrap one data call in
 * a transaction opened by IniciarTransaccion and confirmed with the flag it returned. Any failure
 * reaches the caller as NegocioException carrying only the original message.
 */
using System;
using System.Collections.Generic;
namespace Ixmezo.Negocio.Sistema
{
    public class ValorToleranciaArrozPorTercero
    {
        private ValorToleranciaArrozPorTercero()
        {
        }


        public static ValorToleranciaArrozPorTercero Get()
        {
            return Singleton<ValorToleranciaArrozPorTercero>.Instancia;
        }


        #region Métodos Seguridad
        /// <summary>
        /// The ventaId argument is passed unchanged to the data layer ConsultarPorTercero.
        /// </summary>
        public List<Ixmezo.Entidades.ValorToleranciaArroz> ConsultarPorTercero(int ventaId)
        {

            try
            {
                return Ixmezo.Datos.Sistema.ValorToleranciaArrozPorTercero.Get().ConsultarPorTercero(ventaId);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }
        public List<Ixmezo.Entidades.Tercero> ConsultarPorValorToleranciaArroz(int valorToleranciaArrozId)
        {

            try
            {
                // This calls the data layer method ConsultarPorTransformacion with the tolerance
                // value id.
                return Ixmezo.Datos.Sistema.ValorToleranciaArrozPorTercero.Get().ConsultarPorTransformacion(valorToleranciaArrozId);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }


        public void Agregar(int valorToleranciaArrozId,int terceroId)
        {
            try
            {
                bool iniciado = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();
                // The ids go in the order tolerance value first, third party second; no duplicate
                // check is made at this layer.
                Ixmezo.Datos.Sistema.ValorToleranciaArrozPorTercero.Get().Agregar(valorToleranciaArrozId,terceroId);
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(iniciado);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }


        public void Eliminar(int valorToleranciaArrozId, int terceroId)
        {
            try
            {
                bool iniciado = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();
                // The link is identified by the pair of ids, given in the same order as in
                // Agregar.
                Ixmezo.Datos.Sistema.ValorToleranciaArrozPorTercero.Get().Eliminar(valorToleranciaArrozId, terceroId);
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(iniciado);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        #endregion

    }
}
