/*
 * Reads and maintains port rows through stored procedures, with each method building its own
 * Servicios<Puerto> and returning straight from it. Besides lookups by id, code and PaisId, there
 * are full listings ordered by code or name, and separate Embarque and Destino listings. Each pair
 * of listings differs only in the procedure it calls. CodigoSugerido goes through BaseDatos.Get()
 * instead. Writes send PaisId, Codigo, Nombre and Tipo, plus PuertoId on update. Each method apart
 * from Get rethrows any exception as BaseDatosException with the original message.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;


namespace Ixmezo.Datos.Async.Sistema
{

    using Ixmezo.Clases;

    public class Puertos
    {
        #region Constructor

        private Puertos() { }

        /// <summary>
        /// Returns what Singleton&lt;Puertos&gt;.Instancia holds. The private constructor above
        /// leaves this as the only way to get an object.
        /// </summary>
        public static Puertos Get()
        {
            return Singleton<Puertos>.Instancia;
        }


        #endregion

        #region Métodos Generales


        /// <summary>
        /// Looks up by the code string. The result is still a list, as with the id lookup below.
        /// </summary>
        public List<Puerto> ConsultarPorCodigo(string _Codigo)
        {
            try
            {
                Servicios<Puerto> servicios = new Servicios<Puerto>();
                MySqlParameter pCodigo = new MySqlParameter("_Codigo", _Codigo);
                return servicios.Select("spPuertosConsultarPorCodigo", pCodigo);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }


        /// <summary>
        /// Returns the rows that spPuertosConsultarPorPais matches to _PaisId. This is the same
        /// PaisId field that Agregar and Modificar store.
        /// </summary>
        public List<Puerto> ConsultarPorPais(int _PaisId)
        {
            try
            {
                Servicios<Puerto> servicios = new Servicios<Puerto>();
                MySqlParameter pPaisId = new MySqlParameter("_PaisId", _PaisId);
                return servicios.Select("spPuertosConsultarPorPais", pPaisId);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }


        public List<Puerto> Consultar(int _PuertoId)
        {
            try
            {
                Servicios<Puerto> servicios = new Servicios<Puerto>();
                MySqlParameter pPuertoId = new MySqlParameter("_PuertoId", _PuertoId);
                return servicios.Select("spPuertosConsultar", pPuertoId);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Full listing with no filter. ConsultarOrdenNombre below differs only in the procedure it
        /// names.
        /// </summary>
        public List<Puerto> ConsultarOrdenCodigo()
        {
            try
            {
                Servicios<Puerto> servicios = new Servicios<Puerto>();
                return servicios.Select("spPuertosConsultarOrdenCodigo");
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        public List<Puerto> ConsultarOrdenNombre()
        {
            try
            {
                Servicios<Puerto> servicios = new Servicios<Puerto>();
                return servicios.Select("spPuertosConsultarOrdenNombre");
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// The Embarque and Destino listings pass no filter parameter. Which ports appear in each
        /// is decided inside their own procedures, not here.
        /// </summary>
        public List<Puerto> ConsultarEmbarqueOrdenCodigo()
        {
            try
            {
                Servicios<Puerto> servicios = new Servicios<Puerto>();
                return servicios.Select("spPuertosConsultarEmbarqueOrdenCodigo");
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        public List<Puerto> ConsultarEmbarqueOrdenNombre()
        {
            try
            {
                Servicios<Puerto> servicios = new Servicios<Puerto>();
                return servicios.Select("spPuertosConsultarEmbarqueOrdenNombre");
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        public List<Puerto> ConsultarDestinoOrdenCodigo()
        {
            try
            {
                Servicios<Puerto> servicios = new Servicios<Puerto>();
                return servicios.Select("spPuertosConsultarDestinoOrdenCodigo");
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        public List<Puerto> ConsultarDestinoOrdenNombre()
        {
            try
            {
                Servicios<Puerto> servicios = new Servicios<Puerto>();
                return servicios.Select("spPuertosConsultarDestinoOrdenNombre");
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }


        /// <summary>
        /// Reads an integer from spPuertosConsultarCodigoSugerido through BaseDatos rather than
        /// Servicios. This call writes nothing.
        /// </summary>
        public int CodigoSugerido()
        {
            try
            {
                return BaseDatos.Get().ExecuteScalarInteger("spPuertosConsultarCodigoSugerido");
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// PuertoId is not sent. The four fields PaisId, Codigo, Nombre and Tipo are, and Insert
        /// also receives the Puerto object and returns an int.
        /// </summary>
        public int Agregar(Puerto Puerto)
        {
            try
            {
                Servicios<Puerto> servicios = new Servicios<Puerto>();
                MySqlParameter pPaisId = new MySqlParameter("_PaisId", Puerto.PaisId);
                MySqlParameter pCodigo = new MySqlParameter("_Codigo", Puerto.Codigo);
                MySqlParameter pNombre = new MySqlParameter("_Nombre", Puerto.Nombre);
                MySqlParameter pTipo = new MySqlParameter("_Tipo", Puerto.Tipo);

                return servicios.Insert("spPuertosAgregar", Puerto, pPaisId, pCodigo, pNombre, pTipo);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Sends the same four fields as Agregar, plus PuertoId to pick the row, so the object must
        /// carry the stored id. All four fields are sent whether or not they changed.
        /// </summary>
        public void Modificar(Puerto Puerto)
        {
            try
            {
                Servicios<Puerto> servicios = new Servicios<Puerto>();
                MySqlParameter pPuertoId = new MySqlParameter("_PuertoId", Puerto.PuertoId);
                MySqlParameter pPaisId = new MySqlParameter("_PaisId", Puerto.PaisId);
                MySqlParameter pCodigo = new MySqlParameter("_Codigo", Puerto.Codigo);
                MySqlParameter pNombre = new MySqlParameter("_Nombre", Puerto.Nombre);
                MySqlParameter pTipo = new MySqlParameter("_Tipo", Puerto.Tipo);
                servicios.Update("spPuertosModificar", Puerto, pPuertoId, pPaisId, pCodigo, pNombre, pTipo);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        public void Eliminar(int _PuertoId)
        {
            try
            {
                Servicios<Puerto> servicios = new Servicios<Puerto>();
                MySqlParameter pPuertoId = new MySqlParameter("_PuertoId", _PuertoId);
                servicios.Execute("spPuertosEliminar", pPuertoId);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        #endregion

    }
}
