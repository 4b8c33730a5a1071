/*
 * Queries, adds and deletes ExcepcionCoactivaRural records. Each method builds an EXEC string for
 * a stored procedure and runs it through a new Servicios<ExcepcionCoactivaRural> client. Callers
 * reach the class through Get, because the constructor is private. Every method catches any
 * exception and throws a BaseDatosException built from the original message alone, so the original
 * exception type and stack trace are not passed along.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Entidades;
using Ixmezo.Entorno;

namespace Ixmezo.Datos
{
    public class ExcepcionesCoactivaRural
    {
        private ExcepcionesCoactivaRural()
        {

        }

        public static ExcepcionesCoactivaRural Get()
        {
            return Singleton<ExcepcionesCoactivaRural>.Instancia;
        }

        /// <summary>
        /// The parameterless overload runs spExcepcionesCoactivaConsultarTodas with no arguments
        /// and returns every row it yields, mapped by Select into the entity list.
        /// </summary>
        public List<ExcepcionCoactivaRural> Consultar()
        {
            try
            {
                Servicios<ExcepcionCoactivaRural> cliente = new Servicios<ExcepcionCoactivaRural>();
                return cliente.Select("EXEC spExcepcionesCoactivaConsultarTodas");
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Even a lookup by one id returns a list, so callers read the match out of it; the id is
        /// appended as plain digits, e.g. 42 gives "EXEC spExcepcionesCoactivaConsultar 42".
        /// </summary>
        public List<ExcepcionCoactivaRural> Consultar(int _ExcepcionCoactivaId)
        {
            try
            {
                Servicios<ExcepcionCoactivaRural> cliente = new Servicios<ExcepcionCoactivaRural>();
                return cliente.Select("EXEC spExcepcionesCoactivaConsultar " + _ExcepcionCoactivaId.ToString());
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        public void Eliminar(int _ExcepcionCoactivaId)
        {
            try
            {
                Servicios<ExcepcionCoactivaRural> cliente = new Servicios<ExcepcionCoactivaRural>();
                // Execute returns nothing here, so the caller learns of a failed delete only
                // through the BaseDatosException.
                cliente.Execute("EXEC spExcepcionesCoactivaEliminar " + _ExcepcionCoactivaId.ToString());
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Only _CodCatastral is sent, and the Int32 handed back is whatever Insert returns for
        /// this procedure call.
        /// </summary>
        public Int32 Agregar(int _CodCatastral)
        {
            try
            {
                Servicios<ExcepcionCoactivaRural> cliente = new Servicios<ExcepcionCoactivaRural>();
                return cliente.Insert("EXEC spExcepcionesCoactivaAgregar " + _CodCatastral.ToString());
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }
    }
}
