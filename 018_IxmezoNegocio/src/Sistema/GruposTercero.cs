/*
 * Business-layer facade for third-party groups. Each method forwards to the matching
 * Ixmezo.Datos.Sistema.GruposTercero call and rethrows any failure as NegocioException, which
 * carries only the original message. Reads pass straight through. Agregar, Modificar and Eliminar
 * each open a transaction with a transaction constant and a permission constant, run their checks
 * and the data call, and only then confirm it with the flag IniciarTransaccion returned. Codes are
 * padded to at least three digits with leading zeros before they are looked up or stored, so "7"
 * and "007" count as the same code.
 */
using System;
using System.Collections.Generic;
namespace Ixmezo.Negocio.Sistema
{
    public class GruposTercero
    {
        /// <summary>
        /// The private constructor keeps callers from using new; the shared instance comes from
        /// Singleton&lt;GruposTercero&gt; through Get.
        /// </summary>
        private GruposTercero()
        {
        }
        public static GruposTercero Get()
        {
            return Singleton<GruposTercero>.Instancia;
        }

        /// <summary>
        /// The cliente and proveedor flags go unchanged to the data layer, which decides how they
        /// filter the list.
        /// </summary>
        public List<Ixmezo.Entidades.GrupoTercero> ConsultarOrdenCodigo(bool cliente, bool proveedor)
        {
            try
            {
                return Ixmezo.Datos.Sistema.GruposTercero.Get().ConsultarOrdenCodigo(cliente,proveedor);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }


        public List<Ixmezo.Entidades.GrupoTercero> ConsultarOrdenNombre(bool cliente, bool proveedor)
        {
            try
            {
                return Ixmezo.Datos.Sistema.GruposTercero.Get().ConsultarOrdenNombre(cliente,proveedor);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }
        /// <summary>
        /// The code is passed as given, without padding, so it matches a stored code only if the
        /// caller pads it the way Agregar and Modificar do.
        /// </summary>
        public List<Ixmezo.Entidades.GrupoTercero> ConsultarPorCodigo(string codigo)
        {
            try
            {
                return Ixmezo.Datos.Sistema.GruposTercero.Get().ConsultarPorCodigo(codigo);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }
        /// <summary>
        /// Returns a list. Modificar reads its first element, so an unknown id there ends in an
        /// index error that reaches the caller as NegocioException.
        /// </summary>
        public List<Ixmezo.Entidades.GrupoTercero> Consultar(Int32 GrupoTerceroId)
        {
            try
            {
                return Ixmezo.Datos.Sistema.GruposTercero.Get().Consultar(GrupoTerceroId);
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
                int consecutivo = Ixmezo.Datos.Sistema.GruposTercero.Get().CodigoSugerido();
                // The number from the data layer becomes a string padded to three digits: 5 gives
                // "005", while 1234 stays "1234" because PadLeft never truncates.
                return (consecutivo.ToString().PadLeft(3, '0'));
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }


        /// <summary>
        /// Agrega un grupo de terceros.  Los datos son validados antes de ser agregados. 
        /// </summary>
        /// <returns>El id del registro insertado.</returns>
        public int Agregar(string codigo, string nombre, string cliente, string proveedor, string activo)
        {
            try
            {
                // The returned flag is handed back to ConfirmarTransaccion. If any step below
                // throws, confirmation is skipped and the caller gets a NegocioException.
                bool iniciado = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Entorno.Constantes.TRANSACCIONES.SISTEMA_TERCERO_AGREGAR, Entorno.Constantes.PERMISOS.SISTEMA_TERCEROS_GESTIONAR);

                // Instancia la entidad GrupoTercero para guardar la tupla
                Ixmezo.Entidades.GrupoTercero GrupoTercero;
                GrupoTercero = new Ixmezo.Entidades.GrupoTercero();

                //Verifico que el código exista
                List<Ixmezo.Entidades.GrupoTercero> GrupoTerceros = Get().ConsultarPorCodigo(codigo.PadLeft(3, '0'));
                // Any existing row with the padded code rejects the insert, e.g. adding "12" when
                // "012" is already stored.
                if (GrupoTerceros.Count > 0)
                {
                    throw new NegocioException("Ya existe un registro guardado con el código " + codigo.PadLeft(3, '0'));
                }

                // Asigna los valores recibidos a los campos del GrupoTercero
                GrupoTercero.Codigo = codigo.PadLeft(3, '0');
                GrupoTercero.Nombre =nombre;
                // Cliente, Proveedor and Activo are stored as the strings received, with no
                // conversion or validation at this layer.
                GrupoTercero.Cliente = cliente;
                GrupoTercero.Proveedor = proveedor;
                GrupoTercero.Activo = activo;

                // Llama a la capa de datos para insertar los datos del GrupoTercero
                int id = Ixmezo.Datos.Sistema.GruposTercero.Get().Agregar(GrupoTercero);
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(iniciado);
                // The id comes from the data layer insert and is returned only after the
                // transaction is confirmed.
                return id;
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }


        /// <summary>
        /// Modifica un grupo de terceros.  Los datos son validados antes de ser modificados. 
        /// </summary>
        public void Modificar(int idGrupoTercero, string codigo, string nombre, string cliente, string proveedor, string activo)
        {
            try
            {
                bool iniciado = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Entorno.Constantes.TRANSACCIONES.SISTEMA_TERCERO_MODIFICAR, Entorno.Constantes.PERMISOS.SISTEMA_TERCEROS_GESTIONAR);
                //Verifico que el código exista
                List<Ixmezo.Entidades.GrupoTercero> GrupoTerceros = Get().ConsultarPorCodigo(codigo.PadLeft(3, '0'));
                // The target row is loaded by id so its GrupoTerceroId can be compared with
                // whichever row already holds the new code.
                List<Ixmezo.Entidades.GrupoTercero> GrupoTerceroModificar;
                GrupoTerceroModificar = Get().Consultar(idGrupoTercero);

                // More than one row sharing a code is treated as inconsistent data and stops the
                // update, with the count in the message.
                if (GrupoTerceros.Count > 1)
                {
                    throw new NegocioException("Existe un error en la consulta por código del registro. La consulta devuelve " + GrupoTerceros.Count + " o más registros");
                }
                // One match is allowed only if it is the row being edited: renaming group 4 while
                // keeping code "012" passes, but taking "012" from group 9 throws.
                if (GrupoTerceros.Count == 1)
                {
                    //Verifico que el registro que estoy examinando es el mismo que estoy modificando
                    if (GrupoTerceros[0].GrupoTerceroId != GrupoTerceroModificar[0].GrupoTerceroId)
                    {
                        // The message shows the code as passed in, not the padded form.
                        throw new NegocioException("Ya existe un registro guardado con el código ." + codigo);
                    }
                }

                // Asigna los valores recibidos a los campos del GrupoTercero
                GrupoTerceroModificar[0].Codigo = codigo.PadLeft(3, '0');
                GrupoTerceroModificar[0].Nombre = nombre;
                GrupoTerceroModificar[0].Cliente = cliente;
                GrupoTerceroModificar[0].Proveedor = proveedor;
                // The loaded entity is changed in place and sent whole to Modificar, so fields not
                // set here keep the values Consultar read.
                GrupoTerceroModificar[0].Activo = activo;

                // Llama a la capa de datos para modificar los datos del GrupoTercero
                Ixmezo.Datos.Sistema.GruposTercero.Get().Modificar(GrupoTerceroModificar[0]);
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(iniciado);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }
        /// <summary>
        /// Elimina un grupo de terceros.
        /// </summary>
        public void Eliminar(int GrupoTerceroId)
        {
            try
            {
                // No existence or range check on the id is made here; the delete goes straight to
                // the data layer inside the transaction.
                bool iniciado = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Entorno.Constantes.TRANSACCIONES.SISTEMA_TERCERO_ELIMINAR, Entorno.Constantes.PERMISOS.SISTEMA_TERCEROS_GESTIONAR);

                Ixmezo.Datos.Sistema.GruposTercero.Get().Eliminar(GrupoTerceroId);
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(iniciado);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }
    }
}
