/*
 * Business-layer access to account-plan levels through the
 * Singleton<NivelesCuentasContables>.Instancia object, which Get returns; the private constructor
 * keeps callers from using new. Each method forwards to
 * Ixmezo.Datos.Async.Sistema.NivelesCuentasContables and rethrows any failure as a
 * NegocioException carrying the original message. Agregar and Modificar build the
 * NivelCuentaContable entity from loose arguments.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entidades;

namespace Ixmezo.Negocio.Sistema
{
    /// <summary>
    /// Niveles del plan de cuentas: cuántos dígitos agrega al código cada nivel.
    /// </summary>
    public class NivelesCuentasContables
    {
        private NivelesCuentasContables()
        {
        }

        public static NivelesCuentasContables Get()
        {
            return Singleton<NivelesCuentasContables>.Instancia;
        }

        public NivelCuentaContable Consultar(int nivelCuentaContableId)
        {
            try
            {
                // Only the first row of the data layer's list is returned. When no level has that
                // id, the [0] index throws ArgumentOutOfRangeException, which reaches the caller
                // as a NegocioException with that exception's message.
                return Ixmezo.Datos.Async.Sistema.NivelesCuentasContables.Get().Consultar(nivelCuentaContableId)[0];
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<NivelCuentaContable> ConsultarOrdenNivel()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.NivelesCuentasContables.Get().ConsultarOrdenNivel();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public int Agregar(int nivel, int digitos)
        {
            try
            {
                // The int returned is whatever the data layer's Agregar gives back for the new
                // level.
                return Ixmezo.Datos.Async.Sistema.NivelesCuentasContables.Get().Agregar(new NivelCuentaContable { Nivel = nivel, Digitos = digitos });
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Modificar(int nivelCuentaContableId, int nivel, int digitos)
        {
            try
            {
                Ixmezo.Datos.Async.Sistema.NivelesCuentasContables.Get().Modificar(new NivelCuentaContable { NivelCuentaContableId = nivelCuentaContableId, Nivel = nivel, Digitos = digitos });
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
