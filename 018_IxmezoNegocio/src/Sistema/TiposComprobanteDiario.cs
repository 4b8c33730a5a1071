/*
 * Holds the business rules for daily voucher types, together with a numbering table keyed by
 * fiscal year, type and emission point. Agregar inserts the type and then seeds one numbering row
 * per emission point of the current establishment. Modificar updates the type and adds rows only
 * for points that still lack one for the current year. Both read Variables.Establecimiento and
 * Variables.EjercicioContable, so these must be set before calling. Writes sit between
 * IniciarTransaccion and ConfirmarTransaccion, and any failure is rethrown as a NegocioException
 * with only the original message.
 */
using Ixmezo.Datos;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using System;
using System.Collections.Generic;
using TiposComprobanteDiarioModel = Ixmezo.Entidades.TipoComprobanteDiario;

namespace Ixmezo.Negocio.Sistema
{
    public class TiposComprobanteDiario
    {
        private TiposComprobanteDiario()
        {
        }

        public static TiposComprobanteDiario Get()
        {
            return Singleton<TiposComprobanteDiario>.Instancia;
        }

        public string CodigoSugerido()
        {
            try
            {
                Int32 codigo = Datos.Async.Sistema.TiposComprobanteDiario.Get().CodigoSugerido();
                // The number is padded to at least two characters: 3 gives "03" and 10 stays "10".
                return codigo.ToString().PadLeft(2, '0');
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<TiposComprobanteDiarioModel> ConsultarOrdenCodigo()
        {
            try
            {
                return Datos.Async.Sistema.TiposComprobanteDiario.Get().ConsultarOrdenCodigo();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<TiposComprobanteDiarioModel> ConsultarOrdenNombre()
        {
            try
            {
                return Datos.Async.Sistema.TiposComprobanteDiario.Get().ConsultarOrdenNombre();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<TiposComprobanteDiarioModel> Consultar(string codigo)
        {
            try
            {
                return Datos.Async.Sistema.TiposComprobanteDiario.Get().Consultar(codigo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The tipo text is forwarded unchanged, so how it is matched is decided entirely by the
        /// data layer.
        /// </summary>
        public List<TiposComprobanteDiarioModel> ConsultarPorTipo(string tipo)
        {
            try
            {
                return Datos.Async.Sistema.TiposComprobanteDiario.Get().ConsultarPorTipo(tipo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<TiposComprobanteDiarioModel> Consultar(Int32 TiposComprobanteDiario)
        {
            try
            {
                return Datos.Async.Sistema.TiposComprobanteDiario.Get().Consultar(TiposComprobanteDiario);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public Int32 Agregar(string codigo, string nombre, string tipo, Int32 numero, string notas)
        {
            try
            {
                bool principio = Datos.BaseDatos.Get().IniciarTransaccion(
                    Constantes.TRANSACCIONES.TIPOS_COMPROBANTE_DIARIO_AGREGAR,
                    Constantes.PERMISOS.TIPOS_COMPROBANTE_DIARIO);

                TiposComprobanteDiarioModel model = new TiposComprobanteDiarioModel();

                List<TiposComprobanteDiarioModel> conCodigo = Negocio.Sistema.TiposComprobanteDiario.Get().Consultar(codigo);

                // A code already in use stops the insert before the type or any numbering row is
                // written.
                if (conCodigo.Count > 0)
                {
                    throw new NegocioException("Ya existe un registro guardado con el código " + codigo);
                }

                model.Codigo = codigo;
                model.Nombre = nombre;
                model.Tipo = tipo;
                model.Numero = numero;
                model.Notas = notas;

                // al final para que no cuente cuando hay error en alguna de las inserciones 
                Int32 id = Datos.Async.Sistema.TiposComprobanteDiario.Get().Agregar(model);

                // Clears any numbering rows already stored for this fiscal year and the new id
                // before seeding, so the loop below does not add rows on top of existing ones for
                // that pair.
                Datos.Async.Sistema.NumeracionTiposComprobanteDiario.Get().EliminarPorTipoComprobanteDiario(Variables.EjercicioContable.Ejercicio, id);

                // Only emission points of the establishment in Variables.Establecimiento get rows.
                // If none are returned, the type is saved with no numbering rows at all.
                List<PuntoEmision> tipoPuntoEmision = Datos.Async.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
                // añadir tipo comproabnte diario a la tabla de numeracion
                foreach (PuntoEmision p in tipoPuntoEmision)
                {
                    NumeracionTipoComprobanteDiario numeracion = new NumeracionTipoComprobanteDiario();
                    numeracion.TipoComprobanteDiarioId = id;
                    numeracion.PuntoEmisionId = p.PuntoEmisionId;
                    numeracion.Numero = 0;
                    // Serie is the establishment number and the point number joined as text, with
                    // no separator or padding. For example, establishment 1 and point 2 give "12".
                    numeracion.Serie = Variables.Establecimiento.Numero.ToString() + p.Numero.ToString();

                    Datos.Async.Sistema.NumeracionTiposComprobanteDiario.Get().Agregar(Variables.EjercicioContable.Ejercicio, numeracion);
                }

                // This line is reached only after every numbering insert has returned. An
                // exception in any of them skips confirmation.
                Datos.BaseDatos.Get().ConfirmarTransaccion(principio);

                return id;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Modificar(int TipoComprobanteDiarioId, string codigo, string nombre, string tipo, Int32 numero, string notas)
        {
            try
            {
                bool principio = Datos.BaseDatos.Get().IniciarTransaccion(
                    Constantes.TRANSACCIONES.TIPOS_COMPROBANTE_DIARIO_MODIFICAR,
                    Constantes.PERMISOS.TIPOS_COMPROBANTE_DIARIO);

                List<TiposComprobanteDiarioModel> conCodigo = Negocio.Sistema.TiposComprobanteDiario.Get().Consultar(codigo);
                // Indexing [0] means an id with no matching row throws ArgumentOutOfRangeException
                // here, which reaches the caller as a NegocioException.
                TiposComprobanteDiarioModel registro = Negocio.Sistema.TiposComprobanteDiario.Get().Consultar(TipoComprobanteDiarioId)[0];

                if (conCodigo.Count > 1)
                {
                    throw new NegocioException("Existe un error en la consulta por código del registro. La consulta devuelve " + conCodigo.Count.ToString()+" o más registros");
                }

                // Zero matches means the code is free. One match is accepted only when it is this
                // same record, so re-saving with its own code passes, while taking another
                // record's code throws.
                if (conCodigo.Count == 1)
                {
                    if (!(conCodigo[0].TipoComprobanteDiarioId == registro.TipoComprobanteDiarioId))
                    {
                        throw new NegocioException("Ya existe un registro guardado con el código ." + codigo);
                    }
                }
                registro.Codigo = codigo;
                registro.Nombre = nombre;
                registro.Tipo = tipo;
                registro.Numero = numero;
                registro.Notas = notas;

                Datos.Async.Sistema.TiposComprobanteDiario.Get().Modificar(registro);

                // Existing numbering rows are left untouched, so their counters are not reset.
                // Only emission points with no row for this type and the current fiscal year get a
                // new one starting at 0, for example a point created after the type.
                List<PuntoEmision> tipoPuntoEmision = Datos.Async.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
                // añadir tipo comproabnte diario a la tabla de numeracion
                foreach (PuntoEmision p in tipoPuntoEmision)
                {
                    // The query is scoped to the current fiscal year, this type and this point, so
                    // a row stored under another year does not count as present.
                    List<NumeracionTipoComprobanteDiario> numeraciones = Datos.Async.Sistema.NumeracionTiposComprobanteDiario.Get().ConsultarNumeracionSinActualizar(Variables.EjercicioContable.Ejercicio, registro.TipoComprobanteDiarioId, p.PuntoEmisionId);
                    
                    // A count of zero is the only case that adds a row. Any existing row, even a
                    // duplicate, is left as it is.
                    if (numeraciones.Count <= 0)
                    {
                        NumeracionTipoComprobanteDiario numeracion = new NumeracionTipoComprobanteDiario();
                        numeracion.TipoComprobanteDiarioId = registro.TipoComprobanteDiarioId;
                        numeracion.PuntoEmisionId = p.PuntoEmisionId;
                        numeracion.Numero = 0;
                        numeracion.Serie = Variables.Establecimiento.Numero.ToString() + p.Numero.ToString();

                        Datos.Async.Sistema.NumeracionTiposComprobanteDiario.Get().Agregar(Variables.EjercicioContable.Ejercicio, numeracion);
                    }
                }

                Datos.BaseDatos.Get().ConfirmarTransaccion(principio);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Eliminar(Int32 TiposComprobanteDiario)
        {
            try
            {
                bool principio = Datos.BaseDatos.Get().IniciarTransaccion(
                    Constantes.TRANSACCIONES.TIPOS_COMPROBANTE_DIARIO_ELIMINAR,
                    Constantes.PERMISOS.TIPOS_COMPROBANTE_DIARIO);

                // Only the type id is handed to the data layer. This method makes no call against
                // the numbering rows.
                Datos.Async.Sistema.TiposComprobanteDiario.Get().Eliminar(TiposComprobanteDiario);

                Datos.BaseDatos.Get().ConfirmarTransaccion(principio);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
