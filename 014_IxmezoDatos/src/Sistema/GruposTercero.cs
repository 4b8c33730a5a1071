/*
 * Reads and writes GrupoTercero rows through named MySQL stored procedures. Each method creates a
 * Servicios<GrupoTercero>, or for the suggested code uses BaseDatos.Get(), and wraps its arguments
 * in named MySqlParameter objects. It then calls one procedure and returns its result. The two
 * list methods first turn their bool filters into the texts "S" or "N". Access goes through Get
 * and Singleton<GruposTercero>, and the class has no fields, so calls share no state. Every
 * failure is rethrown as BaseDatosException with only the original message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Sistema
{
    public class GruposTercero
    {
        //agregado para implementacion singleton
        private GruposTercero() { }
        /// <summary>
        /// The private constructor keeps other code from using new; callers get the instance held
        /// by Singleton&lt;GruposTercero&gt;.
        /// </summary>
        public static GruposTercero Get()
        {
            return Singleton<GruposTercero>.Instancia;
        }
        //fin
        public List<GrupoTercero> ConsultarOrdenCodigo(bool _Cliente, bool _Proveedor)
        {
            try
            {
                //CLIENTE
                string Cliente = "N";

                // Each flag starts as "N" and becomes "S" only when its bool is true; for example
                // _Cliente = true and _Proveedor = false send _Cliente = "S" and _Proveedor = "N".
                if (_Cliente == true)
                {
                    Cliente = "S";
                }

                //PROVEEDOR
                string Proveedor = "N";

                if (_Proveedor == true)
                {
                    Proveedor = "S";
                }

                Servicios<GrupoTercero> servicios = new Servicios<GrupoTercero>();

                MySqlParameter _Cliente_parameter = new MySqlParameter("_Cliente", Cliente);
                MySqlParameter _Proveedor_parameter = new MySqlParameter("_Proveedor", Proveedor);

                // Both flags are always sent. Whether "N" excludes groups or just skips that
                // filter is decided by the procedure, not here.
                return servicios.Select("spGruposTerceroConsultarOrdenCodigo", _Cliente_parameter, _Proveedor_parameter);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Same flag conversion as ConsultarOrdenCodigo; only the procedure called, and so the row
        /// order, differs.
        /// </summary>
        public List<GrupoTercero> ConsultarOrdenNombre(bool _Cliente, bool _Proveedor)
        {
            try
            {
                //CLIENTE
                string Cliente = "N";

                // The conversion is repeated here, so a change to the "S"/"N" mapping has to be
                // made in both list methods.
                if (_Cliente == true)
                {
                    Cliente = "S";
                }

                //PROVEEDOR
                string Proveedor = "N";

                if (_Proveedor == true)
                {
                    Proveedor = "S";
                }

                Servicios<GrupoTercero> servicios = new Servicios<GrupoTercero>();

                MySqlParameter _Cliente_parameter = new MySqlParameter("_Cliente", Cliente);
                MySqlParameter _Proveedor_parameter = new MySqlParameter("_Proveedor", Proveedor);

                return servicios.Select("spGruposTerceroConsultarOrdenNombre", _Cliente_parameter, _Proveedor_parameter);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<GrupoTercero> ConsultarPorCodigo(string codigo)
        {
            try
            {
                Servicios<GrupoTercero> servicios = new Servicios<GrupoTercero>();
                // The code text is passed unchanged as _Codigo; the result is a list even when at
                // most one group is expected.
                MySqlParameter _Codigo = new MySqlParameter("_Codigo", codigo);
                return servicios.Select("spGruposTerceroConsultarPorCodigo", _Codigo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// The argument, named BodegaId, is sent under the name _GrupoTerceroId, so it has to hold
        /// a group id.
        /// </summary>
        public List<GrupoTercero> Consultar(int BodegaId)
        {
            try
            {
                Servicios<GrupoTercero> servicios = new Servicios<GrupoTercero>();
                MySqlParameter _BodegaId = new MySqlParameter("_GrupoTerceroId", BodegaId);
                return servicios.Select("spGruposTerceroConsultar", _BodegaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public int CodigoSugerido()
        {
            try
            {
                // The single integer comes straight from the procedure, which gets no parameters;
                // this method does not check or reserve it.
                return BaseDatos.Get().ExecuteScalarInteger("spGruposTerceroConsultarCodigoSugerido");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public int Agregar(GrupoTercero grupoTercero)
        {
            try
            {
                Servicios<GrupoTercero> servicios = new Servicios<GrupoTercero>();
                MySqlParameter Codigo = new MySqlParameter("_Codigo", grupoTercero.Codigo);
                MySqlParameter Nombre = new MySqlParameter("_Nombre", grupoTercero.Nombre);
                MySqlParameter Cliente = new MySqlParameter("_Nombre", grupoTercero.Cliente);
                MySqlParameter Proveedor = new MySqlParameter("_Nombre", grupoTercero.Proveedor);
                MySqlParameter Activo = new MySqlParameter("_Nombre", grupoTercero.Activo);
                // The entity goes to Insert together with five parameters, and Insert's int result
                // is returned. Cliente, Proveedor and Activo are passed as the entity's property
                // values, without the "S"/"N" conversion the list methods apply to their bool
                // arguments.
                return servicios.Insert("spGruposTerceroAgregar", grupoTercero, Codigo, Nombre, Cliente, Proveedor, Activo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public void Modificar(GrupoTercero grupoTercero)
        {
            try
            {
                Servicios<GrupoTercero> servicios = new Servicios<GrupoTercero>();
                MySqlParameter GrupoTerceroId = new MySqlParameter("_GrupoTerceroId", grupoTercero.GrupoTerceroId);
                MySqlParameter Codigo = new MySqlParameter("_Codigo", grupoTercero.Codigo);
                MySqlParameter Nombre = new MySqlParameter("_Nombre", grupoTercero.Nombre);
                MySqlParameter Cliente = new MySqlParameter("_Nombre", grupoTercero.Cliente);
                MySqlParameter Proveedor = new MySqlParameter("_Nombre", grupoTercero.Proveedor);
                MySqlParameter Activo = new MySqlParameter("_Nombre", grupoTercero.Activo);
                // GrupoTerceroId is sent first, followed by the same five values Agregar sends.
                // Update's outcome is not returned to the caller.
                servicios.Update("spGruposTerceroModificar", GrupoTerceroId, Codigo, Nombre, Cliente, Proveedor, Activo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public void Eliminar(int GrupoTerceroId)
        {
            try
            {
                Servicios<GrupoTercero> servicios = new Servicios<GrupoTercero>();
                MySqlParameter _GrupoTerceroId = new MySqlParameter("_GrupoTerceroId", GrupoTerceroId);
                // Only the group id is sent. Execute reads no rows back, and the procedure decides
                // what happens to an id with no row.
                servicios.Execute("spGruposTerceroEliminar", _GrupoTerceroId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
