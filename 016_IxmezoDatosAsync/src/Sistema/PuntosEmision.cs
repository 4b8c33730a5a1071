/*
 * Handles emission-point records through stored procedures. Most reads are scoped to one
 * establishment by an _EstablecimientoId parameter, and some variants narrow further by profile or
 * by the electronic-receipt flag. Every data method creates its own Servicios<PuntoEmision>, binds
 * MySqlParameter values named like the procedure parameters, and returns the mapped list. The
 * suggested code is read through BaseDatos. Insert and update send the full set of editable
 * fields. The class keeps no state, is reached only through Get, and turns any failure into
 * BaseDatosException carrying the original message.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Clases;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Sistema
{
    public class PuntosEmision
    {
        /// <summary>
        /// Private, so callers must go through Get.
        /// </summary>
        private PuntosEmision()
        {

        }

        /// <summary>
        /// Returns Singleton&lt;PuntosEmision&gt;.Instancia; with no fields, the instance carries
        /// no state between calls.
        /// </summary>
        public static PuntosEmision Get()
        {
            return Singleton<PuntosEmision>.Instancia;
        }

        /// <summary>
        /// Filters by both establishment and profile. The two parameters are bound by name, so
        /// their order in the call does not have to match the procedure's declaration.
        /// </summary>
        public List<PuntoEmision> ConsultarPorPerfil(int _EstablecimientoId, int _PerfilId)
        {
            try
            {
                Servicios<PuntoEmision> servicios = new Servicios<PuntoEmision>();
                MySqlParameter parameter1 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter parameter2 = new MySqlParameter("_PerfilId", _PerfilId);

                return servicios.Select("spPuntosEmisionConsultarPorPerfil", parameter1, parameter2);
            }
            catch (Exception ex)
            {
                // Only ex.Message is kept; callers catch BaseDatosException rather than the MySQL
                // or mapping error underneath.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Lists one establishment's points; the ordering by code is applied inside
        /// spPuntosEmisionConsultarOrdenCodigo.
        /// </summary>
        public List<PuntoEmision> ConsultarOrdenCodigo(int _EstablecimientoId)
        {
            try
            {
                Servicios<PuntoEmision> servicios = new Servicios<PuntoEmision>();
                MySqlParameter parameter1 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);

                return servicios.Select("spPuntosEmisionConsultarOrdenCodigo", parameter1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Same scope as ConsultarOrdenCodigo, with a different procedure that supplies a different
        /// ordering.
        /// </summary>
        public List<PuntoEmision> ConsultarOrdenNombre(int _EstablecimientoId)
        {
            try
            {
                Servicios<PuntoEmision> servicios = new Servicios<PuntoEmision>();
                MySqlParameter parameter1 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);

                return servicios.Select("spPuntosEmisionConsultarOrdenNombre", parameter1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The ComprobantesElectronicos variants run their own procedures for the same
        /// establishment. Any filtering on the ComprobantesElectronicos field happens inside those
        /// procedures, not here.
        /// </summary>
        public List<PuntoEmision> ConsultarOrdenCodigoComprobantesElectronicos(int _EstablecimientoId)
        {
            try
            {
                Servicios<PuntoEmision> servicios = new Servicios<PuntoEmision>();
                MySqlParameter parameter1 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);

                return servicios.Select("spPuntosEmisionConsultarOrdenCodigoComprobantesElectronicos", parameter1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<PuntoEmision> ConsultarOrdenNombreComprobantesElectronicos(int _EstablecimientoId)
        {
            try
            {
                Servicios<PuntoEmision> servicios = new Servicios<PuntoEmision>();
                MySqlParameter parameter1 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);

                return servicios.Select("spPuntosEmisionConsultarOrdenNombreComprobantesElectronicos", parameter1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Searches by code alone, with no establishment parameter, so matches can come from any
        /// establishment.
        /// </summary>
        public List<PuntoEmision> ConsultarPorCodigo(string codigo)
        {
            try
            {
                Servicios<PuntoEmision> servicios = new Servicios<PuntoEmision>();

                MySqlParameter parameter = new MySqlParameter("_Codigo", codigo);

                return servicios.Select("spPuntosEmisionConsultarPorCodigo", parameter);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// This overload adds the establishment and calls a different procedure,
        /// spPuntosEmisionConsultarPorEstablecimientoPorCodigo. Passing an int first selects it
        /// over the single-string overload.
        /// </summary>
        public List<PuntoEmision> ConsultarPorCodigo(int establecimientoId, string codigo)
        {
            try
            {
                Servicios<PuntoEmision> servicios = new Servicios<PuntoEmision>();

                MySqlParameter parameter1 = new MySqlParameter("_EstablecimientoId", establecimientoId);
                MySqlParameter parameter2 = new MySqlParameter("_Codigo", codigo);

                return servicios.Select("spPuntosEmisionConsultarPorEstablecimientoPorCodigo", parameter1, parameter2);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Numero is passed as a string, so any leading zeros or formatting the caller supplies
        /// reach the procedure unchanged.
        /// </summary>
        public List<PuntoEmision> ConsultarPorNumero(int _EstablecimientoId, string _Numero)
        {
            try
            {
                Servicios<PuntoEmision> servicios = new Servicios<PuntoEmision>();

                MySqlParameter parameter1 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter parameter2 = new MySqlParameter("_Numero", _Numero);

                return servicios.Select("spPuntosEmisionConsultarPorNumero", parameter1, parameter2);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }        

        /// <summary>
        /// Lookup by primary id; the row, if found, is taken from the returned list by the caller.
        /// </summary>
        public List<PuntoEmision> Consultar(int PuntoEmisionId)
        {
            try
            {
                Servicios<PuntoEmision> servicios = new Servicios<PuntoEmision>();

                MySqlParameter parameter = new MySqlParameter("_PuntoEmisionId", PuntoEmisionId);

                return servicios.Select("spPuntosEmisionConsultar", parameter);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Unlike the list queries, takes no establishment id; the procedure alone decides which
        /// records the suggestion is based on.
        /// </summary>
        public int CodigoSugerido()
        {
            try
            {
                return BaseDatos.Get().ExecuteScalarInteger("spPuntosEmisionConsultarCodigoSugerido");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends seven fields, including BodegaId and the ComprobantesElectronicos flag, but not
        /// PuntoEmisionId. The method returns the integer that Servicios.Insert produces.
        /// </summary>
        public int Agregar(PuntoEmision _PuntoEmision)
        {
            try
            {
                Servicios<PuntoEmision> servicios = new Servicios<PuntoEmision>();
                MySqlParameter parameter1 = new MySqlParameter("_EstablecimientoId", _PuntoEmision.EstablecimientoId);
                MySqlParameter parameter2 = new MySqlParameter("_BodegaId", _PuntoEmision.BodegaId);
                MySqlParameter parameter3 = new MySqlParameter("_Codigo", _PuntoEmision.Codigo);
                MySqlParameter parameter4 = new MySqlParameter("_Numero", _PuntoEmision.Numero);
                MySqlParameter parameter5 = new MySqlParameter("_Nombre", _PuntoEmision.Nombre);
                MySqlParameter parameter6 = new MySqlParameter("_ComprobantesElectronicos", _PuntoEmision.ComprobantesElectronicos);
                MySqlParameter parameter7 = new MySqlParameter("_Notas", _PuntoEmision.Notas);

                // The entity is passed along with the parameters, so Insert has the object as well
                // as the bound values.
                return servicios.Insert("spPuntosEmisionAgregar", _PuntoEmision, parameter1, parameter2, parameter3, parameter4, parameter5, parameter6, parameter7);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Same seven fields as Agregar plus _PuntoEmisionId first. A field added to one method
        /// must be added to the other and to both procedures to stay in step.
        /// </summary>
        public void Modificar(PuntoEmision _PuntoEmision)
        {
            try
            {
                Servicios<PuntoEmision> servicios = new Servicios<PuntoEmision>();
                MySqlParameter parameter1 = new MySqlParameter("_PuntoEmisionId", _PuntoEmision.PuntoEmisionId);
                MySqlParameter parameter2 = new MySqlParameter("_EstablecimientoId", _PuntoEmision.EstablecimientoId);
                MySqlParameter parameter3 = new MySqlParameter("_BodegaId", _PuntoEmision.BodegaId);
                MySqlParameter parameter4 = new MySqlParameter("_Codigo", _PuntoEmision.Codigo);
                MySqlParameter parameter5 = new MySqlParameter("_Numero", _PuntoEmision.Numero);
                MySqlParameter parameter6 = new MySqlParameter("_Nombre", _PuntoEmision.Nombre);
                MySqlParameter parameter7 = new MySqlParameter("_ComprobantesElectronicos", _PuntoEmision.ComprobantesElectronicos);
                MySqlParameter parameter8 = new MySqlParameter("_Notas", _PuntoEmision.Notas);

                // No result is read from Update, so an id that matches no row is not signalled by
                // this method.
                servicios.Update("spPuntosEmisionModificar", _PuntoEmision, parameter1, parameter2, parameter3, parameter4, parameter5, parameter6, parameter7, parameter8);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Deletes by primary id through spPuntosEmisionEliminar; no row count is read back.
        /// </summary>
        public void Eliminar(int _PuntoEmisionId)
        {
            try
            {
                Servicios<PuntoEmision> servicios = new Servicios<PuntoEmision>();
                MySqlParameter parameter = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);

                servicios.Execute("spPuntosEmisionEliminar", parameter);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
