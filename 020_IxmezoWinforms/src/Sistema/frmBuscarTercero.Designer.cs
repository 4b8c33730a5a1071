using Ixmezo.Winforms.Controles;
namespace Ixmezo.Winforms.Sistema
{
    partial class frmBuscarTercero
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            label2 = new Ixmezo.Winforms.Controles.Label();
            label1 = new Ixmezo.Winforms.Controles.Label();
            pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            btnCerrar = new Ixmezo.Winforms.Controles.Button();
            tabDatos = new Ixmezo.Winforms.Controles.TabControl();
            tabGeneral = new Ixmezo.Winforms.Controles.TabPage();
            cboEstadoContribuyente = new Ixmezo.Winforms.Controles.ComboBox();
            label55 = new Ixmezo.Winforms.Controles.Label();
            label52 = new Ixmezo.Winforms.Controles.Label();
            txtActividadComercial = new Ixmezo.Winforms.Controles.TextBox();
            cboClaseContribuyente = new Ixmezo.Winforms.Controles.ComboBox();
            label51 = new Ixmezo.Winforms.Controles.Label();
            btnBuscarIdentificacion = new Ixmezo.Winforms.Controles.Button();
            label38 = new Ixmezo.Winforms.Controles.Label();
            txtNotas = new Ixmezo.Winforms.Controles.TextBox();
            label4 = new Ixmezo.Winforms.Controles.Label();
            label7 = new Ixmezo.Winforms.Controles.Label();
            label5 = new Ixmezo.Winforms.Controles.Label();
            txtNombreComercial = new Ixmezo.Winforms.Controles.TextBox();
            label20 = new Ixmezo.Winforms.Controles.Label();
            txtNombre = new Ixmezo.Winforms.Controles.TextBox();
            txtIdentificacion = new Ixmezo.Winforms.Controles.TextBox();
            txtDireccion = new Ixmezo.Winforms.Controles.TextBox();
            txtCiudad = new Ixmezo.Winforms.Controles.TextBox();
            label15 = new Ixmezo.Winforms.Controles.Label();
            contextMenuCertificaciones = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            muEliminarCertificacion = new System.Windows.Forms.ToolStripMenuItem();
            contextMenuFica = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            muEliminarFinca = new System.Windows.Forms.ToolStripMenuItem();
            contextMenuStrip = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            eliminarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cboTipoIdentificacion = new Ixmezo.Winforms.Controles.ComboBox();
            label3 = new Ixmezo.Winforms.Controles.Label();
            lblTipoPersona = new Ixmezo.Winforms.Controles.Label();
            cboTipoPersona = new Ixmezo.Winforms.Controles.ComboBox();
            chkBasDatosLocal = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            tabDatos.SuspendLayout();
            tabGeneral.SuspendLayout();
            contextMenuCertificaciones.SuspendLayout();
            contextMenuFica.SuspendLayout();
            contextMenuStrip.SuspendLayout();
            SuspendLayout();
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label2.Location = new System.Drawing.Point(41, 27);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(280, 13);
            label2.TabIndex = 5;
            label2.Text = "Esta ventana le permite configurar los terceros del sistema";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label1.Location = new System.Drawing.Point(39, 11);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(57, 13);
            label1.TabIndex = 4;
            label1.Text = "Terceros";
            // 
            // pictureBox1
            // 
            pictureBox1.Image = Ixmezo.Winforms.Properties.Resources.Industria;
            pictureBox1.Location = new System.Drawing.Point(15, 10);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(16, 16);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            pictureBox1.TabIndex = 3;
            pictureBox1.TabStop = false;
            // 
            // btnCerrar
            // 
            btnCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCerrar.Location = new System.Drawing.Point(658, 427);
            btnCerrar.Name = "btnCerrar";
            btnCerrar.Size = new System.Drawing.Size(80, 25);
            btnCerrar.TabIndex = 2;
            btnCerrar.Text = "&Cancelar";
            btnCerrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnCerrar.UseVisualStyleBackColor = true;
            btnCerrar.Click += btnCerrar_Click;
            // 
            // tabDatos
            // 
            tabDatos.Controls.Add(tabGeneral);
            tabDatos.Location = new System.Drawing.Point(7, 43);
            tabDatos.Name = "tabDatos";
            tabDatos.SelectedIndex = 0;
            tabDatos.Size = new System.Drawing.Size(735, 378);
            tabDatos.TabIndex = 0;
            tabDatos.TabStop = false;
            // 
            // tabGeneral
            // 
            tabGeneral.Controls.Add(lblTipoPersona);
            tabGeneral.Controls.Add(cboTipoPersona);
            tabGeneral.Controls.Add(cboTipoIdentificacion);
            tabGeneral.Controls.Add(label3);
            tabGeneral.Controls.Add(cboEstadoContribuyente);
            tabGeneral.Controls.Add(label55);
            tabGeneral.Controls.Add(label52);
            tabGeneral.Controls.Add(txtActividadComercial);
            tabGeneral.Controls.Add(cboClaseContribuyente);
            tabGeneral.Controls.Add(label51);
            tabGeneral.Controls.Add(btnBuscarIdentificacion);
            tabGeneral.Controls.Add(label38);
            tabGeneral.Controls.Add(txtNotas);
            tabGeneral.Controls.Add(label4);
            tabGeneral.Controls.Add(label7);
            tabGeneral.Controls.Add(label5);
            tabGeneral.Controls.Add(txtNombreComercial);
            tabGeneral.Controls.Add(label20);
            tabGeneral.Controls.Add(txtNombre);
            tabGeneral.Controls.Add(txtIdentificacion);
            tabGeneral.Controls.Add(txtDireccion);
            tabGeneral.Controls.Add(txtCiudad);
            tabGeneral.Controls.Add(label15);
            tabGeneral.Location = new System.Drawing.Point(4, 22);
            tabGeneral.Name = "tabGeneral";
            tabGeneral.Padding = new System.Windows.Forms.Padding(3);
            tabGeneral.Size = new System.Drawing.Size(727, 352);
            tabGeneral.TabIndex = 0;
            tabGeneral.Text = "Datos Generales";
            tabGeneral.UseVisualStyleBackColor = true;
            // 
            // cboEstadoContribuyente
            // 
            cboEstadoContribuyente.AutoTab = false;
            cboEstadoContribuyente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboEstadoContribuyente.FormattingEnabled = true;
            cboEstadoContribuyente.Items.AddRange(new object[] { "ACTIVO", "PASIVO", "SUSPENDIDO" });
            cboEstadoContribuyente.Location = new System.Drawing.Point(609, 36);
            cboEstadoContribuyente.Name = "cboEstadoContribuyente";
            cboEstadoContribuyente.Size = new System.Drawing.Size(111, 21);
            cboEstadoContribuyente.TabIndex = 106;
            cboEstadoContribuyente.TabStop = false;
            // 
            // label55
            // 
            label55.AutoSize = true;
            label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label55.Location = new System.Drawing.Point(492, 40);
            label55.Name = "label55";
            label55.Size = new System.Drawing.Size(111, 13);
            label55.TabIndex = 105;
            label55.Text = "Estado Contribuyente:";
            label55.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label52
            // 
            label52.AutoSize = true;
            label52.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label52.Location = new System.Drawing.Point(4, 166);
            label52.Name = "label52";
            label52.Size = new System.Drawing.Size(103, 13);
            label52.TabIndex = 101;
            label52.Text = "Actividad Comercial:";
            label52.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtActividadComercial
            // 
            txtActividadComercial.AutoTab = true;
            txtActividadComercial.BorderColor = System.Drawing.SystemColors.ControlDark;
            txtActividadComercial.Location = new System.Drawing.Point(111, 166);
            txtActividadComercial.Multiline = true;
            txtActividadComercial.Name = "txtActividadComercial";
            txtActividadComercial.Size = new System.Drawing.Size(609, 35);
            txtActividadComercial.TabIndex = 11;
            txtActividadComercial.TabStop = false;
            // 
            // cboClaseContribuyente
            // 
            cboClaseContribuyente.AutoTab = false;
            cboClaseContribuyente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboClaseContribuyente.FormattingEnabled = true;
            cboClaseContribuyente.Items.AddRange(new object[] { "Otros", "RISE", "Especial" });
            cboClaseContribuyente.Location = new System.Drawing.Point(621, 9);
            cboClaseContribuyente.Name = "cboClaseContribuyente";
            cboClaseContribuyente.Size = new System.Drawing.Size(99, 21);
            cboClaseContribuyente.TabIndex = 99;
            cboClaseContribuyente.TabStop = false;
            // 
            // label51
            // 
            label51.AutoSize = true;
            label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label51.Location = new System.Drawing.Point(513, 13);
            label51.Name = "label51";
            label51.Size = new System.Drawing.Size(104, 13);
            label51.TabIndex = 98;
            label51.Text = "Clase Contribuyente:";
            label51.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnBuscarIdentificacion
            // 
            btnBuscarIdentificacion.Image = Properties.Resources.Lupa;
            btnBuscarIdentificacion.Location = new System.Drawing.Point(256, 34);
            btnBuscarIdentificacion.Name = "btnBuscarIdentificacion";
            btnBuscarIdentificacion.Size = new System.Drawing.Size(23, 23);
            btnBuscarIdentificacion.TabIndex = 1;
            btnBuscarIdentificacion.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnBuscarIdentificacion.UseVisualStyleBackColor = true;
            btnBuscarIdentificacion.Click += btnBuscarIdentificacion_Click;
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label38.Location = new System.Drawing.Point(69, 208);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(38, 13);
            label38.TabIndex = 66;
            label38.Text = "Notas:";
            label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNotas
            // 
            txtNotas.AutoTab = true;
            txtNotas.BorderColor = System.Drawing.SystemColors.ControlDark;
            txtNotas.Location = new System.Drawing.Point(111, 206);
            txtNotas.Multiline = true;
            txtNotas.Name = "txtNotas";
            txtNotas.Size = new System.Drawing.Size(609, 117);
            txtNotas.TabIndex = 12;
            txtNotas.TabStop = false;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label4.Location = new System.Drawing.Point(60, 65);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(47, 13);
            label4.TabIndex = 15;
            label4.Text = "Nombre:";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label7.Location = new System.Drawing.Point(52, 118);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(55, 13);
            label7.TabIndex = 16;
            label7.Text = "Dirección:";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label5.Location = new System.Drawing.Point(64, 144);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(43, 13);
            label5.TabIndex = 18;
            label5.Text = "Ciudad:";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNombreComercial
            // 
            txtNombreComercial.AcceptsReturn = true;
            txtNombreComercial.AutoTab = true;
            txtNombreComercial.BorderColor = System.Drawing.SystemColors.ControlDark;
            txtNombreComercial.Location = new System.Drawing.Point(111, 89);
            txtNombreComercial.Name = "txtNombreComercial";
            txtNombreComercial.Size = new System.Drawing.Size(609, 20);
            txtNombreComercial.TabIndex = 3;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label20.Location = new System.Drawing.Point(11, 92);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(96, 13);
            label20.TabIndex = 57;
            label20.Text = "Nombre Comercial:";
            label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNombre
            // 
            txtNombre.AcceptsReturn = true;
            txtNombre.AutoTab = true;
            txtNombre.BorderColor = System.Drawing.SystemColors.ControlDark;
            txtNombre.Location = new System.Drawing.Point(111, 64);
            txtNombre.Name = "txtNombre";
            txtNombre.Size = new System.Drawing.Size(609, 20);
            txtNombre.TabIndex = 2;
            // 
            // txtIdentificacion
            // 
            txtIdentificacion.AutoTab = true;
            txtIdentificacion.BorderColor = System.Drawing.SystemColors.ControlDark;
            txtIdentificacion.Location = new System.Drawing.Point(113, 36);
            txtIdentificacion.Name = "txtIdentificacion";
            txtIdentificacion.Size = new System.Drawing.Size(140, 20);
            txtIdentificacion.TabIndex = 0;
            txtIdentificacion.KeyDown += txtIdentificacion_KeyDown;
            txtIdentificacion.KeyPress += txtIdentificacion_KeyPress;
            // 
            // txtDireccion
            // 
            txtDireccion.AutoTab = true;
            txtDireccion.BorderColor = System.Drawing.SystemColors.ControlDark;
            txtDireccion.Location = new System.Drawing.Point(111, 115);
            txtDireccion.Name = "txtDireccion";
            txtDireccion.Size = new System.Drawing.Size(609, 20);
            txtDireccion.TabIndex = 4;
            // 
            // txtCiudad
            // 
            txtCiudad.AutoTab = true;
            txtCiudad.BorderColor = System.Drawing.SystemColors.ControlDark;
            txtCiudad.Location = new System.Drawing.Point(111, 141);
            txtCiudad.Name = "txtCiudad";
            txtCiudad.Size = new System.Drawing.Size(609, 20);
            txtCiudad.TabIndex = 6;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label15.Location = new System.Drawing.Point(36, 39);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(73, 13);
            label15.TabIndex = 18;
            label15.Text = "Identificación:";
            label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // contextMenuCertificaciones
            // 
            contextMenuCertificaciones.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { muEliminarCertificacion });
            contextMenuCertificaciones.Name = "contextMenuStrip";
            contextMenuCertificaciones.Size = new System.Drawing.Size(118, 26);
            // 
            // muEliminarCertificacion
            // 
            muEliminarCertificacion.Name = "muEliminarCertificacion";
            muEliminarCertificacion.Size = new System.Drawing.Size(117, 22);
            muEliminarCertificacion.Text = "Eliminar";
            // 
            // contextMenuFica
            // 
            contextMenuFica.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { muEliminarFinca });
            contextMenuFica.Name = "contextMenuStrip";
            contextMenuFica.Size = new System.Drawing.Size(118, 26);
            // 
            // muEliminarFinca
            // 
            muEliminarFinca.Name = "muEliminarFinca";
            muEliminarFinca.Size = new System.Drawing.Size(117, 22);
            muEliminarFinca.Text = "Eliminar";
            // 
            // contextMenuStrip
            // 
            contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { eliminarToolStripMenuItem });
            contextMenuStrip.Name = "contextMenuStrip";
            contextMenuStrip.Size = new System.Drawing.Size(118, 26);
            // 
            // eliminarToolStripMenuItem
            // 
            eliminarToolStripMenuItem.Name = "eliminarToolStripMenuItem";
            eliminarToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            eliminarToolStripMenuItem.Text = "Eliminar";
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewTextBoxColumn3.DataPropertyName = "Nombre";
            dataGridViewTextBoxColumn3.HeaderText = "Usuario";
            dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn3.Width = 667;
            // 
            // dataGridViewTextBoxColumn4
            // 
            dataGridViewTextBoxColumn4.DataPropertyName = "Nombre";
            dataGridViewTextBoxColumn4.HeaderText = "Nombre";
            dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn4.Width = 50;
            // 
            // dataGridViewTextBoxColumn5
            // 
            dataGridViewTextBoxColumn5.DataPropertyName = "Nombre";
            dataGridViewTextBoxColumn5.HeaderText = "Usuario";
            dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn5.Width = 667;
            // 
            // cboTipoIdentificacion
            // 
            cboTipoIdentificacion.AutoTab = false;
            cboTipoIdentificacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboTipoIdentificacion.FormattingEnabled = true;
            cboTipoIdentificacion.Items.AddRange(new object[] { "Cédula", "RUC" });
            cboTipoIdentificacion.Location = new System.Drawing.Point(115, 9);
            cboTipoIdentificacion.Name = "cboTipoIdentificacion";
            cboTipoIdentificacion.Size = new System.Drawing.Size(138, 21);
            cboTipoIdentificacion.TabIndex = 108;
            cboTipoIdentificacion.SelectedIndexChanged += cboTipoIdentificacion_SelectedIndexChanged;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label3.Location = new System.Drawing.Point(38, 12);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(71, 13);
            label3.TabIndex = 107;
            label3.Text = "Cédula/RUC:";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTipoPersona
            // 
            lblTipoPersona.AutoSize = true;
            lblTipoPersona.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblTipoPersona.Location = new System.Drawing.Point(288, 40);
            lblTipoPersona.Name = "lblTipoPersona";
            lblTipoPersona.Size = new System.Drawing.Size(73, 13);
            lblTipoPersona.TabIndex = 110;
            lblTipoPersona.Text = "Tipo Persona:";
            lblTipoPersona.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblTipoPersona.Visible = false;
            // 
            // cboTipoPersona
            // 
            cboTipoPersona.AutoTab = false;
            cboTipoPersona.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboTipoPersona.FormattingEnabled = true;
            cboTipoPersona.Items.AddRange(new object[] { "Natural", "Juridica" });
            cboTipoPersona.Location = new System.Drawing.Point(369, 36);
            cboTipoPersona.Name = "cboTipoPersona";
            cboTipoPersona.Size = new System.Drawing.Size(80, 21);
            cboTipoPersona.TabIndex = 109;
            cboTipoPersona.Visible = false;
            // 
            // chkBasDatosLocal
            // 
            chkBasDatosLocal.AutoSize = true;
            chkBasDatosLocal.Location = new System.Drawing.Point(15, 431);
            chkBasDatosLocal.Name = "chkBasDatosLocal";
            chkBasDatosLocal.Size = new System.Drawing.Size(169, 17);
            chkBasDatosLocal.TabIndex = 6;
            chkBasDatosLocal.Text = "Buscar en base de datos local";
            chkBasDatosLocal.UseVisualStyleBackColor = true;
            // 
            // frmBuscarTercero
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = btnCerrar;
            ClientSize = new System.Drawing.Size(750, 456);
            Controls.Add(chkBasDatosLocal);
            Controls.Add(label1);
            Controls.Add(pictureBox1);
            Controls.Add(tabDatos);
            Controls.Add(btnCerrar);
            Controls.Add(label2);
            Name = "frmBuscarTercero";
            Text = "Búsqueda de Tercero";
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            tabDatos.ResumeLayout(false);
            tabGeneral.ResumeLayout(false);
            tabGeneral.PerformLayout();
            contextMenuCertificaciones.ResumeLayout(false);
            contextMenuFica.ResumeLayout(false);
            contextMenuStrip.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Ixmezo.Negocio.Sistema.Modo Modo;
        private int TerceroId;
        private int TerceroEmpleadoId = 0;
        private Ixmezo.Entidades.Tercero _Tercero = new Ixmezo.Entidades.Tercero();
        private System.Collections.Generic.List<Ixmezo.Entidades.Usuario> _Usuarios = new System.Collections.Generic.List<Ixmezo.Entidades.Usuario>();
        private System.Collections.Generic.List<Ixmezo.Entidades.Usuario> _Usuarios_TerceroEmpleado = new System.Collections.Generic.List<Ixmezo.Entidades.Usuario>();
        private System.Collections.Generic.List<Ixmezo.Entidades.DescuentoPrecioTercero> _DescuentoPrecioTercero = new System.Collections.Generic.List<Ixmezo.Entidades.DescuentoPrecioTercero>();
        private System.Collections.Generic.List<Ixmezo.Entidades.Finca> _Fincas = new System.Collections.Generic.List<Ixmezo.Entidades.Finca>();
        private System.Collections.Generic.List<Ixmezo.Entidades.Certificacion> _Certificaciones = new System.Collections.Generic.List<Ixmezo.Entidades.Certificacion>();
        private Ixmezo.Entidades.TerceroCliente _TerceroCliente = new Ixmezo.Entidades.TerceroCliente();
        private Ixmezo.Entidades.TerceroProveedor _TerceroProveedor = new Ixmezo.Entidades.TerceroProveedor();
        private Ixmezo.Entidades.TerceroVendedor _TerceroVendedor = new Ixmezo.Entidades.TerceroVendedor();
        private Ixmezo.Entidades.TerceroEmpleado _TerceroEmpleado = new Ixmezo.Entidades.TerceroEmpleado();
        private Ixmezo.Entidades.TerceroTransportista _TerceroTransportista = new Ixmezo.Entidades.TerceroTransportista();
        private Ixmezo.Entidades.TerceroRecaudador _TerceroRecaudador = new Ixmezo.Entidades.TerceroRecaudador();
        private Ixmezo.Clases.TipoTercero Tipo = Ixmezo.Clases.TipoTercero.Ninguno;
        private int CuentaContableCuentaCobrarId = 0;
        private int CuentaContableCuentaPagarId = 0;
        private System.Windows.Forms.BindingSource _BindingSource = new System.Windows.Forms.BindingSource();
        private System.Windows.Forms.BindingSource _BindingSourceDescuentos = new System.Windows.Forms.BindingSource();
        private System.Windows.Forms.BindingSource _BindingSourcesFincas = new System.Windows.Forms.BindingSource();
        private System.Windows.Forms.BindingSource _BindingSourcesCertificaciones = new System.Windows.Forms.BindingSource();
        private bool Busqueda = false;

        #region Controles

        private Ixmezo.Winforms.Controles.PictureBox pictureBox1;
        private Ixmezo.Winforms.Controles.Button btnCerrar;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem eliminarToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private Ixmezo.Winforms.Controles.ContextMenuStrip contextMenuFica;
        private System.Windows.Forms.ToolStripMenuItem muEliminarFinca;
        private Ixmezo.Winforms.Controles.ContextMenuStrip contextMenuCertificaciones;
        private System.Windows.Forms.ToolStripMenuItem muEliminarCertificacion;
        private Ixmezo.Winforms.Controles.ComboBox cboEstadoContribuyente;
        private Ixmezo.Winforms.Controles.Label label55;
        private Ixmezo.Winforms.Controles.Label label52;
        private Ixmezo.Winforms.Controles.TextBox txtActividadComercial;
        private Ixmezo.Winforms.Controles.ComboBox cboClaseContribuyente;
        private Ixmezo.Winforms.Controles.Label label51;
        private Ixmezo.Winforms.Controles.Button btnBuscarIdentificacion;
        private Ixmezo.Winforms.Controles.Label label38;
        private Ixmezo.Winforms.Controles.TextBox txtNotas;
        private Ixmezo.Winforms.Controles.Label label4;
        private Ixmezo.Winforms.Controles.Label label7;
        private Ixmezo.Winforms.Controles.Label label5;
        private Ixmezo.Winforms.Controles.TextBox txtNombreComercial;
        private Ixmezo.Winforms.Controles.Label label20;
        private Ixmezo.Winforms.Controles.TextBox txtNombre;
        private Ixmezo.Winforms.Controles.TextBox txtIdentificacion;
        private Ixmezo.Winforms.Controles.TextBox txtDireccion;
        private Ixmezo.Winforms.Controles.TextBox txtCiudad;
        private Ixmezo.Winforms.Controles.Label label15;
        private Ixmezo.Winforms.Controles.TabControl tabDatos;
        private Ixmezo.Winforms.Controles.TabPage tabGeneral;
        private Ixmezo.Winforms.Controles.ComboBox cboTipoIdentificacion;
        private Ixmezo.Winforms.Controles.Label label3;
        private Ixmezo.Winforms.Controles.Label lblTipoPersona;
        private Ixmezo.Winforms.Controles.ComboBox cboTipoPersona;
        private System.Windows.Forms.CheckBox chkBasDatosLocal;

        #endregion

    }
}
