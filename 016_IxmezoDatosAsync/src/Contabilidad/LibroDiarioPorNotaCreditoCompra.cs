/*
 * Maintains the links between journal entries and purchase credit notes through stored MySQL
 * routines. Links can be deleted by either the credit note or the journal entry. The queries run
 * in both directions, returning Entidades.LibroDiario or NotaCreditoCompra rows, and Agregar
 * records a new pair. The credit note id goes out as _NotaCreditoId in the delete and as
 * _NotaCreditoCompraId everywhere else. Each call creates its own Servicios, keeps no state, and
 * turns any exception into a BaseDatosException carrying its message.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

using Ixmezo.Entidades;
using Ixmezo.Clases;

namespace Ixmezo.Datos.Async.Contabilidad
{
    public class LibroDiarioPorNotaCreditoCompra {
        #region Cosntructor
        /// <summary>
        /// Private, so instances come only through Get.
        /// </summary>
        private LibroDiarioPorNotaCreditoCompra()
        {

        }
        #endregion

        #region Métodos
        /// <summary>
        /// Returns Singleton&lt;LibroDiarioPorNotaCreditoCompra&gt;.Instancia.
        /// </summary>
        public static LibroDiarioPorNotaCreditoCompra Get() {
            return Singleton<LibroDiarioPorNotaCreditoCompra>.Instancia;
        }

        /// <summary>
        /// Sends the id as _NotaCreditoId, which differs from the _NotaCreditoCompraId name used by
        /// the query and by Agregar.
        /// </summary>
        public  void EliminarPorNotaCreditoCompra(int _NotaCreditoId)
        {
            try
            {
                Servicios<LibroDiario_NotaCreditoCompra> servicio = new Servicios<LibroDiario_NotaCreditoCompra>();
                   MySqlParameter _pNotaCreditoId = new MySqlParameter("_NotaCreditoId", _NotaCreditoId);
                   servicio.Execute("spLibroDiarioPorNotaCreditoCompraEliminarPorNotaCreditoCompra", _pNotaCreditoId);
            }
            catch (Exception e)
            {
            throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Deletes every link for a journal id through the journal-side routine.
        /// </summary>
        public  void EliminarPorLibroDiario(int _LibroDiarioId)
        {
            try
            {
                Servicios<LibroDiario_NotaCreditoCompra> servicio = new Servicios<LibroDiario_NotaCreditoCompra>();
                   MySqlParameter _pLibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);
                   servicio.Execute("spLibroDiarioPorNotaCreditoCompraEliminarPorLibroDiario", _pLibroDiarioId);
            }
            catch (Exception e)
            {
            throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Returns the journal entries linked to a credit note, sending the id as
        /// _NotaCreditoCompraId.
        /// </summary>
        public  List<Entidades.LibroDiario> ConsultarPorNotaCreditoCompra(int _NotaCreditoCompraId)
        {
            try
            {
                Servicios<Entidades.LibroDiario> servicio = new Servicios<Entidades.LibroDiario>();
                   MySqlParameter _pNotaCreditoCompraId = new MySqlParameter("_NotaCreditoCompraId", _NotaCreditoCompraId);
                return   servicio.Select("spLibroDiarioPorNotaCreditoCompraConsultarPorNotaCreditoCompra", _pNotaCreditoCompraId);
            }
            catch (Exception e)
            {
            throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// The reverse direction: a journal id yields NotaCreditoCompra rows.
        /// </summary>
        public  List<NotaCreditoCompra> ConsultarPorLibroDiario(int _LibroDiarioId)
        {
            try
            {
                Servicios<NotaCreditoCompra> servicio = new Servicios<NotaCreditoCompra>();
                   MySqlParameter _pLibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);
                return   servicio.Select("spLibroDiarioPorNotaCreditoCompraConsultarPorLibroDiario", _pLibroDiarioId);
            }
            catch (Exception e)
            {
            throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Journal id first, credit note second. For example, (20, 8) goes out as _LibroDiarioId=20
        /// and _NotaCreditoCompraId=8.
        /// </summary>
        public  void Agregar(int _LibroDiarioId, int _NotaCreditoCompraId)
        {
            try
            {
                Servicios<NotaCreditoCompra> servicio = new Servicios<NotaCreditoCompra>();
                   MySqlParameter _pLibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);
                   MySqlParameter _pNotaCreditoCompraId = new MySqlParameter("_NotaCreditoCompraId", _NotaCreditoCompraId);
                   servicio.Execute("spLibroDiarioPorNotaCreditoCompraAgregar", _pLibroDiarioId,_pNotaCreditoCompraId);
            }
            catch (Exception e)
            {
            throw new BaseDatosException(e.Message);
            }
        }

        #endregion
    }
}
