/*
 * Stores and reads links between cheque categories and a libro banco through MySQL stored
 * procedures. Each method builds MySqlParameter objects whose names match the procedure's
 * parameters and hands them, with the procedure name, to a new Servicios instance. Any failure is
 * rethrown as a BaseDatosException that carries only the original message. The class holds no
 * fields, so the instance returned by Get keeps no state between calls.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;
using System.Data;

namespace Ixmezo.Datos.Async.Banco
{
    public class CategoriasChequePorLibroBanco
    {
        /// <summary>
        /// Private, so code outside the class cannot call new and must obtain the instance through
        /// Get.
        /// </summary>
        private CategoriasChequePorLibroBanco()
        {
        }

        public static CategoriasChequePorLibroBanco Get()
        {
            return Singleton<CategoriasChequePorLibroBanco>.Instancia;
        }

        #region CategoriasChequePorLibroBanco

        /// <summary>
        /// Agrega una categoria cheque por libro
        /// </summary>
        /// <param name="categoriaChequePorLibroBanco">categoria cheque por libro a guardar</param>
        public int Agregar(Entidades.CategoriaCheque_LibroBanco categoriaChequePorLibroBanco)
        {
            try
            {
                Servicios<Entidades.CategoriaCheque_LibroBanco> servicios = new Servicios<Entidades.CategoriaCheque_LibroBanco>();
                // Both ids come from the link entity. The entity itself is also handed to Insert,
                // and the int that Insert returns goes back to the caller unchanged.
                MySqlParameter pCategoriaChequeId = new MySqlParameter("_CategoriaChequeId", categoriaChequePorLibroBanco.CategoriaChequeId);
                MySqlParameter pLibroBancoId = new MySqlParameter("_LibroBancoId", categoriaChequePorLibroBanco.LibroBancoId);

                return servicios.Insert("spCategoriaChequePorLibroBancoAgregar", categoriaChequePorLibroBanco, pCategoriaChequeId, pLibroBancoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta las categorias cheque de un libro banco.
        /// </summary>
        /// <param name="_LibroBancoId">Id del libro banco</param>
        public List<Entidades.CategoriaCheque> Consultar(int _LibroBancoId)
        {
            try
            {
                Servicios<Entidades.CategoriaCheque> servicios = new Servicios<Entidades.CategoriaCheque>();
                // The filter is the libro banco id alone, and the rows are read as CategoriaCheque
                // objects rather than as CategoriaCheque_LibroBanco link objects.
                MySqlParameter pLibroBancoId = new MySqlParameter("_LibroBancoId", _LibroBancoId);

                return servicios.Select("spCategoriaChequePorLibroBancoConsultar", pLibroBancoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        
        /// <summary>
        /// Elimina las categorias cheque de un libro banco
        /// </summary>
        /// <param name="_LibroBancoId">Id del libro banco</param>
        public void Eliminar(int _LibroBancoId)
        {
            try
            {
                Servicios<Entidades.CategoriaCheque_LibroBanco> servicios = new Servicios<Entidades.CategoriaCheque_LibroBanco>();
                // Only the libro banco id is sent, so no single category and libro pair can be
                // named here. Which rows are affected is decided by
                // spCategoriaChequePorLibroBancoEliminar from that id.
                MySqlParameter pLibroBancoId = new MySqlParameter("_LibroBancoId", _LibroBancoId);
                servicios.Select("spCategoriaChequePorLibroBancoEliminar", pLibroBancoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion
    }
}
