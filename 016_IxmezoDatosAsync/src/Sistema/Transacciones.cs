/*
 * Queries, adds, changes and deletes transaction records through stored procedures. Each method
 * creates a Servicios<Transaccion> and its MySqlParameters, and rethrows any exception as a
 * BaseDatosException that keeps only the message. One query also filters by profile and
 * permission, turning a Constantes.PERMISOS value into text before sending it. No fields are kept,
 * so calls need no particular order, and instances come only through Get since the constructor is
 * private.
 */
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using System;
using System.Collections.Generic;

namespace Ixmezo.Datos.Async.Sistema
{
    public class Transacciones
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        private Transacciones() { }

        /// <summary>
        /// Retorna instancia de este objeto.
        /// </summary>
        public static Transacciones Get()
        {
            return Singleton<Transacciones>.Instancia;
        }

        /// <summary>
        /// Consulta transacciones ordenado por el código de la transacción.
        /// </summary>
        public List<Ixmezo.Entidades.Transaccion> ConsultarOrdenCodigo()
        {
            try
            {
                Servicios<Ixmezo.Entidades.Transaccion> datos = new Servicios<Ixmezo.Entidades.Transaccion>();
                // Sorting by code here, and by name in the next method, is left to each procedure;
                // the list is returned as received.
                return datos.Select("spTransaccionesConsultarOrdenCodigo");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta transacciones ordenado por el nombre de la transacción.
        /// </summary>
        public List<Ixmezo.Entidades.Transaccion> ConsultarOrdenNombre()
        {
            try
            {
                Servicios<Ixmezo.Entidades.Transaccion> datos = new Servicios<Ixmezo.Entidades.Transaccion>();
                return datos.Select("spTransaccionesConsultarOrdenNombre");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta transacción por código.
        /// </summary>
        /// <param name="_Codigo">Código de la transacción.</param>
        public List<Ixmezo.Entidades.Transaccion> ConsultarPorCodigo(string _Codigo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Transaccion> datos = new Servicios<Ixmezo.Entidades.Transaccion>();
                MySqlParameter prmCodigo = new MySqlParameter("_Codigo", _Codigo);
                // The code is passed as given, with no check in this method.
                return datos.Select("spTransaccionesConsultarPorCodigo", prmCodigo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta transacción por perfil y código de permiso.
        /// </summary>
        /// <param name="_TransaccionId">Identificador único de la transacción.</param>
        /// <param name="_PerfilId">Identificador único del perfil.</param>
        /// <param name="_Permiso">Código del permiso.</param>
        public List<Ixmezo.Entidades.Transaccion> ConsultarPorPerfilPorCodigoPermiso(int _TransaccionId, int _PerfilId, Constantes.PERMISOS _Permiso)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Transaccion> datos = new Servicios<Ixmezo.Entidades.Transaccion>();
                MySqlParameter prmTransaccionId = new MySqlParameter("_TransaccionId", _TransaccionId);
                MySqlParameter prmPerfilId = new MySqlParameter("_PerfilId", _PerfilId);
                // _Permiso.ToString() sends the enum member's name, not its number, so the
                // procedure receives the name as text. Renaming a PERMISOS member changes what is
                // sent, and a value with no named member goes as its digits.
                MySqlParameter prmPermiso = new MySqlParameter("_CodigoPermiso", _Permiso.ToString());
                // The transaction identifier, the profile identifier and the permission name all
                // go to a single procedure call. Which rows come back for that combination is
                // decided by the procedure.
                return datos.Select("spTransaccionesConsultarPorPerfilPorCodigoPermiso", prmTransaccionId, prmPerfilId, prmPermiso);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consultar transaccion.
        /// </summary>
        /// <param name="_TransaccionId">Identificador único de la transacción.</param>
        public List<Ixmezo.Entidades.Transaccion> Consultar(int _TransaccionId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Transaccion> datos = new Servicios<Ixmezo.Entidades.Transaccion>();
                MySqlParameter prmTransaccionId = new MySqlParameter("_TransaccionId", _TransaccionId);
                // This returns a list even for one identifier, so callers must check the row count
                // rather than assume a single record.
                return datos.Select("spTransaccionesConsultar", prmTransaccionId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Inserta un registro.
        /// </summary>
        /// <param name="transaccion">Entidad transacción.</param>
        public int Agregar(Ixmezo.Entidades.Transaccion transaccion)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Transaccion> datos = new Servicios<Ixmezo.Entidades.Transaccion>();
                MySqlParameter prmCodigo = new MySqlParameter("_Codigo", transaccion.Codigo);

                // Only the code is sent as a named parameter; the rest of the entity reaches
                // Insert solely as the object passed with it. Insert's int result is returned
                // unchanged.
                return datos.Insert("spTransaccionesAgregar", transaccion, prmCodigo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Modifica un registro.
        /// </summary>
        /// <param name="transaccion">Entidad transacción.</param>
        public void Modificar(Ixmezo.Entidades.Transaccion transaccion)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Transaccion> datos = new Servicios<Ixmezo.Entidades.Transaccion>();
                MySqlParameter prmTransaccionId = new MySqlParameter("_TransaccionId", transaccion.TransaccionId);
                MySqlParameter prmCodigo = new MySqlParameter("_Codigo", transaccion.Codigo);

                // Unlike the state updates in the period and year classes, this Update call also
                // receives the entity, together with the identifier and code parameters.
                datos.Update("spTransaccionesModificar", transaccion, prmTransaccionId, prmCodigo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Elimina un registro de transacción.
        /// </summary>
        /// <param name="transaccionId">Identificador único de la transacción.</param>
        public void Eliminar(int transaccionId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Transaccion> datos = new Servicios<Ixmezo.Entidades.Transaccion>();
                MySqlParameter prmTransaccionId = new MySqlParameter("_TransaccionId", transaccionId);
                // Deletion goes through Execute with only the identifier and returns nothing, so
                // this method does not report a missing identifier unless the call itself throws.
                datos.Execute("spTransaccionesEliminar", prmTransaccionId);
            }
            catch (Exception ex)
            {
                // Any failure in the block above reaches callers as a BaseDatosException with the
                // message text only.
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
