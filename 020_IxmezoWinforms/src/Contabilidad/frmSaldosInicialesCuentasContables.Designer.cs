using System;
using System.Windows.Forms;

namespace Ixmezo.Winforms.Contabilidad
{
    public class frmSaldosInicialesCuentasContables : Ixmezo.Winforms.Formularios.Edicion
    {
        /// <summary>
        /// Declarar la funcionalidad de los controles...
        /// </summary>
        private Ixmezo.Entidades.Parametro _Parametros;
        private Ixmezo.Winforms.Controles.DataGridViewCellNoFill grdDetalle;
        private Ixmezo.Winforms.Controles.Button btnGenerar;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.PictureBox pictureBox1;
        private Ixmezo.Winforms.Controles.Button btnGuardar;
        private Ixmezo.Winforms.Controles.ComboBox cboEjerciciosContables;
        private Ixmezo.Winforms.Controles.Label label7;
        private Ixmezo.Winforms.Controles.NumericBox txtPasivo;
        private Ixmezo.Winforms.Controles.NumericBox txtPatrimonio;
        private Ixmezo.Winforms.Controles.NumericBox txtActivo;
        private Ixmezo.Winforms.Controles.Label label3;
        private Ixmezo.Winforms.Controles.Label label4;
        private Ixmezo.Winforms.Controles.Label label5;
        private Ixmezo.Winforms.Controles.Button btnBloquearTodos;
        private Ixmezo.Winforms.Controles.Button btnDesbloquearTodos;
        private Ixmezo.Winforms.Controles.Label label6;
        private Ixmezo.Winforms.Controles.NumericBox txtPasivoMasPatrimonio;
        private Ixmezo.Winforms.Controles.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem muEliminar;
        private System.Windows.Forms.ToolStripMenuItem mnuReemplazarCuentaContable;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCodigoCuentaContable;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombreCuentaContable;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcTipoCuentaContable;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNaturalezaCuentaContable;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSaldoInicial;
        private System.Windows.Forms.DataGridViewCheckBoxColumn grcBloqueado;

        private System.Collections.Generic.List<Ixmezo.Clases.SaldoInicialCuentaContable> _SaldoInicialCuentasContables = new System.Collections.Generic.List<Ixmezo.Clases.SaldoInicialCuentaContable>();
        private System.Windows.Forms.BindingSource _BindingSource = new System.Windows.Forms.BindingSource();
        private System.ComponentModel.IContainer components = null;

