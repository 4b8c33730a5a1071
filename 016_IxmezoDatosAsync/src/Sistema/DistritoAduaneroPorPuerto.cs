/*
 * Maintains and queries the link rows between customs districts and ports through MySQL stored
 * procedures. Agregar inserts one pair, the two Consultar methods read the matching rows from
 * either side, and the two Eliminar methods remove rows by one side's id. Every method builds a
 * fresh Servicios<T>, binds named MySqlParameters and wraps any failure in BaseDatosException with
 * only the original message. The class keeps no state of its own and is reached as a singleton
 * through Get.
 */
using System;
using System.Data;
using System.Transactions;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Sistema
{
    public class DistritoAduaneroPorPuerto
    {
        #region Constructores
        /// <summary>
        /// The private constructor keeps outside code from creating instances; Get hands out
        /// Singleton&lt;DistritoAduaneroPorPuerto&gt;.Instancia instead.
        /// </summary>
        private DistritoAduaneroPorPuerto() { }
        public static DistritoAduaneroPorPuerto Get()
        {
            return Singleton<DistritoAduaneroPorPuerto>.Instancia;
        }
        #endregion

        public int Agregar(DistritoAduanero_Puerto _DistritoAduanero_Puerto)
        {
            try
            {
                Servicios<DistritoAduanero_Puerto> serviciosAsync = new Servicios<DistritoAduanero_Puerto>();
                MySqlParameter parDistritoAduaneroId = new MySqlParameter("_DistritoAduaneroId", _DistritoAduanero_Puerto.DistritoAduaneroId);
                MySqlParameter parPuertoId = new MySqlParameter("_PuertoId", _DistritoAduanero_Puerto.PuertoId);

                // The entity itself and both ids go to Servicios.Insert, and whatever int that
                // call returns is passed back unchanged.
                return serviciosAsync.Insert("spDistritoAduaneroPorPuertoAgregar", _DistritoAduanero_Puerto, parDistritoAduaneroId, parPuertoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Given a port id, returns the districts linked to it as DistritoAduanero objects;
        /// ConsultarPorDistritoAduanero is the mirror query and returns Puerto objects.
        /// </summary>
        public List<DistritoAduanero> ConsultarPorPuerto(int _PuertoId)
        {
            try
            {
                Servicios<DistritoAduanero> serviciosAsync = new Servicios<DistritoAduanero>();
                MySqlParameter parPuertoId = new MySqlParameter("_PuertoId", _PuertoId);

                return serviciosAsync.Select("spDistritoAduaneroPorPuertoConsultarPorPuerto", parPuertoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<Puerto> ConsultarPorDistritoAduanero(int _DistritoAduaneroId)
        {
            try
            {
                Servicios<Puerto> serviciosAsync = new Servicios<Puerto>();
                MySqlParameter parDistritoAduaneroId = new MySqlParameter("_DistritoAduaneroId", _DistritoAduaneroId);

                return serviciosAsync.Select("spDistritoAduaneroPorPuertoConsultarPorDistritoAduanero", parDistritoAduaneroId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Runs the delete procedure through Execute and does not read any result, so the caller
        /// gets no count of removed rows; EliminarPorDistritoAduanero does the same keyed on the
        /// district id.
        /// </summary>
        public void EliminarPorPuerto(int _PuertoId)
        {
            try
            {
                Servicios<DistritoAduanero> serviciosAsync = new Servicios<DistritoAduanero>();
                MySqlParameter parPuertoId = new MySqlParameter("_PuertoId", _PuertoId);

                serviciosAsync.Execute("spDistritoAduaneroPorPuertoEliminarPorPuerto", parPuertoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public void EliminarPorDistritoAduanero(int _DistritoAduaneroId)
        {
            try
            {
                Servicios<DistritoAduanero> serviciosAsync = new Servicios<DistritoAduanero>();
                MySqlParameter parDistritoAduaneroId = new MySqlParameter("_DistritoAduaneroId", _DistritoAduaneroId);
                serviciosAsync.Execute("spDistritoAduaneroPorPuertoEliminarPorDistritoAduanero", parDistritoAduaneroId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
