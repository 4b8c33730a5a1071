/*
 * A query screen lists document audit entries for a date range, optionally narrowed to one user
 * and to one document state. The constructor puts the system date in both date boxes, loads the
 * profiles (which in turn loads that profile's users) and the states, and preselects the entered
 * state. Generar calls ConsultarDetalle, which checks the inputs, picks one of four business
 * queries from the two checkboxes and binds the returned list to the grid. Double-clicking a row
 * opens its document by indexing that same list with the grid row. The Tag flag on each combo
 * blocks the profile-to-user reload while a data source is being replaced.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Ixmezo.Entidades;
using Ixmezo.Clases;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Contabilidad;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Contabilidad;
using Ixmezo.Winforms.Sistema;

using Ixmezo.Diagnostico;
using AuditoriaDocumento = Ixmezo.Clases.AuditoriaDocumento;
using Usuario = Ixmezo.Entidades.Usuario;

namespace Ixmezo.Winforms.Sistema
{
    /// <summary>
    /// Query state lives in _AuditoriaDocumento and iRegCount, which ConsultarDetalle writes and
    /// btnGenerar_Click and the grid handlers read.
    /// </summary>
    public class frmConsultaAuditoriaDocumentos : Maestro
    {
        /// <summary>
        /// The states the audit of documents filters by; a document is confirmed once it is entered.
        /// </summary>
        enum EstadoDocumentoId
        {
            /// <summary>
            /// The constructor casts this to int and assigns it to cboEstados.SelectedValue, so it
            /// must match an EstadoDocumentoId in the loaded states list.
            /// </summary>
            Confirmado = Constantes.ESTADO_DOCUMENTO.INGRESADO
        }

        /// <summary>
        /// Holds -1 while a query is being built or after it stops on validation or an exception,
        /// and the row count otherwise. btnGenerar_Click shows "no results" only for 0, which keeps
        /// it apart from -1.
        /// </summary>
        private int iRegCount = 0;
        /// <summary>
        /// The grid binds to this list unchanged, so a grid row index is used directly as an index
        /// into it.
        /// </summary>
        public List<AuditoriaDocumento> _AuditoriaDocumento;
        /// <summary>
        /// ConsultarDetalle replaces this with a new instance on every query.
        /// </summary>
        private BindingSource _BindingSource = new BindingSource();
        private IContainer components = null;

        public DateBox txtFechaDesde;
        private Ixmezo.Winforms.Controles.Button btnfechadesde;
        public DateBox txtFechaHasta;
        private Ixmezo.Winforms.Controles.Button btnfechahasta;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.Label label3;
        private Ixmezo.Winforms.Controles.Label txtInfo;
        public Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        private Ixmezo.Winforms.Controles.Button btnGenerar;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private Ixmezo.Winforms.Controles.ComboBox cboPerfiles;
        private Ixmezo.Winforms.Controles.CheckBox chkUsuario;
        private Ixmezo.Winforms.Controles.ComboBox cboUsuarios;
        private Ixmezo.Winforms.Controles.ComboBox cboEstados;
        private Ixmezo.Winforms.Controles.CheckBox chkEstado;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcLocalIdentifier;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNombreDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFechaDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNumeroDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNombreEstadoDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNombreEquipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNombrePerfil;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNombreUsuario;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcMonto;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcMotivo;

        public frmConsultaAuditoriaDocumentos()
        {
            try
            {
                InitializeComponent();

                
                // Both bounds take the business system date, so the default range covers a single
                // day.
                txtFechaDesde.Text = Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                txtFechaHasta.Text = Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                // Selecting the last profile with Tag already true raises SelectedIndexChanged,
                // which loads the users.
                ConsultarPerfiles();
                // Needed when there is exactly one profile. Binding already selected index 0, and
                // setting index 0 again raises no event. Without this call the users would never
                // load.
                cboPerfiles_SelectedIndexChanged(this, null);
                cboUsuarios_SelectedIndexChanged(this, null);
                ConsultarEstados();
                // chkEstado starts checked in the designer, so the first query filters by this
                // state.
                cboEstados.SelectedValue = (int)EstadoDocumentoId.Confirmado;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarEstados()
        {
            try
            {
                // ConsultarDetalle reads the selected EstadoDocumentoId through this ValueMember.
                cboEstados.DataSource = Negocio.Sistema.EstadosDocumento.Get().ConsultarOrdenNombre();
                cboEstados.DisplayMember = "Nombre";
                cboEstados.ValueMember = "EstadoDocumentoId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarPerfiles()
        {
            try
            {
                // Binding a data source raises SelectedIndexChanged before ValueMember is set. At
                // that point SelectedValue is the Perfil object itself, not its id, so
                // ConsultarUsuarios must skip that call.
                cboPerfiles.Tag = false;
                List<Perfil> _Perfiles = Negocio.Sistema.Perfiles.Get().ConsultarOrdenNombre();
                cboPerfiles.DataSource = _Perfiles;
                cboPerfiles.DisplayMember = "Nombre";
                cboPerfiles.ValueMember = "PerfilId";
                cboPerfiles.Tag = true;
                // For an empty list this is -1, which leaves nothing selected.
                cboPerfiles.SelectedIndex = _Perfiles.Count - 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarUsuarios()
        {
            try
            {
                // Skipped while the profile combo is being rebound.
                if ((bool)cboPerfiles.Tag)
                {
                    // Tag uses the same pattern as the profile combo and guards
                    // cboUsuarios_SelectedIndexChanged during the rebind.
                    cboUsuarios.Tag = false;
                    List<Usuario> _Usuarios = Negocio.Sistema.Usuarios.Get().ConsultarOrdenNombre(Convert.ToInt32(cboPerfiles.SelectedValue.ToString()));
                    cboUsuarios.DataSource = _Usuarios;
                    cboUsuarios.DisplayMember = "Nombre";
                    cboUsuarios.ValueMember = "UsuarioId";
                    cboUsuarios.Tag = true;

                    if (_Usuarios.Count > 0)
                    {
                        // The combo is usable only when the user filter is checked, and the first
                        // user is preselected.
                        cboUsuarios.Enabled = chkUsuario.Checked;
                        cboUsuarios.SelectedIndex = 0;
                    }
                    else
                    {
                        // With no users, SelectedValue stays empty and ConsultarDetalle reads user
                        // id 0.
                        cboUsuarios.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns true only when the query ran and returned at least one row. Validation stops and
        /// exceptions return false with iRegCount left at -1.
        /// </summary>
        private bool ConsultarDetalle()
        {
            try
            {
                iRegCount = -1;

                int UsuarioId = 0;
                // Convert.ToInt32 turns a null SelectedValue into 0, so having no user selected
                // gives UsuarioId 0.
                if (Convert.ToInt32(cboUsuarios.SelectedValue) > 0)
                {
                    UsuarioId = Convert.ToInt32(cboUsuarios.SelectedValue);
                }

                // A user is required only when the user filter is checked. The id is read in every
                // case but is passed only in the user branches.
                if (UsuarioId <= 0 && chkUsuario.Checked==true)
                {
                    MessageBox.Show("Seleccione un usuario.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

                // This checks only that the text is not empty. Convert.ToDateTime later parses it
                // with the current culture and throws into the catch if the text is not a valid
                // date.
                if (string.IsNullOrEmpty(txtFechaDesde.Text))
                {
                    MessageBox.Show("Ingrese la fecha inicial de la consulta.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaDesde.Focus();
                    return false;
                }

                if (string.IsNullOrEmpty(txtFechaHasta.Text))
                {
                    MessageBox.Show("Ingrese la fecha final de la consulta.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaHasta.Focus();
                    return false;
                }

                // The two checkboxes choose among four overloads: user and state, user only, state
                // only, or dates only.
                if (chkUsuario.Checked == true)
                {
                    if (chkEstado.Checked == true)
                    {
                        _AuditoriaDocumento = Negocio.Sistema.AuditoriaDocumentos.Get().ConsultarPorUsuarioPorFecha(UsuarioId,
                                       Convert.ToInt32(cboEstados.SelectedValue), Convert.ToDateTime(txtFechaDesde.Text),
                                       Convert.ToDateTime(txtFechaHasta.Text));
                    }
                    else
                    {
                        _AuditoriaDocumento = Negocio.Sistema.AuditoriaDocumentos.Get().ConsultarPorUsuarioPorFecha(UsuarioId,
                                   Convert.ToDateTime(txtFechaDesde.Text),
                                   Convert.ToDateTime(txtFechaHasta.Text));
                    }
                }
                else 
                {
                    if (chkEstado.Checked == true)
                    {
                        _AuditoriaDocumento = Negocio.Sistema.AuditoriaDocumentos.Get().ConsultarPorFecha(Convert.ToInt32(cboEstados.SelectedValue), 
                                        Convert.ToDateTime(txtFechaDesde.Text),
                                        Convert.ToDateTime(txtFechaHasta.Text));
                    }
                    else
                    {
                        _AuditoriaDocumento = Negocio.Sistema.AuditoriaDocumentos.Get().ConsultarPorFecha( 
                                        Convert.ToDateTime(txtFechaDesde.Text),
                                        Convert.ToDateTime(txtFechaHasta.Text));
                    }
                }

                // A fresh BindingSource per query makes the grid drop the previous list entirely.
                _BindingSource = new BindingSource();
                _BindingSource.DataSource = _AuditoriaDocumento;
                iRegCount = _AuditoriaDocumento.Count;
                // For example, 3 rows produce " 3 registro(s) encontrados."
                txtInfo.Text = " " + iRegCount.ToString() + " registro(s) encontrados.";
                grdDetalle.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                grdDetalle.DataSource = _BindingSource;
                // false refreshes the values only; the column schema stays as designed.
                _BindingSource.ResetBindings(false);

                if (iRegCount > 0)
                {
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
      

        private void rbtFecha_CheckedChanged(object sender, EventArgs e)
        {
            DateTime _d = Convert.ToDateTime(System.DateTime.Now);
            // This builds the first day of the current month as short-date text in the current
            // culture's format.
            string _dd = new DateTime(_d.Year, _d.Month, 1).ToShortDateString();
            txtFechaDesde.Text = Convert.ToString(_dd);
            txtFechaHasta.Text = Convert.ToString(System.DateTime.Now);
        }

        private void btnFechaDesde_Click(object sender, EventArgs e)
        {
            // The calendar opens at the current text, and the returned date is written back in
            // short-date form.
            txtFechaDesde.Text = Negocio.Winforms.Calendario.Get().Show(txtFechaDesde.Text).ToShortDateString();
        }

        private void btnFechaHasta_Click(object sender, EventArgs e)
        {
            // This works the same way as the Desde button, but for the end of the range.
            txtFechaHasta.Text = Negocio.Winforms.Calendario.Get().Show(txtFechaHasta.Text).ToShortDateString();
        }

        /// <summary>
        /// A false result shows the "no results" message only when the query ran and found no
        /// entries.
        /// </summary>
        private void btnGenerar_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ConsultarDetalle())
                {
                    if (iRegCount == 0)
                    {
                        MessageBox.Show("No existen resultados para los criterios de búsquedas ingresados.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    // Focus moves to the grid so the results can be browsed from the keyboard
                    // right away.
                    grdDetalle.Select();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The Count check covers a query that returned an empty list.
                if (_AuditoriaDocumento.Count > 0)
                {
                    // Opens the document using the DocumentoId and ComprobanteId of the row under
                    // the grid's current row.
                    Comprobantes.Ver(_AuditoriaDocumento[ grdDetalle.CurrentRow.Index].DocumentoId , _AuditoriaDocumento[grdDetalle.CurrentRow.Index].ComprobanteId );
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmbComprobantes_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnGenerar_Click(this, null);
        }

        private void grdDetalle_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            // A RowIndex of -1 is the column header row, which has no audit entry.
            if (e.RowIndex < 0)
            {
                return;
            }
            // Moving the current cell to the clicked row makes CurrentRow follow a right-click.
            // Column 2 is the visible Documento column, so the cell can be made current.
            grdDetalle.CurrentCell = grdDetalle.Rows[e.RowIndex].Cells[2];
            grdDetalle.Select();
        }

        private void cboPerfiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            ConsultarUsuarios();
        }

        private void chkUsuario_CheckedChanged(object sender, EventArgs e)
        {
            // The profile and user combos are switched on and off together with the user filter.
            cboPerfiles.Enabled = chkUsuario.Checked;
            cboUsuarios.Enabled = chkUsuario.Checked;
        }
        private void cboUsuarios_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((bool)cboUsuarios.Tag)
            {
            }
        }

        private void chkTransaccion_CheckedChanged(object sender, EventArgs e)
        {
            // Wired to chkEstado. The state combo is usable only while the state filter is
            // checked.
            cboEstados.Enabled = chkEstado.Checked;
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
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

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.txtInfo = new Ixmezo.Winforms.Controles.Label();
            this.btnfechahasta = new Ixmezo.Winforms.Controles.Button();
            this.txtFechaHasta = new Ixmezo.Winforms.Controles.DateBox();
            this.btnGenerar = new Ixmezo.Winforms.Controles.Button();
            this.btnfechadesde = new Ixmezo.Winforms.Controles.Button();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.txtFechaDesde = new Ixmezo.Winforms.Controles.DateBox();
            this.dataGridViewTextBoxColumn1 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.cboPerfiles = new Ixmezo.Winforms.Controles.ComboBox();
            this.chkUsuario = new Ixmezo.Winforms.Controles.CheckBox();
            this.cboUsuarios = new Ixmezo.Winforms.Controles.ComboBox();
            this.cboEstados = new Ixmezo.Winforms.Controles.ComboBox();
            this.chkEstado = new Ixmezo.Winforms.Controles.CheckBox();
            this.grcLocalIdentifier = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNombreDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcFechaDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNumeroDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNombreEstadoDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNombreEquipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNombrePerfil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNombreUsuario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcMonto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcMotivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "NombreTercero";
            this.dataGridViewTextBoxColumn3.HeaderText = "Tercero";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 121;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "NombreMotivoMovimientoInventario";
            this.dataGridViewTextBoxColumn5.HeaderText = "Motivo";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn5.Width = 121;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(673, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 62;
            this.label3.Text = "Hasta:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(561, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 61;
            this.label2.Text = "Desde:";
            // 
            // txtInfo
            // 
            this.txtInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInfo.BackColor = System.Drawing.SystemColors.Info;
            this.txtInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInfo.ForeColor = System.Drawing.Color.Black;
            this.txtInfo.Location = new System.Drawing.Point(-2, 369);
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.Size = new System.Drawing.Size(788, 20);
            this.txtInfo.TabIndex = 131;
            this.txtInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnfechahasta
            // 
            this.btnfechahasta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnfechahasta.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnfechahasta.Location = new System.Drawing.Point(754, 21);
            this.btnfechahasta.Name = "btnfechahasta";
            this.btnfechahasta.Size = new System.Drawing.Size(24, 24);
            this.btnfechahasta.TabIndex = 60;
            this.btnfechahasta.UseVisualStyleBackColor = true;
            this.btnfechahasta.Click += new System.EventHandler(this.btnFechaHasta_Click);
            // 
            // txtFechaHasta
            // 
            this.txtFechaHasta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFechaHasta.AutoSelectText = true;
            this.txtFechaHasta.AutoTab = true;
            this.txtFechaHasta.BackColor = System.Drawing.Color.White;
            this.txtFechaHasta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaHasta.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaHasta.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaHasta.Location = new System.Drawing.Point(676, 23);
            this.txtFechaHasta.Mask = "00/00/0000";
            this.txtFechaHasta.Name = "txtFechaHasta";
            this.txtFechaHasta.PromptChar = ' ';
            this.txtFechaHasta.Size = new System.Drawing.Size(76, 21);
            this.txtFechaHasta.TabIndex = 1;
            this.txtFechaHasta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnGenerar
            // 
            this.btnGenerar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGenerar.Location = new System.Drawing.Point(698, 399);
            this.btnGenerar.Name = "btnGenerar";
            this.btnGenerar.Size = new System.Drawing.Size(80, 25);
            this.btnGenerar.TabIndex = 5;
            this.btnGenerar.Text = "&Generar";
            this.btnGenerar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGenerar.UseVisualStyleBackColor = true;
            this.btnGenerar.Click += new System.EventHandler(this.btnGenerar_Click);
            // 
            // btnfechadesde
            // 
            this.btnfechadesde.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnfechadesde.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnfechadesde.Location = new System.Drawing.Point(646, 21);
            this.btnfechadesde.Name = "btnfechadesde";
            this.btnfechadesde.Size = new System.Drawing.Size(24, 24);
            this.btnfechadesde.TabIndex = 58;
            this.btnfechadesde.UseVisualStyleBackColor = true;
            this.btnfechadesde.Click += new System.EventHandler(this.btnFechaDesde_Click);
            // 
            // grdDetalle
            // 
            this.grdDetalle.AllowUserToAddRows = false;
            this.grdDetalle.AllowUserToDeleteRows = false;
            this.grdDetalle.AllowUserToResizeColumns = false;
            this.grdDetalle.AllowUserToResizeRows = false;
            this.grdDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetalle.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdDetalle.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdDetalle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDetalle.ColumnHeadersHeight = 35;
            this.grdDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcLocalIdentifier,
            this.grcFecha,
            this.grcNombreDocumento,
            this.grcFechaDocumento,
            this.grcNumeroDocumento,
            this.grcNombreEstadoDocumento,
            this.grcNombreEquipo,
            this.grcNombrePerfil,
            this.grcNombreUsuario,
            this.grcMonto,
            this.grcMotivo});
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalle.Location = new System.Drawing.Point(-1, 51);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new System.Drawing.Size(789, 315);
            this.grdDetalle.TabIndex = 65;
            this.grdDetalle.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.grdDetalle_CellContextMenuStripNeeded);
            this.grdDetalle.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellDoubleClick);
            // 
            // txtFechaDesde
            // 
            this.txtFechaDesde.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFechaDesde.AutoSelectText = true;
            this.txtFechaDesde.AutoTab = true;
            this.txtFechaDesde.BackColor = System.Drawing.Color.White;
            this.txtFechaDesde.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaDesde.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaDesde.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaDesde.Location = new System.Drawing.Point(564, 24);
            this.txtFechaDesde.Mask = "00/00/0000";
            this.txtFechaDesde.Name = "txtFechaDesde";
            this.txtFechaDesde.PromptChar = ' ';
            this.txtFechaDesde.Size = new System.Drawing.Size(76, 21);
            this.txtFechaDesde.TabIndex = 0;
            this.txtFechaDesde.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "SerieNumero";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTextBoxColumn1.FillWeight = 50F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Numero";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 61;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "FechaEmision";
            this.dataGridViewTextBoxColumn2.FillWeight = 50F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Fecha";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 60;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Total";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn4.FillWeight = 50F;
            this.dataGridViewTextBoxColumn4.HeaderText = "Total";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Width = 61;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "Concepto";
            this.dataGridViewTextBoxColumn6.FillWeight = 300F;
            this.dataGridViewTextBoxColumn6.HeaderText = "Concepto";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn6.Width = 364;
            // 
            // cboPerfiles
            // 
            this.cboPerfiles.AutoTab = false;
            this.cboPerfiles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPerfiles.Enabled = false;
            this.cboPerfiles.FormattingEnabled = true;
            this.cboPerfiles.Items.AddRange(new object[] {
            "Caja",
            "Banco",
            "Todos"});
            this.cboPerfiles.Location = new System.Drawing.Point(76, 24);
            this.cboPerfiles.Name = "cboPerfiles";
            this.cboPerfiles.Size = new System.Drawing.Size(134, 21);
            this.cboPerfiles.TabIndex = 289;
            this.cboPerfiles.SelectedIndexChanged += new System.EventHandler(this.cboPerfiles_SelectedIndexChanged);
            // 
            // chkUsuario
            // 
            this.chkUsuario.AutoSize = true;
            this.chkUsuario.Location = new System.Drawing.Point(10, 27);
            this.chkUsuario.Name = "chkUsuario";
            this.chkUsuario.Size = new System.Drawing.Size(65, 17);
            this.chkUsuario.TabIndex = 288;
            this.chkUsuario.Text = "Usuario:";
            this.chkUsuario.UseVisualStyleBackColor = true;
            this.chkUsuario.CheckedChanged += new System.EventHandler(this.chkUsuario_CheckedChanged);
            // 
            // cboUsuarios
            // 
            this.cboUsuarios.AutoTab = false;
            this.cboUsuarios.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUsuarios.Enabled = false;
            this.cboUsuarios.FormattingEnabled = true;
            this.cboUsuarios.Items.AddRange(new object[] {
            "Caja",
            "Banco",
            "Todos"});
            this.cboUsuarios.Location = new System.Drawing.Point(217, 24);
            this.cboUsuarios.Name = "cboUsuarios";
            this.cboUsuarios.Size = new System.Drawing.Size(96, 21);
            this.cboUsuarios.TabIndex = 287;
            this.cboUsuarios.SelectedIndexChanged += new System.EventHandler(this.cboUsuarios_SelectedIndexChanged);
            // 
            // cboEstados
            // 
            this.cboEstados.AutoTab = false;
            this.cboEstados.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEstados.FormattingEnabled = true;
            this.cboEstados.Items.AddRange(new object[] {
            "Caja",
            "Banco",
            "Todos"});
            this.cboEstados.Location = new System.Drawing.Point(392, 24);
            this.cboEstados.Name = "cboEstados";
            this.cboEstados.Size = new System.Drawing.Size(163, 21);
            this.cboEstados.TabIndex = 293;
            // 
            // chkEstado
            // 
            this.chkEstado.AutoSize = true;
            this.chkEstado.Checked = true;
            this.chkEstado.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEstado.Location = new System.Drawing.Point(324, 27);
            this.chkEstado.Name = "chkEstado";
            this.chkEstado.Size = new System.Drawing.Size(62, 17);
            this.chkEstado.TabIndex = 292;
            this.chkEstado.Text = "Estado:";
            this.chkEstado.UseVisualStyleBackColor = true;
            this.chkEstado.CheckedChanged += new System.EventHandler(this.chkTransaccion_CheckedChanged);
            // 
            // grcLocalIdentifier
            // 
            this.grcLocalIdentifier.DataPropertyName = "LocalIdentifier";
            this.grcLocalIdentifier.HeaderText = "LocalIdentifier";
            this.grcLocalIdentifier.Name = "grcLocalIdentifier";
            this.grcLocalIdentifier.Width = 98;
            // 
            // grcFecha
            // 
            this.grcFecha.DataPropertyName = "Fecha";
            this.grcFecha.HeaderText = "Fecha";
            this.grcFecha.Name = "grcFecha";
            this.grcFecha.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcFecha.Width = 43;
            // 
            // grcNombreDocumento
            // 
            this.grcNombreDocumento.DataPropertyName = "NombreDocumento";
            this.grcNombreDocumento.HeaderText = "Documento";
            this.grcNombreDocumento.Name = "grcNombreDocumento";
            this.grcNombreDocumento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNombreDocumento.Width = 68;
            // 
            // grcFechaDocumento
            // 
            this.grcFechaDocumento.DataPropertyName = "FechaDocumento";
            dataGridViewCellStyle4.Format = "d";
            this.grcFechaDocumento.DefaultCellStyle = dataGridViewCellStyle4;
            this.grcFechaDocumento.HeaderText = "Fecha Emisión";
            this.grcFechaDocumento.Name = "grcFechaDocumento";
            this.grcFechaDocumento.Width = 93;
            // 
            // grcNumeroDocumento
            // 
            this.grcNumeroDocumento.DataPropertyName = "NumeroDocumento";
            this.grcNumeroDocumento.HeaderText = "Número ";
            this.grcNumeroDocumento.Name = "grcNumeroDocumento";
            this.grcNumeroDocumento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNumeroDocumento.Width = 53;
            // 
            // grcNombreEstadoDocumento
            // 
            this.grcNombreEstadoDocumento.DataPropertyName = "NombreEstadoDocumento";
            this.grcNombreEstadoDocumento.HeaderText = "Estado";
            this.grcNombreEstadoDocumento.Name = "grcNombreEstadoDocumento";
            this.grcNombreEstadoDocumento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNombreEstadoDocumento.Width = 46;
            // 
            // grcNombreEquipo
            // 
            this.grcNombreEquipo.DataPropertyName = "NombreEquipo";
            this.grcNombreEquipo.HeaderText = "Equipo";
            this.grcNombreEquipo.Name = "grcNombreEquipo";
            this.grcNombreEquipo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNombreEquipo.Visible = false;
            this.grcNombreEquipo.Width = 46;
            // 
            // grcNombrePerfil
            // 
            this.grcNombrePerfil.DataPropertyName = "NombrePerfil";
            this.grcNombrePerfil.HeaderText = "Perfil";
            this.grcNombrePerfil.Name = "grcNombrePerfil";
            this.grcNombrePerfil.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNombrePerfil.Width = 36;
            // 
            // grcNombreUsuario
            // 
            this.grcNombreUsuario.DataPropertyName = "NombreUsuario";
            this.grcNombreUsuario.HeaderText = "Usuario";
            this.grcNombreUsuario.Name = "grcNombreUsuario";
            this.grcNombreUsuario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNombreUsuario.Width = 49;
            // 
            // grcMonto
            // 
            this.grcMonto.DataPropertyName = "Monto";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.grcMonto.DefaultCellStyle = dataGridViewCellStyle5;
            this.grcMonto.HeaderText = "Monto";
            this.grcMonto.Name = "grcMonto";
            this.grcMonto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcMonto.Width = 43;
            // 
            // grcMotivo
            // 
            this.grcMotivo.DataPropertyName = "Motivo";
            this.grcMotivo.HeaderText = "Motivo";
            this.grcMotivo.Name = "grcMotivo";
            this.grcMotivo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcMotivo.Width = 45;
            // 
            // frmConsultaAuditoriaDocumentos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 435);
            this.Controls.Add(this.cboEstados);
            this.Controls.Add(this.chkEstado);
            this.Controls.Add(this.cboPerfiles);
            this.Controls.Add(this.chkUsuario);
            this.Controls.Add(this.cboUsuarios);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtInfo);
            this.Controls.Add(this.btnfechahasta);
            this.Controls.Add(this.txtFechaHasta);
            this.Controls.Add(this.btnGenerar);
            this.Controls.Add(this.btnfechadesde);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.txtFechaDesde);
            this.MaximizeBox = true;
            this.Name = "frmConsultaAuditoriaDocumentos";
            this.TabText = "Auditoria Documentos";
            this.Text = "Auditoria Documentos";
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
