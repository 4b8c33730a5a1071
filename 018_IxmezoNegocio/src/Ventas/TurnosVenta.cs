using System;
using System.Collections.Generic;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio.Ventas
{
    /// <summary>
    /// The sales shifts of the points of sale: a shift is opened by a user at a point of sale,
    /// numbered after the last one of that point, and stays open until it is closed.
    /// </summary>
    public class TurnosVenta
    {
        private TurnosVenta()
        {
        }

        public static TurnosVenta Get()
        {
            return Singleton<TurnosVenta>.Instancia;
        }

        /// <summary>
        /// Opens the next shift of the point of sale for the session's user, which becomes the
        /// session's shift; a point of sale with a shift open cannot open another.
        /// </summary>
        public Entidades.TurnoVenta Abrir(int puntoVentaId)
        {
            try
            {
                if (puntoVentaId <= 0)
                {
                    throw new NegocioException("Seleccione un punto de venta.");
                }
                if (Ixmezo.Datos.Async.Ventas.TurnosVenta.Get().ConsultarUltimoTurnoAbierto(puntoVentaId).Count > 0)
                {
                    throw new NegocioException("El punto de venta tiene un turno abierto.");
                }
                List<Entidades.TurnoVenta> ultimo = Ixmezo.Datos.Async.Ventas.TurnosVenta.Get().ConsultarUltimoTurno(puntoVentaId);
                Entidades.TurnoVenta turno = new Entidades.TurnoVenta();
                turno.PuntoVentaId = puntoVentaId;
                turno.UsuarioId = Variables.Usuario.UsuarioId;
                turno.Numero = ultimo.Count > 0 ? ultimo[0].Numero + 1 : 1;
                turno.TurnoVentaId = Ixmezo.Datos.Async.Ventas.TurnosVenta.Get().Agregar(turno);
                turno = Ixmezo.Datos.Async.Ventas.TurnosVenta.Get().ConsultarUltimoTurnoAbierto(puntoVentaId)[0];
                Variables.TurnoVenta = turno;
                Variables.TurnoVentaAbierto = true;
                return turno;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Closes the session's shift now; its point of sale may then open the next.
        /// </summary>
        public void Cerrar()
        {
            try
            {
                Ixmezo.Datos.Async.Ventas.TurnosVenta.Get().ModificarEstado(Variables.TurnoVenta.TurnoVentaId, "CERRADO", "");
                Variables.TurnoVenta = new Entidades.TurnoVenta();
                Variables.TurnoVentaAbierto = false;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The shifts begun between two dates, of one point of sale, user and state, or of all of
        /// them (0, "Todos").
        /// </summary>
        public List<Ixmezo.Clases.ConsultaTurnosVenta> Consultar(DateTime fechaDesde, DateTime fechaHasta, int puntoVentaId, int usuarioId, string estado)
        {
            try
            {
                Ixmezo.Datos.Async.Ventas.TurnosVenta datos = Ixmezo.Datos.Async.Ventas.TurnosVenta.Get();
                bool todos = estado == "Todos";
                if (puntoVentaId > 0 && usuarioId > 0)
                {
                    return todos ? datos.ConsultarPorFechaPorPuntoVentaPorUsuario(fechaDesde, fechaHasta, puntoVentaId, usuarioId)
                        : datos.ConsultarPorFechaPorPuntoVentaPorUsuarioPorEstado(fechaDesde, fechaHasta, puntoVentaId, usuarioId, estado);
                }
                if (puntoVentaId > 0)
                {
                    return todos ? datos.ConsultarPorFechaPorPuntoVenta(fechaDesde, fechaHasta, puntoVentaId)
                        : datos.ConsultarPorFechaPorPuntoVentaPorEstado(fechaDesde, fechaHasta, puntoVentaId, estado);
                }
                if (usuarioId > 0)
                {
                    return todos ? datos.ConsultarPorFechaPorUsuario(fechaDesde, fechaHasta, usuarioId)
                        : datos.ConsultarPorFechaPorUsuarioPorEstado(fechaDesde, fechaHasta, usuarioId, estado);
                }
                return todos ? datos.ConsultarPorFecha(fechaDesde, fechaHasta) : datos.ConsultarPorFechaPorEstado(fechaDesde, fechaHasta, estado);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
