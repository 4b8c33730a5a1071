/*
 * Gives the rest of the data layer one shared object that reads and writes payroll contracts
 * through stored procedures. Every public method follows the same steps: it creates a new
 * Servicios object, wraps its arguments or the entity's properties in MySqlParameter objects, and
 * hands the procedure name and parameter array to Select, Insert, Update or Execute. The class
 * keeps no state between calls apart from the single instance returned by Get, so the methods can
 * be called in any order. Any exception raised while building or running a call reaches the caller
 * as a BaseDatosException that carries only the original message text.
 */
#region

using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

#endregion

namespace Ixmezo.Datos.Nomina
{
    /// <summary>
    ///   Clase que controla la entrada y salida de datos a la base de datos de los contratos de nómina.
    /// </summary>
    public class ContratosNomina
    {
        #region Singleton

        /// <summary>
        ///   Constructor por defecto.
        /// </summary>
        private ContratosNomina()
        {
        }

        /// <summary>
        ///   Instancia la clase como único objeto.
        /// </summary>
        public static ContratosNomina Get()
        {
            // Returns the instance kept by the generic Singleton helper instead of building a new
            // one. The private constructor above stops other code from writing new
            // ContratosNomina(), so this method is the only way to get an instance.
            return Singleton<ContratosNomina>.Instancia;
        }

        #endregion

