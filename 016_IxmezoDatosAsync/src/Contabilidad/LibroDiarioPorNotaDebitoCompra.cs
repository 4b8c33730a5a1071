/*
 * Maintains the links between journal entries and purchase debit notes through stored MySQL
 * routines. It follows the same shape as the credit-note class, but sends the note id as
 * _NotaDebitoId in every call. Deletes work by either side, the queries return
 * Entidades.LibroDiario or NotaDebitoCompra rows, and Agregar records a pair. Each method builds
 * its own Servicios with named MySqlParameter values, keeps no fields, and wraps any failure in a
 * BaseDatosException holding only the message.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

using Ixmezo.Entidades;
using Ixmezo.Clases;

namespace Ixmezo.Datos.Async.Contabilidad
{
    public class LibroDiarioPorNotaDebitoCompra
    {
        #region Constructor
        /// <summary>
        /// Private, so code outside the class cannot create instances.
        /// </summary>
        private LibroDiarioPorNotaDebitoCompra()
        {

        }
        #endregion

        #region Metodos
        /// <summary>
        /// Returns the object held in Singleton&lt;LibroDiarioPorNotaDebitoCompra&gt;.Instancia.
        /// </summary>
        public static LibroDiarioPorNotaDebitoCompra Get()
        {
            return Singleton<LibroDiarioPorNotaDebitoCompra>.Instancia;
        }
        /// <summary>
        /// Removes links by debit note id. No result comes back to the caller.
        /// </summary>
        public void EliminarPorNotaDebitoCompra(int _NotaDebitoId)
        {
            try
            {
                Servicios<LibroDiario_NotaDebitoCompra> servicio = new Servicios<LibroDiario_NotaDebitoCompra>();
                   MySqlParameter _pNotaDebitoId = new MySqlParameter("_NotaDebitoId", _NotaDebitoId);
                   servicio.Execute("spLibroDiarioPorNotaDebitoCompraEliminarPorNotaDebitoCompra", _pNotaDebitoId);
            }
            catch (Exception e)
            {
            throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Deletes by journal id through a separate routine.
        /// </summary>
        public  void EliminarPorLibroDiario(int _LibroDiarioId)
        {
            try
            {
                Servicios<LibroDiario_NotaDebitoCompra> servicio = new Servicios<LibroDiario_NotaDebitoCompra>();
                   MySqlParameter _pLibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);
                   servicio.Execute("spLibroDiarioPorNotaDebitoCompraEliminarPorLibroDiario", _pLibroDiarioId);
            }
            catch (Exception e)
            {
            throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// A debit note id yields its linked journal entries. For example, 5 goes out as
        /// _NotaDebitoId=5.
        /// </summary>
        public  List<Entidades.LibroDiario> ConsultarPorNotaDebitoCompra(int _NotaDebitoId)
        {
            try
            {
                Servicios<Entidades.LibroDiario> servicio = new Servicios<Entidades.LibroDiario>();
                   MySqlParameter _pNotaDebitoId = new MySqlParameter("_NotaDebitoId", _NotaDebitoId);
                return   servicio.Select("spLibroDiarioPorNotaDebitoCompraConsultarPorNotaDebitoCompra", _pNotaDebitoId);
            }
            catch (Exception e)
            {
            throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// A journal id yields NotaDebitoCompra rows, the reverse of the query above.
        /// </summary>
        public  List<NotaDebitoCompra> ConsultarPorLibroDiario(int _LibroDiarioId)
        {
            try
            {
                Servicios<NotaDebitoCompra> servicio = new Servicios<NotaDebitoCompra>();
                   MySqlParameter _pLibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);
                return   servicio.Select("spLibroDiarioPorNotaDebitoCompraConsultarPorLibroDiario", _pLibroDiarioId);
            }
            catch (Exception e)
            {
            throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Sends the journal id and then the debit note id, and returns nothing.
        /// </summary>
        public  void Agregar(int _LibroDiarioId, int _NotaDebitoId)
        {
            try
            {
                Servicios<NotaDebitoCompra> servicio = new Servicios<NotaDebitoCompra>();
                   MySqlParameter _pLibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);
                   MySqlParameter _pNotaDebitoId = new MySqlParameter("_NotaDebitoId", _NotaDebitoId);
                   servicio.Execute("spLibroDiarioPorNotaDebitoCompraAgregar", _pLibroDiarioId,_pNotaDebitoId);
            }
            catch (Exception e)
            {
            throw new BaseDatosException(e.Message);
            }
        }

        #endregion
    }
}
