using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Ixmezo.Winforms.Remisiones
{
    /// <summary>
    /// The vehicles whose code (orden 1), name (2) or plate (3) begins with the text typed; the one
    /// chosen goes back as its id.
    /// </summary>
    public class frmConsultaVehiculos : frmConsultaLista
    {
        public frmConsultaVehiculos(int orden, string cadbus)
            : base("Vehículos")
        {
            try
            {
                Negocio.Sistema.Vehiculos vehiculos = Negocio.Sistema.Vehiculos.Get();
                List<Ixmezo.Entidades.Vehiculo> filas = orden == 1 ? vehiculos.ConsultarCodigoLike(cadbus) : orden == 2 ? vehiculos.ConsultarNombreLike(cadbus)
                    : orden == 3 ? vehiculos.ConsultarPlacaLike(cadbus) : vehiculos.ConsultarOrdenCodigo();
                Mostrar(filas, f => ((Ixmezo.Entidades.Vehiculo)f).VehiculoId);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
    }

    /// <summary>
    /// The invoices of the last month that no dispatch has taken; the rows selected go back ticked,
    /// with the whole list, in ValReturn.
    /// </summary>
    public class frmEdicionVentasDespacho : frmConsultaLista
    {
        private List<Ixmezo.Clases.ComprobantesVenta> _Ventas = new List<Ixmezo.Clases.ComprobantesVenta>();

        public frmEdicionVentasDespacho()
            : base("Ventas por despachar")
        {
            try
            {
                System.DateTime hoy = Negocio.Sistema.DateTime.Get().Fecha();
                _Ventas = Negocio.Remisiones.Despachos.Get().ConsultarComprobantesNoDespachadosPorFecha((int)Entorno.Constantes.DOCUMENTOS.VENTAS_FACTURA, hoy.AddMonths(-1), hoy);
                Mostrar(_Ventas, f => _Ventas);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        protected override void Seleccionar(object fila)
        {
            foreach (DataGridViewRow seleccionada in grdDetalle.SelectedRows)
            {
                _Ventas[seleccionada.Index].Seleccionado = true;
            }
        }
    }
}