        #region Constructor...
        public frmSaldosInicialesCuentasContables()
        {
            try
            {
                InitializeComponent();
                _Parametros = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();

                ConsultarEjerciciosContables();

                var ejercicios = Ixmezo.Negocio.Sistema.EjerciciosContables.Get().ConsultarPorEjercicio(Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().Year);
                if (ejercicios.Count > 0)
                    cboEjerciciosContables.SelectedValue = ejercicios[0].EjercicioContableId;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Métodos...
        private void ConsultarEjerciciosContables()
        {
            try
            {
                cboEjerciciosContables.Tag = false;

                cboEjerciciosContables.DataSource = Ixmezo.Negocio.Sistema.EjerciciosContables.Get().ConsultarOrdenEjercicioAscendente();
                cboEjerciciosContables.DisplayMember = "Descripcion";
                cboEjerciciosContables.ValueMember = "EjercicioContableId";

                cboEjerciciosContables.Tag = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarDetalle()
        {
            try
            {
                int ejercicioContableID = 0;
                if (cboEjerciciosContables.SelectedIndex >= 0)
                    ejercicioContableID = Convert.ToInt32(cboEjerciciosContables.SelectedValue);

                if (ejercicioContableID <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboEjerciciosContables.Focus();
                    return;
                }

                decimal activos = 0.00M;
                decimal pasivos = 0.00M;
                decimal patrimonio = 0.00M;

                _SaldoInicialCuentasContables = Ixmezo.Negocio.Sistema.SaldoCuentasContables.Get().Consultar(ejercicioContableID);

                foreach (Ixmezo.Clases.SaldoInicialCuentaContable item in _SaldoInicialCuentasContables)
                {
                    // Valorizar los valores de la cabecera para los totalizadores...
                    if (item.TipoCuentaContable.ToUpper().Equals("ACTIVO"))
                        activos = activos + item.SaldoInicial;

                    if (item.TipoCuentaContable.ToUpper().Equals("PASIVO"))
                        pasivos = pasivos + item.SaldoInicial;

                    if (item.TipoCuentaContable.ToUpper().Equals("PATRIMONIO"))
                        patrimonio = patrimonio + item.SaldoInicial;
                }

                // Mostrar los valores de tipo...
                txtActivo.Text = activos.ToString();
                txtPasivo.Text = pasivos.ToString();
                txtPatrimonio.Text = patrimonio.ToString();
                txtPasivoMasPatrimonio.Text = (pasivos + patrimonio).ToString();

                // Mostrar la data...
                _BindingSource.DataSource = _SaldoInicialCuentasContables;
                grdDetalle.DataSource = _BindingSource;

                grdDetalle.Focus();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void MarcarDesmarcar(bool seleccionado)
        {
            try
            {
                foreach (Ixmezo.Clases.SaldoInicialCuentaContable modelo in _SaldoInicialCuentasContables)
                    modelo.BloqueadoCuentaContable = seleccionado;

                _BindingSource.ResetBindings(false);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Imprimir()
        {
            try
            {
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Guardar()
        {
            try
            {
                string resultado = MessageBox.Show("¿Desea guardar los saldos?", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                if (resultado == "No")
                    return;

                Ixmezo.Negocio.Sistema.SaldoCuentasContables.Get().Modificar(_SaldoInicialCuentasContables);
                MessageBox.Show("Saldos actualizados satisfactoriamente", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);

                ConsultarDetalle();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Eventos...
        private void cboBodegas_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void btnGenerar_Click(object sender, EventArgs e)
        {
            ConsultarDetalle();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            Imprimir();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        private void txtPatrimonio_NumericValueChanged(object sender, EventArgs e)
        {
        }

        private void btnBloquearTodos_Click(object sender, EventArgs e)
        {
            MarcarDesmarcar(true);
        }

        private void btnDesbloquearTodos_Click(object sender, EventArgs e)
        {
            MarcarDesmarcar(false);
        }

        private void muEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                string resultado = MessageBox.Show("¿Está seguro de eliminar esta cuenta?", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1).ToString();
                if (resultado == "No")
                    return;

                if (_SaldoInicialCuentasContables.Count > 0)
                {
                    Ixmezo.Negocio.Sistema.SaldoCuentasContables.Get().Eliminar(_SaldoInicialCuentasContables[grdDetalle.CurrentRow.Index].SaldoCuentaContableId);

                    ConsultarDetalle();
                    MessageBox.Show("Proceso realizado satisfactoriamente.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            grdDetalle.CurrentCell = grdDetalle.Rows[e.RowIndex].Cells[1];
            grdDetalle.Select();
        } 

        private void mnuReemplazarCuentaContable_Click(object sender, EventArgs e)
        {
            try
            {
                if (_SaldoInicialCuentasContables.Count > 0)
                {
                    using (Ixmezo.Negocio.Winforms.frmConsultaCuentasContable frm = new Ixmezo.Negocio.Winforms.frmConsultaCuentasContable(1, _SaldoInicialCuentasContables[grdDetalle.CurrentRow.Index].CodigoCuentaContable.Substring(0, 3), Ixmezo.Entorno.GeneroCuentaContable.Auxiliar))
                    {
                        frm.ShowDialog();

                        if (frm.OkReturn)
                        {
                            Ixmezo.Negocio.Sistema.SaldoCuentasContables.Get().ModificarCuentaContable(_SaldoInicialCuentasContables[grdDetalle.CurrentRow.Index].SaldoCuentaContableId, Convert.ToInt32(frm.ValReturn));

                            ConsultarDetalle();
                            MessageBox.Show("Proceso realizado satisfactoriamente.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion


        #region Windows Forms Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSaldosInicialesCuentasContables));
            this.pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridViewCellNoFill();
            this.grcCodigoCuentaContable = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombreCuentaContable = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcTipoCuentaContable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNaturalezaCuentaContable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSaldoInicial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcBloqueado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.contextMenuStrip = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.mnuReemplazarCuentaContable = new System.Windows.Forms.ToolStripMenuItem();
            this.muEliminar = new System.Windows.Forms.ToolStripMenuItem();
            this.btnGenerar = new Ixmezo.Winforms.Controles.Button();
            this.btnGuardar = new Ixmezo.Winforms.Controles.Button();
            this.cboEjerciciosContables = new Ixmezo.Winforms.Controles.ComboBox();
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.txtPasivo = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtPatrimonio = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtActivo = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.btnBloquearTodos = new Ixmezo.Winforms.Controles.Button();
            this.btnDesbloquearTodos = new Ixmezo.Winforms.Controles.Button();
            this.label6 = new Ixmezo.Winforms.Controles.Label();
            this.txtPasivoMasPatrimonio = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Ixmezo.Winforms.Properties.Resources.Industria;
            this.pictureBox1.Location = new System.Drawing.Point(15, 16);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(37, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(224, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Saldos Iniciales de Cuentas Contables";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(15, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(390, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Mantenimiento de saldos iniciales de cuentas contables ingresados en el sistema.";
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
            this.grcCodigoCuentaContable,
            this.grcNombreCuentaContable,
            this.grcTipoCuentaContable,
            this.grcNaturalezaCuentaContable,
            this.grcSaldoInicial,
            this.grcBloqueado});
            this.grdDetalle.ContextMenuStrip = this.contextMenuStrip;
            this.grdDetalle.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalle.Location = new System.Drawing.Point(0, 59);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new System.Drawing.Size(790, 310);
            this.grdDetalle.TabIndex = 46;
            this.grdDetalle.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.grdDetalle_CellContextMenuStripNeeded);
            // 
            // grcCodigoCuentaContable
            // 
            this.grcCodigoCuentaContable.DataPropertyName = "CodigoCuentaContable";
            this.grcCodigoCuentaContable.FillWeight = 58.33775F;
            this.grcCodigoCuentaContable.HeaderText = "Codigo";
            this.grcCodigoCuentaContable.Name = "grcCodigoCuentaContable";
            this.grcCodigoCuentaContable.ReadOnly = true;
            this.grcCodigoCuentaContable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcCodigoCuentaContable.Width = 46;
            // 
            // grcNombreCuentaContable
            // 
            this.grcNombreCuentaContable.DataPropertyName = "NombreCuentaContable";
            this.grcNombreCuentaContable.FillWeight = 182.3055F;
            this.grcNombreCuentaContable.HeaderText = "Descripción";
            this.grcNombreCuentaContable.Name = "grcNombreCuentaContable";
            this.grcNombreCuentaContable.ReadOnly = true;
            this.grcNombreCuentaContable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNombreCuentaContable.Width = 69;
            // 
            // grcTipoCuentaContable
            // 
            this.grcTipoCuentaContable.DataPropertyName = "TipoCuentaContable";
            this.grcTipoCuentaContable.HeaderText = "Tipo";
            this.grcTipoCuentaContable.Name = "grcTipoCuentaContable";
            this.grcTipoCuentaContable.ReadOnly = true;
            this.grcTipoCuentaContable.Width = 53;
            // 
            // grcNaturalezaCuentaContable
            // 
            this.grcNaturalezaCuentaContable.DataPropertyName = "NaturalezaCuentaContable";
            this.grcNaturalezaCuentaContable.HeaderText = "Naturaleza";
            this.grcNaturalezaCuentaContable.Name = "grcNaturalezaCuentaContable";
            this.grcNaturalezaCuentaContable.ReadOnly = true;
            this.grcNaturalezaCuentaContable.Width = 83;
            // 
            // grcSaldoInicial
            // 
            this.grcSaldoInicial.DataPropertyName = "SaldoInicial";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            this.grcSaldoInicial.DefaultCellStyle = dataGridViewCellStyle2;
            this.grcSaldoInicial.HeaderText = "Saldo Inicial";
            this.grcSaldoInicial.Name = "grcSaldoInicial";
            this.grcSaldoInicial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcSaldoInicial.Width = 63;
            // 
            // grcBloqueado
            // 
            this.grcBloqueado.DataPropertyName = "BloqueadoCuentaContable";
            this.grcBloqueado.HeaderText = "Bloqueado";
            this.grcBloqueado.Name = "grcBloqueado";
            this.grcBloqueado.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcBloqueado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.grcBloqueado.Width = 83;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuReemplazarCuentaContable,
            this.muEliminar});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(228, 48);
            // 
            // mnuReemplazarCuentaContable
            // 
            this.mnuReemplazarCuentaContable.Name = "mnuReemplazarCuentaContable";
            this.mnuReemplazarCuentaContable.Size = new System.Drawing.Size(227, 22);
            this.mnuReemplazarCuentaContable.Text = "Reemplazar Cuenta Contable";
            this.mnuReemplazarCuentaContable.Click += new System.EventHandler(this.mnuReemplazarCuentaContable_Click);
            // 
            // muEliminar
            // 
            this.muEliminar.Name = "muEliminar";
            this.muEliminar.Size = new System.Drawing.Size(227, 22);
            this.muEliminar.Text = "Eliminar";
            this.muEliminar.Click += new System.EventHandler(this.muEliminar_Click);
            // 
            // btnGenerar
            // 
            this.btnGenerar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGenerar.Location = new System.Drawing.Point(698, 406);
            this.btnGenerar.Name = "btnGenerar";
            this.btnGenerar.Size = new System.Drawing.Size(80, 25);
            this.btnGenerar.TabIndex = 53;
            this.btnGenerar.Text = "&Consultar";
            this.btnGenerar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGenerar.UseVisualStyleBackColor = true;
            this.btnGenerar.Click += new System.EventHandler(this.btnGenerar_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGuardar.Image = global::Ixmezo.Winforms.Properties.Resources.Diskette16;
            this.btnGuardar.Location = new System.Drawing.Point(12, 406);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(80, 25);
            this.btnGuardar.TabIndex = 56;
            this.btnGuardar.Text = "&Guardar";
            this.btnGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // cboEjerciciosContables
            // 
            this.cboEjerciciosContables.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboEjerciciosContables.AutoTab = false;
            this.cboEjerciciosContables.BackColor = System.Drawing.Color.White;
            this.cboEjerciciosContables.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEjerciciosContables.ForeColor = System.Drawing.Color.Black;
            this.cboEjerciciosContables.FormattingEnabled = true;
            this.cboEjerciciosContables.Location = new System.Drawing.Point(670, 29);
            this.cboEjerciciosContables.Name = "cboEjerciciosContables";
            this.cboEjerciciosContables.Size = new System.Drawing.Size(110, 21);
            this.cboEjerciciosContables.TabIndex = 71;
            this.cboEjerciciosContables.TabStop = false;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(614, 33);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 13);
            this.label7.TabIndex = 72;
            this.label7.Text = "Ejercicio:";
            // 
            // txtPasivo
            // 
            this.txtPasivo.AllowNegative = true;
            this.txtPasivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtPasivo.AutoSelectText = true;
            this.txtPasivo.AutoTab = true;
            this.txtPasivo.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtPasivo.EnterFocusColor = System.Drawing.Color.White;
            this.txtPasivo.LeaveFocusColor = System.Drawing.Color.White;
            this.txtPasivo.Location = new System.Drawing.Point(202, 375);
            this.txtPasivo.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtPasivo.Name = "txtPasivo";
            this.txtPasivo.NumericPrecision = 50;
            this.txtPasivo.NumericScaleOnFocus = 2;
            this.txtPasivo.NumericScaleOnLostFocus = 2;
            this.txtPasivo.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtPasivo.Size = new System.Drawing.Size(90, 20);
            this.txtPasivo.TabIndex = 74;
            this.txtPasivo.Text = "0.00";
            this.txtPasivo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPasivo.ZeroIsValid = true;
            // 
            // txtPatrimonio
            // 
            this.txtPatrimonio.AllowNegative = true;
            this.txtPatrimonio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtPatrimonio.AutoSelectText = true;
            this.txtPatrimonio.AutoTab = true;
            this.txtPatrimonio.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtPatrimonio.EnterFocusColor = System.Drawing.Color.White;
            this.txtPatrimonio.LeaveFocusColor = System.Drawing.Color.White;
            this.txtPatrimonio.Location = new System.Drawing.Point(383, 375);
            this.txtPatrimonio.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtPatrimonio.Name = "txtPatrimonio";
            this.txtPatrimonio.NumericPrecision = 50;
            this.txtPatrimonio.NumericScaleOnFocus = 2;
            this.txtPatrimonio.NumericScaleOnLostFocus = 2;
            this.txtPatrimonio.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtPatrimonio.Size = new System.Drawing.Size(90, 20);
            this.txtPatrimonio.TabIndex = 75;
            this.txtPatrimonio.Text = "0.00";
            this.txtPatrimonio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPatrimonio.ZeroIsValid = true;
            this.txtPatrimonio.NumericValueChanged += new System.EventHandler(this.txtPatrimonio_NumericValueChanged);
            // 
            // txtActivo
            // 
            this.txtActivo.AllowNegative = true;
            this.txtActivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtActivo.AutoSelectText = true;
            this.txtActivo.AutoTab = true;
            this.txtActivo.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtActivo.EnterFocusColor = System.Drawing.Color.White;
            this.txtActivo.LeaveFocusColor = System.Drawing.Color.White;
            this.txtActivo.Location = new System.Drawing.Point(55, 375);
            this.txtActivo.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtActivo.Name = "txtActivo";
            this.txtActivo.NumericPrecision = 50;
            this.txtActivo.NumericScaleOnFocus = 2;
            this.txtActivo.NumericScaleOnLostFocus = 2;
            this.txtActivo.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtActivo.Size = new System.Drawing.Size(90, 20);
            this.txtActivo.TabIndex = 76;
            this.txtActivo.Text = "0.00";
            this.txtActivo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtActivo.ZeroIsValid = true;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(3, 378);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 77;
            this.label3.Text = "ACTIVO:";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(150, 378);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 13);
            this.label4.TabIndex = 78;
            this.label4.Text = "PASIVO:";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(301, 378);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 13);
            this.label5.TabIndex = 79;
            this.label5.Text = "PATRIMONIO:";
            // 
            // btnBloquearTodos
            // 
            this.btnBloquearTodos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBloquearTodos.Image = global::Ixmezo.Winforms.Properties.Resources.Seleccionado;
            this.btnBloquearTodos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBloquearTodos.Location = new System.Drawing.Point(740, 375);
            this.btnBloquearTodos.Name = "btnBloquearTodos";
            this.btnBloquearTodos.Size = new System.Drawing.Size(22, 25);
            this.btnBloquearTodos.TabIndex = 158;
            this.btnBloquearTodos.Click += new System.EventHandler(this.btnBloquearTodos_Click);
            // 
            // btnDesbloquearTodos
            // 
            this.btnDesbloquearTodos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDesbloquearTodos.Image = global::Ixmezo.Winforms.Properties.Resources.Deseleccionado;
            this.btnDesbloquearTodos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDesbloquearTodos.Location = new System.Drawing.Point(765, 375);
            this.btnDesbloquearTodos.Name = "btnDesbloquearTodos";
            this.btnDesbloquearTodos.Size = new System.Drawing.Size(22, 25);
            this.btnDesbloquearTodos.TabIndex = 159;
            this.btnDesbloquearTodos.Click += new System.EventHandler(this.btnDesbloquearTodos_Click);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(481, 378);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(149, 13);
            this.label6.TabIndex = 161;
            this.label6.Text = "PASIVO + PATRIMONIO:";
            // 
            // txtPasivoMasPatrimonio
            // 
            this.txtPasivoMasPatrimonio.AllowNegative = true;
            this.txtPasivoMasPatrimonio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtPasivoMasPatrimonio.AutoSelectText = true;
            this.txtPasivoMasPatrimonio.AutoTab = true;
            this.txtPasivoMasPatrimonio.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtPasivoMasPatrimonio.EnterFocusColor = System.Drawing.Color.White;
            this.txtPasivoMasPatrimonio.LeaveFocusColor = System.Drawing.Color.White;
            this.txtPasivoMasPatrimonio.Location = new System.Drawing.Point(635, 375);
            this.txtPasivoMasPatrimonio.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtPasivoMasPatrimonio.Name = "txtPasivoMasPatrimonio";
            this.txtPasivoMasPatrimonio.NumericPrecision = 50;
            this.txtPasivoMasPatrimonio.NumericScaleOnFocus = 2;
            this.txtPasivoMasPatrimonio.NumericScaleOnLostFocus = 2;
            this.txtPasivoMasPatrimonio.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtPasivoMasPatrimonio.Size = new System.Drawing.Size(90, 20);
            this.txtPasivoMasPatrimonio.TabIndex = 160;
            this.txtPasivoMasPatrimonio.Text = "0.00";
            this.txtPasivoMasPatrimonio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPasivoMasPatrimonio.ZeroIsValid = true;
            // 
            // frmSaldosInicialesCuentasContables
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 437);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtPasivoMasPatrimonio);
            this.Controls.Add(this.btnBloquearTodos);
            this.Controls.Add(this.btnDesbloquearTodos);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtActivo);
            this.Controls.Add(this.txtPatrimonio);
            this.Controls.Add(this.txtPasivo);
            this.Controls.Add(this.cboEjerciciosContables);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnGenerar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.grdDetalle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSaldosInicialesCuentasContables";
            this.TabText = "Saldos Iniciales";
            this.Text = "Saldos Iniciales";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
