/*
 * Holds the business rules for person types: pass-through queries, plus Agregar, Modificar and
 * Eliminar, which check code uniqueness and write inside a transaction. Here IniciarTransaccion is
 * called with no operation or permission constant, so no such identifiers reach the data layer for
 * these writes. Every failure reaches the caller as a NegocioException carrying only the original
 * message.
 */
using Ixmezo.Entorno;
using System;
using System.Collections.Generic;
using TiposPersonaModel = Ixmezo.Entidades.TipoPersona;

namespace Ixmezo.Negocio.Sistema
{
    public class TiposPersona
    {
        private TiposPersona()
        {
        }

        public static TiposPersona Get()
        {
            return Singleton<TiposPersona>.Instancia;
        }

        public string CodigoSugerido()
        {
            try
            {
                Int32 codigo = Datos.Async.Sistema.TiposPersona.Get().CodigoSugerido();
                // Zero-pads to two characters: 9 gives "09" and 21 stays "21".
                return codigo.ToString().PadLeft(2, '0');
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<TiposPersonaModel> ConsultarOrdenCodigo()
        {
            try
            {
                return Datos.Async.Sistema.TiposPersona.Get().ConsultarOrdenCodigo();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<TiposPersonaModel> ConsultarOrdenNombre()
        {
            try
            {
                return Datos.Async.Sistema.TiposPersona.Get().ConsultarOrdenNombre();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<TiposPersonaModel> Consultar(string codigo)
        {
            try
            {
                return Datos.Async.Sistema.TiposPersona.Get().Consultar(codigo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<TiposPersonaModel> Consultar(Int32 TipoPersonaId)
        {
            try
            {
                return Datos.Async.Sistema.TiposPersona.Get().Consultar(TipoPersonaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public Int32 Agregar(string codigo, string nombre, Int32 dias)
        {
            try
            {
                // The flag from this argument-less IniciarTransaccion is returned to
                // ConfirmarTransaccion below. An exception before that line skips confirmation.
                bool principio = Datos.BaseDatos.Get().IniciarTransaccion();

                TiposPersonaModel model = new TiposPersonaModel();

                List<TiposPersonaModel> conCodigo = Negocio.Sistema.TiposPersona.Get().Consultar(codigo);
                
                // Any stored row with the same code rejects the insert. For example, adding "01"
                // while an "01" row exists throws before Agregar is called.
                if (conCodigo.Count > 0)
                {
                    throw new NegocioException("Ya existe un registro guardado con el código " + codigo);
                }
                 
                // Only Codigo and Nombre are set on the new model. Every other field keeps
                // whatever default the entity gives it.
                model.Codigo = codigo;
                model.Nombre = nombre;

                // al final para que no cuente cuando hay error en alguna de las inserciones
                Int32 id = Datos.Async.Sistema.TiposPersona.Get().Agregar(model);

                Datos.BaseDatos.Get().ConfirmarTransaccion(principio);

                return id;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Modificar(int idTipoPersona, string codigo, string nombre, int dias)
        {
            try
            {
                bool principio = Datos.BaseDatos.Get().IniciarTransaccion();

                List<TiposPersonaModel> conCodigo = Negocio.Sistema.TiposPersona.Get().Consultar(codigo);
                // Indexing [0] throws for an id with no row, which surfaces as a NegocioException.
                TiposPersonaModel registro = Negocio.Sistema.TiposPersona.Get().Consultar(idTipoPersona)[0];

                // More than one row with the same code means storage already breaks uniqueness, so
                // nothing is changed.
                if (conCodigo.Count > 1)
                {
                    throw new NegocioException("Existe un error en la consulta por código del registro. La consulta devuelve " + conCodigo.Count.ToString()+" o más registros");
                }

                // One match is allowed only when it is this record, so re-saving with an unchanged
                // code works. Taking another record's code throws, and zero matches means the code
                // is free.
                if (conCodigo.Count == 1)
                {
                    if (!(conCodigo[0].TipoPersonaId == registro.TipoPersonaId))
                    {
                        throw new NegocioException("Ya existe un registro guardado con el código ." + codigo);
                    }
                }
                // The loaded entity is edited in place and saved whole, keeping all other fields
                // as read.
                registro.Codigo = codigo;
                registro.Nombre = nombre;

                Datos.Async.Sistema.TiposPersona.Get().Modificar(registro);

                Datos.BaseDatos.Get().ConfirmarTransaccion(principio);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Eliminar(Int32 tipoProveedorId)
        {
            try
            {
                bool principio = Datos.BaseDatos.Get().IniciarTransaccion();

                // The given id goes straight to the data layer's Eliminar, with no existence or
                // usage check at this level.
                Datos.Async.Sistema.TiposPersona.Get().Eliminar(tipoProveedorId);

                Datos.BaseDatos.Get().ConfirmarTransaccion(principio);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
