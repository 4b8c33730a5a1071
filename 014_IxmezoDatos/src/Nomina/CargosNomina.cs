/*
 * Reads and writes payroll job positions through stored procedures, with Get handing out the
 * instance from Singleton<CargosNomina> because the constructor is private. Queries return lists
 * of Entidades.CargoNomina built by a Servicios helper created per call, while CodigoSugerido asks
 * BaseDatos for a single integer. Inserts, updates and deletes pass their parameters in a fixed
 * array order. Every failure is rethrown as BaseDatosException with the original message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Nomina
{
    public class CargosNomina
    {
        #region Constructor

        private CargosNomina()
        {

        }
        public static CargosNomina Get()
        {
            return Singleton<CargosNomina>.Instancia;
        }

        #endregion

        #region Métodos
        /// <summary>
        /// Lists all positions ordered by code; an empty parameter array is passed because this
        /// call supplies no inputs.
        /// </summary>
        public  List<Ixmezo.Entidades.CargoNomina> ConsultarOrdenCodigo()
        {
            try
            {
                var serv = new Servicios<Entidades.CargoNomina>();

                return serv.Select("spCargosNominaConsultarOrdenCodigo", new MySqlParameter[0]);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
        /// <summary>
        /// Same list as ConsultarOrdenCodigo but from the name-ordered procedure.
        /// </summary>
        public List<Ixmezo.Entidades.CargoNomina> ConsultarOrdenNombre()
        {
            try
            {
                var serv = new Servicios<Entidades.CargoNomina>();

                return serv.Select("spCargosNominaConsultarOrdenNombre", new MySqlParameter[0]);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
        public int CodigoSugerido()
        {
            try
            {
                var serv = new Servicios<Entidades.CargoNomina>();

                // Gets a proposed code for a new position as one integer straight from
                // BaseDatos.ExecuteScalarInteger, not through the Servicios helper.
                return BaseDatos.Get().ExecuteScalarInteger("spCargosNominaConsultarCodigoSugerido", new MySqlParameter[0]);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
        /// <summary>
        /// Looks up a position by id but returns a list, so callers take the first element
        /// themselves and must handle a list with none.
        /// </summary>
        public List<Entidades.CargoNomina> Consultar(int CargoNominaId)
        {
            try
            {
                var serv = new Servicios<Entidades.CargoNomina>();

                MySqlParameter CargoNomina = new MySqlParameter("_BodegaId", CargoNominaId);

                return serv.Select("spCargosNominaConsultar", new MySqlParameter[] { CargoNomina });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Looks up by code, sending the string exactly as given with no trimming or case change
        /// here.
        /// </summary>
        public  List<Ixmezo.Entidades.CargoNomina> ConsultarPorCodigo(string codigo)
        {
            try
            {
                Servicios<Entidades.CargoNomina> serv = new Servicios<Entidades.CargoNomina>();

                MySqlParameter Codigo = new MySqlParameter("_Codigo", codigo);

                return serv.Select("spCargosNominaConsultarPorCodigo", new MySqlParameter[] { Codigo });
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
        /// <summary>
        /// Adds a position from its code, name and sectoral activity, in that array order, and
        /// returns the integer from Servicios.Insert.
        /// </summary>
        public int Agregar(Entidades.CargoNomina cargoNomina)
        {
            try
            {
                var serv = new Servicios<Entidades.CargoNomina>();

                MySqlParameter Codigo = new MySqlParameter("_Codigo", cargoNomina.Codigo);
                MySqlParameter Nombre = new MySqlParameter("_Nombre", cargoNomina.Nombre);
                MySqlParameter ActividadSectorial = new MySqlParameter("_Nombre", cargoNomina.ActividadSectorial);

                return serv.Insert("spCargosNominaAgregar", new MySqlParameter[] { Codigo, Nombre, ActividadSectorial  });
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
        /// <summary>
        /// Updates a position identified by its id, sending the id first and then code, name and
        /// sectoral activity. It goes through Servicios.Update rather than Execute.
        /// </summary>
        public void Modificar(Entidades.CargoNomina cargoNomina)
        {
            try
            {
                var serv = new Servicios<Entidades.CargoNomina>();

                MySqlParameter CargoNominaId = new MySqlParameter("_BodegaId", cargoNomina.CargoNominaId);
                MySqlParameter Codigo = new MySqlParameter("_Codigo", cargoNomina.Codigo);
                MySqlParameter Nombre = new MySqlParameter("_Nombre", cargoNomina.Nombre);
                MySqlParameter ActividadSectorial = new MySqlParameter("_Nombre", cargoNomina.ActividadSectorial);

                serv.Update("spCargosNominaModificar", new MySqlParameter[] { CargoNominaId, Codigo, Nombre, ActividadSectorial });
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
        /// <summary>
        /// Deletes the position with the given id through spCargosNominaEliminar; nothing is
        /// returned.
        /// </summary>
        public  void Eliminar(int _CargoNominaId)
        {
            try
            {
                Servicios<Entidades.CargoNomina> serv = new Servicios<Entidades.CargoNomina>();

                MySqlParameter CargoNominaId = new MySqlParameter("_CargoNominaId", _CargoNominaId);

                serv.Execute("spCargosNominaEliminar", new MySqlParameter[] { CargoNominaId });
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
        #endregion
    }
}
