/*
 * Maps each operation on cheque categories to one stored procedure, creating a new
 * Servicios<CategoriaCheque> per call and keeping no fields, so calls are independent. None of the
 * calls take a scope id. Listings and the suggested code cover the whole table, while single-row
 * work is keyed by code or by CategoriaChequeId. Every exception is replaced by a
 * BaseDatosException that carries only the message text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Sistema
{
    public class CategoriasCheque
    {
        private CategoriasCheque() { }

        public static CategoriasCheque Get() { return Singleton<CategoriasCheque>.Instancia; }

        /// <summary>
        /// The code-order and name-order listings differ only in the procedure they call, and
        /// neither sends parameters.
        /// </summary>
        public List<CategoriaCheque> ConsultarOrdenCodigo()
        {
            try
            {
                Servicios<CategoriaCheque> datos = new Servicios<CategoriaCheque>();

                return datos.Select("spCategoriasChequeConsultarOrdenCodigo");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<CategoriaCheque> ConsultarOrdenNombre()
        {
            try
            {
                Servicios<CategoriaCheque> datos = new Servicios<CategoriaCheque>();

                return datos.Select("spCategoriasChequeConsultarOrdenNombre");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The string overload searches by code and the int overload by id. C# chooses between them
        /// by argument type, so a code held in an int variable, such as 15, would go to the id
        /// lookup.
        /// </summary>
        public List<CategoriaCheque> Consultar(string codigo)
        {
            try
            {
                Servicios<CategoriaCheque> datos = new Servicios<CategoriaCheque>();
                MySqlParameter Codigo = new MySqlParameter("_Codigo", codigo);

                return datos.Select("spCategoriasChequeConsultarPorCodigo", Codigo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<CategoriaCheque> Consultar(int CategoriaChequeId)
        {
            try
            {
                Servicios<CategoriaCheque> datos = new Servicios<CategoriaCheque>();
                MySqlParameter CategoriaId = new MySqlParameter("_CategoriaChequeId", CategoriaChequeId);

                return datos.Select("spCategoriasChequeConsultar", CategoriaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// No parameters are sent, so the suggestion is one value for all categories, read as an
        /// int.
        /// </summary>
        public int CodigoSugerido()
        {
            try
            {
                return BaseDatos.Get().ExecuteScalarInteger("spCategoriasChequeConsultarCodigoSugerido");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends code and name only. The entity itself also goes to Insert, and the int result is
        /// returned as is.
        /// </summary>
        public int Agregar(CategoriaCheque categoriaCheque)
        {
            try
            {
                Servicios<CategoriaCheque> datos = new Servicios<CategoriaCheque>();
                MySqlParameter Codigo = new MySqlParameter("_Codigo", categoriaCheque.Codigo);
                MySqlParameter Nombre = new MySqlParameter("_Nombre", categoriaCheque.Nombre);

                return datos.Insert("spCategoriasChequeAgregar", categoriaCheque, Codigo, Nombre);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends the id, code and name, with the id selecting the row the procedure changes.
        /// </summary>
        public void Modificar(CategoriaCheque categoriaCheque)
        {
            try
            {
                Servicios<CategoriaCheque> datos = new Servicios<CategoriaCheque>();
                MySqlParameter CategoriaId = new MySqlParameter("_CategoriaChequeId", categoriaCheque.CategoriaChequeId);
                MySqlParameter Codigo = new MySqlParameter("_Codigo", categoriaCheque.Codigo);
                MySqlParameter Nombre = new MySqlParameter("_Nombre", categoriaCheque.Nombre);

                datos.Update("spCategoriasChequeModificar", categoriaCheque, CategoriaId, Codigo, Nombre);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The provinciaId argument is sent as _CategoriaChequeId.
        /// </summary>
        public void Eliminar(int provinciaId)
        {
            try
            {
                Servicios<CategoriaCheque> datos = new Servicios<CategoriaCheque>();
                MySqlParameter CategoriaId = new MySqlParameter("_CategoriaChequeId", provinciaId);

                datos.Execute("spCategoriasChequeEliminar", CategoriaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
