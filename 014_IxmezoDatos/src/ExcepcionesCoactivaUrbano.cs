/*
 * Queries, adds and deletes ExcepcionCoactivaUrbano records. Each method builds an EXEC string for
 * a stored procedure and runs it through a new Servicios<ExcepcionCoactivaUrbano> client. Urban
 * records are added by a seven-part property key, not by a single code. Callers reach the class
 * through Get, because the constructor is private. Every failure is rethrown as a
 * BaseDatosException that carries only the original message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Entidades;
using Ixmezo.Entorno;

namespace Ixmezo.Datos
{
    public class ExcepcionesCoactivaUrbano
    {
        private ExcepcionesCoactivaUrbano()
        {

        }

        public static ExcepcionesCoactivaUrbano Get()
        {
            return Singleton<ExcepcionesCoactivaUrbano>.Instancia;
        }

        /// <summary>
        /// The parameterless overload returns all rows produced by
        /// spExcepcionesCoactivaConsultarTodas, with no filtering on the client side.
        /// </summary>
        public List<ExcepcionCoactivaUrbano> Consultar()
        {
            try
            {
                Servicios<ExcepcionCoactivaUrbano> cliente = new Servicios<ExcepcionCoactivaUrbano>();
                return cliente.Select("EXEC spExcepcionesCoactivaConsultarTodas");
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// A lookup by id still yields a list, built from whatever rows the procedure returns for
        /// that id.
        /// </summary>
        public List<ExcepcionCoactivaUrbano> Consultar(int _ExcepcionCoactivaId)
        {
            try
            {
                Servicios<ExcepcionCoactivaUrbano> cliente = new Servicios<ExcepcionCoactivaUrbano>();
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
                Servicios<ExcepcionCoactivaUrbano> cliente = new Servicios<ExcepcionCoactivaUrbano>();
                // Nothing is returned, so the caller sees a failed delete only as a
                // BaseDatosException.
                cliente.Execute("EXEC spExcepcionesCoactivaEliminar " + _ExcepcionCoactivaId.ToString());
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// The Int32 result is whatever Servicios.Insert returns for the call, passed straight back
        /// to the caller.
        /// </summary>
        public Int32 Agregar(int _Zona, int _Sector, int _Manzana, int _Lote, int _B, int _Nivel, int _PH)
        {
            try
            {
                Servicios<ExcepcionCoactivaUrbano> cliente = new Servicios<ExcepcionCoactivaUrbano>();
                // The seven key parts go in the fixed order Zona, Sector, Manzana, Lote, B, Nivel,
                // PH. For example 1,2,3,4,0,0,0 produces "EXEC spExcepcionesCoactivaAgregar
                // 1,2,3,4,0,0,0", so swapping two arguments at the call site silently targets a
                // different key.
                return cliente.Insert("EXEC spExcepcionesCoactivaAgregar " + _Zona.ToString() + "," + _Sector.ToString() + "," + _Manzana.ToString() + "," + _Lote.ToString() + "," + _B.ToString() + "," + _Nivel.ToString() + "," + _PH.ToString());
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }
    }
}
