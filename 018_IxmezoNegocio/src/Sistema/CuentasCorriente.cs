/*
 * Manages current accounts through the single instance Get returns: listing in code order, reading
 * by id, suggesting the next code, and adding, changing and deleting. No checks are made at this
 * level; each call goes straight to the data layer, which does the work. Any failure comes back as
 * a NegocioException holding only the original message.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class CuentasCorriente
    {
        private CuentasCorriente()
        {
        }

        public static CuentasCorriente Get()
        {
            return Singleton<CuentasCorriente>.Instancia;
        }

        public List<Ixmezo.Entidades.CuentaCorriente> ConsultarOrdenCodigo()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.CuentasCorriente.Get().ConsultarOrdenCodigo();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.CuentaCorriente> Consultar(int cuentaCorrienteId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.CuentasCorriente.Get().Consultar(cuentaCorrienteId);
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
                // The data layer supplies the number, which is left-padded with zeros to three
                // characters. So 7 gives 007 and 42 gives 042, while 1234 stays 1234 because
                // PadLeft never shortens.
                return Ixmezo.Datos.Async.Sistema.CuentasCorriente.Get().CodigoSugerido().ToString().PadLeft(3, '0');
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public int Agregar(Ixmezo.Entidades.CuentaCorriente cuentaCorriente)
        {
            try
            {
                // Returns whatever integer the data layer's Agregar returns, unchanged.
                return Ixmezo.Datos.Async.Sistema.CuentasCorriente.Get().Agregar(cuentaCorriente);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Modificar(Ixmezo.Entidades.CuentaCorriente cuentaCorriente)
        {
            try
            {
                Ixmezo.Datos.Async.Sistema.CuentasCorriente.Get().Modificar(cuentaCorriente);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Eliminar(int cuentaCorrienteId)
        {
            try
            {
                Ixmezo.Datos.Async.Sistema.CuentasCorriente.Get().Eliminar(cuentaCorrienteId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
