/*
 * Links a bank book record to a cash book detail. It adds one pairing, and it looks up or deletes
 * pairings from either side, each by calling a named stored procedure. The constructor is private,
 * so callers reach the object through Get. No method keeps state between calls: each builds its
 * own Servicios<T> and MySqlParameter objects, so calls may come in any order. Any failure,
 * whatever its type, reaches the caller as a BaseDatosException that carries only the original
 * message.
 */
using System;
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Banco
{
    public class LibroBancoPorDetalleLibroCaja
    {
        /// <summary>
        /// Private, so code outside the class cannot create instances with new; Get is the way in.
        /// </summary>
        private LibroBancoPorDetalleLibroCaja()
        {

        }

        /// <summary>
        /// Hands back Singleton&lt;LibroBancoPorDetalleLibroCaja&gt;.Instancia rather than
        /// constructing an object here.
        /// </summary>
        public static LibroBancoPorDetalleLibroCaja Get()
        {
            return Singleton<LibroBancoPorDetalleLibroCaja>.Instancia;
        }
                        
        /// <summary>
        /// Both ids are read from the entity inside the try, so a null argument throws there and
        /// surfaces as BaseDatosException.
        /// </summary>
        public int Agregar(LibroBanco_DetalleLibroCaja libroBancoPorLibroCaja)
        {
            try
            {
                Servicios<LibroBanco_DetalleLibroCaja> servicio = new Servicios<LibroBanco_DetalleLibroCaja>();
                MySqlParameter parLibroBancoId = new MySqlParameter("_LibroBancoId", libroBancoPorLibroCaja.LibroBancoId);
                MySqlParameter parLibroCajaId = new MySqlParameter("_LibroCajaId", libroBancoPorLibroCaja.DetalleLibroCajaId);

                // The entity itself goes to Insert along with the two parameters, and the int that
                // Insert yields is returned unchanged.
                return servicio.Insert("spLibroBancoPorDetalleLibroCajaAgregar", libroBancoPorLibroCaja,
                    parLibroBancoId, parLibroCajaId);
            }
            catch (Exception ex)
            {
                // Only ex.Message is passed on, not ex itself, so the original exception type and
                // stack trace do not reach the caller through this exception.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The lookup from the cash book side: a detail id goes in, and the linked LibroBanco
        /// records come out. The type argument of Servicios fixes the element type of the list.
        /// </summary>
        public List<Entidades.LibroBanco> ConsultarPorDetalleLibroCaja(int _DetalleLibroCajaId)
        {
            try
            {
                Servicios<Entidades.LibroBanco> servicio = new Servicios<Entidades.LibroBanco>();
                MySqlParameter parDetalleLibroCajaId = new MySqlParameter("_DetalleLibroCajaId", _DetalleLibroCajaId);

                return servicio.Select("spLibroBancoPorDetalleLibroCajaConsultarPorDetalleLibroCaja",
                    parDetalleLibroCajaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The mirror of the previous lookup, from the bank side: one bank book id goes in, and its
        /// linked DetalleLibroCaja list comes out.
        /// </summary>
        public List<DetalleLibroCaja> ConsultarPorLibroBanco(int _LibroBancoId)
        {
            try
            {
                Servicios<DetalleLibroCaja> servicio = new Servicios<DetalleLibroCaja>();
                MySqlParameter parLibroBancoId = new MySqlParameter("_LibroBancoId", _LibroBancoId);

                return servicio.Select("spLibroBancoPorDetalleLibroCajaConsultarPorLibroBanco",
                    parLibroBancoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Deletes by the cash book detail side of the link only. Nothing is returned, so the
        /// caller cannot tell from here how many pairings were removed.
        /// </summary>
        public void EliminarPorDetalleLibroCaja(int _DetalleLibroCajaId)
        {
            try
            {
                Servicios<Entidades.LibroBanco> servicio = new Servicios<Entidades.LibroBanco>();
                MySqlParameter parDetalleLibroCajaId = new MySqlParameter("_DetalleLibroCajaId", _DetalleLibroCajaId);

                servicio.Execute("spLibroBancoPorDetalleLibroCajaEliminarPorDetalleLibroCaja",
                    parDetalleLibroCajaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Deletes by the bank book side only, with the same void result as the method above.
        /// </summary>
        public void EliminarPorLibroBanco(int _LibroBancoId)
        {
            try
            {
                Servicios<Entidades.LibroBanco> servicio = new Servicios<Entidades.LibroBanco>();
                MySqlParameter parLibroBancoId = new MySqlParameter("_LibroBancoId", _LibroBancoId);

                servicio.Execute("spLibroBancoPorDetalleLibroCajaEliminarPorLibroBanco",
                    parLibroBancoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
