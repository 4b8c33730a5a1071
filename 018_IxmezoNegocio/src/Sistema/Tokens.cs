/*
 * Business-layer read access to the token list: a singleton whose two query methods pass straight
 * through to the data-layer Datos.Async.Sistema.Tokens and return its list. No arguments are
 * checked, and any failure is rethrown as a NegocioException carrying only the original message.
 */
using Ixmezo.Datos;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class Tokens
    {
        #region Singleton

        Tokens() { }

        public static Tokens Get()
        {
            return Singleton<Tokens>.Instancia;
        }

        #endregion

        #region Consultar
        public List<Token> ConsultarOrdenCodigo()
        {
            try
            {
                return Datos.Async.Sistema.Tokens.Get().ConsultarOrdenCodigo();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Token> ConsultarOrdenNombre()
        {
            try
            {
                return Datos.Async.Sistema.Tokens.Get().ConsultarOrdenNombre();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        #endregion
    }
}
