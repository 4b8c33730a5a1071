/*
 * Business rules for Vehiculo records on top of Datos.Sistema.Vehiculos. The exact lookups by code
 * and by id reject an empty code or an id of zero or less. The searches by name, code or plate are
 * built from '*' wildcards. Agregar and Modificar require a code and a name, then use this class's
 * own lookups to refuse a code that another vehicle holds, and write inside a transaction.
 * Eliminar checks only the id. Every failure is rethrown as a NegocioException carrying the
 * original message.
 */
namespace Ixmezo.Negocio.Sistema
{
    using System;
    using System.Collections.Generic;

    using Ixmezo.Datos;
    using Ixmezo.Datos.Sistema;
    using Ixmezo.Entidades;
    using Ixmezo.Utilitarios;

    public class Vehiculos
    {
        Vehiculos() { }
        public static Vehiculos Get() { return Singleton<Vehiculos>.Instancia; }

        public string CodigoSugerido()
        {
            try
            {
                var codigoSugerido = Datos.Sistema.Vehiculos.Get().CodigoSugerido();
                // This pads to three digits the same way as the other catalogs, so 7 becomes "007"
                // and 1234 is left as is.
                return codigoSugerido.ToString().PadLeft(3, '0');
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        public List<Vehiculo> ConsultarOrdenCodigo()
        {
            try
            {
                return Datos.Sistema.Vehiculos.Get().ConsultarOrdenCodigo();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Vehiculo> ConsultarOrdenNombre()
        {
            try
            {
                return Datos.Sistema.Vehiculos.Get().ConsultarOrdenNombre();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Vehiculo> ConsultarPorCodigoVehiculo(string codigo)
        {
            try
            {
                // Both null and empty are refused before any query runs.
                if (string.IsNullOrEmpty(codigo))
                {
                    throw new NegocioException("Ingrese el código.");
                }
                // This matches the code as given, unlike ConsultarCodigoLike below, which builds a
                // pattern.
                return Datos.Sistema.Vehiculos.Get().ConsultarPorCodigoVehiculo(codigo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Vehiculo> ConsultarNombreLike(string cadena)
        {
            try
            {
                // Appending '*' and then turning every '*' into '%' gives the pattern, so "ab*c"
                // becomes "ab%c%". A null cadena concatenates to "*" and therefore searches with
                // "%" alone.
                cadena = cadena + "*";
                cadena = cadena.Replace("*", "%");
                return Datos.Sistema.Vehiculos.Get().ConsultarPorNombre(cadena);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Vehiculo> ConsultarCodigoLike(string cadena)
        {
            try
            {
                // The pattern is built the same way, applied to the vehicle code.
                cadena = cadena + "*";
                cadena = cadena.Replace("*", "%");
                return Datos.Sistema.Vehiculos.Get().ConsultarPorCodigo(cadena);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Vehiculo> ConsultarPlacaLike(string cadena)
        {
            try
            {
                // The pattern is built the same way, applied to the plate.
                cadena = cadena + "*";
                cadena = cadena.Replace("*", "%");
                return Datos.Sistema.Vehiculos.Get().ConsultarPorPlaca(cadena);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Vehiculo> Consultar(int VehiculoId)
        {
            try
            {
                // Zero and negative ids are refused. Modificar also gets this check, because it
                // looks the vehicle up through this method.
                if (VehiculoId <= 0)
                {
                    throw new NegocioException("Seleccione un Vehiculo.");
                }
                return Datos.Sistema.Vehiculos.Get().Consultar(VehiculoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public int Agregar(string codigo, string nombre,string tipo,string placa,string notas)
        {
            try
            {
                var transaccion = BaseDatos.Get().IniciarTransaccion();

                // Code and name are required; tipo, placa and notas are not checked and may be
                // null or empty.
                if (string.IsNullOrEmpty(codigo))
                {
                    throw new NegocioException("Ingrese el código.");
                }

                if (string.IsNullOrEmpty(nombre))
                {
                    throw new NegocioException("Ingrese el nombre.");
                }

                var nuevo = new Vehiculo();
                // The lookup goes through this class's exact-code query, and any match refuses the
                // insert.
                var existente = Vehiculos.Get().ConsultarPorCodigoVehiculo(codigo);
                if (existente.Count > 0)
                {
                    throw new NegocioException("Ya existe un registro guardado con el código " + codigo);
                }

                nuevo.Codigo = codigo;
                nuevo.Nombre = nombre;
                nuevo.Tipo = tipo;
                nuevo.Placa = placa;
                nuevo.Notas = notas;


                // The id that the data layer gives the new row is returned to the caller.
                var id = Datos.Sistema.Vehiculos.Get().Agregar(nuevo);

                BaseDatos.Get().ConfirmarTransaccion(transaccion);

                return id;
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        public void Modificar(int vehiculoId, string codigo, string nombre,string tipo,string placa,string notas)
        {
            try
            {
                var transaccion = BaseDatos.Get().IniciarTransaccion();

                // This check repeats the one in Consultar, which the id lookup below applies
                // again.
                if (vehiculoId <= 0)
                {
                    throw new NegocioException("Seleccione un Vehiculo.");
                }
                if (string.IsNullOrEmpty(codigo))
                {
                    throw new NegocioException("Ingrese el código.");
                }

                if (string.IsNullOrEmpty(nombre))
                {
                    throw new NegocioException("Ingrese el nombre.");
                }

                // The exact-code lookup and the id lookup both go through this class. An id that
                // matches no row leaves an empty list, and indexing it throws.
                var existenteConEsteCodigo = Vehiculos.Get().ConsultarPorCodigoVehiculo(codigo);
                var buscarPorId = Vehiculos.Get().Consultar(vehiculoId);
                var existente = buscarPorId[0];

                // More than one vehicle with the code cannot be resolved to a single owner, so the
                // update is refused.
                if (existenteConEsteCodigo.Count > 1)
                {
                    throw new NegocioException("Existe un error en la consulta por código del registro. La consulta devuelve " 
                        + existenteConEsteCodigo.Count + " o más registros");
                }

                if (existenteConEsteCodigo.Count == 1)
                {
                    // For example, editing vehicle 3 with a code held only by vehicle 3 passes; if
                    // the code is held by vehicle 9, the update is refused.
                    if (existenteConEsteCodigo[0].VehiculoId != existente.VehiculoId)
                    {
                        throw new NegocioException("Ya existe un registro guardado con el código ." + codigo);
                    }
                }
                // All five fields are set on the fetched object, so a null tipo, placa or notas is
                // passed on to Modificar as null.
                existente.Codigo = codigo;
                existente.Nombre = nombre;
                existente.Tipo = tipo;
                existente.Placa = placa;
                existente.Notas = notas;

                Datos.Sistema.Vehiculos.Get().Modificar(existente);

                BaseDatos.Get().ConfirmarTransaccion(transaccion);

            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        public void Eliminar(int VehiculoId)
        {
            try
            {
                var transaccion = BaseDatos.Get().IniciarTransaccion();

                // Zero and negative ids are refused before the delete reaches the data layer.
                if (VehiculoId <= 0)
                {
                    throw new NegocioException("Seleccione un Vehiculo.");
                }

                Datos.Sistema.Vehiculos.Get().Eliminar(VehiculoId);

                BaseDatos.Get().ConfirmarTransaccion(transaccion);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

    }
}
