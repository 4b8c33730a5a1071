using System;

namespace Ixmezo.Winforms.Inventario
{
    /// <summary>
    /// The weighbridge tickets of the last month with their net weights; a sale takes the one
    /// chosen (its id) once the caller lets Aceptar choose.
    /// </summary>
    public class frmConsultaPesoBascula_MultiplesPesosNetos : frmConsultaLista
    {
        public frmConsultaPesoBascula_MultiplesPesosNetos(Negocio.Sistema.Modo modo)
            : base("Pesos de Báscula")
        {
            btnAceptar.Enabled = false;
            try
            {
                System.DateTime hoy = Negocio.Sistema.DateTime.Get().Fecha();
                Mostrar(Negocio.Inventario.PesosBascula.Get().ConsultarComprobantesPorFecha(hoy.AddMonths(-1), hoy), f => ((Ixmezo.Clases.ComprobantesPesoBascula)f).PesoBasculaId);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        public void ActivarBotonAceptar()
        {
            btnAceptar.Enabled = true;
        }
    }
}
