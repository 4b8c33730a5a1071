/*
 * Business rules for cash-movement reasons. Read methods pass through to the
 * Ixmezo.Datos.Async.Sistema data class, and failures are rethrown as a NegocioException carrying
 * only the message. Agregar and Modificar pad the incoming code to three digits before both the
 * duplicate lookup and the write. After saving a reason, they delete its link rows in
 * Datos.ProcesoPorMotivoMovimientoCaja and add one new link for the given procesoId. These writes
 * run between IniciarTransaccion(), called here with no arguments, and ConfirmarTransaccion.
 */
using System;
using System.Collections.Generic;

using Ixmezo.Datos;
using Ixmezo.Entidades;
using Ixmezo.Entorno;

using CLASES = Ixmezo.Entorno.Constantes;


using Negocio = Ixmezo.Negocio.Sistema;

namespace Ixmezo.Negocio.Sistema
{
    using Datos = Ixmezo.Datos.Async.Sistema;

    public class MotivosMovimientoCaja
    {
        /// <summary>
        /// Private constructor: callers use Get() to reach the shared instance.
        /// </summary>
        private MotivosMovimientoCaja()
        {
        }

        public static MotivosMovimientoCaja Get()
        {
            return Singleton<MotivosMovimientoCaja>.Instancia;
        }
        
        public List<MotivoMovimientoCaja> ConsultarOrdenCodigo()
		{
			try
			{
				return Datos.MotivosMovimientoCaja.Get().ConsultarOrdenCodigo();
			}
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}
		}

