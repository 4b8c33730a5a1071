/*
 * Modal month-calendar window that lets the user pick one date; the caller reads OkReturn and
 * ValReturn after ShowDialog returns. Picking a date sets OkReturn, stores the selection as text
 * in ValReturn and closes the window. Escape closes it with OkReturn still false.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ixmezo.Negocio.Winforms
{
    /// <summary>
    /// ventana visual de Calendario.
    /// </summary>
    public class frmCalendario : Form
    {
        /// <summary>
        /// Stays false unless a date is picked, so callers know to ignore ValReturn when the window
        /// was closed any other way.
        /// </summary>
        public bool OkReturn = false;
        public object ValReturn;
        private IContainer components = null;
        private MonthCalendar monthCalendar;

        public frmCalendario()
        {
            InitializeComponent();

            monthCalendar.SetDate(Datos.Async.Sistema.DateTime.Get().FechaHora());
            monthCalendar.TodayDate = Datos.Async.Sistema.DateTime.Get().FechaHora();
            // ValReturn starts as today's short date, but the callers in Calendario read it only
            // when OkReturn is true.
            ValReturn = monthCalendar.TodayDate.ToShortDateString();
        }

        public frmCalendario(DateTime date)
        {
            InitializeComponent();

            monthCalendar.SetDate(date);
            // The highlighted today mark always comes from the system date service, even when
            // another date is preselected.
            monthCalendar.TodayDate = Datos.Async.Sistema.DateTime.Get().FechaHora();
            ValReturn = monthCalendar.TodayDate.ToShortDateString();
        }

        private void MonthCalendarDateSelected(object sender, DateRangeEventArgs e)
        {
            OkReturn = true;
            AsignarFecha();
            Close();
        }

        /// <summary>
        /// FechaSeleccionada
        /// </summary>
        private void AsignarFecha()
        {
            // Stores DateTime.ToString() text, which includes a time part; the caller converts it
            // back with Convert.ToDateTime under the same culture.
            ValReturn = monthCalendar.SelectionStart.ToString();
        }

        /// <summary>
        ///   Ajusta el tamaño de la ventana al del calendario.
        /// </summary>
        private void CalendarioLoad(object sender, EventArgs e)
        {
            // Fits the fixed-border window to the calendar once layout has sized the control.
            ClientSize = new Size(monthCalendar.Width, monthCalendar.Height);
        }

        private void monthCalendar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
            {
                Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof (frmCalendario));
            monthCalendar = new MonthCalendar();
            SuspendLayout();


            monthCalendar.Anchor = (System.Windows.Forms.AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
            monthCalendar.Location = new Point(0, 0);
            monthCalendar.Name = "monthCalendar";
            monthCalendar.TabIndex = 0;
            monthCalendar.DateSelected += MonthCalendarDateSelected;
            monthCalendar.KeyDown += monthCalendar_KeyDown;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            BackColor = SystemColors.Control;
            ClientSize = new Size(171, 139);
            Controls.Add(monthCalendar);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = ((Icon) (resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmCalendario";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Calendario";
            Load += CalendarioLoad;
            ResumeLayout(false);
        }

        #endregion
    }
}
