/*
 * Loads the scale weight vouchers whose movement type is "ENTRADA" into a read-only grid as soon
 * as the form is built, and lets the user pick one. The Aceptar button, Enter in the grid and a
 * double click on a data row all end in Aceptar, which sets OkReturn and returns the selected
 * row's PesoBasculaId in ValReturn before closing; Escape just closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

using Ixmezo.Entorno;

using Ixmezo.Clases;
using Ixmezo.Negocio.Inventario;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms
{
    public partial class frmConsultaPesosEntrada : Modal
    {
        /// <summary>
        /// Aceptar looks up the chosen voucher by grid row index, so the grid's row order must
        /// match this list's order.
        /// </summary>
        public List<ComprobantesPesoBascula> _PesosBascula = new List<ComprobantesPesoBascula>();
        BindingSource _BindingSource = new BindingSource();
		
        public frmConsultaPesosEntrada()
        {
            InitializeComponent();

            ConsultarDetalle();			
		}

        #region Metodos Privados

        /// <summary>
        /// Returns true and enables Aceptar when at least one voucher is found; an empty result
        /// disables the button, and a failed query shows the error and returns false.
        /// </summary>
        private bool ConsultarDetalle()
        {
            try
            {
                _PesosBascula = PesosBascula.Get().ConsultarComprobantesPorTipoMovimiento("ENTRADA");

                this._BindingSource = new BindingSource();
                this._BindingSource.DataSource = _PesosBascula;
                txtInfo.Text = " " + this._PesosBascula.Count.ToString() + " registro(s) encontrados.";

                grdDetalle.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                grdDetalle.DataSource = this._BindingSource;
                // Passing false tells the grid that only the values changed, not the list's
                // schema.
                this._BindingSource.ResetBindings(false);

                if (_PesosBascula.Count > 0)
                {
                    btnAceptar.Enabled = true;
                    return true;
                }
                else
                {
                    btnAceptar.Enabled = false;
                    return false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }

        }
        #endregion

        void btnAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }
        void grdDetalle_MouseDown(object sender, MouseEventArgs e)
        {

        }

        void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is only accepted when rows exist, because Aceptar reads CurrentRow.
            if (e.KeyData == Keys.Enter && _PesosBascula.Count > 0)
            {
                Aceptar();
            }
            if (e.KeyData == Keys.Escape)
            {
                this.Close();
            }
        }
        void grdDetalle_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            // Right-clicking moves the current row to the clicked one, so a later accept picks
            // that row.
            grdDetalle.CurrentCell = (grdDetalle.Rows[e.RowIndex].Cells[1]);
            grdDetalle.Select();
        }

        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header double click arrives with row index -1 and is ignored.
            if (e.RowIndex < 0)
                return;

            Aceptar();
        }
    

        void Aceptar()
        {
            this.OkReturn = true;         
            this.ValReturn = this._PesosBascula[grdDetalle.CurrentRow.Index].PesoBasculaId;
 
            this.Close();
        }

             
    }

}
