/*
 * Business-layer facade for farm zones. Each method forwards to
 * Ixmezo.Datos.Async.Sistema.ZonasFincas and rethrows any failure as NegocioException, which
 * carries only the original message. Agregar and Modificar pad the code to at least three digits,
 * reject it when another zone already holds it, fill the entity and write it; Eliminar deletes by
 * id. Each write runs between IniciarTransaccion, which is given a transaction constant and a
 * permission constant, and ConfirmarTransaccion, which receives the flag the first call returned.
 */
using System;
using System.Collections.Generic;
namespace Ixmezo.Negocio.Sistema
{
    public class ZonasFincas
    {
        /// <summary>
        /// Private, so the only instance is the one Singleton&lt;ZonasFincas&gt; hands out through
        /// Get.
        /// </summary>
        private ZonasFincas()
        {
        }
        public static ZonasFincas Get()
        {
            return Singleton<ZonasFincas>.Instancia;
        }

        public List<Ixmezo.Entidades.ZonaFinca> ConsultarOrdenCodigo()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.ZonasFincas.Get().ConsultarOrdenCodigo();
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }


        public List<Ixmezo.Entidades.ZonaFinca> ConsultarOrdenNombre()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.ZonasFincas.Get().ConsultarOrdenNombre();
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }
        /// <summary>
        /// The code is used as given, so it matches stored codes only when the caller pads it the
        /// way Agregar does.
        /// </summary>
        public List<Ixmezo.Entidades.ZonaFinca> ConsultarPorCodigo(string codigo)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.ZonasFincas.Get().ConsultarPorCodigo(codigo);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }
        public List<Ixmezo.Entidades.ZonaFinca> ConsultarPorProvincia(int provinciaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.ZonasFincas.Get().ConsultarPorProvincia(provinciaId);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }
        public Ixmezo.Entidades.ZonaFinca Consultar(Int32 zonaFincaId)
        {
            try
            {
                // Unlike the list lookups, this returns only the first row. An unknown id raises
                // an index error that becomes a NegocioException, which also stops Modificar
                // before it checks anything.
                return Ixmezo.Datos.Async.Sistema.ZonasFincas.Get().Consultar(zonaFincaId)[0];
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }

        }

        public string CodigoSugerido()
        {
            try
            {
                int consecutivo = Ixmezo.Datos.Async.Sistema.ZonasFincas.Get().CodigoSugerido();
                // The number is padded to three digits: 8 gives "008", and 1500 stays "1500".
                return (consecutivo.ToString().PadLeft(3, '0'));
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }


        /// <summary>
        /// Agrega una zona de finca.  Los datos son validados antes de ser agregados. 
        /// </summary>
        /// <returns>El id del registro insertado.</returns>
        public int Agregar(int provinciaId, string codigo, string nombre)
        {
            try
            {
                // The returned flag is handed to ConfirmarTransaccion. A throw in any later step
                // skips confirmation and surfaces as NegocioException.
                bool iniciado = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Entorno.Constantes.TRANSACCIONES.ZONAS_FINCAS_ADICIONAR, Entorno.Constantes.PERMISOS.ZONAS_FINCAS);

                // Instancia la entidad ZonaFinca para guardar la tupla
                Ixmezo.Entidades.ZonaFinca zonaFinca;
                zonaFinca   = new Ixmezo.Entidades.ZonaFinca();

                //Verifico que el código exista
                List<Ixmezo.Entidades.ZonaFinca> zonas = Get().ConsultarPorCodigo(codigo.PadLeft(3, '0'));
                // Any row with the padded code blocks the insert, e.g. adding "5" fails when "005"
                // exists.
                if (zonas.Count > 0)
                {
                    throw new NegocioException("Ya existe un registro guardado con el código " + codigo.PadLeft(3, '0'));
                }

                // Asigna los valores recibidos a los campos de la ZonaFinca
                zonaFinca.ProvinciaId = provinciaId;
                // The stored code is the padded form, matching what the duplicate check looked up.
                zonaFinca.Codigo = codigo.PadLeft(3, '0');
                zonaFinca.Nombre = nombre;

                // Llama a la capa de datos para insertar los datos de la ZonaFinca
                int id = Ixmezo.Datos.Async.Sistema.ZonasFincas.Get().Agregar(zonaFinca);
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(iniciado);
                // The new id from the data layer is returned after the transaction is confirmed.
                return id;
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }


        /// <summary>
        /// Modifica una zona de finca.  Los datos son validados antes de ser modificados. 
        /// </summary>
        public void Modificar(int idZonaFinca, int provinciaId, string codigo, string nombre)
        {
            try
            {
                bool iniciado = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Entorno.Constantes.TRANSACCIONES.ZONAS_FINCAS_MODIFICAR, Entorno.Constantes.PERMISOS.ZONAS_FINCAS);
                //Verifico que el código exista
                List<Ixmezo.Entidades.ZonaFinca> zonas = Get().ConsultarPorCodigo(codigo.PadLeft(3, '0'));
                Ixmezo.Entidades.ZonaFinca zonaFincaModificar;
                // Loaded after the code lookup. If the id has no row, Consultar throws and the
                // update stops.
                zonaFincaModificar = Get().Consultar(idZonaFinca);

                // Several zones sharing one code are treated as inconsistent data and stop the
                // update, with the count in the message.
                if (zonas.Count > 1)
                {
                    throw new NegocioException("Existe un error en la consulta por código del registro. La consulta devuelve " + zonas.Count + " o más registros");
                }
                // A single match passes only when it is the zone being edited: editing zone 3 and
                // keeping "010" works, while taking "010" from zone 7 throws.
                if (zonas.Count == 1)
                {
                    //Verifico que el registro que estoy examinando es el mismo que estoy modificando
                    if (zonas[0].ZonaFincaId != zonaFincaModificar.ZonaFincaId)
                    {
                        // The message shows the code as received, without padding.
                        throw new NegocioException("Ya existe un registro guardado con el código ." + codigo);
                    }
                }

                // Asigna los valores recibidos a los campos de la ZonaFinca
                zonaFincaModificar.ProvinciaId = provinciaId;
                zonaFincaModificar.Codigo = codigo.PadLeft(3, '0');
                // The loaded entity is changed in place and passed whole to Modificar, so its
                // other fields keep the values Consultar read.
                zonaFincaModificar.Nombre = nombre;


                // Llama a la capa de datos para modificar los datos de la ZonaFinca
                Ixmezo.Datos.Async.Sistema.ZonasFincas.Get().Modificar(zonaFincaModificar);
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(iniciado);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }
        /// <summary>
        /// Elimina una zona de finca.
        /// </summary>
        public void Eliminar(int zonaFincaId)
        {
            try
            {
                bool iniciado = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Entorno.Constantes.TRANSACCIONES.ZONAS_FINCAS_ELIMINAR, Entorno.Constantes.PERMISOS.ZONAS_FINCAS);

                // The delete goes to the data layer with no id check at this layer, still inside
                // the transaction.
                Ixmezo.Datos.Async.Sistema.ZonasFincas.Get().Eliminar(zonaFincaId);
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(iniciado);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }
    }
}
