using System;
using System.Collections;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms
{
    /// <summary>
    /// The plain look-up of a list: its rows in a grid, the one chosen (double click or Aceptar)
    /// handed back in ValReturn as its key. The look-ups of lots, warehouses, VAT rates, remission
    /// guides and weighings are this look-up over their own list.
    /// </summary>
    public class frmConsultaLista : Modal
    {
        private IList _Filas;
        private Func<object, object> _Clave;
        protected Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        protected Ixmezo.Winforms.Controles.Button btnAceptar;
        private Ixmezo.Winforms.Controles.Button btnCancelar;

        protected frmConsultaLista(string titulo)
        {
            InitializeComponent();
            Text = titulo;
        }

        private void InitializeComponent()
        {
            grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            btnAceptar = new Ixmezo.Winforms.Controles.Button();
            btnCancelar = new Ixmezo.Winforms.Controles.Button();
            ((System.ComponentModel.ISupportInitialize)(grdDetalle)).BeginInit();
            SuspendLayout();
            grdDetalle.Location = new System.Drawing.Point(9, 9);
            grdDetalle.Size = new System.Drawing.Size(600, 260);
            grdDetalle.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grdDetalle.ReadOnly = true;
            grdDetalle.AllowUserToAddRows = false;
            grdDetalle.AutoGenerateColumns = true;
            // Each column is sized to its header and values once its rows are bound, as its columns are made then.
            grdDetalle.DataBindingComplete += (s, e) => grdDetalle.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            grdDetalle.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdDetalle.CellDoubleClick += new DataGridViewCellEventHandler(grdDetalle_CellDoubleClick);
            btnAceptar.Location = new System.Drawing.Point(443, 277);
            btnAceptar.Size = new System.Drawing.Size(80, 25);
            btnAceptar.Text = "Aceptar";
            btnAceptar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnAceptar.Click += new EventHandler(btnAceptar_Click);
            btnCancelar.Location = new System.Drawing.Point(529, 277);
            btnCancelar.Size = new System.Drawing.Size(80, 25);
            btnCancelar.Text = "Cancelar";
            btnCancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancelar.Click += new EventHandler(btnCancelar_Click);
            Controls.Add(grdDetalle);
            Controls.Add(btnAceptar);
            Controls.Add(btnCancelar);
            CancelButton = btnCancelar;
            ClientSize = new System.Drawing.Size(618, 310);
            StartPosition = FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(grdDetalle)).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Shows the rows; clave gives the key of the row chosen.
        /// </summary>
        protected void Mostrar(IList filas, Func<object, object> clave)
        {
            _Filas = filas;
            _Clave = clave;
            grdDetalle.DataSource = filas;
        }

        /// <summary>
        /// Takes the row chosen; a look-up that hands back more than its key reads it here.
        /// </summary>
        protected virtual void Seleccionar(object fila)
        {
        }

        private void Aceptar()
        {
            if (!btnAceptar.Enabled || grdDetalle.CurrentRow == null || _Filas == null || grdDetalle.CurrentRow.Index >= _Filas.Count)
            {
                return;
            }
            object fila = _Filas[grdDetalle.CurrentRow.Index];
            ValReturn = _Clave(fila);
            Seleccionar(fila);
            OkReturn = true;
            Close();
        }

        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                Aceptar();
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected static void Error(Exception ex)
        {
            MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