		public List<MotivoMovimientoCaja> ConsultarOrdenNombre()
		{
			try
			{
				return Datos.MotivosMovimientoCaja.Get().ConsultarOrdenNombre();
			}
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}
		}

        /// <summary>
        /// The type filters for egresos, ingresos and ingresos with a cash subaccount are applied
        /// in the data layer; these methods only wrap errors.
        /// </summary>
        public List<MotivoMovimientoCaja> ConsultarTipoEgresos()
        {
            try
            {
                return Datos.MotivosMovimientoCaja.Get().ConsultarTipoEgresos();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<MotivoMovimientoCaja> ConsultarTipoIngresosSubCuentaCaja()
        {
            try
            {
                return Datos.MotivosMovimientoCaja.Get().ConsultarTipoIngresosSubCuentaCaja();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<MotivoMovimientoCaja> ConsultarTipoIngresos()
        {
            try
            {
                return Datos.MotivosMovimientoCaja.Get().ConsultarTipoIngresos();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        
        /// <summary>
        /// Looks up the code exactly as given. Callers must pad it to three digits to match stored
        /// codes, as Agregar and Modificar do.
        /// </summary>
        public List<MotivoMovimientoCaja> Consultar(string codigo)
		{
			try
			{				
				return Datos.MotivosMovimientoCaja.Get().Consultar(codigo);
			}
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}
		}

        /// <summary>
        /// Returns a list rather than one entity. Modificar takes element [0], so an unknown id
        /// fails there.
        /// </summary>
        public List<MotivoMovimientoCaja> Consultar(int idMotivoMovimientoCaja)
        {
            try
            {
                return Datos.MotivosMovimientoCaja.Get().Consultar(idMotivoMovimientoCaja);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Suggested code is padded to three digits: 12 becomes "012", while 1234 stays "1234".
        /// </summary>
        public string CodigoSugerido()
        {
            try
            {
                int codigo = Datos.MotivosMovimientoCaja.Get().CodigoSugerido();
                return codigo.ToString().PadLeft(3, '0');
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Creates a reason and its proceso link in one transaction. For example, codigo "5" is
        /// looked up, reported and stored as "005", so an existing "005" blocks the insert.
        /// Bloquear starts as "N".
        /// </summary>
        public void Agregar(string codigo, string nombre, string tipo, int procesoId, string Notas)
        {
            try
            {
                //Transaccion
                bool _transaccionIniciada = BaseDatos.Get().IniciarTransaccion();

                MotivoMovimientoCaja MotivoMovimientoCaja = new MotivoMovimientoCaja();

                //Validaciones
                List<MotivoMovimientoCaja> MotivoMovimientoCajaExistente = MotivosMovimientoCaja.Get().Consultar(codigo.PadLeft(3, '0'));
                if (MotivoMovimientoCajaExistente.Count > 0)
                {
                    throw new NegocioException("Ya existe un registro guardado con el código " + codigo.PadLeft(3, '0'));
                }

                //Entidad
                MotivoMovimientoCaja.Codigo = codigo.PadLeft(3, '0');
                MotivoMovimientoCaja.Nombre = nombre;
                MotivoMovimientoCaja.Tipo = tipo;
                MotivoMovimientoCaja.Notas = Notas;
                MotivoMovimientoCaja.Bloquear = "N";

                //Operacion
                MotivoMovimientoCaja.MotivoMovimientoCajaId = Datos.MotivosMovimientoCaja.Get().Agregar(MotivoMovimientoCaja);

                //Eliminando procesos antiguos
                Datos.ProcesoPorMotivoMovimientoCaja.Get().EliminarPorMotivoMovimientoCaja(MotivoMovimientoCaja.MotivoMovimientoCajaId);

                //guardando proceso 
                Proceso_MotivoMovimientoCaja _proceso_MotivoMovimientoCaja = new Proceso_MotivoMovimientoCaja();
                // The id returned by the data layer's Agregar was written onto the entity just
                // before, so both the link delete and this new link use the new row's id.
                _proceso_MotivoMovimientoCaja.ProcesoId = procesoId;
                _proceso_MotivoMovimientoCaja.MotivoMovimientoCajaId = MotivoMovimientoCaja.MotivoMovimientoCajaId;
                Datos.ProcesoPorMotivoMovimientoCaja.Get().Agregar(_proceso_MotivoMovimientoCaja);

                //Transaccion
                BaseDatos.Get().ConfirmarTransaccion(_transaccionIniciada);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Replaces the reason's fields and its proceso link. Bloquear is reset to "N" on every
        /// save, whatever it held before.
        /// </summary>
        public void Modificar(int motivoMovimientoCajaId, string codigo, string nombre, string tipo, int procesoId, string Notas)
        {
            try
            {
                //Transaccion
                bool _transaccionIniciada = BaseDatos.Get().IniciarTransaccion();

                //Validaciones
                List<Entidades.MotivoMovimientoCaja> MotivoMovimientoCajaExistente = MotivosMovimientoCaja.Get().Consultar(codigo.PadLeft(3, '0'));
                // The code lookup above uses the padded code, the same form in which the value
                // is stored below.
                List<Entidades.MotivoMovimientoCaja> MotivoMovimientoCaja = MotivosMovimientoCaja.Get().Consultar(motivoMovimientoCajaId);

                // Two or more rows for one code stop the edit before any write.
                if (MotivoMovimientoCajaExistente.Count > 1)
                {
                    throw new NegocioException("Existe un error en la consulta por código del registro. La consulta devuelve " + MotivoMovimientoCajaExistente.Count + " o más registros");
                }

                // A single match passes only if it is the record being edited. The comparison uses
                // the row loaded by id, so an unknown motivoMovimientoCajaId makes the [0] access
                // throw.
                if (MotivoMovimientoCajaExistente.Count == 1)
                {
                    if (MotivoMovimientoCajaExistente[0].MotivoMovimientoCajaId != MotivoMovimientoCaja[0].MotivoMovimientoCajaId)
                    {
                        throw new NegocioException("Ya existe un registro guardado con el código ." + codigo);
                    }
                }

                //Entidad
                MotivoMovimientoCaja[0].Codigo = codigo.PadLeft(3, '0');
                MotivoMovimientoCaja[0].Nombre = nombre;
                MotivoMovimientoCaja[0].Tipo = tipo;
                MotivoMovimientoCaja[0].Notas = Notas;
                MotivoMovimientoCaja[0].Bloquear = "N";

                //Operacion
                Datos.MotivosMovimientoCaja.Get().Modificar(MotivoMovimientoCaja[0]);
                
                //Eliminando procesos antiguos
                Datos.ProcesoPorMotivoMovimientoCaja.Get().EliminarPorMotivoMovimientoCaja(MotivoMovimientoCaja[0].MotivoMovimientoCajaId);

                //guardando proceso 
                Proceso_MotivoMovimientoCaja _proceso_MotivoMovimientoCaja = new Proceso_MotivoMovimientoCaja();
                // The earlier links for this reason were deleted just above, and this new link to
                // procesoId takes their place.
                _proceso_MotivoMovimientoCaja.ProcesoId = procesoId;
                _proceso_MotivoMovimientoCaja.MotivoMovimientoCajaId = MotivoMovimientoCaja[0].MotivoMovimientoCajaId;
                Datos.ProcesoPorMotivoMovimientoCaja.Get().Agregar(_proceso_MotivoMovimientoCaja);

                //Transaccion
                BaseDatos.Get().ConfirmarTransaccion(_transaccionIniciada);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Deletes only the reason row by id. No link rows in ProcesoPorMotivoMovimientoCaja are
        /// deleted by this method.
        /// </summary>
        public void Eliminar(int motivoMovimientoCajaId)
        {
            try
            {
                //Transaccion
                bool _transaccionIniciada = BaseDatos.Get().IniciarTransaccion();

                Datos.MotivosMovimientoCaja.Get().Eliminar(motivoMovimientoCajaId);

                //Transaccion
                BaseDatos.Get().ConfirmarTransaccion(_transaccionIniciada);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