        /// <summary>
        /// Looks up contracts by their identifier through spContratoNominaConsultar. The result is
        /// whatever list Servicios.Select builds from the rows the procedure returns. The return
        /// type is a list rather than a single object, so a caller that expects one contract must
        /// handle a list with zero or more entries.
        /// </summary>
        public List<ContratoNomina> Consultar(int _ContratoNominaId)
        {
            // Every public method uses the same try/catch shape. The catch swallows the original
            // exception type and stack and throws a BaseDatosException with the same message, so
            // callers only ever need to catch that one type coming out of this class.
            try
            {
                // A new Servicios object is created on every call and dropped when the method
                // returns. No connection or object is shared between calls here, so one call
                // cannot leave state behind for the next.
                var objLayer = new Servicios<ContratoNomina>();
                // The single integer argument goes into a named parameter. The array built on the
                // next line holds only this parameter, so the procedure gets exactly one input.
                var parameter = new MySqlParameter("_ContratoNominaId", _ContratoNominaId);

                // Passes the procedure name and the one-parameter array to Select and returns its
                // list to the caller without changing it.
                return objLayer.Select("spContratoNominaConsultar", new[] { parameter });
            }
            catch (Exception ex)
            {
                // Only ex.Message is passed to the new exception. The original exception is not
                // attached, so its type and stack trace are not available to the code that catches
                // BaseDatosException.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Finds contracts by the number that links them to the attendance file, using
        /// spContratoNominaConsultarPorNumeroArchivoAsistencia. The lookup has the same shape as
        /// Consultar: one integer parameter and a list result that may hold zero, one or several
        /// rows.
        /// </summary>
        public List<ContratoNomina> ConsultarPorNumeroArchivoAsistencia(int _NumeroArchivoAsistencia)
        {
            try
            {
                var objLayer = new Servicios<ContratoNomina>();
                // The attendance-file number is sent as an int. A caller holding that number as
                // text must convert it before calling this method.
                var parameter = new MySqlParameter("_NumeroArchivoAsistencia", _NumeroArchivoAsistencia);

                // The list comes straight from Select. Like the other queries, it adds no
                // filtering or sorting of its own, so row order depends entirely on the stored
                // procedure.
                return objLayer.Select("spContratoNominaConsultarPorNumeroArchivoAsistencia", new[] { parameter });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Returns active contracts as Clases.ContratoNomina objects, not as the ContratoNomina
        /// entity used by the other methods. Servicios is built with that type too, so the two
        /// listing methods produce a different row type from the lookups, and callers must use that
        /// type.
        /// </summary>
        public List<Clases.ContratoNomina> ConsultarActivos()
        {
            try
            {
                var objLayer = new Servicios<Clases.ContratoNomina>();

                // An empty parameter array is passed instead of null, because the procedure takes
                // no inputs. Select therefore always gets a valid, zero-length collection.
                return objLayer.Select("spContratoNominaConsultarActivos", new MySqlParameter[0]);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Mirror of ConsultarActivos for inactive contracts. It uses the same
        /// Clases.ContratoNomina row type and an empty parameter array, and it calls
        /// spContratoNominaConsultarInactivos.
        /// </summary>
        public List<Clases.ContratoNomina> ConsultarInactivos()
        {
            try
            {
                var objLayer = new Servicios<Clases.ContratoNomina>();

                // Runs the inactive-contracts procedure with no inputs and returns its rows as
                // they arrive.
                return objLayer.Select("spContratoNominaConsultarInactivos", new MySqlParameter[0]);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Gets the active contracts for one third party, identified by _TerceroId. It is still a
        /// list, so a third party with no active contract gives whatever empty result Select
        /// builds, and one with several gives them all.
        /// </summary>
        public List<ContratoNomina> ConsultarActivoPorTercero(int _TerceroId)
        {
            try
            {
                var objLayer = new Servicios<ContratoNomina>();
                var parameter = new MySqlParameter("_TerceroId", _TerceroId);

                // The one parameter is the third-party identifier. Which contracts count as active
                // is decided inside spContratoNominaConsultarActivoPorTercero, not in this code.
                return objLayer.Select("spContratoNominaConsultarActivoPorTercero", new[] { parameter });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Looks up contracts by establishment, series and number. Each of the three arguments
        /// becomes its own MySqlParameter, and the serie value is the only string argument among
        /// the lookup methods.
        /// </summary>
        public List<ContratoNomina> ConsultarPorNumero(int _EstablecimientoId, string _Serie, int _Numero)
        {
            try
            {
                var objLayer = new Servicios<ContratoNomina>();
                var establecimientoId = new MySqlParameter("_TerceroId", _EstablecimientoId);
                var serie = new MySqlParameter("_TerceroId", _Serie);
                var numero = new MySqlParameter("_TerceroId", _Numero);

                // The array holds establishment, series and number, in that order. Only parameters
                // placed in this array are sent, so a new lookup field must be added both as a
                // parameter and as an element here.
                return objLayer.Select("spContratoNominaConsultarPornumero", new[] { establecimientoId, serie, numero });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Changes only the advance amount of one contract through
        /// spContratoNominaModificarAnticipo. It returns nothing, so the caller gets no row count
        /// or confirmation, only an exception if the call fails.
        /// </summary>
        public void ModificarAnticipo(int _ContratoNominaId, decimal _Anticipo)
        {
            try
            {
                //Invocamos el método modificar del objeto capa de datos y le pasamos los objetos parameter
                var objLayer = new Servicios<ContratoNomina>();
                // The contract identifier comes first in the array. The decimal advance is passed
                // as its own parameter so it reaches the procedure as a number, not as formatted
                // text.
                var parameter1 = new MySqlParameter("_ContratoNominaId", _ContratoNominaId);
                var parameter2 = new MySqlParameter("_TerceroId", _Anticipo);

                // Update is used instead of Execute. Any value Update may produce is ignored here.
                objLayer.Update("spContratoNominaModificarAnticipo", new[] { parameter1, parameter2 });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Inserts a full contract built from the entity's properties and returns the integer that
        /// Servicios.Insert gives back. If _ContratoNomina is null, the first property read throws
        /// NullReferenceException inside the try, and it leaves as a BaseDatosException.
        /// </summary>
        public int Agregar(ContratoNomina _ContratoNomina)
        {
            try
            {
                // Every property of the entity that the insert needs is copied into its own
                // MySqlParameter below. Nothing is validated or given a default here, so empty or
                // zero property values reach the procedure exactly as they are.
                var objLayer = new Servicios<ContratoNomina>();
                var puntoEmisionId = new MySqlParameter("_TerceroId", _ContratoNomina.PuntoEmisionId);
                var terceroId = new MySqlParameter("_TerceroId", _ContratoNomina.TerceroId);
                // FechaEmision, FechaDesde and FechaHasta are passed as whatever values the entity
                // holds. No date range or ordering check happens in this method.
                var fechaEmision = new MySqlParameter("_FechaEmision", _ContratoNomina.FechaEmision);
                var serie = new MySqlParameter("_Serie", _ContratoNomina.Serie);
                var numero = new MySqlParameter("_Numero", _ContratoNomina.Numero);
                // These four identifiers link the contract to its type, schedule, department and
                // position. They go into the array right after the series and number.
                var tipoContratoNominaId = new MySqlParameter("_TipoContratoNominaId",
                                                              _ContratoNomina.TipoContratoNominaId);
                var horarioNominaId = new MySqlParameter("_HorarioNominaId", _ContratoNomina.HorarioNominaId);
                var departamentoNominaid = new MySqlParameter("_DepartamentoNominaId",
                                                              _ContratoNomina.DepartamentoNominaId);
                var cargoNominaId = new MySqlParameter("_CargoNominaId", _ContratoNomina.CargoNominaId);
                var activo = new MySqlParameter("_CargoNominaId", _ContratoNomina.Activo);
                var numeroArchivoAsistencia = new MySqlParameter("_CargoNominaId", _ContratoNomina.NumeroArchivoAsistencia);
                // The contract's start and end dates sit between the attendance-file number and
                // the pay amounts in the parameter array.
                var fechaDesde = new MySqlParameter("_FechaDesde", _ContratoNomina.FechaDesde);
                var fechaHasta = new MySqlParameter("_FechaHasta", _ContratoNomina.FechaHasta);
                // Sueldo and Salario are separate values, each followed in the array by its type
                // field (TipoSalario after Salario). Anticipo and Bono come after them.
                var sueldo = new MySqlParameter("_Sueldo", _ContratoNomina.Sueldo);
                var salario = new MySqlParameter("_Salario", _ContratoNomina.Salario);
                var tipoSalario = new MySqlParameter("_TipoSalario", _ContratoNomina.TipoSalario);
                var anticipo = new MySqlParameter("_Anticipo", _ContratoNomina.Anticipo);
                var bono = new MySqlParameter("_Bono", _ContratoNomina.Bono);
                var comision = new MySqlParameter("_Comision", _ContratoNomina.Comision);
                var tipoComision = new MySqlParameter("_TipoComision", _ContratoNomina.TipoComision);

                // The next five parameters carry hourly cost and the increment and cost figures
                // for supplementary and extraordinary hours. They go into the array in this order,
                // ahead of the two décimo amounts.
                var horasSumplementarias = new MySqlParameter("_HorasSumplementarias", _ContratoNomina.CostoHora);
                var incrementoHoraSuplementaria = new MySqlParameter("_HorasSumplementarias",
                                                                     _ContratoNomina.IncrementoHoraSuplementaria);
                var incrementoHoraExtraordinaria = new MySqlParameter("_HorasSumplementarias",
                                                                      _ContratoNomina.IncrementoHoraExtraordinaria);
                var costoHoraSuplementaria = new MySqlParameter("_HorasSumplementarias",
                                                                _ContratoNomina.CostoHoraSuplementaria);
                var costoHoraExtraordinaria = new MySqlParameter("_HorasSumplementarias",
                                                                 _ContratoNomina.CostoHoraExtraordinaria);

                // The décimo tercer and décimo cuarto sueldo values are sent as the entity holds
                // them. This method performs no calculation on them.
                var decimoTercerSueldo = new MySqlParameter("_DecimoTercerSueldo", _ContratoNomina.DecimoTercerSueldo);
                var decimoCuartoSueldo = new MySqlParameter("_DecimoCuartoSueldo", _ContratoNomina.DecimoCuartoSueldo);

                // SalarioDigno, TiempoLunch, the reserve-fund percentage and type, Lunch,
                // Vacaciones, the IESS percentage, the absence amount and type, and the
                // employer-contribution percentage follow in that order.
                var salarioDigno = new MySqlParameter("_SalarioDigno", _ContratoNomina.SalarioDigno);
                var tiempoLunch = new MySqlParameter("_SalarioDigno", _ContratoNomina.TiempoLunch);
                var porcentajeFondoReserva = new MySqlParameter("_PorcentajeFondoReserva",
                                                                _ContratoNomina.PorcentajeFondoReserva);
                var tipoFondoReserva = new MySqlParameter("_TipoFondoReserva", _ContratoNomina.TipoFondoReserva);
                var lunch = new MySqlParameter("_Lunch", _ContratoNomina.Lunch);
                var vacaciones = new MySqlParameter("_Vacaciones", _ContratoNomina.Vacaciones);
                var porcentajeAporteIess = new MySqlParameter("_PorcentajeAporteIESS", _ContratoNomina.PorcentajeAporteIESS);
                var montoFalta = new MySqlParameter("_MontoFalta", _ContratoNomina.MontoFalta);
                var tipoMontoFalta = new MySqlParameter("_TipoFondoFalta", _ContratoNomina.TipoMontoFalta);
                var porcentajeAportePatronal = new MySqlParameter("_PorcentajeAportePatronal",
                                                                  _ContratoNomina.PorcentajeAportePatronal);
                // Seventeen accounting-account values follow, one per payroll concept: expense,
                // liability and contribution accounts for salary, bonuses, overtime, the two
                // décimos, reserve funds, advances, withholdings, loans and vacations. Each one is
                // copied unchanged from the entity.
                var cuenta_Contable_Nomina_Gasto_Sueldo = new MySqlParameter("0",
                                                                             _ContratoNomina.
                                                                                 Cuenta_Contable_Nomina_Gasto_Sueldo);
                var cuenta_Contable_Nomina_Bonificaciones = new MySqlParameter("0",
                                                                               _ContratoNomina.
                                                                                   Cuenta_Contable_Nomina_Bonificaciones);
                var cuenta_Contable_Nomina_Horas_Extras = new MySqlParameter("0",
                                                                             _ContratoNomina.
                                                                                 Cuenta_Contable_Nomina_Horas_Extras);
                var cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo = new MySqlParameter("0",
                                                                                           _ContratoNomina.
                                                                                               Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo);
                var cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo = new MySqlParameter("0",
                                                                                           _ContratoNomina.
                                                                                               Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo);
                var cuenta_Contable_Nomina_Gasto_Fondos_Reserva = new MySqlParameter("0",
                                                                                     _ContratoNomina.
                                                                                         Cuenta_Contable_Nomina_Gasto_Fondos_Reserva);
                var cuenta_Contable_Nomina_Anticipo_Sueldo = new MySqlParameter("0",
                                                                                _ContratoNomina.
                                                                                    Cuenta_Contable_Nomina_Anticipo_Sueldo);
                var cuenta_Contable_Nomina_Aporte_Personal = new MySqlParameter("0",
                                                                                _ContratoNomina.
                                                                                    Cuenta_Contable_Nomina_Aporte_Personal);
                var cuenta_Contable_Nomina_Retenciones = new MySqlParameter("0",
                                                                            _ContratoNomina.
                                                                                Cuenta_Contable_Nomina_Retenciones);
                var cuenta_Contable_Nomina_Prestamos_Quirografarios = new MySqlParameter("0",
                                                                                         _ContratoNomina.
                                                                                             Cuenta_Contable_Nomina_Prestamos_Quirografarios);
                var cuenta_Contable_Nomina_Pasivo_Sueldo = new MySqlParameter("0",
                                                                              _ContratoNomina.
                                                                                  Cuenta_Contable_Nomina_Pasivo_Sueldo);
                var cuenta_Contable_Nomina_Gasto_Vacaciones = new MySqlParameter("0",
                                                                                 _ContratoNomina.
                                                                                     Cuenta_Contable_Nomina_Gasto_Vacaciones);
                var cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo = new MySqlParameter("0",
                                                                                            _ContratoNomina.
                                                                                                Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo);
                var cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo = new MySqlParameter("0",
                                                                                            _ContratoNomina.
                                                                                                Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo);
                var cuenta_Contable_Nomina_Pasivo_Fondos_Reserva = new MySqlParameter("0",
                                                                                      _ContratoNomina.
                                                                                          Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva);
                var cuenta_Contable_Nomina_Pasivo_Vacaciones = new MySqlParameter("0",
                                                                                  _ContratoNomina.
                                                                                      Cuenta_Contable_Nomina_Pasivo_Vacaciones);
                var cuenta_Contable_Nomina_Aporte_Patronal = new MySqlParameter("0",
                                                                                _ContratoNomina.
                                                                                    Cuenta_Contable_Nomina_Aporte_Patronal);
                // Notas is the last value built and the last element of the array.
                var notas = new MySqlParameter("_Notas", _ContratoNomina.Notas);

                // The array decides what is sent. It holds 55 parameters: point of emission, third
                // party, date, series and number first, then the contract links, the pay figures,
                // the seventeen accounts and the notes. A parameter built above but left out of
                // this array would never reach the procedure.
                return objLayer.Insert("spContratoNominaAgregar", new[] { puntoEmisionId, terceroId, fechaEmision, serie,
                                                                          numero,tipoContratoNominaId,horarioNominaId,departamentoNominaid,cargoNominaId,
                                                                          activo, numeroArchivoAsistencia,fechaDesde,fechaHasta,sueldo,salario,tipoSalario,anticipo,bono,
                                                                          comision,tipoComision,horasSumplementarias,incrementoHoraSuplementaria,incrementoHoraExtraordinaria,
                                                                          costoHoraSuplementaria,costoHoraExtraordinaria,decimoTercerSueldo,decimoCuartoSueldo,
                                                                          salarioDigno,tiempoLunch,porcentajeFondoReserva,tipoFondoReserva,lunch,
                                                                          vacaciones,porcentajeAporteIess,montoFalta,tipoMontoFalta,porcentajeAportePatronal,
                                                                          cuenta_Contable_Nomina_Gasto_Sueldo,cuenta_Contable_Nomina_Bonificaciones,
                                                                          cuenta_Contable_Nomina_Horas_Extras,cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo,
                                                                          cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo,cuenta_Contable_Nomina_Gasto_Fondos_Reserva,
                                                                          cuenta_Contable_Nomina_Anticipo_Sueldo,cuenta_Contable_Nomina_Aporte_Personal,
                                                                          cuenta_Contable_Nomina_Retenciones,cuenta_Contable_Nomina_Prestamos_Quirografarios,
                                                                          cuenta_Contable_Nomina_Pasivo_Sueldo,cuenta_Contable_Nomina_Gasto_Vacaciones,
                                                                          cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo,cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo,
                                                                          cuenta_Contable_Nomina_Pasivo_Fondos_Reserva,cuenta_Contable_Nomina_Pasivo_Vacaciones,
                                                                          cuenta_Contable_Nomina_Aporte_Patronal,notas});
            }
            catch (Exception ex)
            {
                // Any failure inside Agregar, from a null entity to a database error, is turned
                // into BaseDatosException. The caller therefore gets no return value from a failed
                // insert.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Rewrites an existing contract through spContratoNominaModificar. It uses the same field
        /// set as Agregar, with three differences: the contract identifier is sent first, and
        /// PuntoEmisionId, Serie and Numero are not sent, so this method cannot change them. A null
        /// entity fails on the first property read and surfaces as BaseDatosException.
        /// </summary>
        public void Modificar(ContratoNomina _ContratoNomina)
        {
            try
            {
                //Invocamos el método modificar del objeto capa de datos y le pasamos los objetos parameter
                var objLayer = new Servicios<ContratoNomina>();
                // ContratoNominaId picks the row to be rewritten. It is the first element of the
                // array that is passed to Update.
                var contratoNominaId = new MySqlParameter("_TerceroId", _ContratoNomina.ContratoNominaId);
                var terceroId = new MySqlParameter("_TerceroId", _ContratoNomina.TerceroId);
                var fechaEmision = new MySqlParameter("_FechaEmision", _ContratoNomina.FechaEmision);
                var tipoContratoNominaId = new MySqlParameter("_TipoContratoNominaId",
                                                              _ContratoNomina.TipoContratoNominaId);
                var horarioNominaId = new MySqlParameter("_HorarioNominaId", _ContratoNomina.HorarioNominaId);
                var departamentoNominaid = new MySqlParameter("_DepartamentoNominaId",
                                                              _ContratoNomina.DepartamentoNominaId);
                var cargoNominaId = new MySqlParameter("_CargoNominaId", _ContratoNomina.CargoNominaId);
                var activo = new MySqlParameter("_CargoNominaId", _ContratoNomina.Activo);
                var numeroArchivoAsistencia = new MySqlParameter("_CargoNominaId", _ContratoNomina.NumeroArchivoAsistencia);
                var fechaDesde = new MySqlParameter("_FechaDesde", _ContratoNomina.FechaDesde);
                var fechaHasta = new MySqlParameter("_FechaHasta", _ContratoNomina.FechaHasta);
                var sueldo = new MySqlParameter("_Sueldo", _ContratoNomina.Sueldo);
                var salario = new MySqlParameter("_Salario", _ContratoNomina.Salario);
                var tipoSalario = new MySqlParameter("_TipoSalario", _ContratoNomina.TipoSalario);
                var anticipo = new MySqlParameter("_Anticipo", _ContratoNomina.Anticipo);
                var bono = new MySqlParameter("_Bono", _ContratoNomina.Bono);
                var comision = new MySqlParameter("_Comision", _ContratoNomina.Comision);
                var tipoComision = new MySqlParameter("_TipoComision", _ContratoNomina.TipoComision);

                // As in Agregar, the five hour-related values come right after the commission
                // fields and before the two décimo amounts. The two methods must keep this order
                // the same if their procedures share a layout.
                var horasSumplementarias = new MySqlParameter("_HorasSumplementarias", _ContratoNomina.CostoHora);
                var incrementoHoraSuplementaria = new MySqlParameter("_HorasSumplementarias",
                                                                     _ContratoNomina.IncrementoHoraSuplementaria);
                var incrementoHoraExtraordinaria = new MySqlParameter("_HorasSumplementarias",
                                                                      _ContratoNomina.IncrementoHoraExtraordinaria);
                var costoHoraSuplementaria = new MySqlParameter("_HorasSumplementarias",
                                                                _ContratoNomina.CostoHoraSuplementaria);
                var costoHoraExtraordinaria = new MySqlParameter("_HorasSumplementarias",
                                                                 _ContratoNomina.CostoHoraExtraordinaria);

                var decimoTercerSueldo = new MySqlParameter("_DecimoTercerSueldo", _ContratoNomina.DecimoTercerSueldo);
                var decimoCuartoSueldo = new MySqlParameter("_DecimoCuartoSueldo", _ContratoNomina.DecimoCuartoSueldo);

                var salarioDigno = new MySqlParameter("_SalarioDigno", _ContratoNomina.SalarioDigno);
                var tiempoLunch = new MySqlParameter("_SalarioDigno", _ContratoNomina.TiempoLunch);
                var porcentajeFondoReserva = new MySqlParameter("_PorcentajeFondoReserva",
                                                                _ContratoNomina.PorcentajeFondoReserva);
                var tipoFondoReserva = new MySqlParameter("_TipoFondoReserva", _ContratoNomina.TipoFondoReserva);
                var lunch = new MySqlParameter("_Lunch", _ContratoNomina.Lunch);
                var vacaciones = new MySqlParameter("_Vacaciones", _ContratoNomina.Vacaciones);
                var porcentajeAporteIess = new MySqlParameter("_PorcentajeAporteIESS",
                                                              _ContratoNomina.PorcentajeAporteIESS);
                var montoFalta = new MySqlParameter("_MontoFalta", _ContratoNomina.MontoFalta);
                var tipoMontoFalta = new MySqlParameter("_TipoFondoFalta", _ContratoNomina.TipoMontoFalta);
                var porcentajeAportePatronal = new MySqlParameter("_PorcentajeAportePatronal",
                                                                  _ContratoNomina.PorcentajeAportePatronal);

                // The same seventeen accounting-account values as in Agregar are built here, one
                // for each payroll concept. They appear in the same order in both methods.
                var cuenta_Contable_Nomina_Gasto_Sueldo = new MySqlParameter("0",
                                                                             _ContratoNomina.
                                                                                 Cuenta_Contable_Nomina_Gasto_Sueldo);
                var cuenta_Contable_Nomina_Bonificaciones = new MySqlParameter("0",
                                                                               _ContratoNomina.
                                                                                   Cuenta_Contable_Nomina_Bonificaciones);
                var cuenta_Contable_Nomina_Horas_Extras = new MySqlParameter("0",
                                                                             _ContratoNomina.
                                                                                 Cuenta_Contable_Nomina_Horas_Extras);
                var cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo = new MySqlParameter("0",
                                                                                           _ContratoNomina.
                                                                                               Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo);
                var cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo = new MySqlParameter("0",
                                                                                           _ContratoNomina.
                                                                                               Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo);
                var cuenta_Contable_Nomina_Gasto_Fondos_Reserva = new MySqlParameter("0",
                                                                                     _ContratoNomina.
                                                                                         Cuenta_Contable_Nomina_Gasto_Fondos_Reserva);

                var cuenta_Contable_Nomina_Anticipo_Sueldo = new MySqlParameter("0",
                                                                                _ContratoNomina.
                                                                                    Cuenta_Contable_Nomina_Anticipo_Sueldo);
                var cuenta_Contable_Nomina_Aporte_Personal = new MySqlParameter("0",
                                                                                _ContratoNomina.
                                                                                    Cuenta_Contable_Nomina_Aporte_Personal);
                var cuenta_Contable_Nomina_Retenciones = new MySqlParameter("0",
                                                                            _ContratoNomina.
                                                                                Cuenta_Contable_Nomina_Retenciones);
                var cuenta_Contable_Nomina_Prestamos_Quirografarios = new MySqlParameter("0",
                                                                                         _ContratoNomina.
                                                                                             Cuenta_Contable_Nomina_Prestamos_Quirografarios);

                var cuenta_Contable_Nomina_Pasivo_Sueldo = new MySqlParameter("0",
                                                                              _ContratoNomina.
                                                                                  Cuenta_Contable_Nomina_Pasivo_Sueldo);
                var cuenta_Contable_Nomina_Gasto_Vacaciones = new MySqlParameter("0",
                                                                                 _ContratoNomina.
                                                                                     Cuenta_Contable_Nomina_Gasto_Vacaciones);
                var cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo = new MySqlParameter("0",
                                                                                            _ContratoNomina.
                                                                                                Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo);
                var cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo = new MySqlParameter("0",
                                                                                            _ContratoNomina.
                                                                                                Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo);
                var cuenta_Contable_Nomina_Pasivo_Fondos_Reserva = new MySqlParameter("0",
                                                                                      _ContratoNomina.
                                                                                          Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva);
                var cuenta_Contable_Nomina_Pasivo_Vacaciones = new MySqlParameter("0",
                                                                                  _ContratoNomina.
                                                                                      Cuenta_Contable_Nomina_Pasivo_Vacaciones);
                var cuenta_Contable_Nomina_Aporte_Patronal = new MySqlParameter("0",
                                                                                _ContratoNomina.
                                                                                    Cuenta_Contable_Nomina_Aporte_Patronal);

                // Notas again closes the parameter list, so the notes text is updated along with
                // every other field.
                var notas = new MySqlParameter("_Notas", _ContratoNomina.Notas);

                // The array holds 53 parameters, two fewer than Agregar: the identifier replaces
                // point of emission, series and number. Adding a contract field means updating
                // this array and the one in Agregar separately.
                objLayer.Update("spContratoNominaModificar", new[] { contratoNominaId, terceroId, fechaEmision,
                                                                     tipoContratoNominaId,horarioNominaId,departamentoNominaid,cargoNominaId,
                                                                     activo, numeroArchivoAsistencia,fechaDesde,fechaHasta,sueldo,salario,tipoSalario,anticipo,bono,
                                                                     comision,tipoComision,horasSumplementarias,incrementoHoraSuplementaria,incrementoHoraExtraordinaria,
                                                                     costoHoraSuplementaria,costoHoraExtraordinaria,decimoTercerSueldo,decimoCuartoSueldo,
                                                                     salarioDigno,tiempoLunch,porcentajeFondoReserva,tipoFondoReserva,lunch,
                                                                     vacaciones,porcentajeAporteIess,montoFalta,tipoMontoFalta,porcentajeAportePatronal,
                                                                     cuenta_Contable_Nomina_Gasto_Sueldo,cuenta_Contable_Nomina_Bonificaciones,
                                                                     cuenta_Contable_Nomina_Horas_Extras,cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo,
                                                                     cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo,cuenta_Contable_Nomina_Gasto_Fondos_Reserva,
                                                                     cuenta_Contable_Nomina_Anticipo_Sueldo,cuenta_Contable_Nomina_Aporte_Personal,
                                                                     cuenta_Contable_Nomina_Retenciones,cuenta_Contable_Nomina_Prestamos_Quirografarios,
                                                                     cuenta_Contable_Nomina_Pasivo_Sueldo,cuenta_Contable_Nomina_Gasto_Vacaciones,
                                                                     cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo,cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo,
                                                                     cuenta_Contable_Nomina_Pasivo_Fondos_Reserva,cuenta_Contable_Nomina_Pasivo_Vacaciones,
                                                                     cuenta_Contable_Nomina_Aporte_Patronal,notas });
            }
            catch (Exception ex)
            {
                // Like the other methods, Modificar returns nothing on success and throws
                // BaseDatosException on any failure. A caller cannot tell from this method whether
                // any row was actually changed.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Removes a contract by identifier through spContratoNominaEliminar. Whether the row is
        /// deleted or only marked is decided by the procedure. Nothing is returned, so an
        /// identifier that matches no row is not reported back here.
        /// </summary>
        public void Eliminar(int _ContratoNominaId)
        {
            try
            {
                var objLayer = new Servicios<ContratoNomina>();
                var parameter = new MySqlParameter("_ContratoNominaId", _ContratoNominaId);

                // Execute is used rather than Update, so this is the one method that goes through
                // that Servicios call.
                objLayer.Execute("spContratoNominaEliminar", new[] { parameter });
            }
            catch (Exception ex)
            {
                // Delete failures, such as a constraint raised by the procedure, reach the caller
                // as BaseDatosException carrying the original message.
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
