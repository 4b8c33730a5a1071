/*
 * Maintains the links between journal entries and bank-book entries through stored MySQL routines.
 * Deletion exists only by bank-book id. The two queries go in either direction, returning
 * Entidades.LibroDiario or LibroBanco rows, and Agregar records one pair. Each method builds a new
 * Servicios and named MySqlParameter objects, holds no state, and rethrows any failure as a
 * BaseDatosException with the original message.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

using Ixmezo.Entidades;
using Ixmezo.Clases;

namespace Ixmezo.Datos.Async.Contabilidad
{
    public class LibroDiarioPorLibroBanco
    {
        #region Constructor
        /// <summary>
        /// Private, so the instance comes through Get.
        /// </summary>
        private LibroDiarioPorLibroBanco()
        {

        }
        #endregion

        #region Metodos
        /// <summary>
        /// Returns the object held in Singleton&lt;LibroDiarioPorLibroBanco&gt;.Instancia.
        /// </summary>
        public static LibroDiarioPorLibroBanco Get() {
            return Singleton<LibroDiarioPorLibroBanco>.Instancia;
        }

        /// <summary>
        /// Removes links by bank-book id. Unlike the sibling link classes, this one has no
        /// journal-side delete.
        /// </summary>
        public  void EliminarPorLibroBanco(int _LibroBancoId)
        {
            try
            {
                Servicios<LibroDiario_LibroBanco> servicio = new Servicios<LibroDiario_LibroBanco>();
                   MySqlParameter _pLibroBancoId = new MySqlParameter("_LibroBancoId", _LibroBancoId);
                   servicio.Execute("spLibroDiarioPorLibroBancoEliminarPorLibroBanco", _pLibroBancoId);
            }
            catch (Exception e)
            {
            throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// A bank-book id yields the journal entries linked to it.
        /// </summary>
        public  List<Entidades.LibroDiario> ConsultarPorLibroBanco(int _LibroBancoId)
        {
            try
            {
                Servicios<Entidades.LibroDiario> servicio = new Servicios<Entidades.LibroDiario>();
                   MySqlParameter _pLibroBancoId = new MySqlParameter("_LibroBancoId", _LibroBancoId);
                return   servicio.Select("spLibroDiarioPorLibroBancoConsultarPorLibroBanco", _pLibroBancoId);
            }
            catch (Exception e)
            {
            throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// A journal id yields LibroBanco rows, which is the opposite direction from the query
        /// above.
        /// </summary>
        public  List<LibroBanco> ConsultarPorLibroDiario(int _LibroDiarioId)
        {
            try
            {
                Servicios<LibroBanco> servicio = new Servicios<LibroBanco>();
                   MySqlParameter _pLibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);
                return   servicio.Select("spLibroDiarioPorLibroBancoConsultarPorLibroDiario", _pLibroDiarioId);
            }
            catch (Exception e)
            {
            throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// For example, (12, 3) goes out as _LibroDiarioId=12 and _LibroBancoId=3, and nothing is
        /// returned.
        /// </summary>
        public  void Agregar(int _LibroDiarioId, int _LibroBancoId)
        {
            try
            {
                Servicios<LibroBanco> servicio = new Servicios<LibroBanco>();
                   MySqlParameter _pLibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);
                   MySqlParameter _pLibroBancoId = new MySqlParameter("_LibroBancoId", _LibroBancoId);
                   servicio.Execute("spLibroDiarioPorLibroBancoAgregar", _pLibroDiarioId,_pLibroBancoId);
            }
            catch (Exception e)
            {
            throw new BaseDatosException(e.Message);
            }
        }

        #endregion
    }
}
