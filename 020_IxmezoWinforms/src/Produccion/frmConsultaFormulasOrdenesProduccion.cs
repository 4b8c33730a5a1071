/*
 * A modal picker that lists production-order formulas in a grid and hands the chosen one back
 * through OkReturn and ValReturn. Each sort radio button, the active-flag combo and the
 * per-product checkbox re-run ConsultarDetalle, which chooses one query by the checked sort and by
 * _FormulasPorProducto, stores the result in _FormulaOrdenProduccion and rebinds the grid to that
 * same list. Since the grid is bound directly to the list, a row index is used as a list index
 * both when the current formula is preselected and when Aceptar reads the selection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Ixmezo.Winforms.Formularios;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Winforms.Controles;
using Ixmezo.Clases;
using Ixmezo.Negocio.Produccion;

namespace Ixmezo.Winforms.Produccion
{
    public partial class frmConsultaFormulasOrdenesProduccion : Modal
    {
        /// <summary>
        /// Current query result and grid data source; Aceptar indexes it by the current row.
        /// </summary>
        public List<FormulaOrdenProduccion> _FormulaOrdenProduccion;
        private Ixmezo.Negocio.Produccion.OrdenProduccion _OrdenProduccion = new Ixmezo.Negocio.Produccion.OrdenProduccion();
        /// <summary>
        /// When true, queries are limited to _OrdenProduccion.ProductoId; it follows
        /// chkFormularProductos after construction.
        /// </summary>
        bool _FormulasPorProducto = false;

        public frmConsultaFormulasOrdenesProduccion(Ixmezo.Negocio.Produccion.OrdenProduccion ordenProduccion)
        {
            InitializeComponent();
            ConsultarActiva();
            // Tag is already true here, so if this changes the selection,
            // cboActiva_SelectedIndexChanged can run ConsultarDetalle before _OrdenProduccion is
            // assigned below.
            cboActiva.SelectedValue = "S";
            _FormulasPorProducto = false;
            _OrdenProduccion = ordenProduccion;


            if (_OrdenProduccion.ProductoId > 0)
            {
                // This call takes no active flag and only decides whether the product has any
                // formulas at all; ConsultarDetalle replaces the list.
                _FormulaOrdenProduccion = FormulasOrdenesProduccion.Get().ConsultarOrdenNombre(_OrdenProduccion.ProductoId);

                if (_FormulaOrdenProduccion.Count > 0)
                {
                    _FormulasPorProducto = true;
                }
            }
            else
            {
                _FormulasPorProducto = false;
            }

            // The checkbox is shown only for a product with formulas. Setting Checked to true
            // raises CheckedChanged, which queries once; the explicit call below covers the
            // unchecked case.
            chkFormularProductos.Visible = _FormulasPorProducto;
            chkFormularProductos.Checked = _FormulasPorProducto;

            ConsultarDetalle();

            // Finds the order's current formula and makes its row current; with no match the grid
            // keeps its default row. The loop does not stop, so with duplicate ids the last match
            // wins.
            int indice = 0;
            foreach (FormulaOrdenProduccion elemento in _FormulaOrdenProduccion)
            {
                if (elemento.FormulaOrdenProduccionId == _OrdenProduccion.FormulaOrdenProduccion.FormulaOrdenProduccionId)
                {
                    grdDetalle.CurrentCell = grdDetalle.Rows[indice].Cells[0];
                    grdDetalle.Select();
                }
                indice++;
            }
        }

        /// <summary>
        /// Tag is false while the data source binds so that cboActiva_SelectedIndexChanged skips
        /// the selection changes binding raises; it becomes true only after binding succeeds.
        /// </summary>
        private void ConsultarActiva()
        {
            try
            {
                cboActiva.Tag = false;
                cboActiva.DataSource = Ixmezo.Negocio.Winforms.SiNo.Get().Consultar();
                cboActiva.DisplayMember = "nombre";
                cboActiva.ValueMember = "SiNoId";
                cboActiva.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void ConsultarDetalle()
        {
            try
            {
                // Activa is the selected SiNoId, e.g. "S" as set by the constructors.
                string Activa = cboActiva.SelectedValue.ToString();

                // The buttons share groupBox1 and so exclude each other, so at most one query
                // below runs; if none is checked the previous list is rebound unchanged.
                if (_FormulasPorProducto == true)
                {
                    //Por Codigo
                    if (rbtOrdenCodigo.Checked == true)
                    {
                        _FormulaOrdenProduccion = FormulasOrdenesProduccion.Get().ConsultarOrdenCodigo(_OrdenProduccion.ProductoId, Activa);
                    }
                    //Por Nombre
                    if (rbtOrdenarPorNombre.Checked == true)
                    {
                        _FormulaOrdenProduccion = FormulasOrdenesProduccion.Get().ConsultarOrdenNombre(_OrdenProduccion.ProductoId, Activa);

                    }
                    //Por Fecha Creación
                    if (rbtOrdenarPorFechaCreacion.Checked == true)
                    {
                        _FormulaOrdenProduccion = FormulasOrdenesProduccion.Get().ConsultarOrdenFechaCreacion(_OrdenProduccion.ProductoId, Activa);
                    }
                    //Por Fecha Revisión
                    if (rbtOrdenarPorFechaRevision.Checked == true)
                    {
                        _FormulaOrdenProduccion = FormulasOrdenesProduccion.Get().ConsultarOrdenFechaRevision(_OrdenProduccion.ProductoId, Activa);

                    }
                    //Por Ultimas Usadas

                    if (rbtUtlimasUsadas.Checked == true)
                    {
                        _FormulaOrdenProduccion = FormulasOrdenesProduccion.Get().ConsultarOrdenUltimasUsadas(_OrdenProduccion.ProductoId, Activa);
                    }
                }
                else
                {
                    //Por Codigo
                    if (rbtOrdenCodigo.Checked == true)
                    {
                        _FormulaOrdenProduccion = FormulasOrdenesProduccion.Get().ConsultarOrdenCodigo(Activa);

                    }
                    //Por Nombre
                    if (rbtOrdenarPorNombre.Checked == true)
                    {
                        _FormulaOrdenProduccion = FormulasOrdenesProduccion.Get().ConsultarOrdenNombre(Activa);

                    }
                    //Por Fecha Creación
                    if (rbtOrdenarPorFechaCreacion.Checked == true)
                    {
                        _FormulaOrdenProduccion = FormulasOrdenesProduccion.Get().ConsultarOrdenFechaCreacion(Activa);

                    }
                    //Por Fecha Revisión
                    if (rbtOrdenarPorFechaRevision.Checked == true)
                    {
                        _FormulaOrdenProduccion = FormulasOrdenesProduccion.Get().ConsultarOrdenFechaRevision(Activa);

                    }
                    //Por Ultimas Usadas

                    if (rbtUtlimasUsadas.Checked == true)
                    {
                        _FormulaOrdenProduccion = FormulasOrdenesProduccion.Get().ConsultarOrdenUltimasUsadas(Activa);

                    }
                }

                // On an exception the message box is shown and the grid keeps its previous data.
                grdDetalle.DataSource = _FormulaOrdenProduccion;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// This constructor first lists every formula by code, with no product or active filter.
        /// The active combo is loaded so that later sort changes can query.
        /// </summary>
        public frmConsultaFormulasOrdenesProduccion()
        {
            InitializeComponent();
            ConsultarActiva();
            cboActiva.SelectedValue = "S";
            // _FormulasPorProducto stays false here, so later refreshes use the overloads without
            // a product id.
            _FormulaOrdenProduccion = FormulasOrdenesProduccion.Get().ConsultarOrdenCodigo();
            grdDetalle.DataSource = _FormulaOrdenProduccion;
        }

        /// <summary>
        /// Does nothing on an empty list, leaving the form open. The row index maps straight into
        /// _FormulaOrdenProduccion because the grid is bound to that list.
        /// </summary>
        void Aceptar()
        {
            try
            {
                if (_FormulaOrdenProduccion.Count > 0)
                {
                    OkReturn = true;
                    ValReturn = _FormulaOrdenProduccion[grdDetalle.CurrentRow.Index];
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyData includes modifiers, so only a plain Enter or Escape matches; Escape
                // closes without setting OkReturn.
                if (e.KeyData.Equals(Keys.Return))
                    Aceptar();

                if (e.KeyData.Equals(Keys.Escape))
                    this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Closes without setting OkReturn, which the caller reads as no selection.
            this.Close();
        }

        /// <summary>
        /// Switching buttons raises CheckedChanged on both the button turning off and the one
        /// turning on, so this query can run twice; the two date buttons are wired to Click in the
        /// designer instead.
        /// </summary>
        private void rbtOrdenCodigo_CheckedChanged(object sender, EventArgs e)
        {
            ConsultarDetalle();
        }

        private void rbtOrdenarPorNombre_CheckedChanged(object sender, EventArgs e)
        {
            ConsultarDetalle();
        }

        private void rbtOrdenarPorFechaCreacion_CheckedChanged(object sender, EventArgs e)
        {
            ConsultarDetalle();
        }

        private void rbtOrdenarPorFechaRevision_CheckedChanged(object sender, EventArgs e)
        {
            ConsultarDetalle();
        }

        private void rbtUtlimasUsadas_CheckedChanged(object sender, EventArgs e)
        {
            ConsultarDetalle();
        }

        private void chkFormularProductos_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Toggles between product-limited and unlimited queries, then reloads with the
                // current sort and active flag.
                _FormulasPorProducto = chkFormularProductos.Checked;
                ConsultarDetalle();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cboActiva_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Skips selection changes raised while ConsultarActiva binds the list.
                if ((bool)cboActiva.Tag)
                {
                    // Re-reads the checkbox before querying so the mode matches what is shown.
                    _FormulasPorProducto = chkFormularProductos.Checked;
                    ConsultarDetalle();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
