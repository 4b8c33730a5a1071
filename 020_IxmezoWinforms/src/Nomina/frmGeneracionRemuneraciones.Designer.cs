namespace Ixmezo.Winforms.Nomina
{
    partial class frmGeneracionRemuneraciones
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGeneracionRemuneraciones));
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtInfo = new Ixmezo.Winforms.Controles.Label();
            this.btnGenerar = new Ixmezo.Winforms.Controles.Button();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.grcContratoNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcTerceroIdentificacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcTerceroNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcDepartamentoNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCargoNominaNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSueldoContrato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcDiasTrabajados = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSueldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCostoHora = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcIncrementoHoraSuplementaria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCostoHoraSuplementaria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcTiempoSuplementario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcHorasSuplementarias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcIncrementoHoraExtraordinaria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCostoHoraExtraordinaria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcTiempoExtraordinario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcHorasExtraordinarias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcBono = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcComisiones = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcViaticos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcOtrosIngresos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcTotalIngresosGravados = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcDecimoTercerSueldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcDecimoCuartoSueldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcFondoReserva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcTotalIngresos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcAportacionIESS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcAnticipos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcMultas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcPrestamosQuirografarios = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcPrestamosHipotecarios = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcOtrosEgresos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcTotalEgresos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuConsultarComprobantesDeEgreso = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRelacionarComprobanteEgreso = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridViewTextBoxColumn1 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.txtTotal = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.cboPeriodosContables = new Ixmezo.Winforms.Controles.ComboBox();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.cboEjerciciosContables = new Ixmezo.Winforms.Controles.ComboBox();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            this.dataGridViewCheckBoxColumn1 = new Ixmezo.Winforms.Controles.DataGridViewCheckBoxColumn();
            this.btnAsignarContratos = new Ixmezo.Winforms.Controles.Button();
            this.btnGuardar = new Ixmezo.Winforms.Controles.Button();
            this.btnImprimirRolGeneral = new Ixmezo.Winforms.Controles.Button();
            this.chkAsistencia = new Ixmezo.Winforms.Controles.CheckBox();
            this.chkContabilizar = new Ixmezo.Winforms.Controles.CheckBox();
            this.btnImprimirRolesIndividuales = new Ixmezo.Winforms.Controles.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.menu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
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
            // txtInfo
            // 
            this.txtInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInfo.BackColor = System.Drawing.SystemColors.Info;
            this.txtInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInfo.ForeColor = System.Drawing.Color.Black;
            this.txtInfo.Location = new System.Drawing.Point(-1, 350);
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.Size = new System.Drawing.Size(788, 20);
            this.txtInfo.TabIndex = 131;
            this.txtInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnGenerar
            // 
            this.btnGenerar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGenerar.Location = new System.Drawing.Point(698, 402);
            this.btnGenerar.Name = "btnGenerar";
            this.btnGenerar.Size = new System.Drawing.Size(80, 25);
            this.btnGenerar.TabIndex = 5;
            this.btnGenerar.Text = "&Consultar";
            this.btnGenerar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGenerar.UseVisualStyleBackColor = true;
            this.btnGenerar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // grdDetalle
            // 
            this.grdDetalle.AllowUserToAddRows = false;
            this.grdDetalle.AllowUserToDeleteRows = false;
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
            this.grcContratoNumero,
            this.grcTerceroIdentificacion,
            this.grcTerceroNombre,
            this.grcDepartamentoNombre,
            this.grcCargoNominaNombre,
            this.grcSueldoContrato,
            this.grcDiasTrabajados,
            this.grcSueldo,
            this.grcCostoHora,
            this.grcIncrementoHoraSuplementaria,
            this.grcCostoHoraSuplementaria,
            this.grcTiempoSuplementario,
            this.grcHorasSuplementarias,
            this.grcIncrementoHoraExtraordinaria,
            this.grcCostoHoraExtraordinaria,
            this.grcTiempoExtraordinario,
            this.grcHorasExtraordinarias,
            this.grcBono,
            this.grcComisiones,
            this.grcViaticos,
            this.grcOtrosIngresos,
            this.grcTotalIngresosGravados,
            this.grcDecimoTercerSueldo,
            this.grcDecimoCuartoSueldo,
            this.grcFondoReserva,
            this.grcTotalIngresos,
            this.grcAportacionIESS,
            this.grcAnticipos,
            this.grcMultas,
            this.grcPrestamosQuirografarios,
            this.grcPrestamosHipotecarios,
            this.grcOtrosEgresos,
            this.grcTotalEgresos,
            this.grcTotal});
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalle.Location = new System.Drawing.Point(-1, 66);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new System.Drawing.Size(789, 281);
            this.grdDetalle.TabIndex = 65;
            this.grdDetalle.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.grdDetalle_CellContextMenuStripNeeded);
            this.grdDetalle.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellDoubleClick);
            // 
            // grcContratoNumero
            // 
            this.grcContratoNumero.DataPropertyName = "ContratoNominaSerieNumero";
            this.grcContratoNumero.HeaderText = "Contrato";
            this.grcContratoNumero.Name = "grcContratoNumero";
            this.grcContratoNumero.ReadOnly = true;
            this.grcContratoNumero.Width = 72;
            // 
            // grcTerceroIdentificacion
            // 
            this.grcTerceroIdentificacion.DataPropertyName = "TerceroIdentificacion";
            this.grcTerceroIdentificacion.HeaderText = "Identificación";
            this.grcTerceroIdentificacion.Name = "grcTerceroIdentificacion";
            this.grcTerceroIdentificacion.ReadOnly = true;
            this.grcTerceroIdentificacion.Width = 95;
            // 
            // grcTerceroNombre
            // 
            this.grcTerceroNombre.DataPropertyName = "TerceroNombre";
            this.grcTerceroNombre.HeaderText = "Nombre";
            this.grcTerceroNombre.Name = "grcTerceroNombre";
            this.grcTerceroNombre.ReadOnly = true;
            this.grcTerceroNombre.Width = 69;
            // 
            // grcDepartamentoNombre
            // 
            this.grcDepartamentoNombre.DataPropertyName = "DepartamentoNominaNombre";
            this.grcDepartamentoNombre.HeaderText = "Departamento";
            this.grcDepartamentoNombre.Name = "grcDepartamentoNombre";
            this.grcDepartamentoNombre.ReadOnly = true;
            this.grcDepartamentoNombre.Width = 99;
            // 
            // grcCargoNominaNombre
            // 
            this.grcCargoNominaNombre.DataPropertyName = "CargoNominaNombre";
            this.grcCargoNominaNombre.HeaderText = "Cargo";
            this.grcCargoNominaNombre.Name = "grcCargoNominaNombre";
            this.grcCargoNominaNombre.ReadOnly = true;
            this.grcCargoNominaNombre.Width = 60;
            // 
            // grcSueldoContrato
            // 
            this.grcSueldoContrato.DataPropertyName = "SueldoContrato";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            this.grcSueldoContrato.DefaultCellStyle = dataGridViewCellStyle2;
            this.grcSueldoContrato.HeaderText = "Sueldo Contrato";
            this.grcSueldoContrato.Name = "grcSueldoContrato";
            this.grcSueldoContrato.ReadOnly = true;
            this.grcSueldoContrato.Width = 99;
            // 
            // grcDiasTrabajados
            // 
            this.grcDiasTrabajados.DataPropertyName = "DiasTrabajados";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N0";
            this.grcDiasTrabajados.DefaultCellStyle = dataGridViewCellStyle3;
            this.grcDiasTrabajados.HeaderText = "Días";
            this.grcDiasTrabajados.Name = "grcDiasTrabajados";
            this.grcDiasTrabajados.ReadOnly = true;
            this.grcDiasTrabajados.Width = 55;
            // 
            // grcSueldo
            // 
            this.grcSueldo.DataPropertyName = "Sueldo";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.grcSueldo.DefaultCellStyle = dataGridViewCellStyle4;
            this.grcSueldo.HeaderText = "Sueldo";
            this.grcSueldo.Name = "grcSueldo";
            this.grcSueldo.ReadOnly = true;
            this.grcSueldo.Width = 65;
            // 
            // grcCostoHora
            // 
            this.grcCostoHora.DataPropertyName = "CostoHora";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N8";
            this.grcCostoHora.DefaultCellStyle = dataGridViewCellStyle5;
            this.grcCostoHora.HeaderText = "Costo Hora";
            this.grcCostoHora.Name = "grcCostoHora";
            this.grcCostoHora.ReadOnly = true;
            this.grcCostoHora.Visible = false;
            this.grcCostoHora.Width = 78;
            // 
            // grcIncrementoHoraSuplementaria
            // 
            this.grcIncrementoHoraSuplementaria.DataPropertyName = "IncrementoHoraSuplementaria";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle6.Format = "N2";
            this.grcIncrementoHoraSuplementaria.DefaultCellStyle = dataGridViewCellStyle6;
            this.grcIncrementoHoraSuplementaria.HeaderText = "Inc. Hora Sup.";
            this.grcIncrementoHoraSuplementaria.Name = "grcIncrementoHoraSuplementaria";
            this.grcIncrementoHoraSuplementaria.ReadOnly = true;
            this.grcIncrementoHoraSuplementaria.Visible = false;
            this.grcIncrementoHoraSuplementaria.Width = 93;
            // 
            // grcCostoHoraSuplementaria
            // 
            this.grcCostoHoraSuplementaria.DataPropertyName = "CostoHoraSuplementaria";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle7.Format = "N2";
            this.grcCostoHoraSuplementaria.DefaultCellStyle = dataGridViewCellStyle7;
            this.grcCostoHoraSuplementaria.HeaderText = "Costo Hora Sup.";
            this.grcCostoHoraSuplementaria.Name = "grcCostoHoraSuplementaria";
            this.grcCostoHoraSuplementaria.ReadOnly = true;
            this.grcCostoHoraSuplementaria.Visible = false;
            this.grcCostoHoraSuplementaria.Width = 81;
            // 
            // grcTiempoSuplementario
            // 
            this.grcTiempoSuplementario.DataPropertyName = "TiempoSuplementario";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grcTiempoSuplementario.DefaultCellStyle = dataGridViewCellStyle8;
            this.grcTiempoSuplementario.HeaderText = "Tiempo Suplementario";
            this.grcTiempoSuplementario.Name = "grcTiempoSuplementario";
            this.grcTiempoSuplementario.ReadOnly = true;
            this.grcTiempoSuplementario.Visible = false;
            this.grcTiempoSuplementario.Width = 125;
            // 
            // grcHorasSuplementarias
            // 
            this.grcHorasSuplementarias.DataPropertyName = "HorasSuplementarias";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle9.Format = "N2";
            this.grcHorasSuplementarias.DefaultCellStyle = dataGridViewCellStyle9;
            this.grcHorasSuplementarias.HeaderText = "Horas Suplementarias";
            this.grcHorasSuplementarias.Name = "grcHorasSuplementarias";
            this.grcHorasSuplementarias.ReadOnly = true;
            this.grcHorasSuplementarias.Visible = false;
            this.grcHorasSuplementarias.Width = 123;
            // 
            // grcIncrementoHoraExtraordinaria
            // 
            this.grcIncrementoHoraExtraordinaria.DataPropertyName = "IncrementoHoraExtraordinaria";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle10.Format = "N2";
            this.grcIncrementoHoraExtraordinaria.DefaultCellStyle = dataGridViewCellStyle10;
            this.grcIncrementoHoraExtraordinaria.HeaderText = "Inc. Hora Ext.";
            this.grcIncrementoHoraExtraordinaria.Name = "grcIncrementoHoraExtraordinaria";
            this.grcIncrementoHoraExtraordinaria.ReadOnly = true;
            this.grcIncrementoHoraExtraordinaria.Visible = false;
            this.grcIncrementoHoraExtraordinaria.Width = 89;
            // 
            // grcCostoHoraExtraordinaria
            // 
            this.grcCostoHoraExtraordinaria.DataPropertyName = "CostoHoraExtraordinaria";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle11.Format = "N2";
            this.grcCostoHoraExtraordinaria.DefaultCellStyle = dataGridViewCellStyle11;
            this.grcCostoHoraExtraordinaria.HeaderText = "Costo Hora Ext.";
            this.grcCostoHoraExtraordinaria.Name = "grcCostoHoraExtraordinaria";
            this.grcCostoHoraExtraordinaria.ReadOnly = true;
            this.grcCostoHoraExtraordinaria.Visible = false;
            this.grcCostoHoraExtraordinaria.Width = 81;
            // 
            // grcTiempoExtraordinario
            // 
            this.grcTiempoExtraordinario.DataPropertyName = "TiempoExtraordinario";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.grcTiempoExtraordinario.DefaultCellStyle = dataGridViewCellStyle12;
            this.grcTiempoExtraordinario.HeaderText = "Tiempo Extraordinario";
            this.grcTiempoExtraordinario.Name = "grcTiempoExtraordinario";
            this.grcTiempoExtraordinario.ReadOnly = true;
            this.grcTiempoExtraordinario.Visible = false;
            this.grcTiempoExtraordinario.Width = 123;
            // 
            // grcHorasExtraordinarias
            // 
            this.grcHorasExtraordinarias.DataPropertyName = "HorasExtraordinarias";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle13.Format = "N2";
            this.grcHorasExtraordinarias.DefaultCellStyle = dataGridViewCellStyle13;
            this.grcHorasExtraordinarias.HeaderText = "Horas Extraordinarias";
            this.grcHorasExtraordinarias.Name = "grcHorasExtraordinarias";
            this.grcHorasExtraordinarias.ReadOnly = true;
            this.grcHorasExtraordinarias.Visible = false;
            this.grcHorasExtraordinarias.Width = 121;
            // 
            // grcBono
            // 
            this.grcBono.DataPropertyName = "Bono";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle14.Format = "N2";
            this.grcBono.DefaultCellStyle = dataGridViewCellStyle14;
            this.grcBono.HeaderText = "Bono";
            this.grcBono.Name = "grcBono";
            this.grcBono.Width = 57;
            // 
            // grcComisiones
            // 
            this.grcComisiones.DataPropertyName = "Comisiones";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle15.Format = "N2";
            this.grcComisiones.DefaultCellStyle = dataGridViewCellStyle15;
            this.grcComisiones.HeaderText = "Comisiones";
            this.grcComisiones.Name = "grcComisiones";
            this.grcComisiones.Width = 85;
            // 
            // grcViaticos
            // 
            this.grcViaticos.DataPropertyName = "Viaticos";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            this.grcViaticos.DefaultCellStyle = dataGridViewCellStyle16;
            this.grcViaticos.HeaderText = "Viáticos";
            this.grcViaticos.Name = "grcViaticos";
            this.grcViaticos.ReadOnly = true;
            this.grcViaticos.Visible = false;
            this.grcViaticos.Width = 69;
            // 
            // grcOtrosIngresos
            // 
            this.grcOtrosIngresos.DataPropertyName = "OtrosIngresos";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle17.Format = "N2";
            this.grcOtrosIngresos.DefaultCellStyle = dataGridViewCellStyle17;
            this.grcOtrosIngresos.HeaderText = "Otros Ingresos";
            this.grcOtrosIngresos.Name = "grcOtrosIngresos";
            this.grcOtrosIngresos.Width = 92;
            // 
            // grcTotalIngresosGravados
            // 
            this.grcTotalIngresosGravados.DataPropertyName = "TotalIngresosGravados";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            this.grcTotalIngresosGravados.DefaultCellStyle = dataGridViewCellStyle18;
            this.grcTotalIngresosGravados.HeaderText = "Total Ingresos Gravados";
            this.grcTotalIngresosGravados.Name = "grcTotalIngresosGravados";
            this.grcTotalIngresosGravados.ReadOnly = true;
            this.grcTotalIngresosGravados.Width = 135;
            // 
            // grcDecimoTercerSueldo
            // 
            this.grcDecimoTercerSueldo.DataPropertyName = "DecimoTercerSueldo";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            this.grcDecimoTercerSueldo.DefaultCellStyle = dataGridViewCellStyle19;
            this.grcDecimoTercerSueldo.HeaderText = "13er Sueldo";
            this.grcDecimoTercerSueldo.Name = "grcDecimoTercerSueldo";
            this.grcDecimoTercerSueldo.ReadOnly = true;
            this.grcDecimoTercerSueldo.Width = 82;
            // 
            // grcDecimoCuartoSueldo
            // 
            this.grcDecimoCuartoSueldo.DataPropertyName = "DecimoCuartoSueldo";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            this.grcDecimoCuartoSueldo.DefaultCellStyle = dataGridViewCellStyle20;
            this.grcDecimoCuartoSueldo.HeaderText = "14to Sueldo";
            this.grcDecimoCuartoSueldo.Name = "grcDecimoCuartoSueldo";
            this.grcDecimoCuartoSueldo.ReadOnly = true;
            this.grcDecimoCuartoSueldo.Width = 82;
            // 
            // grcFondoReserva
            // 
            this.grcFondoReserva.DataPropertyName = "FondoReserva";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N2";
            this.grcFondoReserva.DefaultCellStyle = dataGridViewCellStyle21;
            this.grcFondoReserva.HeaderText = "Fondo Reserva";
            this.grcFondoReserva.Name = "grcFondoReserva";
            this.grcFondoReserva.ReadOnly = true;
            this.grcFondoReserva.Width = 96;
            // 
            // grcTotalIngresos
            // 
            this.grcTotalIngresos.DataPropertyName = "TotalIngresos";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle22.Format = "N2";
            this.grcTotalIngresos.DefaultCellStyle = dataGridViewCellStyle22;
            this.grcTotalIngresos.HeaderText = "Total Ingresos";
            this.grcTotalIngresos.Name = "grcTotalIngresos";
            this.grcTotalIngresos.ReadOnly = true;
            this.grcTotalIngresos.Width = 91;
            // 
            // grcAportacionIESS
            // 
            this.grcAportacionIESS.DataPropertyName = "AportacionPersonalIESS";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "N2";
            this.grcAportacionIESS.DefaultCellStyle = dataGridViewCellStyle23;
            this.grcAportacionIESS.HeaderText = "Aportación Per. IESS";
            this.grcAportacionIESS.Name = "grcAportacionIESS";
            this.grcAportacionIESS.ReadOnly = true;
            this.grcAportacionIESS.Width = 99;
            // 
            // grcAnticipos
            // 
            this.grcAnticipos.DataPropertyName = "Anticipos";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Format = "N2";
            this.grcAnticipos.DefaultCellStyle = dataGridViewCellStyle24;
            this.grcAnticipos.HeaderText = "Anticipos";
            this.grcAnticipos.Name = "grcAnticipos";
            this.grcAnticipos.ReadOnly = true;
            this.grcAnticipos.Width = 75;
            // 
            // grcMultas
            // 
            this.grcMultas.DataPropertyName = "Multas";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle25.Format = "N2";
            this.grcMultas.DefaultCellStyle = dataGridViewCellStyle25;
            this.grcMultas.HeaderText = "Multas";
            this.grcMultas.Name = "grcMultas";
            this.grcMultas.Width = 63;
            // 
            // grcPrestamosQuirografarios
            // 
            this.grcPrestamosQuirografarios.DataPropertyName = "PrestamosQuirografarios";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle26.Format = "N2";
            this.grcPrestamosQuirografarios.DefaultCellStyle = dataGridViewCellStyle26;
            this.grcPrestamosQuirografarios.HeaderText = "Prestamos Quirograf.";
            this.grcPrestamosQuirografarios.Name = "grcPrestamosQuirografarios";
            this.grcPrestamosQuirografarios.Width = 119;
            // 
            // grcPrestamosHipotecarios
            // 
            this.grcPrestamosHipotecarios.DataPropertyName = "PrestamosHipotecarios";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle27.Format = "N2";
            this.grcPrestamosHipotecarios.DefaultCellStyle = dataGridViewCellStyle27;
            this.grcPrestamosHipotecarios.HeaderText = "Prestamos Hipotecar.";
            this.grcPrestamosHipotecarios.Name = "grcPrestamosHipotecarios";
            this.grcPrestamosHipotecarios.Width = 122;
            // 
            // grcOtrosEgresos
            // 
            this.grcOtrosEgresos.DataPropertyName = "OtrosEgresos";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle28.Format = "N2";
            this.grcOtrosEgresos.DefaultCellStyle = dataGridViewCellStyle28;
            this.grcOtrosEgresos.HeaderText = "Otros Egresos";
            this.grcOtrosEgresos.Name = "grcOtrosEgresos";
            this.grcOtrosEgresos.Width = 90;
            // 
            // grcTotalEgresos
            // 
            this.grcTotalEgresos.DataPropertyName = "TotalEgresos";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle29.Format = "N2";
            this.grcTotalEgresos.DefaultCellStyle = dataGridViewCellStyle29;
            this.grcTotalEgresos.HeaderText = "Total Egresos";
            this.grcTotalEgresos.Name = "grcTotalEgresos";
            this.grcTotalEgresos.ReadOnly = true;
            this.grcTotalEgresos.Width = 89;
            // 
            // grcTotal
            // 
            this.grcTotal.DataPropertyName = "Total";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle30.BackColor = System.Drawing.Color.Yellow;
            dataGridViewCellStyle30.Format = "N2";
            this.grcTotal.DefaultCellStyle = dataGridViewCellStyle30;
            this.grcTotal.HeaderText = "Neto a Recibir";
            this.grcTotal.Name = "grcTotal";
            this.grcTotal.ReadOnly = true;
            this.grcTotal.Width = 92;
            // 
            // menu
            // 
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuConsultarComprobantesDeEgreso,
            this.mnuRelacionarComprobanteEgreso});
            this.menu.Name = "menu";
            this.menu.Size = new System.Drawing.Size(262, 48);
            // 
            // mnuConsultarComprobantesDeEgreso
            // 
            this.mnuConsultarComprobantesDeEgreso.Name = "mnuConsultarComprobantesDeEgreso";
            this.mnuConsultarComprobantesDeEgreso.Size = new System.Drawing.Size(261, 22);
            this.mnuConsultarComprobantesDeEgreso.Text = "Consultar Comprobantes de Egreso";
            this.mnuConsultarComprobantesDeEgreso.Visible = false;
            this.mnuConsultarComprobantesDeEgreso.Click += new System.EventHandler(this.mnuConsultarComprobantesDeEgreso_Click);
            // 
            // mnuRelacionarComprobanteEgreso
            // 
            this.mnuRelacionarComprobanteEgreso.Name = "mnuRelacionarComprobanteEgreso";
            this.mnuRelacionarComprobanteEgreso.Size = new System.Drawing.Size(261, 22);
            this.mnuRelacionarComprobanteEgreso.Text = "Relacionar Comprobante de Egreso";
            this.mnuRelacionarComprobanteEgreso.Click += new System.EventHandler(this.mnuRelacionarComprobanteEgreso_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "SerieNumero";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle31;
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
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle32;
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
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(639, 378);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(34, 13);
            this.label7.TabIndex = 205;
            this.label7.Text = "Total:";
            // 
            // txtTotal
            // 
            this.txtTotal.AllowNegative = true;
            this.txtTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotal.AutoSelectText = true;
            this.txtTotal.AutoTab = true;
            this.txtTotal.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtTotal.EnterFocusColor = System.Drawing.Color.White;
            this.txtTotal.LeaveFocusColor = System.Drawing.Color.White;
            this.txtTotal.Location = new System.Drawing.Point(678, 374);
            this.txtTotal.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.NumericPrecision = 50;
            this.txtTotal.NumericScaleOnFocus = 2;
            this.txtTotal.NumericScaleOnLostFocus = 2;
            this.txtTotal.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTotal.Size = new System.Drawing.Size(100, 20);
            this.txtTotal.TabIndex = 204;
            this.txtTotal.Text = "0.00";
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.ZeroIsValid = true;
            // 
            // cboPeriodosContables
            // 
            this.cboPeriodosContables.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboPeriodosContables.AutoTab = false;
            this.cboPeriodosContables.BackColor = System.Drawing.Color.White;
            this.cboPeriodosContables.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPeriodosContables.ForeColor = System.Drawing.Color.Black;
            this.cboPeriodosContables.FormattingEnabled = true;
            this.cboPeriodosContables.Location = new System.Drawing.Point(668, 38);
            this.cboPeriodosContables.Name = "cboPeriodosContables";
            this.cboPeriodosContables.Size = new System.Drawing.Size(110, 21);
            this.cboPeriodosContables.TabIndex = 208;
            this.cboPeriodosContables.TabStop = false;
            this.cboPeriodosContables.SelectedIndexChanged += new System.EventHandler(this.cboPeriodosContables_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(614, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 209;
            this.label2.Text = "Período:";
            // 
            // cboEjerciciosContables
            // 
            this.cboEjerciciosContables.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboEjerciciosContables.AutoTab = false;
            this.cboEjerciciosContables.BackColor = System.Drawing.Color.White;
            this.cboEjerciciosContables.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEjerciciosContables.ForeColor = System.Drawing.Color.Black;
            this.cboEjerciciosContables.FormattingEnabled = true;
            this.cboEjerciciosContables.Location = new System.Drawing.Point(498, 38);
            this.cboEjerciciosContables.Name = "cboEjerciciosContables";
            this.cboEjerciciosContables.Size = new System.Drawing.Size(110, 21);
            this.cboEjerciciosContables.TabIndex = 206;
            this.cboEjerciciosContables.TabStop = false;
            this.cboEjerciciosContables.SelectedIndexChanged += new System.EventHandler(this.cboEjerciciosContables_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(442, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 13);
            this.label3.TabIndex = 207;
            this.label3.Text = "Ejercicio:";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(33, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(229, 28);
            this.label1.TabIndex = 211;
            this.label1.Text = "Esta ventana le generar las remuneraciones del rol de pago.";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(33, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(150, 13);
            this.label4.TabIndex = 213;
            this.label4.Text = "Generar Remuneraciones";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Ixmezo.Winforms.Properties.Resources.Industria;
            this.pictureBox1.Location = new System.Drawing.Point(11, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 212;
            this.pictureBox1.TabStop = false;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "Seleccionado";
            this.dataGridViewCheckBoxColumn1.HeaderText = "!";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn1.Width = 35;
            // 
            // btnAsignarContratos
            // 
            this.btnAsignarContratos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAsignarContratos.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnAsignarContratos.Location = new System.Drawing.Point(11, 402);
            this.btnAsignarContratos.Name = "btnAsignarContratos";
            this.btnAsignarContratos.Size = new System.Drawing.Size(118, 25);
            this.btnAsignarContratos.TabIndex = 333;
            this.btnAsignarContratos.Text = "&Asignar Contratos";
            this.btnAsignarContratos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAsignarContratos.UseVisualStyleBackColor = true;
            this.btnAsignarContratos.Click += new System.EventHandler(this.btnAsignarContratos_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGuardar.Image = global::Ixmezo.Winforms.Properties.Resources.Rayo_Verde;
            this.btnGuardar.Location = new System.Drawing.Point(135, 402);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(170, 25);
            this.btnGuardar.TabIndex = 334;
            this.btnGuardar.Text = "&Procesar Remuneraciones";
            this.btnGuardar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnImprimirRolGeneral
            // 
            this.btnImprimirRolGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnImprimirRolGeneral.Image = global::Ixmezo.Winforms.Properties.Resources.Impresora;
            this.btnImprimirRolGeneral.Location = new System.Drawing.Point(311, 402);
            this.btnImprimirRolGeneral.Name = "btnImprimirRolGeneral";
            this.btnImprimirRolGeneral.Size = new System.Drawing.Size(136, 25);
            this.btnImprimirRolGeneral.TabIndex = 336;
            this.btnImprimirRolGeneral.Text = "&Imprimir Rol General";
            this.btnImprimirRolGeneral.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnImprimirRolGeneral.UseVisualStyleBackColor = true;
            this.btnImprimirRolGeneral.Visible = false;
            this.btnImprimirRolGeneral.Click += new System.EventHandler(this.btnImprimir_Click_1);
            // 
            // chkAsistencia
            // 
            this.chkAsistencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAsistencia.AutoSize = true;
            this.chkAsistencia.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAsistencia.Location = new System.Drawing.Point(620, 15);
            this.chkAsistencia.Name = "chkAsistencia";
            this.chkAsistencia.Size = new System.Drawing.Size(158, 17);
            this.chkAsistencia.TabIndex = 337;
            this.chkAsistencia.Text = "Mostrar Datos de Asistencia";
            this.chkAsistencia.UseVisualStyleBackColor = true;
            this.chkAsistencia.CheckedChanged += new System.EventHandler(this.chkAsistencia_CheckedChanged);
            // 
            // chkContabilizar
            // 
            this.chkContabilizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkContabilizar.AutoSize = true;
            this.chkContabilizar.Location = new System.Drawing.Point(12, 379);
            this.chkContabilizar.Name = "chkContabilizar";
            this.chkContabilizar.Size = new System.Drawing.Size(80, 17);
            this.chkContabilizar.TabIndex = 338;
            this.chkContabilizar.Text = "Contabilizar";
            this.chkContabilizar.UseVisualStyleBackColor = true;
            // 
            // btnImprimirRolesIndividuales
            // 
            this.btnImprimirRolesIndividuales.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnImprimirRolesIndividuales.Image = global::Ixmezo.Winforms.Properties.Resources.Impresora;
            this.btnImprimirRolesIndividuales.Location = new System.Drawing.Point(453, 402);
            this.btnImprimirRolesIndividuales.Name = "btnImprimirRolesIndividuales";
            this.btnImprimirRolesIndividuales.Size = new System.Drawing.Size(176, 25);
            this.btnImprimirRolesIndividuales.TabIndex = 339;
            this.btnImprimirRolesIndividuales.Text = "&Imprimir Roles Individuales";
            this.btnImprimirRolesIndividuales.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnImprimirRolesIndividuales.UseVisualStyleBackColor = true;
            this.btnImprimirRolesIndividuales.Click += new System.EventHandler(this.btnImprimirRolesIndividuales_Click);
            // 
            // frmGeneracionRemuneraciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 435);
            this.Controls.Add(this.btnImprimirRolesIndividuales);
            this.Controls.Add(this.chkContabilizar);
            this.Controls.Add(this.chkAsistencia);
            this.Controls.Add(this.btnImprimirRolGeneral);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.btnAsignarContratos);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.cboPeriodosContables);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboEjerciciosContables);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.txtInfo);
            this.Controls.Add(this.btnGenerar);
            this.Controls.Add(this.grdDetalle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmGeneracionRemuneraciones";
            this.ShowInTaskbar = false;
            this.TabText = "Generar Remuneraciones";
            this.Text = "Generar Remuneraciones";
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.menu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Ixmezo.Winforms.Controles.Label txtInfo;
        public Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        private Ixmezo.Winforms.Controles.Button btnGenerar;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private Ixmezo.Winforms.Controles.Label label7;
        private Ixmezo.Winforms.Controles.NumericBox txtTotal;
        private Ixmezo.Winforms.Controles.ComboBox cboPeriodosContables;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.ComboBox cboEjerciciosContables;
        private Ixmezo.Winforms.Controles.Label label3;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.Label label4;
        private Ixmezo.Winforms.Controles.PictureBox pictureBox1;
        private Ixmezo.Winforms.Controles.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.ContextMenuStrip menu;
        private System.Windows.Forms.ToolStripMenuItem mnuConsultarComprobantesDeEgreso;
        private System.Windows.Forms.ToolStripMenuItem mnuRelacionarComprobanteEgreso;
        private Ixmezo.Winforms.Controles.Button btnAsignarContratos;
        private Ixmezo.Winforms.Controles.Button btnGuardar;
        private Ixmezo.Winforms.Controles.Button btnImprimirRolGeneral;
        private Ixmezo.Winforms.Controles.CheckBox chkAsistencia;
        private Ixmezo.Winforms.Controles.CheckBox chkContabilizar;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcContratoNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcTerceroIdentificacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcTerceroNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcDepartamentoNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcCargoNominaNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSueldoContrato;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcDiasTrabajados;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSueldo;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcCostoHora;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcIncrementoHoraSuplementaria;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcCostoHoraSuplementaria;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcTiempoSuplementario;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcHorasSuplementarias;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcIncrementoHoraExtraordinaria;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcCostoHoraExtraordinaria;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcTiempoExtraordinario;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcHorasExtraordinarias;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcBono;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcComisiones;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcViaticos;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcOtrosIngresos;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcTotalIngresosGravados;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcDecimoTercerSueldo;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcDecimoCuartoSueldo;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFondoReserva;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcTotalIngresos;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcAportacionIESS;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcAnticipos;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcMultas;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcPrestamosQuirografarios;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcPrestamosHipotecarios;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcOtrosEgresos;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcTotalEgresos;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcTotal;
        private Ixmezo.Winforms.Controles.Button btnImprimirRolesIndividuales;
    }
}
