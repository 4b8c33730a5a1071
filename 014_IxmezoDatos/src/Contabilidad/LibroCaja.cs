/*
 * Wraps the stored procedures of a MySQL database that record, change and report cash-book entries
 * (LibroCaja rows): entries are added and edited, and balances, cheque lists, receipt lists and
 * cash-closing summaries are read back. Each public method turns its arguments into named
 * MySqlParameter objects, calls exactly one stored procedure, and returns what that call yields. A
 * list of rows comes from Servicios<T>.Select, a single total from
 * BaseDatos.Get().ExecuteScalarDecimal, a new row's int from Servicios<T>.Insert, and changes go
 * through Servicios<T>.Update or Execute. The class keeps no fields. Every call builds its own
 * parameters and helper, so the methods have no required call order and do not depend on one
 * another. The instance is reached through Get, and any failure inside a data method surfaces to
 * the caller as a BaseDatosException that carries the original message.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Clases;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Contabilidad
{
    /// <summary>
    /// The data-access facade for cash-book entries. Its constructor is private and it has no
    /// fields, so every call is self-contained and the one instance returned by Get can be shared
    /// by all callers without any per-call state leaking between them.
    /// </summary>
    public class LibroCaja
    {
        /// <summary>
        /// The private constructor blocks new LibroCaja() from outside this class, so callers must
        /// use Get to obtain the instance.
        /// </summary>
        private LibroCaja()
        {
        }

        /// <summary>
        /// Returns the instance exposed by Singleton&lt;LibroCaja&gt;.Instancia. Because the class
        /// holds no state, it makes no difference to the queries which caller obtained the instance
        /// or when.
        /// </summary>
        public static LibroCaja Get()
        {
            return Singleton<LibroCaja>.Instancia;
        }
        
        /// <summary>
        /// Sets the stored total of one cash-book entry by calling spLibroCajaModificarTotal with
        /// the entry id and the new decimal amount. It returns nothing, so a caller learns of a
        /// failure only through the BaseDatosException thrown from the catch block.
        /// </summary>
        public void ModificarTotal(int _LibroCajaId, decimal _Total)
        {
            try
            {
                // The type argument only selects which Servicios<T> instance runs the call.
                // Execute receives no entity object here, just the two parameters.
                var servicios = new Servicios<Entidades.DetalleMetodoPagoVenta>();

                var _LibroCajaId_ = new MySqlParameter("_LibroCajaId", _LibroCajaId);
                var _Total_ = new MySqlParameter("_Total", _Total);

                // Execute is used here rather than Update, and nothing is returned. Whether any
                // row matched _LibroCajaId is not reported back to the caller.
                servicios.Execute("spLibroCajaModificarTotal", new MySqlParameter[2] { _LibroCajaId_, _Total_ });
            }
            catch (Exception ex)
            {
                // Every exception is caught, including one already of type BaseDatosException, and
                // a new BaseDatosException is built from its message text alone. The original
                // exception object is not attached, so callers should catch BaseDatosException and
                // read only Message. The same pattern closes every data method below.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Returns one decimal amount, the value produced by
        /// spLibroCajaConsultarMontoMetodoPagoPorTerceroPorCompra for a purchase id and a
        /// payment-method id. The single value comes from ExecuteScalarDecimal rather than from a
        /// list of rows.
        /// </summary>
        public decimal ConsultarMontoMetodoPagoPorTerceroPorCompra(int _CompraId, int _MetodoId)
        {
            try
            {
                var servicios = new Servicios<CierreCajaResumenMetodosPago>();

                var _CompraId_ = new MySqlParameter("_CompraId", _CompraId);
                var _MetodoId_ = new MySqlParameter("_MetodoId", _MetodoId);

                // The scalar is read through BaseDatos.Get() directly, not through the
                // Servicios<T> helper created above, because Servicios<T> is used in this class
                // only for row sets, inserts and updates.
                return BaseDatos.Get().ExecuteScalarDecimal("spLibroCajaConsultarMontoMetodoPagoPorTerceroPorCompra", new MySqlParameter[2] { _CompraId_, _MetodoId_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        
        /// <summary>
        /// Returns one decimal amount for a third party and a payment method over the date range
        /// _FechaDesde to _FechaHasta. The four values are passed to the procedure unchanged, and
        /// the C# code does not check that the start date comes before the end date.
        /// </summary>
        public decimal ConsultarMontoMetodoPagoPorTerceroPorFecha(int _TerceroId, int _MetodoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicios = new Servicios<CierreCajaResumenMetodosPago>();

                var _TerceroId_ = new MySqlParameter("_TerceroId", _TerceroId);
                var _MetodoId_ = new MySqlParameter("_MetodoId", _MetodoId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                return BaseDatos.Get().ExecuteScalarDecimal("spLibroCajaConsultarMontoMetodoPagoPorTerceroPorFecha", new MySqlParameter[4] { _TerceroId_, _MetodoId_, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Returns one decimal amount for a third party and a payment method within an integer
        /// period (_Ejercicio). The three values are passed to
        /// spLibroCajaConsultarMontoMetodoPagoPorTerceroPorEjercicio as scalar parameters.
        /// </summary>
        public decimal ConsultarMontoMetodoPagoPorTerceroPorEjercicio(int _TerceroId, int _MetodoId, int _Ejercicio)
        {
            try
            {
                var servicios = new Servicios<CierreCajaResumenMetodosPago>();

                var _TerceroId_ = new MySqlParameter("_TerceroId", _TerceroId);
                var _MetodoId_ = new MySqlParameter("_MetodoId", _MetodoId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _Ejercicio);

                return BaseDatos.Get().ExecuteScalarDecimal("spLibroCajaConsultarMontoMetodoPagoPorTerceroPorEjercicio", new MySqlParameter[3] { _TerceroId_, _MetodoId_, _FechaDesde_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// First of the cash-closing queries, which all take a profile id, a user id and a date
        /// range in that order. This one returns CierreCajaResumenMetodosPago rows from the
        /// procedure for accounts-receivable payment methods.
        /// </summary>
        public List<CierreCajaResumenMetodosPago> CierreCajaConsultarResumenCuentasPorCobrarMetodosPago(int _PerfilId, int _UsuarioId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicios = new Servicios<CierreCajaResumenMetodosPago>();

                var _PerfilId_ = new MySqlParameter("_PerfilId", _PerfilId);
                var _UsuarioId_ = new MySqlParameter("_UsuarioId", _UsuarioId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                // Select maps each returned row onto a CierreCajaResumenMetodosPago and hands back
                // the resulting list.
                return servicios.Select("spLibroCajaCierreCajaConsultarResumenCuentasPorCobrarMetodosPago", new MySqlParameter[4] { _PerfilId_, _UsuarioId_, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Cash-closing sales summary, with the same four filters as its siblings. It differs from
        /// them in its return type, CierreCajaResumenVentas, so its rows carry a different shape
        /// from the payment-method summaries.
        /// </summary>
        public List<CierreCajaResumenVentas> CierreCajaConsultarResumenVentas(int _PerfilId, int _UsuarioId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicios = new Servicios<CierreCajaResumenVentas>();

                var _PerfilId_ = new MySqlParameter("_PerfilId", _PerfilId);
                var _UsuarioId_ = new MySqlParameter("_UsuarioId", _UsuarioId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spLibroCajaCierreCajaConsultarResumenVentas", new MySqlParameter[4] { _PerfilId_, _UsuarioId_, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Cash-closing summary of sales broken down by payment method, returned as
        /// CierreCajaResumenMetodosPago rows. The Contado and Credito variants below return the
        /// same row type from different procedures.
        /// </summary>
        public List<CierreCajaResumenMetodosPago> CierreCajaConsultarResumenVentasMetodosPago(int _PerfilId, int _UsuarioId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicios = new Servicios<CierreCajaResumenMetodosPago>();

                var _PerfilId_ = new MySqlParameter("_PerfilId", _PerfilId);
                var _UsuarioId_ = new MySqlParameter("_UsuarioId", _UsuarioId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spLibroCajaCierreCajaConsultarResumenVentasMetodosPago", new MySqlParameter[4] { _PerfilId_, _UsuarioId_, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Cash-closing summary of cash-sale (Contado) payment methods. It uses the same filters
        /// and row type as CierreCajaConsultarResumenVentasMetodosPago but calls
        /// spLibroCajaCierreCajaConsultarResumenVentasContado.
        /// </summary>
        public List<CierreCajaResumenMetodosPago> CierreCajaConsultarResumenVentasContado(int _PerfilId, int _UsuarioId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicios = new Servicios<CierreCajaResumenMetodosPago>();

                var _PerfilId_ = new MySqlParameter("_PerfilId", _PerfilId);
                var _UsuarioId_ = new MySqlParameter("_UsuarioId", _UsuarioId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spLibroCajaCierreCajaConsultarResumenVentasContado", new MySqlParameter[4] { _PerfilId_, _UsuarioId_, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Cash-closing summary of income receipts for the profile, user and date range, mapped
        /// onto CierreCajaResumenComprobantesIngreso rows.
        /// </summary>
        public List<CierreCajaResumenComprobantesIngreso> CierreCajaConsultarResumenComprobantesIngreso(int _PerfilId, int _UsuarioId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicios = new Servicios<CierreCajaResumenComprobantesIngreso>();

                var _PerfilId_ = new MySqlParameter("_PerfilId", _PerfilId);
                var _UsuarioId_ = new MySqlParameter("_UsuarioId", _UsuarioId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spLibroCajaCierreCajaConsultarResumenComprobantesIngreso", new MySqlParameter[4] { _PerfilId_, _UsuarioId_, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Cash-closing summary of expense receipts, the counterpart to the income query above,
        /// mapped onto CierreCajaResumenComprobantesEgreso rows.
        /// </summary>
        public List<CierreCajaResumenComprobantesEgreso> CierreCajaConsultarResumenComprobantesEgreso(int _PerfilId, int _UsuarioId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicios = new Servicios<CierreCajaResumenComprobantesEgreso>();

                var _PerfilId_ = new MySqlParameter("_PerfilId", _PerfilId);
                var _UsuarioId_ = new MySqlParameter("_UsuarioId", _UsuarioId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spLibroCajaCierreCajaConsultarResumenComprobantesEgreso", new MySqlParameter[4] { _PerfilId_, _UsuarioId_, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Cash-closing summary of credit notes for the same four filters, returned as
        /// CierreCajaResumenNotasCredito rows.
        /// </summary>
        public List<CierreCajaResumenNotasCredito> CierreCajaConsultarResumenNotasCredito(int _PerfilId, int _UsuarioId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicios = new Servicios<CierreCajaResumenNotasCredito>();

                var _PerfilId_ = new MySqlParameter("_PerfilId", _PerfilId);
                var _UsuarioId_ = new MySqlParameter("_UsuarioId", _UsuarioId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spLibroCajaCierreCajaConsultarResumenNotasCredito", new MySqlParameter[4] { _PerfilId_, _UsuarioId_, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Cash-closing summary of credit-sale (Credito) payment methods, returned as
        /// CierreCajaResumenMetodosPago rows like the Contado variant.
        /// </summary>
        public List<CierreCajaResumenMetodosPago> CierreCajaConsultarResumenVentasCredito(int _PerfilId, int _UsuarioId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicios = new Servicios<CierreCajaResumenMetodosPago>();

                var _PerfilId_ = new MySqlParameter("_PerfilId", _PerfilId);
                var _UsuarioId_ = new MySqlParameter("_UsuarioId", _UsuarioId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spLibroCajaCierreCajaConsultarResumenVentasCredito", new MySqlParameter[4] { _PerfilId_, _UsuarioId_, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Unlike the other cash-closing methods, this returns a single decimal, the deposit total
        /// for the profile, user and date range. It reads that value with ExecuteScalarDecimal
        /// rather than Select.
        /// </summary>
        public decimal CierreCajaConsultarDepositos(int _PerfilId, int _UsuarioId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicios = new Servicios<CierreCajaResumenGastos>();

                var _PerfilId_ = new MySqlParameter("_PerfilId", _PerfilId);
                var _UsuarioId_ = new MySqlParameter("_UsuarioId", _UsuarioId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                return BaseDatos.Get().ExecuteScalarDecimal("spLibroCajaCierreCajaConsultarDepositos", new MySqlParameter[4] { _PerfilId_, _UsuarioId_, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Cash-closing summary of expenses, returned as CierreCajaResumenGastos rows for the
        /// profile, user and date range.
        /// </summary>
        public List<CierreCajaResumenGastos> CierreCajaConsultarResumenGastos(int _PerfilId, int _UsuarioId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicios = new Servicios<CierreCajaResumenGastos>();

                var _PerfilId_ = new MySqlParameter("_PerfilId", _PerfilId);
                var _UsuarioId_ = new MySqlParameter("_UsuarioId", _UsuarioId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spLibroCajaCierreCajaConsultarResumenGastos", new MySqlParameter[4] { _PerfilId_, _UsuarioId_, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Lists the cash-book entries returned by spLibroCajaConsultarPorRecaudador for one
        /// third-party id. Each row is mapped onto the Ixmezo.Entidades.LibroCaja entity, which has
        /// the same simple name as this class and so is written fully qualified.
        /// </summary>
        public List<Ixmezo.Entidades.LibroCaja> ConsultarPorRecaudador(int _TerceroId)
        {
            try
            {
                var servicios = new Servicios<Ixmezo.Entidades.LibroCaja>();

                var _TerceroId_ = new MySqlParameter("_TerceroId", _TerceroId);

                return servicios.Select("spLibroCajaConsultarPorRecaudador", new MySqlParameter[1] { _TerceroId_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        
        /// <summary>
        /// Looks up an entry by its id but returns a list, not a single object, so callers take the
        /// element they need from the list themselves.
        /// </summary>
        public List<Ixmezo.Entidades.LibroCaja> Consultar(int _LibroCajaId)
        {
            try
            {
                var servicios = new Servicios<Ixmezo.Entidades.LibroCaja>();

                var _LibroCajaId_ = new MySqlParameter("_LibroCajaId", _LibroCajaId);

                return servicios.Select("spLibroCajaConsultar", new MySqlParameter[1] { _LibroCajaId_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        
        /// <summary>
        /// Inserts a new cash-book entry. Thirteen fields are read from libroCaja into parameters,
        /// and the entity itself is also handed to Servicios&lt;T&gt;.Insert. The int that Insert
        /// yields is returned unchanged.
        /// </summary>
        public int Agregar(Ixmezo.Entidades.LibroCaja libroCaja)
        {
            try
            {
                var servicios = new Servicios<Ixmezo.Entidades.LibroCaja>();

                // If libroCaja is null, this first property read throws NullReferenceException.
                // The catch block below turns it into a BaseDatosException like any database
                // error.
                var _UsuarioId_ = new MySqlParameter("_UsuarioId", libroCaja.UsuarioId);
                var _ProcesoId_ = new MySqlParameter("_ProcesoId", libroCaja.ProcesoId);
                var _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", libroCaja.PuntoEmisionId);
                var _DocumentoId_ = new MySqlParameter("_DocumentoId", libroCaja.DocumentoId);
                var _EstadoDocumentoId_ = new MySqlParameter("_EstadoDocumentoId", libroCaja.EstadoDocumentoId);
                var _TerceroId_ = new MySqlParameter("_TerceroId", libroCaja.TerceroId);
                var _Serie_ = new MySqlParameter("_Serie", libroCaja.Serie);
                var _Numero_ = new MySqlParameter("_Numero", libroCaja.Numero);
                var _FechaEmision_ = new MySqlParameter("_FechaEmision", libroCaja.FechaEmision);
                var _Concepto_ = new MySqlParameter("_Concepto", libroCaja.Concepto);
                var _Referencia_ = new MySqlParameter("_Referencia", libroCaja.Referencia);
                var _Monto_ = new MySqlParameter("_Monto", libroCaja.Monto);
                var _Notas_ = new MySqlParameter("_Notas", libroCaja.Notas);

                // The array is declared with an explicit length of 13, which must match the number
                // of initializers. Adding a field here means changing both the size and the list.
                return servicios.Insert("spLibroCajaAgregar", libroCaja, new MySqlParameter[13] { _UsuarioId_, _ProcesoId_, _PuntoEmisionId_, _DocumentoId_, _EstadoDocumentoId_, _TerceroId_, _Serie_, _Numero_, _FechaEmision_, _Concepto_, _Referencia_, _Monto_, _Notas_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        
        /// <summary>
        /// Changes the series and number of an existing entry. The new string and number are sent
        /// alongside the entry id in a three-parameter Update with no entity object.
        /// </summary>
        public void ModificarNumeroDocumento(int _LibroCajaId, string _Serie, int _Numero)
        {
            try
            {
                var servicios = new Servicios<Documento>();

                var _LibroCajaId_ = new MySqlParameter("_LibroCajaId", _LibroCajaId);
                var _Autorizacion_ = new MySqlParameter("_Autorizacion", _Serie);
                var _Numero_ = new MySqlParameter("_Numero", _Numero);

                servicios.Update("spLibroCajaModificarNumeroDocumento", new MySqlParameter[3] { _LibroCajaId_, _Autorizacion_, _Numero_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sets the emission point, series and number of an entry together in one call.
        /// ModificarNumeroDocumento above changes only series and number, and ModificarPuntoEmision
        /// below changes only the emission point and series.
        /// </summary>
        public void ModificarNumeracionDocumento(int _LibroCajaId, int _PuntoEmisionId, string _Serie, int _Numero)
        {
            try
            {
                var servicios = new Servicios<Documento>();

                var _LibroCajaId_ = new MySqlParameter("_LibroCajaId", _LibroCajaId);
                var _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                var _Serie_ = new MySqlParameter("_Serie", _Serie);
                var _Numero_ = new MySqlParameter("_Numero", _Numero);

                servicios.Update("spLibroCajaModificarNumeracionDocumento", new MySqlParameter[4] { _LibroCajaId_, _PuntoEmisionId_, _Serie_, _Numero_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Moves an entry to another emission point and series, leaving its number untouched
        /// because no number parameter is sent.
        /// </summary>
        public void ModificarPuntoEmision(int _LibroCajaId, int _PuntoEmisionId, string _Serie)
        {
            try
            {
                var servicios = new Servicios<Documento>();

                var _LibroCajaId_ = new MySqlParameter("_LibroCajaId", _LibroCajaId);
                var _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                var _Serie_ = new MySqlParameter("_Serie", _Serie);

                servicios.Update("spLibroCajaModificarPuntoEmision", new MySqlParameter[3] { _LibroCajaId_, _PuntoEmisionId_, _Serie_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Updates the editable fields of an entry: state, third party, emission date, concept,
        /// reference and amount, keyed by LibroCajaId. User, process, emission point, document,
        /// series, number and notes are not sent. The first five of those can only be changed
        /// through the dedicated Modificar* methods in this class.
        /// </summary>
        public void Modificar(Ixmezo.Entidades.LibroCaja libroCaja)
        {
            try
            {
                var servicios = new Servicios<Ixmezo.Entidades.LibroCaja>();

                // If libroCaja is null, this property read throws NullReferenceException before
                // any database call, and the catch rethrows it as BaseDatosException.
                var _LibroCajaId_ = new MySqlParameter("_LibroCajaId", libroCaja.LibroCajaId);
                var _EstadoDocumentoId_ = new MySqlParameter("_EstadoDocumentoId", libroCaja.EstadoDocumentoId);
                var _TerceroId_ = new MySqlParameter("_TerceroId", libroCaja.TerceroId);
                var _FechaEmision_ = new MySqlParameter("_FechaEmision", libroCaja.FechaEmision);
                var _Concepto_ = new MySqlParameter("_Concepto", libroCaja.Concepto);
                var _Referencia_ = new MySqlParameter("_Referencia", libroCaja.Referencia);
                var _Monto_ = new MySqlParameter("_Monto", libroCaja.Monto);

                // Unlike the single-field update methods, this overload of Update also receives
                // the entity itself alongside the seven parameters.
                servicios.Update("spLibroCajaModificar", libroCaja, new MySqlParameter[7]
                {
                    _LibroCajaId_,
                    _EstadoDocumentoId_,
                    _TerceroId_,
                    _FechaEmision_,
                    _Concepto_,
                    _Referencia_,
                    _Monto_
                });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Returns Ixmezo.Entidades.LibroCaja rows from spCuentasPorPagarPorCompraConsultar,
        /// passing the caller's int under the name _LibroCajaId.
        /// </summary>
        public List<Ixmezo.Entidades.LibroCaja> ConsultarLibroCajaPorCompra(int _LibroCajaId)
        {
            try
            {
                var servicios = new Servicios<Ixmezo.Entidades.LibroCaja>();

                var _LibroCajaId_ = new MySqlParameter("_LibroCajaId", _LibroCajaId);

                return servicios.Select("spCuentasPorPagarPorCompraConsultar", new MySqlParameter[1] { _LibroCajaId_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sets the document state of an entry. The array is written without a size, so C# infers a
        /// length of 2 from the initializer list.
        /// </summary>
        public void ModificarEstado(int _LibroCajaId, int _EstadoDocumentoId)
        {
            try
            {
                var servicios = new Servicios<Compra>();

                var _LibroCajaId_ = new MySqlParameter("_LibroCajaId", _LibroCajaId);
                var _EstadoDocumentoId_ = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                servicios.Update("spLibroCajaModificarEstadoDocumento", new MySqlParameter[] { _LibroCajaId_, _EstadoDocumentoId_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Reassigns an entry to another third party through spLibroCajaModificarTercero, with the
        /// entry id sent first and the third-party id second.
        /// </summary>
        public void ModificarTercero(int _LibroCajaId, int _TerceroId)
        {
            try
            {
                var servicios = new Servicios<Compra>();

                var _LibroCajaId_ = new MySqlParameter("_LibroCajaId", _LibroCajaId);
                var _EstadoDocumentoId_ = new MySqlParameter("_EstadoDocumentoId", _TerceroId);

                servicios.Update("spLibroCajaModificarTercero", new MySqlParameter[2] { _LibroCajaId_, _EstadoDocumentoId_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Changes an entry's emission date through spLibroCajaModificarFechaEmision. The DateTime
        /// is sent as given, with no rounding or time-zone conversion in this code.
        /// </summary>
        public void ModificarFechaEmision(int _LibroCajaId, DateTime _FechaEmision)
        {
            try
            {
                var servicios = new Servicios<CuentaPorPagar>();

                var _LibroCajaId_ = new MySqlParameter("_LibroCajaId", _LibroCajaId);
                var _TerceroId_ = new MySqlParameter("_TerceroId", _FechaEmision);

                servicios.Update("spLibroCajaModificarFechaEmision", new MySqlParameter[2] { _LibroCajaId_, _TerceroId_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sets the free-text reference of an entry. The string is passed unchanged, so trimming or
        /// length limits are up to the caller or the procedure.
        /// </summary>
        public void ModificarReferencia(int _LibroCajaId, string _Referencia)
        {
            try
            {
                var servicios = new Servicios<Compra>();

                var _LibroCajaId_ = new MySqlParameter("_LibroCajaId", _LibroCajaId);
                var _Referencia_ = new MySqlParameter("_Referencia", _Referencia);

                servicios.Update("spLibroCajaModificarReferencia", new MySqlParameter[2] { _LibroCajaId_, _Referencia_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Stores a string under _Anulacion for the entry. The C# code neither parses nor checks
        /// the string before sending it.
        /// </summary>
        public void ModificarAnulacion(int _LibroCajaId, string _Anulacion)
        {
            try
            {
                var servicios = new Servicios<Compra>();

                var _LibroCajaId_ = new MySqlParameter("_LibroCajaId", _LibroCajaId);
                var _Anulacion_ = new MySqlParameter("_Anulacion", _Anulacion);

                servicios.Update("spLibroCajaModificarAnulacion", new MySqlParameter[2] { _LibroCajaId_, _Anulacion_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Stores a string under _Anticipo for the entry, in the same two-parameter pattern as the
        /// other single-field updates.
        /// </summary>
        public void ModificarAnticipo(int _LibroCajaId, string _Anticipo)
        {
            try
            {
                var servicios = new Servicios<Compra>();

                var _LibroCajaId_ = new MySqlParameter("_LibroCajaId", _LibroCajaId);
                var _Anticipo_ = new MySqlParameter("_Anticipo", _Anticipo);

                servicios.Update("spLibroCajaModificarAnticipo", new MySqlParameter[2] { _LibroCajaId_, _Anticipo_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Stores a string under _Viatico for the entry through spLibroCajaModificarViatico.
        /// </summary>
        public void ModificarViatico(int _LibroCajaId, string _Viatico)
        {
            try
            {
                var servicios = new Servicios<Compra>();

                var _LibroCajaId_ = new MySqlParameter("_LibroCajaId", _LibroCajaId);
                var _Viatico_ = new MySqlParameter("_Viatico", _Viatico);

                servicios.Update("spLibroCajaModificarViatico", new MySqlParameter[2] { _LibroCajaId_, _Viatico_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Stores a string under _RolAnticipo for the entry through
        /// spLibroCajaModificarRolAnticipo.
        /// </summary>
        public void ModificarRolAnticipo(int _LibroCajaId, string _RolAnticipo)
        {
            try
            {
                var servicios = new Servicios<Compra>();

                var _LibroCajaId_ = new MySqlParameter("_LibroCajaId", _LibroCajaId);
                var _RolAnticipo_ = new MySqlParameter("_RolAnticipo", _RolAnticipo);

                servicios.Update("spLibroCajaModificarRolAnticipo", new MySqlParameter[2] { _LibroCajaId_, _RolAnticipo_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Stores a string under _RolPago for the entry through spLibroCajaModificarRolPago.
        /// </summary>
        public void ModificarRolPago(int _LibroCajaId, string _RolPago)
        {
            try
            {
                var servicios = new Servicios<Compra>();

                var _LibroCajaId_ = new MySqlParameter("_LibroCajaId", _LibroCajaId);
                var _RolPago_ = new MySqlParameter("_RolPago", _RolPago);

                servicios.Update("spLibroCajaModificarRolPago", new MySqlParameter[2] { _LibroCajaId_, _RolPago_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Stores a string under _Nomina for the entry through spLibroCajaModificarNomina. It is
        /// the last of the one-field string updates, which differ only in procedure and parameter
        /// name.
        /// </summary>
        public void ModificarNomina(int _LibroCajaId, string _Nomina)
        {
            try
            {
                var servicios = new Servicios<Compra>();

                var _LibroCajaId_ = new MySqlParameter("_LibroCajaId", _LibroCajaId);
                var _Nomina_ = new MySqlParameter("_Nomina", _Nomina);

                servicios.Update("spLibroCajaModificarNomina", new MySqlParameter[2] { _LibroCajaId_, _Nomina_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Finds entries by establishment, document, series and number without a caller-supplied
        /// fiscal year, using spLibroCajaConsultarPorNumero. The overload below takes the year as
        /// an extra int and calls a different procedure.
        /// </summary>
        public List<Ixmezo.Entidades.LibroCaja> ConsultarPorNumero(int _EstablecimientoId, int _DocumentoId, string _Serie, int _Numero)
        {
            try
            {
                var servicios = new Servicios<Ixmezo.Entidades.LibroCaja>();

                var _EstablecimientoId_ = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                var _EjercicioContable_ = new MySqlParameter("_EjercicioContable", MySqlDbType.Decimal);
                var _DocumentoId_ = new MySqlParameter("_DocumentoId", _DocumentoId);
                var _Serie_ = new MySqlParameter("_Serie", _Serie);
                var _Numero_ = new MySqlParameter("_Numero", _Numero);

                return servicios.Select("spLibroCajaConsultarPorNumero", new MySqlParameter[5] { _EstablecimientoId_, _EjercicioContable_, _DocumentoId_, _Serie_, _Numero_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Finds entries by establishment, fiscal year, document, series and number. C# picks this
        /// overload over the one above whenever five arguments are given, and this overload calls
        /// spLibroCajaConsultarPorEjercicioContablePorNumero.
        /// </summary>
        public List<Ixmezo.Entidades.LibroCaja> ConsultarPorNumero(int _EstablecimientoId, int _EjercicioContable, int _DocumentoId, string _Serie, int _Numero)
        {
            try
            {
                var servicios = new Servicios<Ixmezo.Entidades.LibroCaja>();

                var _EstablecimientoId_ = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                var _EjercicioContable_ = new MySqlParameter("_EjercicioContable", _EjercicioContable);
                var _DocumentoId_ = new MySqlParameter("_DocumentoId", _DocumentoId);
                var _Serie_ = new MySqlParameter("_Serie", _Serie);
                var _Numero_ = new MySqlParameter("_Numero", _Numero);

                return servicios.Select("spLibroCajaConsultarPorEjercicioContablePorNumero", new MySqlParameter[5] { _EstablecimientoId_, _EjercicioContable_, _DocumentoId_, _Serie_, _Numero_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Lists movements grouped by payment method for a profile, user and date range. The _Tipo
        /// string is forwarded as given to select what the procedure returns, and no value is
        /// checked here.
        /// </summary>
        public List<DetalleMetodoPagoArqueoCaja> ConsultarMovimientosPorMetodosPago(int _PerfilId, int _UsuarioId, DateTime _FechaDesde, DateTime _FechaHasta, string _Tipo)
        {
            try
            {
                var servicios = new Servicios<DetalleMetodoPagoArqueoCaja>();

                var _PerfilId_ = new MySqlParameter("_PerfilId", _PerfilId);
                var _UsuarioId_ = new MySqlParameter("_UsuarioId", _UsuarioId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);
                var _Tipo_ = new MySqlParameter("_Tipo", _Tipo);

                return servicios.Select("spLibroCajaConsultarMovimientosPorMetodoPago", new MySqlParameter[5] { _PerfilId_, _UsuarioId_, _FechaDesde_, _FechaHasta_, _Tipo_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        
        /// <summary>
        /// Same movement listing as ConsultarMovimientosPorMetodosPago, but scoped to one sales
        /// shift (_TurnoVentaId) instead of a date range. It calls the PorTurno procedure.
        /// </summary>
        public List<DetalleMetodoPagoArqueoCaja> ConsultarMovimientosPorMetodosPagoPorTurno(int _TurnoVentaId, int _PerfilId, int _UsuarioId, string _Tipo)
        {
            try
            {
                var servicios = new Servicios<DetalleMetodoPagoArqueoCaja>();

                var _TurnoVentaId_ = new MySqlParameter("_TurnoVentaId", _TurnoVentaId);
                var _PerfilId_ = new MySqlParameter("_PerfilId", _PerfilId);
                var _UsuarioId_ = new MySqlParameter("_UsuarioId", _UsuarioId);
                var _Tipo_ = new MySqlParameter("_Tipo", _Tipo);

                return servicios.Select("spLibroCajaConsultarMovimientosPorMetodoPagoPorTurno", new MySqlParameter[4] { _TurnoVentaId_, _PerfilId_, _UsuarioId_, _Tipo_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Cash-book balance up to a cut-off date. C# picks this overload when a DateTime is
        /// passed, and it calls spLibroCajaConsultaSaldoPorFecha.
        /// </summary>
        public decimal ConsultarSaldo(DateTime _FechaHasta)
        {
            try
            {
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                return BaseDatos.Get().ExecuteScalarDecimal("spLibroCajaConsultaSaldoPorFecha", new MySqlParameter[1] { _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Balance with no filter at all. It passes an empty parameter array rather than null, and
        /// calls spLibroCajaConsultaSaldo.
        /// </summary>
        public decimal ConsultarSaldo()
        {
            try
            {
                return BaseDatos.Get().ExecuteScalarDecimal("spLibroCajaConsultaSaldo", new MySqlParameter[0]);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Lists income and expense rows (IngresosEgresosLibroCaja) for a profile, user and date
        /// range.
        /// </summary>
        public List<IngresosEgresosLibroCaja> ConsultarIngresosEgresos(int _PerfilId, int _UsuarioId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicios = new Servicios<IngresosEgresosLibroCaja>();

                var _PerfilId_ = new MySqlParameter("_PerfilId", _PerfilId);
                var _UsuarioId_ = new MySqlParameter("_UsuarioId", _UsuarioId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spLibroCajaConsultarIngresosEgresos", new MySqlParameter[4] { _PerfilId_, _UsuarioId_, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Shift-scoped version of ConsultarIngresosEgresos. It takes the shift id first, then
        /// profile and user, and sends no dates.
        /// </summary>
        public List<IngresosEgresosLibroCaja> ConsultarIngresosEgresosPorTurno(int _TurnoVentaId, int _PerfilId, int _UsuarioId)
        {
            try
            {
                var servicios = new Servicios<IngresosEgresosLibroCaja>();

                var _TurnoVentaId_ = new MySqlParameter("_TurnoVentaId", _TurnoVentaId);
                var _PerfilId_ = new MySqlParameter("_PerfilId", _PerfilId);
                var _UsuarioId_ = new MySqlParameter("_UsuarioId", _UsuarioId);

                return servicios.Select("spLibroCajaConsultarIngresosEgresosPorTurno", new MySqlParameter[3] { _TurnoVentaId_, _PerfilId_, _UsuarioId_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Balance of one cash box, with no date limit, read as a single decimal from
        /// spLibroCajaConsultaSaldoPorCaja.
        /// </summary>
        public decimal ConsultarSaldoPorCaja(int _CajaId)
        {
            try
            {
                var _CajaId_ = new MySqlParameter("_CajaId", _CajaId);

                return BaseDatos.Get().ExecuteScalarDecimal("spLibroCajaConsultaSaldoPorCaja", new MySqlParameter[1] { _CajaId_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Balance of one cash box up to _FechaHasta. Adding the DateTime argument is what routes
        /// the call to the PorFecha procedure.
        /// </summary>
        public decimal ConsultarSaldoPorCaja(int _CajaId, DateTime _FechaHasta)
        {
            try
            {
                var _CajaId_ = new MySqlParameter("_CajaId", _CajaId);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                return BaseDatos.Get().ExecuteScalarDecimal("spLibroCajaConsultaSaldoPorCajaPorFecha", new MySqlParameter[2] { _CajaId_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Balance of one cash box up to a date, further narrowed by _Indice and _OperadorIndice.
        /// Both are sent untouched; the operator string is not validated in C#, so its accepted
        /// values are whatever the procedure handles.
        /// </summary>
        public decimal ConsultarSaldoPorCaja(int _CajaId, DateTime _FechaHasta, int _Indice, string _OperadorIndice)
        {
            try
            {
                var _CajaId_ = new MySqlParameter("_CajaId", _CajaId);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);
                var _Indice_ = new MySqlParameter("_Indice", _Indice);
                var _OperadorIndice_ = new MySqlParameter("_OperadorIndice", _OperadorIndice);

                return BaseDatos.Get().ExecuteScalarDecimal("spLibroCajaConsultaSaldoPorCajaPorFechaPorIndice", new MySqlParameter[4] { _CajaId_, _FechaHasta_, _Indice_, _OperadorIndice_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Balance of one current account (_CuentaCorrienteId) with no date limit, mirroring the
        /// cash-box overloads above.
        /// </summary>
        public decimal ConsultarSaldoPorCuentaCorriente(int _CuentaCorrienteId)
        {
            try
            {
                var _CuentaCorrienteId_ = new MySqlParameter("_CuentaCorrienteId", _CuentaCorrienteId);

                return BaseDatos.Get().ExecuteScalarDecimal("spLibroCajaConsultaSaldoPorCuentaCorriente", new MySqlParameter[1] { _CuentaCorrienteId_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Balance of one current account up to _FechaHasta, via the PorFecha procedure.
        /// </summary>
        public decimal ConsultarSaldoPorCuentaCorriente(int _CuentaCorrienteId, DateTime _FechaHasta)
        {
            try
            {
                var _CuentaCorrienteId_ = new MySqlParameter("_CuentaCorrienteId", _CuentaCorrienteId);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                return BaseDatos.Get().ExecuteScalarDecimal("spLibroCajaConsultaSaldoPorCuentaCorrientePorFecha", new MySqlParameter[2] { _CuentaCorrienteId_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Balance of one current account up to a date, further narrowed by _Indice and
        /// _OperadorIndice. It is the account counterpart of the four-argument
        /// ConsultarSaldoPorCaja.
        /// </summary>
        public decimal ConsultarSaldoPorCuentaCorriente(int _CuentaCorrienteId, DateTime _FechaHasta, int _Indice, string _OperadorIndice)
        {
            try
            {
                var _CuentaCorrienteId_ = new MySqlParameter("_CuentaCorrienteId", _CuentaCorrienteId);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);
                var _Indice_ = new MySqlParameter("_Indice", _Indice);
                var _OperadorIndice_ = new MySqlParameter("_OperadorIndice", _OperadorIndice);

                return BaseDatos.Get().ExecuteScalarDecimal("spLibroCajaConsultaSaldoPorCuentaCorrientePorFechaPorIndice", new MySqlParameter[4] { _CuentaCorrienteId_, _FechaHasta_, _Indice_, _OperadorIndice_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Lists receipts (ComprobantesLibroCaja) for one cash-movement reason within a date range.
        /// </summary>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorMotivoMovimientoCajaPorFecha(int _MotivoMovimientoCajaId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicios = new Servicios<ComprobantesLibroCaja>();

                var _MotivoMovimientoCajaId_ = new MySqlParameter("_MotivoMovimientoCajaId", _MotivoMovimientoCajaId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spLibroCajaConsultarComprobantesPorMotivoMovimientoCajaPorFecha", new MySqlParameter[3] { _MotivoMovimientoCajaId_, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Lists receipts for one payment method within a date range, with the same row type and
        /// argument order as the reason-based query above.
        /// </summary>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorMetodoPagoPorFecha(int _MetodoPagoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicios = new Servicios<ComprobantesLibroCaja>();

                var _MetodoPagoId_ = new MySqlParameter("_MetodoPagoId", _MetodoPagoId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spLibroCajaConsultarComprobantesPorMetodoPagoPorFecha", new MySqlParameter[3] { _MetodoPagoId_, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Returns the received-cheque rows linked to one cash-book entry id.
        /// </summary>
        public List<DetalleChequesRecibidos> ConsultarChequesRecibidos(int _LibroCajaId)
        {
            try
            {
                var servicios = new Servicios<DetalleChequesRecibidos>();

                var _LibroCajaId_ = new MySqlParameter("_LibroCajaId", _LibroCajaId);

                return servicios.Select("spLibroCajaConsultarChequesRecibidos", new MySqlParameter[1] { _LibroCajaId_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Received cheques within a date range for every third party. The overload below adds a
        /// third-party filter and switches to the PorTercero procedure.
        /// </summary>
        public List<DetalleChequesRecibidos> ConsultarChequesRecibidosPorFecha(DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicios = new Servicios<DetalleChequesRecibidos>();

                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spLibroCajaConsultarChequesRecibidosPorFecha", new MySqlParameter[2] { _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Received cheques within a date range for one third party, with the third-party id passed
        /// first.
        /// </summary>
        public List<DetalleChequesRecibidos> ConsultarChequesRecibidosPorFecha(int _TerceroId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicios = new Servicios<DetalleChequesRecibidos>();

                var _TerceroId_ = new MySqlParameter("_TerceroId", _TerceroId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spLibroCajaConsultarChequesRecibidosPorTerceroPorFecha", new MySqlParameter[3] { _TerceroId_, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Finds received cheques by cheque number across all third parties. The number is a
        /// string, so leading zeros and letters are passed through unchanged.
        /// </summary>
        public List<DetalleChequesRecibidos> ConsultarChequesRecibidosPorNumero(string _Numero)
        {
            try
            {
                var servicios = new Servicios<DetalleChequesRecibidos>();

                var _Numero_ = new MySqlParameter("_Numero", _Numero);

                return servicios.Select("spLibroCajaConsultarChequesRecibidosPorNumero", new MySqlParameter[1] { _Numero_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Finds received cheques by cheque number for one third party, via the PorTerceroPorNumero
        /// procedure.
        /// </summary>
        public List<DetalleChequesRecibidos> ConsultarChequesRecibidosPorNumero(int _TerceroId, string _Numero)
        {
            try
            {
                var servicios = new Servicios<DetalleChequesRecibidos>();

                var _TerceroId_ = new MySqlParameter("_TerceroId", _TerceroId);
                var _Numero_ = new MySqlParameter("_Numero", _Numero);

                return servicios.Select("spLibroCajaConsultarChequesRecibidosPorTerceroPorNumero", new MySqlParameter[2] { _TerceroId_, _Numero_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Received cheques not yet deposited within a date range, for all third parties.
        /// </summary>
        public List<DetalleChequesRecibidos> ConsultarChequesNoDepositadosPorFecha(DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicios = new Servicios<DetalleChequesRecibidos>();

                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spLibroCajaConsultarChequesNoDepositadosPorFecha", new MySqlParameter[2] { _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Received cheques not yet deposited within a date range, for one third party.
        /// </summary>
        public List<DetalleChequesRecibidos> ConsultarChequesNoDepositadosPorFecha(int _TerceroId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicios = new Servicios<DetalleChequesRecibidos>();

                var _TerceroId_ = new MySqlParameter("_TerceroId", _TerceroId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spLibroCajaConsultarChequesNoDepositadosPorTerceroPorFecha", new MySqlParameter[3] { _TerceroId_, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Received cheques that have been cashed within a date range, for all third parties.
        /// </summary>
        public List<DetalleChequesRecibidos> ConsultarChequesRecibidosCobradosPorFecha(DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicios = new Servicios<DetalleChequesRecibidos>();

                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spLibroCajaConsultarChequesRecibidosCobradosPorFecha", new MySqlParameter[2] { _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Received cheques that have been cashed within a date range, for one third party.
        /// </summary>
        public List<DetalleChequesRecibidos> ConsultarChequesRecibidosCobradosPorFecha(int _TerceroId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicios = new Servicios<DetalleChequesRecibidos>();

                var _TerceroId_ = new MySqlParameter("_TerceroId", _TerceroId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spLibroCajaConsultarChequesRecibidosCobradosPorTerceroPorFecha", new MySqlParameter[3] { _TerceroId_, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Received cheques not yet cashed within a date range, for all third parties.
        /// </summary>
        public List<DetalleChequesRecibidos> ConsultarChequesRecibidosNoCobradosPorFecha(DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicios = new Servicios<DetalleChequesRecibidos>();

                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spLibroCajaConsultarChequesRecibidosNoCobradosPorFecha", new MySqlParameter[2] { _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Received cheques not yet cashed within a date range, for one third party.
        /// </summary>
        public List<DetalleChequesRecibidos> ConsultarChequesRecibidosNoCobradosPorFecha(int _TerceroId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicios = new Servicios<DetalleChequesRecibidos>();

                var _TerceroId_ = new MySqlParameter("_TerceroId", _TerceroId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spLibroCajaConsultarChequesRecibidosNoCobradosPorTerceroPorFecha", new MySqlParameter[3] { _TerceroId_, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Every received cheque not yet cashed for one third party, with no date filter.
        /// </summary>
        public List<DetalleChequesRecibidos> ConsultarChequesRecibidosNoCobradosPorTercero(int _TerceroId)
        {
            try
            {
                var servicios = new Servicios<DetalleChequesRecibidos>();

                var _TerceroId_ = new MySqlParameter("_TerceroId", _TerceroId);

                return servicios.Select("spLibroCajaConsultarChequesRecibidosNoCobradosPorTercero", new MySqlParameter[1] { _TerceroId_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Lists deposit details (DetalleDepositoLibroCaja) filtered by cash box, current account
        /// and date range. The _Tipo string is passed last and unchecked.
        /// </summary>
        public List<DetalleDepositoLibroCaja> ConsultarDepositosRecibidosPorFecha(int _CajaId, int _CuentaCorrienteId, DateTime _FechaDesde, DateTime _FechaHasta, string _Tipo)
        {
            try
            {
                var servicios = new Servicios<DetalleDepositoLibroCaja>();

                var _CajaId_ = new MySqlParameter("_CajaId", _CajaId);
                var _CuentaCorrienteId_ = new MySqlParameter("_CuentaCorrienteId", _CuentaCorrienteId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);
                var _Tipo_ = new MySqlParameter("_Tipo", _Tipo);

                return servicios.Select("spLibroCajaConsultarDepositosRecibidosPorFecha", new MySqlParameter[5] { _CajaId_, _CuentaCorrienteId_, _FechaDesde_, _FechaHasta_, _Tipo_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        
        /// <summary>
        /// Lists credit-card receipt details with the same five filters as the deposit query,
        /// mapped onto DetalleTarjetaCreditoLibroCaja rows.
        /// </summary>
        public List<DetalleTarjetaCreditoLibroCaja> ConsultarTarjetasCreditoRecibidasPorFecha(int _CajaId, int _CuentaCorrienteId, DateTime _FechaDesde, DateTime _FechaHasta, string _Tipo)
        {
            try
            {
                var servicios = new Servicios<DetalleTarjetaCreditoLibroCaja>();

                var _CajaId_ = new MySqlParameter("_CajaId", _CajaId);
                var _CuentaCorrienteId_ = new MySqlParameter("_CuentaCorrienteId", _CuentaCorrienteId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);
                var _Tipo_ = new MySqlParameter("_Tipo", _Tipo);

                return servicios.Select("spLibroCajaConsultarTarjetasCreditoRecibidasPorFecha", new MySqlParameter[5] { _CajaId_, _CuentaCorrienteId_, _FechaDesde_, _FechaHasta_, _Tipo_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Lists issued cheques for one current account within a date range. It takes no cash-box
        /// id, unlike the deposit and card queries above.
        /// </summary>
        public List<DetalleChequeEmitidoLibroCaja> ConsultarChequesEmitidosPorFecha(int _CuentaCorrienteId, DateTime _FechaDesde, DateTime _FechaHasta, string _Tipo)
        {
            try
            {
                var servicios = new Servicios<DetalleChequeEmitidoLibroCaja>();

                var _CuentaCorrienteId_ = new MySqlParameter("_CuentaCorrienteId", _CuentaCorrienteId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);
                var _Tipo_ = new MySqlParameter("_Tipo", _Tipo);

                return servicios.Select("spLibroCajaConsultarChequesEmitidosPorFecha", new MySqlParameter[4] { _CuentaCorrienteId_, _FechaDesde_, _FechaHasta_, _Tipo_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Returns the issued-cheque rows linked to one cash-book entry id.
        /// </summary>
        public List<DetalleChequeEmitidoLibroCaja> ConsultarChequesEmitidos(int _LibroCajaId)
        {
            try
            {
                var servicios = new Servicios<DetalleChequeEmitidoLibroCaja>();

                var _LibroCajaId_ = new MySqlParameter("_LibroCajaId", _LibroCajaId);

                return servicios.Select("spLibroCajaConsultarChequesEmitidos", new MySqlParameter[1] { _LibroCajaId_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Receipts for employees within a date range. _Orden is an int forwarded untouched to the
        /// procedure, whose handling of it is not shown in C#.
        /// </summary>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorEmpleadosPorFecha(int _Orden, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicios = new Servicios<ComprobantesLibroCaja>();

                var _Orden_ = new MySqlParameter("_Orden", _Orden);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spLibroCajaConsultarComprobantesPorEmpleadosPorFecha", new MySqlParameter[3] { _Orden_, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Travel-expense (Viaticos) receipts for employees within a date range, with the same
        /// _Orden argument as the general employee query.
        /// </summary>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorEmpleadosPorFechaViaticos(int _Orden, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicios = new Servicios<ComprobantesLibroCaja>();

                var _Orden_ = new MySqlParameter("_Orden", _Orden);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spLibroCajaConsultarComprobantesPorEmpleadosPorFechaViaticos", new MySqlParameter[3] { _Orden_, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Travel-expense receipts for one employee in a given year and month. Three integers are
        /// passed, in the order tercero, year, month.
        /// </summary>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorEmpleadoPorFechaViaticos(int _TerceroId, int _Anio, int _Mes)
        {
            try
            {
                var servicios = new Servicios<ComprobantesLibroCaja>();

                var _Orden_ = new MySqlParameter("_Orden", _TerceroId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _Anio);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _Mes);

                return servicios.Select("spLibroCajaConsultarComprobantesPorEmpleadoPorFechaViaticos", new MySqlParameter[3] { _Orden_, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Advance (Anticipos) receipts for employees within a date range, with an _Orden argument
        /// like its siblings.
        /// </summary>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorEmpleadosPorFechaAnticipos(int _Orden, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicios = new Servicios<ComprobantesLibroCaja>();

                var _Orden_ = new MySqlParameter("_Orden", _Orden);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spLibroCajaConsultarComprobantesPorEmpleadosPorFechaAnticipos", new MySqlParameter[3] { _Orden_, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Payment (Pagos) receipts for employees within a date range, the last of the four
        /// employee receipt queries.
        /// </summary>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorEmpleadosPorFechaPagos(int _Orden, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicios = new Servicios<ComprobantesLibroCaja>();

                var _Orden_ = new MySqlParameter("_Orden", _Orden);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spLibroCajaConsultarComprobantesPorEmpleadosPorFechaPagos", new MySqlParameter[3] { _Orden_, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Base receipt search for one emission point and date range. The ConsultarComprobantes
        /// methods below that take _PuntoEmisionId first add combinations of profile, user, third
        /// party, document and state. Each one ends with either a date range (PorFecha) or an
        /// integer number range (PorNumero), and each calls its own procedure.
        /// </summary>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorFecha(int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicios = new Servicios<ComprobantesLibroCaja>();

                var _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spLibroCajaConsultarComprobantesPorFecha", new MySqlParameter[3] { _PuntoEmisionId_, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        
        /// <summary>
        /// Receipts for one emission point narrowed to one document type within a date range.
        /// </summary>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorDocumentoPorFecha(int _PuntoEmisionId, int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicios = new Servicios<ComprobantesLibroCaja>();

                var _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                var _DocumentoId_ = new MySqlParameter("_DocumentoId", _DocumentoId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spLibroCajaConsultarComprobantesPorDocumentoPorFecha", new MySqlParameter[4] { _PuntoEmisionId_, _DocumentoId_, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Receipts for one emission point narrowed to one profile within a date range.
        /// </summary>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorPerfilPorFecha(int _PuntoEmisionId, int _PerfilId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicios = new Servicios<ComprobantesLibroCaja>();

                var _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                var _PerfilId_ = new MySqlParameter("_PerfilId", _PerfilId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spLibroCajaConsultarComprobantesPorPerfilPorFecha", new MySqlParameter[4] { _PuntoEmisionId_, _PerfilId_, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Receipts for one emission point and profile whose numbers fall in _NumeroDesde to
        /// _NumeroHasta. It is the number-range twin of the profile date query.
        /// </summary>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorPerfilPorNumero(int _PuntoEmisionId, int _PerfilId, int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                var servicios = new Servicios<ComprobantesLibroCaja>();

                var _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                var _PerfilId_ = new MySqlParameter("_PerfilId", _PerfilId);
                var _NumeroDesde_ = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                var _NumeroHasta_ = new MySqlParameter("_NumeroHasta", _NumeroHasta);

                return servicios.Select("spLibroCajaConsultarComprobantesPorPerfilPorNumero", new MySqlParameter[4] { _PuntoEmisionId_, _PerfilId_, _NumeroDesde_, _NumeroHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Receipts for one emission point, profile and document type within a date range.
        /// </summary>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorPerfilPorDocumentoPorFecha(int _PuntoEmisionId, int _PerfilId, int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicios = new Servicios<ComprobantesLibroCaja>();

                var _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                var _PerfilId_ = new MySqlParameter("_PerfilId", _PerfilId);
                var _DocumentoId_ = new MySqlParameter("_DocumentoId", _DocumentoId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spLibroCajaConsultarComprobantesPorPerfilPorDocumentoPorFecha", new MySqlParameter[5] { _PuntoEmisionId_, _PerfilId_, _DocumentoId_, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Receipts for one emission point, profile and document type within a number range. The
        /// two integers are passed in the last two slots of the array.
        /// </summary>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorPerfilPorDocumentoPorNumero(int _PuntoEmisionId, int _PerfilId, int _DocumentoId, int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                var servicios = new Servicios<ComprobantesLibroCaja>();

                var _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                var _PerfilId_ = new MySqlParameter("_PerfilId", _PerfilId);
                var _DocumentoId_ = new MySqlParameter("_DocumentoId", _DocumentoId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _NumeroDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _NumeroHasta);

                return servicios.Select("spLibroCajaConsultarComprobantesPorPerfilPorDocumentoPorNumero", new MySqlParameter[5] { _PuntoEmisionId_, _PerfilId_, _DocumentoId_, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Receipts for one emission point created by one user within a date range.
        /// </summary>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorUsuarioPorFecha(int _PuntoEmisionId, int _UsuarioId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicios = new Servicios<ComprobantesLibroCaja>();

                var _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                var _UsuarioId_ = new MySqlParameter("_UsuarioId", _UsuarioId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spLibroCajaConsultarComprobantesPorUsuarioPorFecha", new MySqlParameter[4] { _PuntoEmisionId_, _UsuarioId_, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        
        /// <summary>
        /// Receipts for one emission point and user within a number range.
        /// </summary>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorUsuarioPorNumero(int _PuntoEmisionId, int _UsuarioId, int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                var servicios = new Servicios<ComprobantesLibroCaja>();

                var _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                var _UsuarioId_ = new MySqlParameter("_UsuarioId", _UsuarioId);
                var _NumeroDesde_ = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                var _NumeroHasta_ = new MySqlParameter("_NumeroHasta", _NumeroHasta);

                return servicios.Select("spLibroCajaConsultarComprobantesPorUsuarioPorNumero", new MySqlParameter[4] { _PuntoEmisionId_, _UsuarioId_, _NumeroDesde_, _NumeroHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Receipts for one emission point and third party within a date range.
        /// </summary>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorTerceroPorFecha(int _PuntoEmisionId, int _TerceroId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicios = new Servicios<ComprobantesLibroCaja>();

                var _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                var _TerceroId_ = new MySqlParameter("_TerceroId", _TerceroId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spLibroCajaConsultarComprobantesPorTerceroPorFecha", new MySqlParameter[4] { _PuntoEmisionId_, _TerceroId_, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Receipts for one emission point, third party and document state within a date range. The
        /// five values are sent in the order of the method's arguments.
        /// </summary>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorTerceroPorEstadoPorFecha(int _PuntoEmisionId, int _TerceroId, int _EstadoDocumentoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicios = new Servicios<ComprobantesLibroCaja>();

                var _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                var _TerceroId_ = new MySqlParameter("_TerceroId", _TerceroId);
                var _Tercer_EstadoDocumentoIdoId = new MySqlParameter("_Tercer_EstadoDocumentoIdoId", _EstadoDocumentoId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spLibroCajaConsultarComprobantesPorTerceroPorEstadoPorFecha", new MySqlParameter[5] { _PuntoEmisionId_, _TerceroId_, _Tercer_EstadoDocumentoIdoId, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Receipts for one emission point, user and document type within a date range.
        /// </summary>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorUsuarioPorDocumentoPorFecha(int _PuntoEmisionId, int _UsuarioId, int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicios = new Servicios<ComprobantesLibroCaja>();

                var _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                var _UsuarioId_ = new MySqlParameter("_UsuarioId", _UsuarioId);
                var _DocumentoId_ = new MySqlParameter("_DocumentoId", _DocumentoId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spLibroCajaConsultarComprobantesPorUsuarioPorDocumentoPorFecha", new MySqlParameter[5] { _PuntoEmisionId_, _UsuarioId_, _DocumentoId_, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Receipts for one emission point, third party and document type within a date range.
        /// </summary>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorTerceroPorDocumentoPorFecha(int _PuntoEmisionId, int _TerceroId, int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicios = new Servicios<ComprobantesLibroCaja>();

                var _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                var _TerceroId_ = new MySqlParameter("_TerceroId", _TerceroId);
                var _DocumentoId_ = new MySqlParameter("_DocumentoId", _DocumentoId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spLibroCajaConsultarComprobantesPorTerceroPorDocumentoPorFecha", new MySqlParameter[5] { _PuntoEmisionId_, _TerceroId_, _DocumentoId_, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Receipts for one emission point, third party, document type and state within a date
        /// range. It is one of the six-filter queries, whose procedure name drops the Comprobantes
        /// part.
        /// </summary>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorTerceroPorDocumentoPorEstadoPorFecha(int _PuntoEmisionId, int _TerceroId, int _DocumentoId, int _EstadoDocumentoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicios = new Servicios<ComprobantesLibroCaja>();

                var _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                var _TerceroId_ = new MySqlParameter("_TerceroId", _TerceroId);
                var _DocumentoId_ = new MySqlParameter("_DocumentoId", _DocumentoId);
                var _EstadoDocumentoId_ = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spLibroCajaConsultarPorTerceroPorDocumentoPorEstadoPorFecha", new MySqlParameter[6] { _PuntoEmisionId_, _TerceroId_, _DocumentoId_, _EstadoDocumentoId_, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Receipts for one emission point in one document state within a date range.
        /// </summary>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorEstadoPorFecha(int _PuntoEmisionId, int _EstadoDocumentoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicios = new Servicios<ComprobantesLibroCaja>();

                var _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                var _EstadoDocumentoId_ = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spLibroCajaConsultarComprobantesPorEstadoPorFecha", new MySqlParameter[4] { _PuntoEmisionId_, _EstadoDocumentoId_, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Receipts for one emission point, document type and state within a date range.
        /// </summary>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorDocumentoPorEstadoPorFecha(int _PuntoEmisionId, int _DocumentoId, int _EstadoDocumentoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicios = new Servicios<ComprobantesLibroCaja>();

                var _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                var _DocumentoId_ = new MySqlParameter("_DocumentoId", _DocumentoId);
                var _EstadoDocumentoId_ = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spLibroCajaConsultarComprobantesPorDocumentoPorEstadoPorFecha", new MySqlParameter[5] { _PuntoEmisionId_, _DocumentoId_, _EstadoDocumentoId_, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Receipts for one emission point, profile and state within a date range.
        /// </summary>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorPerfilPorEstadoPorFecha(int _PuntoEmisionId, int _PerfilId, int _EstadoDocumentoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicios = new Servicios<ComprobantesLibroCaja>();

                var _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                var _PerfilId_ = new MySqlParameter("_PerfilId", _PerfilId);
                var _EstadoDocumentoId_ = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spLibroCajaConsultarComprobantesPorPerfilPorEstadoPorFecha", new MySqlParameter[5] { _PuntoEmisionId_, _PerfilId_, _EstadoDocumentoId_, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Receipts for one emission point, profile and state within a number range.
        /// </summary>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorPerfilPorEstadoPorNumero(int _PuntoEmisionId, int _PerfilId, int _EstadoDocumentoId, int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                var servicios = new Servicios<ComprobantesLibroCaja>();

                var _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                var _PerfilId_ = new MySqlParameter("_PerfilId", _PerfilId);
                var _EstadoDocumentoId_ = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                var _NumeroDesde_ = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                var _NumeroHasta_ = new MySqlParameter("_NumeroHasta", _NumeroHasta);

                return servicios.Select("spLibroCajaConsultarComprobantesPorPerfilPorEstadoPorNumero", new MySqlParameter[5] { _PuntoEmisionId_, _PerfilId_, _EstadoDocumentoId_, _NumeroDesde_, _NumeroHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Receipts for one emission point, user and document type within a number range.
        /// </summary>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorUsuarioPorDocumentoPorNumero(int _PuntoEmisionId, int _UsuarioId, int _DocumentoId, int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                var servicios = new Servicios<ComprobantesLibroCaja>();

                var _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                var _UsuarioId_ = new MySqlParameter("_UsuarioId", _UsuarioId);
                var _DocumentoId_ = new MySqlParameter("_DocumentoId", _DocumentoId);
                var _NumeroDesde_ = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                var _NumeroHasta_ = new MySqlParameter("_NumeroHasta", _NumeroHasta);

                return servicios.Select("spLibroCajaConsultarComprobantesPorUsuarioPorDocumentoPorNumero", new MySqlParameter[5] { _PuntoEmisionId_, _UsuarioId_, _DocumentoId_, _NumeroDesde_, _NumeroHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Receipts for one emission point, profile, document type and state within a date range.
        /// Like the other six-filter queries, it calls a procedure named without Comprobantes.
        /// </summary>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorPerfilPorDocumentoPorEstadoPorFecha(int _PuntoEmisionId, int _PerfilId, int _DocumentoId, int _EstadoDocumentoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicios = new Servicios<ComprobantesLibroCaja>();

                var _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                var _PerfilId_ = new MySqlParameter("_PerfilId", _PerfilId);
                var _DocumentoId_ = new MySqlParameter("_DocumentoId", _DocumentoId);
                var _EstadoDocumentoId_ = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spLibroCajaConsultarPorPerfilPorDocumentoPorEstadoPorFecha", new MySqlParameter[6] { _PuntoEmisionId_, _PerfilId_, _DocumentoId_, _EstadoDocumentoId_, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Receipts for one emission point, profile, document type and state within a number range.
        /// </summary>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorPerfilPorDocumentoPorEstadoPorNumero(int _PuntoEmisionId, int _PerfilId, int _DocumentoId, int _EstadoDocumentoId, int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                var servicios = new Servicios<ComprobantesLibroCaja>();

                var _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                var _PerfilId_ = new MySqlParameter("_PerfilId", _PerfilId);
                var _DocumentoId_ = new MySqlParameter("_DocumentoId", _DocumentoId);
                var _EstadoDocumentoId_ = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                var _NumeroDesde_ = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                var _NumeroHasta_ = new MySqlParameter("_NumeroHasta", _NumeroHasta);

                return servicios.Select("spLibroCajaConsultarPorPerfilPorDocumentoPorEstadoPorNumero", new MySqlParameter[6] { _PuntoEmisionId_, _PerfilId_, _DocumentoId_, _EstadoDocumentoId_, _NumeroDesde_, _NumeroHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Receipts for one emission point, user and state within a date range.
        /// </summary>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorUsuarioPorEstadoPorFecha(int _PuntoEmisionId, int _UsuarioId, int _EstadoDocumentoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicios = new Servicios<ComprobantesLibroCaja>();

                var _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                var _UsuarioId_ = new MySqlParameter("_UsuarioId", _UsuarioId);
                var _EstadoDocumentoId_ = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spLibroCajaConsultarComprobantesPorUsuarioPorEstadoPorFecha", new MySqlParameter[5] { _PuntoEmisionId_, _UsuarioId_, _EstadoDocumentoId_, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        
        /// <summary>
        /// Receipts for one emission point, user and state within a number range.
        /// </summary>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorUsuarioPorEstadoPorNumero(int _PuntoEmisionId, int _UsuarioId, int _EstadoDocumentoId, int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                var servicios = new Servicios<ComprobantesLibroCaja>();

                var _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                var _UsuarioId_ = new MySqlParameter("_UsuarioId", _UsuarioId);
                var _EstadoDocumentoId_ = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                var _NumeroDesde_ = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                var _NumeroHasta_ = new MySqlParameter("_NumeroHasta", _NumeroHasta);

                return servicios.Select("spLibroCajaConsultarComprobantesPorUsuarioPorEstadoPorNumero", new MySqlParameter[5] { _PuntoEmisionId_, _UsuarioId_, _EstadoDocumentoId_, _NumeroDesde_, _NumeroHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Receipts for one emission point, user, document type and state within a date range, with
        /// six parameters in argument order.
        /// </summary>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorUsuarioPorDocumentoPorEstadoPorFecha(int _PuntoEmisionId, int _UsuarioId, int _DocumentoId, int _EstadoDocumentoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicios = new Servicios<ComprobantesLibroCaja>();

                var _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                var _UsuarioId_ = new MySqlParameter("_UsuarioId", _UsuarioId);
                var _DocumentoId_ = new MySqlParameter("_DocumentoId", _DocumentoId);
                var _EstadoDocumentoId_ = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spLibroCajaConsultarPorUsuarioPorDocumentoPorEstadoPorFecha", new MySqlParameter[6] { _PuntoEmisionId_, _UsuarioId_, _DocumentoId_, _EstadoDocumentoId_, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Receipts for one emission point, user, document type and state within a number range.
        /// </summary>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorUsuarioPorDocumentoPorEstadoPorNumero(int _PuntoEmisionId, int _UsuarioId, int _DocumentoId, int _EstadoDocumentoId, int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                var servicios = new Servicios<ComprobantesLibroCaja>();

                var _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                var _UsuarioId_ = new MySqlParameter("_UsuarioId", _UsuarioId);
                var _DocumentoId_ = new MySqlParameter("_DocumentoId", _DocumentoId);
                var _EstadoDocumentoId_ = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                var _NumeroDesde_ = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                var _NumeroHasta_ = new MySqlParameter("_NumeroHasta", _NumeroHasta);

                return servicios.Select("spLibroCajaConsultarPorUsuarioPorDocumentoPorEstadoPorNumero", new MySqlParameter[6] { _PuntoEmisionId_, _UsuarioId_, _DocumentoId_, _EstadoDocumentoId_, _NumeroDesde_, _NumeroHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Deposited received cheques within a date range, for all third parties. It returns
        /// DetalleChequesRecibidos rows like the other cheque queries.
        /// </summary>
        public List<DetalleChequesRecibidos> ConsultarChequesDepositadosPorFecha(DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicios = new Servicios<DetalleChequesRecibidos>();

                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spLibroCajaConsultarChequesDepositadosPorFecha", new MySqlParameter[2] { _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Deposited received cheques within a date range, for one third party.
        /// </summary>
        public List<DetalleChequesRecibidos> ConsultarChequesDepositadosPorFecha(int _TerceroId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicios = new Servicios<DetalleChequesRecibidos>();

                var _TerceroId_ = new MySqlParameter("_TerceroId", _TerceroId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spLibroCajaConsultarChequesDepositadosPorTerceroPorFecha", new MySqlParameter[3] { _TerceroId_, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Deposited cheques that were then cashed within a date range, for all third parties.
        /// </summary>
        public List<DetalleChequesRecibidos> ConsultarChequesDepositadosCobradosPorFecha(DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicios = new Servicios<DetalleChequesRecibidos>();

                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spLibroCajaConsultarChequesDepositadosCobradosPorFecha", new MySqlParameter[2] { _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Deposited cheques that were then cashed within a date range, for one third party.
        /// </summary>
        public List<DetalleChequesRecibidos> ConsultarChequesDepositadosCobradosPorFecha(int _TerceroId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicios = new Servicios<DetalleChequesRecibidos>();

                var _TerceroId_ = new MySqlParameter("_TerceroId", _TerceroId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spLibroCajaConsultarChequesDepositadosCobradosPorTerceroPorFecha", new MySqlParameter[3] { _TerceroId_, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Deposited cheques not yet cashed within a date range, for all third parties.
        /// </summary>
        public List<DetalleChequesRecibidos> ConsultarChequesDepositadosNoCobradosPorFecha(DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicios = new Servicios<DetalleChequesRecibidos>();

                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spLibroCajaConsultarChequesDepositadosNoCobradosPorFecha", new MySqlParameter[2] { _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Deposited cheques not yet cashed within a date range, for one third party. Its procedure
        /// name ends in PorTerceroFecha rather than PorTerceroPorFecha, so any rename must follow
        /// the name exactly as written here.
        /// </summary>
        public List<DetalleChequesRecibidos> ConsultarChequesDepositadosNoCobradosPorFecha(int _TerceroId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicios = new Servicios<DetalleChequesRecibidos>();

                var _TerceroId_ = new MySqlParameter("_TerceroId", _TerceroId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _FechaHasta);
                
                return servicios.Select("spLibroCajaConsultarChequesDepositadosNoCobradosPorTerceroFecha", new MySqlParameter[3] { _TerceroId_, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Receipts for one emission point whose numbers lie between two integers. The two integers
        /// are sent in the second and third slots of the array, after the emission point.
        /// </summary>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorNumero(int _PuntoEmisionId, int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                var servicios = new Servicios<ComprobantesLibroCaja>();

                var _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _NumeroDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _NumeroHasta);

                return servicios.Select("spLibroCajaConsultarComprobantesPorNumero", new MySqlParameter[3] { _PuntoEmisionId_, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Receipts for one emission point and document state within a number range.
        /// </summary>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorEstadoPorNumero(int _PuntoEmisionId, int _EstadoDocumentoId, int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                var servicios = new Servicios<ComprobantesLibroCaja>();

                var _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                var _EstadoDocumentoId_ = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _NumeroDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _NumeroHasta);

                return servicios.Select("spLibroCajaConsultarComprobantesPorEstadoPorNumero", new MySqlParameter[4] { _PuntoEmisionId_, _EstadoDocumentoId_, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Receipts for one emission point and document type within a number range.
        /// </summary>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorDocumentoPorNumero(int _PuntoEmisionId, int _DocumentoId, int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                var servicios = new Servicios<ComprobantesLibroCaja>();

                var _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                var _DocumentoId_ = new MySqlParameter("_DocumentoId", _DocumentoId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _NumeroDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _NumeroHasta);

                return servicios.Select("spLibroCajaConsultarComprobantesPorDocumentoPorNumero", new MySqlParameter[4] { _PuntoEmisionId_, _DocumentoId_, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Receipts for one emission point, document type and state within a number range.
        /// </summary>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorDocumentoPorEstadoPorNumero(int _PuntoEmisionId, int _DocumentoId, int _EstadoDocumentoId, int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                var servicios = new Servicios<ComprobantesLibroCaja>();

                var _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                var _DocumentoId_ = new MySqlParameter("_DocumentoId", _DocumentoId);
                var _EstadoDocumentoId_ = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _NumeroDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _NumeroHasta);

                return servicios.Select("spLibroCajaConsultarComprobantesPorDocumentoPorEstadoPorNumero", new MySqlParameter[5] { _PuntoEmisionId_, _DocumentoId_, _EstadoDocumentoId_, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Receipts for one emission point and third party within a number range.
        /// </summary>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorTerceroPorNumero(int _PuntoEmisionId, int _TerceroId, int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                var servicios = new Servicios<ComprobantesLibroCaja>();

                var _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                var _TerceroId_ = new MySqlParameter("_TerceroId", _TerceroId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _NumeroDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _NumeroHasta);

                return servicios.Select("spLibroCajaConsultarComprobantesPorTerceroPorNumero", new MySqlParameter[4] { _PuntoEmisionId_, _TerceroId_, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Receipts for one emission point, third party and state within a number range.
        /// </summary>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorTerceroPorEstadoPorNumero(int _PuntoEmisionId, int _TerceroId, int _EstadoDocumentoId, int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                var servicios = new Servicios<ComprobantesLibroCaja>();

                var _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                var _TerceroId_ = new MySqlParameter("_TerceroId", _TerceroId);
                var _EstadoDocumentoId_ = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _NumeroDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _NumeroHasta);

                return servicios.Select("spLibroCajaConsultarComprobantesPorTerceroPorEstadoPorNumero", new MySqlParameter[5] { _PuntoEmisionId_, _TerceroId_, _EstadoDocumentoId_, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Receipts for one emission point, third party and document type within a number range.
        /// </summary>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorTerceroPorDocumentoPorNumero(int _PuntoEmisionId, int _TerceroId, int _DocumentoId, int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                var servicios = new Servicios<ComprobantesLibroCaja>();

                var _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                var _TerceroId_ = new MySqlParameter("_TerceroId", _TerceroId);
                var _DocumentoId_ = new MySqlParameter("_DocumentoId", _DocumentoId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _NumeroDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _NumeroHasta);

                return servicios.Select("spLibroCajaConsultarComprobantesPorTerceroPorDocumentoPorNumero", new MySqlParameter[5] { _PuntoEmisionId_, _TerceroId_, _DocumentoId_, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Receipts for one emission point, third party, document type and state within a number
        /// range. It is the last six-filter query and calls a procedure named without Comprobantes.
        /// </summary>
        public List<ComprobantesLibroCaja> ConsultarComprobantesPorTerceroPorDocumentoPorEstadoPorNumero(int _PuntoEmisionId, int _TerceroId, int _DocumentoId, int _EstadoDocumentoId, int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                var servicios = new Servicios<ComprobantesLibroCaja>();

                var _PuntoEmisionId_ = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                var _TerceroId_ = new MySqlParameter("_TerceroId", _TerceroId);
                var _DocumentoId_ = new MySqlParameter("_DocumentoId", _DocumentoId);
                var _EstadoDocumentoId_ = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                var _FechaDesde_ = new MySqlParameter("_FechaDesde", _NumeroDesde);
                var _FechaHasta_ = new MySqlParameter("_FechaHasta", _NumeroHasta);

                return servicios.Select("spLibroCajaConsultarPorTerceroPorDocumentoPorEstadoPorNumero", new MySqlParameter[6] { _PuntoEmisionId_, _TerceroId_, _DocumentoId_, _EstadoDocumentoId_, _FechaDesde_, _FechaHasta_ });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
