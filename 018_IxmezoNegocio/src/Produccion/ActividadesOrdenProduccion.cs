/*
 * Business-layer front for production-order activities: it validates input, keeps activity codes
 * unique and wraps each write in a transaction before handing work to the data-layer class of the
 * same name. Callers and the class itself reach the methods through the shared instance returned
 * by Get, and each method forwards to the data class's own shared instance. Every write runs in
 * the same order: start a transaction with transaction and permission constants, validate, compare
 * the code with stored rows, call the data layer, then confirm. Every failure, including this
 * class's own validation errors, is rethrown as a NegocioException that carries only the original
 * message.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Datos;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio.Produccion
{
    public class ActividadesOrdenProduccion
    {
        /// <summary>
        /// The private constructor leaves Get, which returns the shared Singleton instance, as the
        /// only way to reach these methods; calls inside the class also go through Get().
        /// </summary>
        private ActividadesOrdenProduccion() { }
        public static ActividadesOrdenProduccion Get()
        {
            return Singleton<ActividadesOrdenProduccion>.Instancia;
        }

        /// <summary>
        /// Takes the next suggested number from the data layer and left-pads it with zeros to at
        /// least two characters: 7 becomes "07" and 12 stays "12", while 123 stays "123" because
        /// PadLeft never truncates.
        /// </summary>
        public string CodigoSugerido()
        {
            try
            {
                int codigo = Datos.Produccion.ActividadesOrdenProduccion.Get().CodigoSugerido();
                return codigo.ToString().PadLeft(2, '0');
            }
            catch (Exception ex)
            {
                // Each catch in this class builds a new exception from the message alone, so the
                // original type and stack trace are not passed up, and a NegocioException thrown
                // inside the try is rewrapped with the same text.
                throw new NegocioException(ex.Message);
            }
        }

        public List<ActividadOrdenProduccion> ConsultarPorCodigo(string codigo)
        {
            try
            {
                // Null or empty codes stop here before the lookup, but a code made only of spaces
                // passes this check.
                if (string.IsNullOrEmpty(codigo))
                {
                    throw new NegocioException("Ingrese el código.");
                }
                return Datos.Produccion.ActividadesOrdenProduccion.Get().ConsultarPorCodigo(codigo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Modificar passes an activity id here to load the record it edits; values of zero or
        /// below are rejected before the data layer is called.
        /// </summary>
        public List<ActividadOrdenProduccion> Consultar(int BancoId)
        {
            try
            {
                if (BancoId <= 0)
                {
                    throw new NegocioException("Seleccione un banco.");
                }

                return Datos.Produccion.ActividadesOrdenProduccion.Get().Consultar(BancoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public int Agregar(string codigo, string nombre, string tipo, string tipoDato, string genero,int indice)
        {
            try
            {
                // The transaction starts before validation, so a validation failure below leaves
                // through the catch without reaching ConfirmarTransaccion; the returned flag is
                // later passed back unchanged.
                bool existeTransaccion = BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.AGREGAR_ACTIVIDADES_ORDEN_PRODUCCION, Constantes.PERMISOS.ACTIVIDADES_ORDEN_PRODUCCION);

                if (string.IsNullOrEmpty(codigo))
                {
                    throw new NegocioException("Ingrese el código.");
                }
                if (string.IsNullOrEmpty(nombre))
                {
                    throw new NegocioException("Ingrese el nombre.");
                }
                if (string.IsNullOrEmpty(tipo))
                {
                    throw new NegocioException("Ingrese el tipo.");
                }
                if (string.IsNullOrEmpty(tipoDato))
                {
                    throw new NegocioException("Ingrese el tipo de dato.");
                }
                if (string.IsNullOrEmpty(genero))
                {
                    throw new NegocioException("Ingrese el genero.");
                }


                ActividadOrdenProduccion actividadOrdenProduccion = new ActividadOrdenProduccion();


                // Any stored row with the same code blocks the insert. For example, adding code
                // "05" when "05" already exists throws "Ya existe un registro guardado con el
                // código 05".
                List<ActividadOrdenProduccion> actividadSeleccionada = Get().ConsultarPorCodigo(codigo);
                if (actividadSeleccionada.Count > 0)
                {
                    throw new NegocioException("Ya existe un registro guardado con el código " + codigo);    
                }


                actividadOrdenProduccion.Codigo = codigo;
                actividadOrdenProduccion.Nombre = nombre;
                actividadOrdenProduccion.Tipo = tipo;
                actividadOrdenProduccion.TipoDato = tipoDato;
                actividadOrdenProduccion.Genero = genero;
                actividadOrdenProduccion.Indice = indice;

                // The data layer inserts the filled entity and returns the new record's id, which
                // becomes this method's result once the transaction is confirmed.
                int actividadOrdenProduccionId = Datos.Produccion.ActividadesOrdenProduccion.Get().Agregar(actividadOrdenProduccion);

                BaseDatos.Get().ConfirmarTransaccion(existeTransaccion);
                return actividadOrdenProduccionId;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Modificar(int actividadOrdenProduccionId, string codigo, string nombre, string tipo, string tipoDato, string genero, int indice)
        {
            try
            {
                bool existeTransaccion = BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.MODIFICAR_ACTIVIDADES_ORDEN_PRODUCCION, Constantes.PERMISOS.ACTIVIDADES_ORDEN_PRODUCCION); ;

                if (actividadOrdenProduccionId <= 0)
                {
                    throw new NegocioException("Seleccione una actividad.");
                }
                if (string.IsNullOrEmpty(codigo))
                {
                    throw new NegocioException("Ingrese el código.");
                }
                if (string.IsNullOrEmpty(nombre))
                {
                    throw new NegocioException("Ingrese el nombre.");
                }
                if (string.IsNullOrEmpty(tipo))
                {
                    throw new NegocioException("Ingrese el tipo.");
                }
                if (string.IsNullOrEmpty(tipoDato))
                {
                    throw new NegocioException("Ingrese el tipo de dato.");
                }
                if (string.IsNullOrEmpty(genero))
                {
                    throw new NegocioException("Ingrese el genero.");
                }

                // Both lookups run before the checks so that the owner of the code can be compared
                // with the record being edited.
                List<ActividadOrdenProduccion> actividadPorCodigo = Get().ConsultarPorCodigo(codigo);
                List<ActividadOrdenProduccion> actividadSeleccionada = Get().Consultar(actividadOrdenProduccionId);
                if (actividadSeleccionada.Count == 0)
                {
                    throw new NegocioException("No existe la actividad seleccionada.");
                }
                   
                // More than one row for a single code means the stored data already breaks the
                // uniqueness rule, so the edit is refused instead of picking one of the rows.
                if (actividadPorCodigo.Count > 1)
                {
                    throw new NegocioException("Existe un error en la consulta por código del registro. La consulta devuelve " + actividadPorCodigo.Count + " o más registros");
                }

                // A single match is accepted only when it is the record being edited. Keeping code
                // "03" on activity 5 passes, but moving activity 5 to "04" when activity 8 holds
                // it throws.
                if (actividadPorCodigo.Count == 1)
                {
                    if (actividadPorCodigo[0].ActividadOrdenProduccionId != actividadSeleccionada[0].ActividadOrdenProduccionId)
                    {
                        throw new NegocioException("Ya existe un registro guardado con el código ." + codigo);    
                    }
                }

                // The fetched entity is changed in place and sent back whole, so any fields not
                // set here keep their stored values.
                actividadSeleccionada[0].Codigo = codigo;
                actividadSeleccionada[0].Nombre = nombre;
                actividadSeleccionada[0].Tipo = tipo;
                actividadSeleccionada[0].TipoDato = tipoDato;
                actividadSeleccionada[0].Genero = genero;
                actividadSeleccionada[0].Indice = indice;

                Datos.Produccion.ActividadesOrdenProduccion.Get().Modificar(actividadSeleccionada[0]);

                BaseDatos.Get().ConfirmarTransaccion(existeTransaccion);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Eliminar(int actividadOrdenProduccionId)
        {
            try
            {
                bool existeTransaccion = BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.ELIMINAR_ACTIVIDADES_ORDEN_PRODUCCION, Constantes.PERMISOS.ACTIVIDADES_ORDEN_PRODUCCION);

                // Only ids of zero or below are filtered here; whether the id exists is left to
                // the data layer's Eliminar.
                if (actividadOrdenProduccionId <= 0)
                {
                    throw new NegocioException("Seleccione un banco.");
                }
                Datos.Produccion.ActividadesOrdenProduccion.Get().Eliminar(actividadOrdenProduccionId);

                BaseDatos.Get().ConfirmarTransaccion(existeTransaccion);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The three list methods differ only in the ordering the data layer applies (by index,
        /// code or name), and none of them filters.
        /// </summary>
        public List<ActividadOrdenProduccion> ConsultarOrdenIndice()
        {
            try
            {
                return Datos.Produccion.ActividadesOrdenProduccion.Get().ConsultarOrdenIndice();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<ActividadOrdenProduccion> ConsultarOrdenCodigo()
        {
            try
            {
                return Datos.Produccion.ActividadesOrdenProduccion.Get().ConsultarOrdenCodigo();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<ActividadOrdenProduccion> ConsultarOrdenNombre()
        {
            try
            {
                return Datos.Produccion.ActividadesOrdenProduccion.Get().ConsultarOrdenNombre();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }// Fin Clase ActividadesOrdenProduccion
}// Fin NameSpace Negocio.Produccion
