using System;

namespace Ixmezo.Negocio.Winforms
{
    /// <summary>
    /// Control para mostrar y retornar un fecha en pantalla.
    ///  Calendario.Get().Show();
    /// </summary>
    public class Calendario
    {
        private Calendario()
        {
        }

        public static Calendario Get()
        {
            return Singleton<Calendario>.Instancia;
        }

        /// <summary>
        /// Retorna la fecha seleccionada en el calendario.
        /// </summary>
        /// <param name="fecha">Fecha a visualizar en el Calendario.</param>
        /// <returns></returns>
        public DateTime Show(DateTime fecha)
        {
            // If the dialog closes without a pick, through Escape or the close box, the date
            // passed in is returned unchanged.
            try
            {
                frmCalendario frm = new frmCalendario(fecha);
                frm.ShowDialog();

                if (frm.OkReturn)
                {
                    // ValReturn holds the selected date as text, so it is parsed back with the
                    // current culture, the same culture that formatted it.
                    fecha = Convert.ToDateTime(frm.ValReturn);
                }
                frm.Dispose();

                return fecha;
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Retorna la fecha seleccionada en el calendario.
        /// </summary>
        /// <param name="fecha">Cadena de Caractes tipo fecha.</param>
        /// <returns></returns>
        public DateTime Show(string fecha)
        {
            try
            {
                // The string is parsed with the current culture. Text that is not a date throws
                // and comes back as NegocioException.
                return Show(Convert.ToDateTime(fecha));
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Retorna la fecha seleccionada en el calendario.
        /// </summary>
        /// <returns></returns>
        public DateTime Show()
        {
            try
            {
                // Both the fallback value and the calendar's starting date come from the system
                // date source, not from the caller.
                DateTime fecha = Datos.Async.Sistema.DateTime.Get().Fecha();

                frmCalendario frm = new frmCalendario();
                frm.ShowDialog();

                if (frm.OkReturn)
                {
                    fecha = Convert.ToDateTime(frm.ValReturn);
                }
                frm.Dispose();

                return fecha;
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }
    }
}
