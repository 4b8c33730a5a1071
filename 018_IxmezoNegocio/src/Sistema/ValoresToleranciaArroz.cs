/*
 * Manages ValorToleranciaArroz records (code, name, quality percentages, libras per bulto and
 * factor) on top of the data class Datos.Async.Sistema.ValoresToleranciaArroz. Read methods
 * validate their argument and forward it. Agregar, Modificar and Eliminar first call
 * BaseDatos.IniciarTransaccion with an operation code and permission, then validate, check code
 * uniqueness where relevant, call the data layer and only then pass the returned flag to
 * ConfirmarTransaccion. Any failure, including the validation messages thrown here, is rethrown as
 * a NegocioException carrying only the message, and skips ConfirmarTransaccion.
 */
using System;
using System.Collections.Generic;
using PAN = Ixmezo.Entidades;
using PANM = Ixmezo.Mensajes;
using Ixmezo.Datos.Sistema;
using Ixmezo.Datos;
using PANT = Ixmezo.Entorno;
using PANN = Ixmezo.Negocio.Sistema;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio.Sistema
{
    public class ValoresToleranciaArroz
    {
        private ValoresToleranciaArroz() { }

        public static ValoresToleranciaArroz Get()
        {
            return Singleton<ValoresToleranciaArroz>.Instancia;
        }

        /// <summary>
        /// Left-pads the number suggested by the data layer to two digits: 7 gives "07", 12 stays
        /// "12", and 123 stays "123" because PadLeft never shortens a string.
        /// </summary>
        public string CodigoSugerido()
        {
            try                
            {
                int numero = Datos.Async.Sistema.ValoresToleranciaArroz.Get().CodigoSugerido();
                return numero.ToString().PadLeft(2, '0');
            }
            catch (Exception exc) { throw new NegocioException(exc.Message); }
        }

        public List<PAN.ValorToleranciaArroz> ConsultarOrdenCodigo()
        {
            try
            {
                return Datos.Async.Sistema.ValoresToleranciaArroz.Get().ConsultarOrdenCodigo();
            }
            catch (Exception exc) { throw new NegocioException(exc.Message); }
        }

        public List<PAN.ValorToleranciaArroz> ConsultarOrdenNombre()
        {
            try
            {
                return Datos.Async.Sistema.ValoresToleranciaArroz.Get().ConsultarOrdenNombre();
            }
            catch (Exception exc) { throw new NegocioException(exc.Message); }
        }

        public List<PAN.ValorToleranciaArroz> ConsultarPorCodigo(string codigo)
        {
            try
            {
                // Null or empty codigo is rejected before any query; a whitespace-only code still
                // passes this check.
                if (string.IsNullOrEmpty(codigo)) throw new NegocioException("Ingrese el código.");

                return Datos.Async.Sistema.ValoresToleranciaArroz.Get().ConsultarPorCodigo(codigo);
            }
            catch (Exception exc) { throw new NegocioException(exc.Message); }
        }

        public List<PAN.ValorToleranciaArroz> Consultar(int ValorToleranciaArrozId)
        {
            try
            {
                // Ids of 0 or below are rejected before the data layer is called.
                if (ValorToleranciaArrozId <= 0) throw new NegocioException("Seleccione un Valor Tolerancia Arroz.");

                return Datos.Async.Sistema.ValoresToleranciaArroz.Get().Consultar(ValorToleranciaArrozId);
            }
            catch (Exception exc) { throw new NegocioException(exc.Message); }
        }

        public int Agregar(string codigo, string nombre, decimal impurezas, decimal humedad, decimal granosRojos, decimal granosVerdes, decimal hongos, decimal deterioroCalor, decimal granosQuebrados, decimal granosYesosos, decimal librasSaco, decimal factor)
        {
            try
            {
                // The transaction is opened before validation; continuar is kept and handed to
                // ConfirmarTransaccion only after the insert succeeds, so any throw in between
                // means ConfirmarTransaccion is never called from this method.
                bool continuar = BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.VALOR_TOLERANCIA_ARROZ_AGREGAR, Constantes.PERMISOS.OPERACION);
                if (string.IsNullOrEmpty(codigo)) throw new NegocioException("Ingrese el código.");
                if (string.IsNullOrEmpty(nombre)) throw new NegocioException("Ingrese el nombre.");

                PAN.ValorToleranciaArroz valorToleranciaArroz = new PAN.ValorToleranciaArroz();
                // Uniqueness check through this class's own ConsultarPorCodigo: any existing row
                // with the same code stops the insert with a duplicate-code message.
                List<PAN.ValorToleranciaArroz> valorToleranciaArrozExistentes = Get().ConsultarPorCodigo(codigo);
                if (valorToleranciaArrozExistentes.Count > 0) throw new NegocioException("Ya existe un registro guardado con el código " + codigo);
                valorToleranciaArroz.Codigo = codigo;
                valorToleranciaArroz.Nombre = nombre;
                valorToleranciaArroz.Impurezas = impurezas;
                valorToleranciaArroz.Humedad = humedad;
                valorToleranciaArroz.GranosRojos = granosRojos;
                valorToleranciaArroz.GranosVerdes = granosVerdes;    
                valorToleranciaArroz.Hongos = hongos;
                valorToleranciaArroz.DeterioroCalor = deterioroCalor;
                valorToleranciaArroz.GranosQuebrados = granosQuebrados;
                valorToleranciaArroz.GranosYesosos = granosYesosos;
                // The librasSaco argument is stored in the entity's LibrasBulto property.
                valorToleranciaArroz.LibrasBulto = librasSaco;
                valorToleranciaArroz.Factor = factor;

                // Returns the id the data layer reports for the new row.
                int id = Datos.Async.Sistema.ValoresToleranciaArroz.Get().Agregar(valorToleranciaArroz);
                BaseDatos.Get().ConfirmarTransaccion(continuar);
                return id;
            }
            catch (Exception exc) { throw new NegocioException(exc.Message); }
        }

        public void Modificar(int valorToleranciaArrozId, string codigo, string nombre, decimal impurezas, decimal humedad, decimal granosRojos, decimal granosVerdes, decimal hongos, decimal deterioroCalor, decimal granosQuebrados, decimal granosYesosos, decimal librasSaco, decimal factor)
        {
            try
            {
                bool continuar = BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.VALOR_TOLERANCIA_ARROZ_MODIFICAR, Constantes.PERMISOS.OPERACION);
                if (valorToleranciaArrozId <= 0) throw new NegocioException("Seleccione un Valor Tolerancia Arroz.");
                if (string.IsNullOrEmpty(codigo)) throw new NegocioException("Ingrese el código.");
                if (string.IsNullOrEmpty(nombre)) throw new NegocioException("Ingrese el nombre.");

                // Both lookups go through this class, so they repeat the empty-code and
                // id-greater-than-zero checks.
                List<PAN.ValorToleranciaArroz> valorToleranciaArrozPorCodigo = Get().ConsultarPorCodigo(codigo);
                List<PAN.ValorToleranciaArroz> valorToleranciaArroz = Get().Consultar(valorToleranciaArrozId);
                // More than one row for a code is reported as an error rather than resolved by
                // picking one.
                if (valorToleranciaArrozPorCodigo.Count > 1) throw new NegocioException("Existe un error en la consulta por código del registro. La consulta devuelve " + valorToleranciaArrozPorCodigo.Count.ToString() + " o más registros");
                if (valorToleranciaArrozPorCodigo.Count == 1)
                {
                    // A single match is allowed only when it is the record being edited: changing
                    // id 5 to code "03" passes when "03" already belongs to id 5, but fails when
                    // it belongs to id 8.
                    if (valorToleranciaArrozPorCodigo[0].ValorToleranciaArrozId != valorToleranciaArroz[0].ValorToleranciaArrozId)
                        throw new NegocioException("Ya existe un registro guardado con el código ." + codigo);
                }

                // The loaded entity is updated in place with every incoming value and sent whole
                // to the data layer, so all fields are overwritten, not only changed ones.
                valorToleranciaArroz[0].ValorToleranciaArrozId = valorToleranciaArrozId;
                valorToleranciaArroz[0].Codigo = codigo;
                valorToleranciaArroz[0].Nombre = nombre;
                valorToleranciaArroz[0].Impurezas = impurezas;
                valorToleranciaArroz[0].Humedad = humedad;
                valorToleranciaArroz[0].GranosRojos = granosRojos;
                valorToleranciaArroz[0].GranosVerdes = granosVerdes;
                valorToleranciaArroz[0].Hongos = hongos;
                valorToleranciaArroz[0].DeterioroCalor = deterioroCalor;
                valorToleranciaArroz[0].GranosQuebrados = granosQuebrados;
                valorToleranciaArroz[0].GranosYesosos = granosYesosos;
                valorToleranciaArroz[0].LibrasBulto = librasSaco;
                valorToleranciaArroz[0].Factor = factor;

                Datos.Async.Sistema.ValoresToleranciaArroz.Get().Modificar(valorToleranciaArroz[0]);
                BaseDatos.Get().ConfirmarTransaccion(continuar);
            }
            catch (Exception exc) { throw new NegocioException(exc.Message); }
        }

        /// <summary>
        /// basculaId is forwarded as the id to delete; only its sign is checked, and no lookup
        /// confirms the record exists before the call.
        /// </summary>
        public void Eliminar(int basculaId)
        {
            try
            {
                bool continuar = BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.VALOR_TOLERANCIA_ARROZ_ELIMINAR, Constantes.PERMISOS.OPERACION);

                if (basculaId <= 0) throw new NegocioException("Seleccione un ValorToleranciaArroz.");

                Datos.Async.Sistema.ValoresToleranciaArroz.Get().Eliminar(basculaId);

                BaseDatos.Get().ConfirmarTransaccion(continuar);
            }
            catch (Exception exc) { throw new NegocioException(exc.Message); }
        }
    }
}
