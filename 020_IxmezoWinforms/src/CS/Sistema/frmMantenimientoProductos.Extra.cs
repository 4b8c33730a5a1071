/*
 * Sets layout, styling, grid columns and event handlers for the product form's codes, units,
 * location, cost, discount, price and accounting controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Negocio;
using Ixmezo.Utilitarios;
using Ixmezo.Reportes;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.CS.Sistema
{
    public partial class frmMantenimientoProductos : Maestro
    {

        #region Components InitializeComponent

        /// <summary>
        /// Many inputs and buttons start disabled or hidden.
        /// </summary>
        void InitializeComponentPart2()
        {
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
            this.grdCodigosProductos.Anchor =
((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
| System.Windows.Forms.AnchorStyles.Left)));
            this.grdCodigosProductos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdCodigosProductos.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grdCodigosProductos.BackgroundColor = System.Drawing.Color.Gray;
            this.grdCodigosProductos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdCodigosProductos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdCodigosProductos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdCodigosProductos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
this.grcCodigoAdicional,
this.grcNombreCodigoAdicional,
this.grcUnidadesCaja});
            this.grdCodigosProductos.ContextMenuStrip = this.cmsCodigoProducto;
            this.grdCodigosProductos.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.grdCodigosProductos.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdCodigosProductos.Location = new System.Drawing.Point(188, 8);
            this.grdCodigosProductos.MultiSelect = false;
            this.grdCodigosProductos.Name = "grdCodigosProductos";
            this.grdCodigosProductos.ReadOnly = true;
            this.grdCodigosProductos.RowHeadersVisible = false;
            this.grdCodigosProductos.RowHeadersWidth = 30;
            this.grdCodigosProductos.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdCodigosProductos.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdCodigosProductos.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdCodigosProductos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdCodigosProductos.ShowCellToolTips = false;
            this.grdCodigosProductos.Size = new System.Drawing.Size(252, 114);
            this.grdCodigosProductos.TabIndex = 51;
            this.grdCodigosProductos.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.grdCodigosProductos_CellContextMenuStripNeeded);
            this.grdCodigosProductos.SelectionChanged += new System.EventHandler(this.grdCodigosProductos_SelectionChanged);
            // 
            // grcCodigoAdicional
            // 
            this.grcCodigoAdicional.DataPropertyName = "Codigo";
            this.grcCodigoAdicional.HeaderText = "Código";
            this.grcCodigoAdicional.Name = "grcCodigoAdicional";
            this.grcCodigoAdicional.ReadOnly = true;
            this.grcCodigoAdicional.Width = 65;
            // 
            // grcNombreCodigoAdicional
            // 
            this.grcNombreCodigoAdicional.DataPropertyName = "nombre";
            this.grcNombreCodigoAdicional.HeaderText = "Nombre";
            this.grcNombreCodigoAdicional.Name = "grcNombreCodigoAdicional";
            this.grcNombreCodigoAdicional.ReadOnly = true;
            this.grcNombreCodigoAdicional.Width = 69;
            // 
            // grcUnidadesCaja
            // 
            this.grcUnidadesCaja.DataPropertyName = "UnidadesCaja";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N0";
            this.grcUnidadesCaja.DefaultCellStyle = dataGridViewCellStyle2;
            this.grcUnidadesCaja.HeaderText = "Unidades Caja";
            this.grcUnidadesCaja.Name = "grcUnidadesCaja";
            this.grcUnidadesCaja.ReadOnly = true;
            this.grcUnidadesCaja.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcUnidadesCaja.Visible = false;
            this.grcUnidadesCaja.Width = 82;
            // 
            // cmsCodigoProducto
            // 
            this.cmsCodigoProducto.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
this.mnuEliminarCodigoProdcuto});
            this.cmsCodigoProducto.Name = "cmsCodigoProducto";
            this.cmsCodigoProducto.Size = new System.Drawing.Size(118, 26);
            // 
            // mnuEliminarCodigoProdcuto
            // 
            this.mnuEliminarCodigoProdcuto.Enabled = false;
            this.mnuEliminarCodigoProdcuto.Name = "mnuEliminarCodigoProdcuto";
            this.mnuEliminarCodigoProdcuto.Size = new System.Drawing.Size(117, 22);
            this.mnuEliminarCodigoProdcuto.Text = "&Eliminar";
            this.mnuEliminarCodigoProdcuto.Click += new System.EventHandler(this.mnuEliminarCodigoProdcuto_Click);
            // 
            // tabUbicacionBodega
            // 
            this.tabUbicacionBodega.Controls.Add(this.pctImagen);
            this.tabUbicacionBodega.Controls.Add(this.label27);
            this.tabUbicacionBodega.Controls.Add(this.cboPermitirFraccionUnidad);
            this.tabUbicacionBodega.Controls.Add(this.lblPermitirFraccion_);
            this.tabUbicacionBodega.Controls.Add(this.cboPermitirFraccionBulto);
            this.tabUbicacionBodega.Controls.Add(this.cboUnidadesBasicas);
            this.tabUbicacionBodega.Controls.Add(this.label26);
            this.tabUbicacionBodega.Controls.Add(this.label8);
            this.tabUbicacionBodega.Controls.Add(this.groupBox2);
            this.tabUbicacionBodega.Controls.Add(this.cboUnidadesReportes);
            this.tabUbicacionBodega.Location = new System.Drawing.Point(4, 22);
            this.tabUbicacionBodega.Name = "tabUbicacionBodega";
            this.tabUbicacionBodega.Padding = new System.Windows.Forms.Padding(3);
            this.tabUbicacionBodega.Size = new System.Drawing.Size(717, 161);
            this.tabUbicacionBodega.TabIndex = 1;
            this.tabUbicacionBodega.Text = "Unidades de Medidas/Ubicación";
            this.tabUbicacionBodega.UseVisualStyleBackColor = true;
            // 
            // pctImagen
            // 
            this.pctImagen.Location = new System.Drawing.Point(603, 49);
            this.pctImagen.Name = "pctImagen";
            this.pctImagen.Size = new System.Drawing.Size(52, 39);
            this.pctImagen.TabIndex = 32;
            this.pctImagen.TabStop = false;
            this.pctImagen.Visible = false;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(39, 75);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(135, 13);
            this.label27.TabIndex = 50;
            this.label27.Text = "Permitir fracción de unidad:";
            // 
            // cboPermitirFraccionUnidad
            // 
            this.cboPermitirFraccionUnidad.AutoTab = false;
            this.cboPermitirFraccionUnidad.BackColor = System.Drawing.Color.White;
            this.cboPermitirFraccionUnidad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPermitirFraccionUnidad.Enabled = false;
            this.cboPermitirFraccionUnidad.ForeColor = System.Drawing.Color.Black;
            this.cboPermitirFraccionUnidad.FormattingEnabled = true;
            this.cboPermitirFraccionUnidad.Location = new System.Drawing.Point(177, 71);
            this.cboPermitirFraccionUnidad.Name = "cboPermitirFraccionUnidad";
            this.cboPermitirFraccionUnidad.Size = new System.Drawing.Size(40, 21);
            this.cboPermitirFraccionUnidad.TabIndex = 49;
            this.cboPermitirFraccionUnidad.TabStop = false;
            // 
            // lblPermitirFraccion_
            // 
            this.lblPermitirFraccion_.Location = new System.Drawing.Point(8, 99);
            this.lblPermitirFraccion_.Name = "lblPermitirFraccion_";
            this.lblPermitirFraccion_.Size = new System.Drawing.Size(163, 13);
            this.lblPermitirFraccion_.TabIndex = 48;
            this.lblPermitirFraccion_.Text = "Permitir fracción de caja";
            this.lblPermitirFraccion_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboPermitirFraccionBulto
            // 
            this.cboPermitirFraccionBulto.AutoTab = false;
            this.cboPermitirFraccionBulto.BackColor = System.Drawing.Color.White;
            this.cboPermitirFraccionBulto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPermitirFraccionBulto.Enabled = false;
            this.cboPermitirFraccionBulto.ForeColor = System.Drawing.Color.Black;
            this.cboPermitirFraccionBulto.FormattingEnabled = true;
            this.cboPermitirFraccionBulto.Location = new System.Drawing.Point(177, 96);
            this.cboPermitirFraccionBulto.Name = "cboPermitirFraccionBulto";
            this.cboPermitirFraccionBulto.Size = new System.Drawing.Size(40, 21);
            this.cboPermitirFraccionBulto.TabIndex = 47;
            this.cboPermitirFraccionBulto.TabStop = false;
            // 
            // cboUnidadesBasicas
            // 
            this.cboUnidadesBasicas.AutoTab = false;
            this.cboUnidadesBasicas.BackColor = System.Drawing.Color.White;
            this.cboUnidadesBasicas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnidadesBasicas.Enabled = false;
            this.cboUnidadesBasicas.ForeColor = System.Drawing.Color.Black;
            this.cboUnidadesBasicas.FormattingEnabled = true;
            this.cboUnidadesBasicas.Location = new System.Drawing.Point(106, 15);
            this.cboUnidadesBasicas.Name = "cboUnidadesBasicas";
            this.cboUnidadesBasicas.Size = new System.Drawing.Size(112, 21);
            this.cboUnidadesBasicas.TabIndex = 27;
            this.cboUnidadesBasicas.SelectionChangeCommitted += new System.EventHandler(this.cboUnidadesBasicas_SelectedIndexChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(3, 45);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(74, 13);
            this.label26.TabIndex = 33;
            this.label26.Text = "U. de Medida:";
            this.label26.Click += new System.EventHandler(this.label26_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(23, 19);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 13);
            this.label8.TabIndex = 26;
            this.label8.Text = "Unidad Básica:";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor =
((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
| System.Windows.Forms.AnchorStyles.Left)
| System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.lnkCambiarImagen);
            this.groupBox2.Controls.Add(this.lnkQuitarImagen);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.txtSeccion);
            this.groupBox2.Controls.Add(this.txtUbicacion);
            this.groupBox2.Controls.Add(this.txtNombreProveedor);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.txtCodigodelProveedor);
            this.groupBox2.Location = new System.Drawing.Point(224, 9);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(303, 181);
            this.groupBox2.TabIndex = 32;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Ubicación del Producto";
            // 
            // lnkCambiarImagen
            // 
            this.lnkCambiarImagen.Anchor =
((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom
| System.Windows.Forms.AnchorStyles.Right)));
            this.lnkCambiarImagen.AutoSize = true;
            this.lnkCambiarImagen.Enabled = false;
            this.lnkCambiarImagen.Location = new System.Drawing.Point(133, 158);
            this.lnkCambiarImagen.Name = "lnkCambiarImagen";
            this.lnkCambiarImagen.Size = new System.Drawing.Size(82, 13);
            this.lnkCambiarImagen.TabIndex = 30;
            this.lnkCambiarImagen.TabStop = true;
            this.lnkCambiarImagen.Text = "Cambiar imagen";
            this.lnkCambiarImagen.LinkClicked += LnkCambiarImagenLink_Clicked;
            // 
            // lnkQuitarImagen
            // 
            this.lnkQuitarImagen.Anchor =
((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom
| System.Windows.Forms.AnchorStyles.Right)));
            this.lnkQuitarImagen.AutoSize = true;
            this.lnkQuitarImagen.Location = new System.Drawing.Point(221, 158);
            this.lnkQuitarImagen.Name = "lnkQuitarImagen";
            this.lnkQuitarImagen.Size = new System.Drawing.Size(72, 13);
            this.lnkQuitarImagen.TabIndex = 29;
            this.lnkQuitarImagen.TabStop = true;
            this.lnkQuitarImagen.Text = "Quitar imagen";
            this.lnkQuitarImagen.LinkClicked += LnkQuitarImagenLink_Clicked;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(5, 44);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(49, 13);
            this.label17.TabIndex = 28;
            this.label17.Text = "Seccion:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(36, 22);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(58, 13);
            this.label16.TabIndex = 27;
            this.label16.Text = "Ubicación:";
            // 
            // txtSeccion
            // 
            this.txtSeccion.Anchor =
((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
| System.Windows.Forms.AnchorStyles.Right)));
            this.txtSeccion.AutoTab = true;
            this.txtSeccion.BackColor = System.Drawing.Color.White;
            this.txtSeccion.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtSeccion.Enabled = false;
            this.txtSeccion.ForeColor = System.Drawing.Color.Black;
            this.txtSeccion.Location = new System.Drawing.Point(57, 40);
            this.txtSeccion.Name = "txtSeccion";
            this.txtSeccion.Size = new System.Drawing.Size(236, 20);
            this.txtSeccion.TabIndex = 1;
            // 
            // txtUbicacion
            // 
            this.txtUbicacion.Anchor =
((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
| System.Windows.Forms.AnchorStyles.Right)));
            this.txtUbicacion.AutoTab = true;
            this.txtUbicacion.BackColor = System.Drawing.Color.White;
            this.txtUbicacion.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtUbicacion.Enabled = false;
            this.txtUbicacion.ForeColor = System.Drawing.Color.Black;
            this.txtUbicacion.Location = new System.Drawing.Point(99, 18);
            this.txtUbicacion.Name = "txtUbicacion";
            this.txtUbicacion.Size = new System.Drawing.Size(194, 20);
            this.txtUbicacion.TabIndex = 0;
            // 
            // txtNombreProveedor
            // 
            this.txtNombreProveedor.AcceptsReturn = true;
            this.txtNombreProveedor.Anchor =
((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
| System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombreProveedor.AutoTab = true;
            this.txtNombreProveedor.BackColor = System.Drawing.Color.White;
            this.txtNombreProveedor.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombreProveedor.Enabled = false;
            this.txtNombreProveedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNombreProveedor.ForeColor = System.Drawing.Color.Black;
            this.txtNombreProveedor.Location = new System.Drawing.Point(129, 120);
            this.txtNombreProveedor.Name = "txtNombreProveedor";
            this.txtNombreProveedor.Size = new System.Drawing.Size(167, 20);
            this.txtNombreProveedor.TabIndex = 41;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(5, 123);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(59, 13);
            this.label13.TabIndex = 40;
            this.label13.Text = "Proveedor:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCodigodelProveedor
            // 
            this.txtCodigodelProveedor.AcceptsReturn = true;
            this.txtCodigodelProveedor.AutoTab = true;
            this.txtCodigodelProveedor.BackColor = System.Drawing.Color.White;
            this.txtCodigodelProveedor.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCodigodelProveedor.Enabled = false;
            this.txtCodigodelProveedor.ForeColor = System.Drawing.Color.Black;
            this.txtCodigodelProveedor.Location = new System.Drawing.Point(66, 120);
            this.txtCodigodelProveedor.Name = "txtCodigodelProveedor";
            this.txtCodigodelProveedor.Size = new System.Drawing.Size(57, 20);
            this.txtCodigodelProveedor.TabIndex = 39;
            this.txtCodigodelProveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigodelProveedor_KeyDown);
            // 
            // cboUnidadesReportes
            // 
            this.cboUnidadesReportes.AutoTab = false;
            this.cboUnidadesReportes.BackColor = System.Drawing.Color.White;
            this.cboUnidadesReportes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnidadesReportes.Enabled = false;
            this.cboUnidadesReportes.ForeColor = System.Drawing.Color.Black;
            this.cboUnidadesReportes.FormattingEnabled = true;
            this.cboUnidadesReportes.Location = new System.Drawing.Point(83, 42);
            this.cboUnidadesReportes.Name = "cboUnidadesReportes";
            this.cboUnidadesReportes.Size = new System.Drawing.Size(135, 21);
            this.cboUnidadesReportes.TabIndex = 29;
            this.cboUnidadesReportes.SelectedIndexChanged += new System.EventHandler(this.cboUnidadesReportes_SelectedIndexChanged);
            // 
            // tabPrecios
            // 
            this.tabPrecios.Controls.Add(this.cboCostoBodegas);
            this.tabPrecios.Controls.Add(this.label1);
            this.tabPrecios.Controls.Add(this.groupBox5);
            this.tabPrecios.Controls.Add(this.grdPrecios);
            this.tabPrecios.Controls.Add(this.pnlUltimaCompra);
            this.tabPrecios.Controls.Add(this.pnlCostoPromedio);
            this.tabPrecios.Location = new System.Drawing.Point(4, 22);
            this.tabPrecios.Name = "tabPrecios";
            this.tabPrecios.Padding = new System.Windows.Forms.Padding(3);
            this.tabPrecios.Size = new System.Drawing.Size(717, 161);
            this.tabPrecios.TabIndex = 2;
            this.tabPrecios.Text = "Costo";
            this.tabPrecios.UseVisualStyleBackColor = true;
            // 
            // cboCostoBodegas
            // 
            this.cboCostoBodegas.AutoTab = false;
            this.cboCostoBodegas.BackColor = System.Drawing.Color.White;
            this.cboCostoBodegas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCostoBodegas.ForeColor = System.Drawing.Color.Black;
            this.cboCostoBodegas.FormattingEnabled = true;
            this.cboCostoBodegas.Location = new System.Drawing.Point(8, 63);
            this.cboCostoBodegas.Name = "cboCostoBodegas";
            this.cboCostoBodegas.Size = new System.Drawing.Size(153, 21);
            this.cboCostoBodegas.TabIndex = 43;
            this.cboCostoBodegas.Visible = false;
            this.cboCostoBodegas.SelectionChangeCommitted += new System.EventHandler(this.cboCostoBodegas_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 44;
            this.label1.Text = "Bodega:";
            this.label1.Visible = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor =
((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
| System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox5.Controls.Add(this.btnAgregarDescuento);
            this.groupBox5.Controls.Add(this.lbltipodescuento);
            this.groupBox5.Controls.Add(this.label25);
            this.groupBox5.Controls.Add(this.cboTipoDescuento);
            this.groupBox5.Controls.Add(this.grdDescuentos);
            this.groupBox5.Location = new System.Drawing.Point(422, 4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(290, 135);
            this.groupBox5.TabIndex = 38;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Tabla de descuentos";
            this.groupBox5.Visible = false;
            // 
            // btnAgregarDescuento
            // 
            this.btnAgregarDescuento.Enabled = false;
            this.btnAgregarDescuento.Location = new System.Drawing.Point(263, 15);
            this.btnAgregarDescuento.Name = "btnAgregarDescuento";
            this.btnAgregarDescuento.Size = new System.Drawing.Size(22, 22);
            this.btnAgregarDescuento.TabIndex = 48;
            this.btnAgregarDescuento.Text = "+";
            this.btnAgregarDescuento.UseVisualStyleBackColor = true;
            this.btnAgregarDescuento.Click += new System.EventHandler(this.btnAgregarDescuento_Click);
            // 
            // lbltipodescuento
            // 
            this.lbltipodescuento.BackColor = System.Drawing.Color.Transparent;
            this.lbltipodescuento.Location = new System.Drawing.Point(8, 44);
            this.lbltipodescuento.Name = "lbltipodescuento";
            this.lbltipodescuento.Size = new System.Drawing.Size(70, 13);
            this.lbltipodescuento.TabIndex = 47;
            this.lbltipodescuento.Text = "CANTIDAD";
            this.lbltipodescuento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(2, 19);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(31, 13);
            this.label25.TabIndex = 46;
            this.label25.Text = "Tipo:";
            // 
            // cboTipoDescuento
            // 
            this.cboTipoDescuento.AutoTab = false;
            this.cboTipoDescuento.BackColor = System.Drawing.Color.White;
            this.cboTipoDescuento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoDescuento.Enabled = false;
            this.cboTipoDescuento.ForeColor = System.Drawing.Color.Black;
            this.cboTipoDescuento.FormattingEnabled = true;
            this.cboTipoDescuento.Location = new System.Drawing.Point(40, 15);
            this.cboTipoDescuento.Name = "cboTipoDescuento";
            this.cboTipoDescuento.Size = new System.Drawing.Size(101, 21);
            this.cboTipoDescuento.TabIndex = 45;
            this.cboTipoDescuento.SelectionChangeCommitted += new System.EventHandler(this.cboTipoDescuento_SelectedIndexChanged);
            // 
            // grdDescuentos
            // 
            this.grdDescuentos.AllowUserToAddRows = false;
            this.grdDescuentos.AllowUserToDeleteRows = false;
            this.grdDescuentos.AllowUserToResizeColumns = false;
            this.grdDescuentos.AllowUserToResizeRows = false;
            this.grdDescuentos.Anchor =
((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
| System.Windows.Forms.AnchorStyles.Left)
| System.Windows.Forms.AnchorStyles.Right)));
            this.grdDescuentos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdDescuentos.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grdDescuentos.BackgroundColor = System.Drawing.Color.Gray;
            this.grdDescuentos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDescuentos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdDescuentos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDescuentos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
this.grcCantidadDescuento,
this.grcPorcentajeDescuento,
this.grcValorDescuento});
            this.grdDescuentos.ContextMenuStrip = this.cmsDescuentos;
            this.grdDescuentos.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.grdDescuentos.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDescuentos.Location = new System.Drawing.Point(5, 40);
            this.grdDescuentos.MultiSelect = false;
            this.grdDescuentos.Name = "grdDescuentos";
            this.grdDescuentos.ReadOnly = true;
            this.grdDescuentos.RowHeadersVisible = false;
            this.grdDescuentos.RowHeadersWidth = 30;
            this.grdDescuentos.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDescuentos.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDescuentos.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDescuentos.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdDescuentos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdDescuentos.ShowCellToolTips = false;
            this.grdDescuentos.Size = new System.Drawing.Size(279, 85);
            this.grdDescuentos.TabIndex = 8;
            this.grdDescuentos.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grdDescuentos_CellValidating);
            this.grdDescuentos.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grdDescuentos_DataError);
            this.grdDescuentos.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grdDescuentos_EditingControlShowing);
            // 
            // grcCantidadDescuento
            // 
            this.grcCantidadDescuento.DataPropertyName = "Cantidad";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.grcCantidadDescuento.DefaultCellStyle = dataGridViewCellStyle4;
            this.grcCantidadDescuento.FillWeight = 70F;
            this.grcCantidadDescuento.HeaderText = "";
            this.grcCantidadDescuento.Name = "grcCantidadDescuento";
            this.grcCantidadDescuento.ReadOnly = true;
            this.grcCantidadDescuento.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grcCantidadDescuento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcPorcentajeDescuento
            // 
            this.grcPorcentajeDescuento.DataPropertyName = "PorcentajeDescuento";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.grcPorcentajeDescuento.DefaultCellStyle = dataGridViewCellStyle5;
            this.grcPorcentajeDescuento.FillWeight = 50F;
            this.grcPorcentajeDescuento.HeaderText = "% Desc";
            this.grcPorcentajeDescuento.Name = "grcPorcentajeDescuento";
            this.grcPorcentajeDescuento.ReadOnly = true;
            this.grcPorcentajeDescuento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcValorDescuento
            // 
            this.grcValorDescuento.DataPropertyName = "ValorDescuento";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.grcValorDescuento.DefaultCellStyle = dataGridViewCellStyle6;
            this.grcValorDescuento.HeaderText = "Valor ";
            this.grcValorDescuento.Name = "grcValorDescuento";
            this.grcValorDescuento.ReadOnly = true;
            this.grcValorDescuento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cmsDescuentos
            // 
            this.cmsDescuentos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
this.tsiAgregarDescuento});
            this.cmsDescuentos.Name = "contextMenuDescuentos";
            this.cmsDescuentos.Size = new System.Drawing.Size(138, 26);
            // 
            // tsiAgregarDescuento
            // 
            this.tsiAgregarDescuento.Name = "tsiAgregarDescuento";
            this.tsiAgregarDescuento.Size = new System.Drawing.Size(137, 22);
            this.tsiAgregarDescuento.Text = "&Agregar Fila";
            this.tsiAgregarDescuento.Click += new System.EventHandler(this.tsiAgregarDescuento_Click);
            // 
            // grdPrecios
            // 
            this.grdPrecios.AllowUserToAddRows = false;
            this.grdPrecios.AllowUserToDeleteRows = false;
            this.grdPrecios.AllowUserToResizeColumns = false;
            this.grdPrecios.AllowUserToResizeRows = false;
            this.grdPrecios.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdPrecios.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grdPrecios.BackgroundColor = System.Drawing.Color.Gray;
            this.grdPrecios.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPrecios.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grdPrecios.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPrecios.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
this.grcCodigoListaVenta,
this.grcPorcentajeUtilidad,
this.grcPrecio});
            this.grdPrecios.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.grdPrecios.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdPrecios.Location = new System.Drawing.Point(167, 9);
            this.grdPrecios.MultiSelect = false;
            this.grdPrecios.Name = "grdPrecios";
            this.grdPrecios.ReadOnly = true;
            this.grdPrecios.RowHeadersVisible = false;
            this.grdPrecios.RowHeadersWidth = 30;
            this.grdPrecios.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdPrecios.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdPrecios.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdPrecios.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdPrecios.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdPrecios.ShowCellToolTips = false;
            this.grdPrecios.Size = new System.Drawing.Size(249, 127);
            this.grdPrecios.TabIndex = 45;
            this.grdPrecios.Visible = false;
            this.grdPrecios.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.grdPrecios_CellBeginEdit);
            this.grdPrecios.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grdPrecios_CellValidating);
            this.grdPrecios.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grdPrecios_DataError);
            this.grdPrecios.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grdPrecios_EditingControlShowing);
            this.grdPrecios.SelectionChanged += new System.EventHandler(this.grdPrecios_SelectionChanged);
            // 
            // grcCodigoListaVenta
            // 
            this.grcCodigoListaVenta.DataPropertyName = "CodigoListaVenta";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.grcCodigoListaVenta.DefaultCellStyle = dataGridViewCellStyle8;
            this.grcCodigoListaVenta.FillWeight = 108F;
            this.grcCodigoListaVenta.HeaderText = "Lista";
            this.grcCodigoListaVenta.Name = "grcCodigoListaVenta";
            this.grcCodigoListaVenta.ReadOnly = true;
            this.grcCodigoListaVenta.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcPorcentajeUtilidad
            // 
            this.grcPorcentajeUtilidad.DataPropertyName = "PorcentajeUtilidad";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.grcPorcentajeUtilidad.DefaultCellStyle = dataGridViewCellStyle9;
            this.grcPorcentajeUtilidad.FillWeight = 60F;
            this.grcPorcentajeUtilidad.HeaderText = "% Util.";
            this.grcPorcentajeUtilidad.Name = "grcPorcentajeUtilidad";
            this.grcPorcentajeUtilidad.ReadOnly = true;
            this.grcPorcentajeUtilidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcPrecio
            // 
            this.grcPrecio.DataPropertyName = "Precio";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.grcPrecio.DefaultCellStyle = dataGridViewCellStyle10;
            this.grcPrecio.FillWeight = 80F;
            this.grcPrecio.HeaderText = "Precio";
            this.grcPrecio.Name = "grcPrecio";
            this.grcPrecio.ReadOnly = true;
            this.grcPrecio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnlUltimaCompra
            // 
            this.pnlUltimaCompra.Controls.Add(this.label30);
            this.pnlUltimaCompra.Enabled = false;
            this.pnlUltimaCompra.Location = new System.Drawing.Point(7, 87);
            this.pnlUltimaCompra.Name = "pnlUltimaCompra";
            this.pnlUltimaCompra.Size = new System.Drawing.Size(154, 52);
            this.pnlUltimaCompra.TabIndex = 54;
            this.pnlUltimaCompra.Visible = false;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(6, 6);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(105, 13);
            this.label30.TabIndex = 45;
            this.label30.Text = "Costo Última Compra";
            // 
            // pnlCostoPromedio
            // 
            this.pnlCostoPromedio.Controls.Add(this.txtCostoPromedio);
            this.pnlCostoPromedio.Controls.Add(this.label20);
            this.pnlCostoPromedio.Enabled = false;
            this.pnlCostoPromedio.Location = new System.Drawing.Point(7, 87);
            this.pnlCostoPromedio.Name = "pnlCostoPromedio";
            this.pnlCostoPromedio.Size = new System.Drawing.Size(154, 52);
            this.pnlCostoPromedio.TabIndex = 53;
            this.pnlCostoPromedio.Visible = false;
            // 
            // txtCostoPromedio
            // 
            this.txtCostoPromedio.AllowNegative = true;
            this.txtCostoPromedio.AutoSelectText = true;
            this.txtCostoPromedio.AutoTab = true;
            this.txtCostoPromedio.BackColor = System.Drawing.SystemColors.Info;
            this.txtCostoPromedio.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCostoPromedio.EnterFocusColor = System.Drawing.SystemColors.Info;
            this.txtCostoPromedio.ForeColor = System.Drawing.Color.Black;
            this.txtCostoPromedio.LeaveFocusColor = System.Drawing.SystemColors.Info;
            this.txtCostoPromedio.Location = new System.Drawing.Point(6, 22);
            this.txtCostoPromedio.Monto = new decimal(new int[] {
0,
0,
0,
131072});
            this.txtCostoPromedio.Name = "txtCostoPromedio";
            this.txtCostoPromedio.NumericPrecision = 50;
            this.txtCostoPromedio.NumericScaleOnFocus = 2;
            this.txtCostoPromedio.NumericScaleOnLostFocus = 2;
            this.txtCostoPromedio.NumericValue = ((object)(new decimal(new int[] {
0,
0,
0,
0})));
            this.txtCostoPromedio.ReadOnly = true;
            this.txtCostoPromedio.Size = new System.Drawing.Size(143, 20);
            this.txtCostoPromedio.TabIndex = 38;
            this.txtCostoPromedio.Text = "0.00";
            this.txtCostoPromedio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCostoPromedio.ZeroIsValid = true;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 6);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(84, 13);
            this.label20.TabIndex = 45;
            this.label20.Text = "Costo Promedio:";
            // 
            // tabComplementos
            // 
            this.tabComplementos.Controls.Add(this.btnQuitarCuentaContableEgresos);
            this.tabComplementos.Controls.Add(this.txtNombreCuentaContableEgresos);
            this.tabComplementos.Controls.Add(this.btnBuscaCuentaContableEgresos);
            this.tabComplementos.Controls.Add(this.txtCodigoCuentaContableEgresos);
            this.tabComplementos.Controls.Add(this.label54);
            this.tabComplementos.Controls.Add(this.btnQuitarCuentaContableIngresos);
            this.tabComplementos.Controls.Add(this.txtNombreCuentaContableIngresos);
            this.tabComplementos.Controls.Add(this.btnBuscaCuentaContableIngresos);
            this.tabComplementos.Controls.Add(this.txtCodigoCuentaContableIngresos);
            this.tabComplementos.Controls.Add(this.label53);
            this.tabComplementos.Controls.Add(this.cboConceptoRetencionLiquidacion);
            this.tabComplementos.Controls.Add(this.label51);
            this.tabComplementos.Controls.Add(this.txtMontoRecargoVenta);
            this.tabComplementos.Controls.Add(this.label48);
            this.tabComplementos.Controls.Add(this.cboTipoRecargoVenta);
            this.tabComplementos.Controls.Add(this.label49);
            this.tabComplementos.Controls.Add(this.txtMontoRecargoCompra);
            this.tabComplementos.Controls.Add(this.label47);
            this.tabComplementos.Controls.Add(this.cboTipoRecargoCompra);
            this.tabComplementos.Controls.Add(this.label29);
            this.tabComplementos.Controls.Add(this.btnQuitarCuentaContable);
            this.tabComplementos.Controls.Add(this.txtNombreCuentaContable);
            this.tabComplementos.Controls.Add(this.btnBuscaCuentaContable);
            this.tabComplementos.Controls.Add(this.txtCodigoCuentaContable);
            this.tabComplementos.Controls.Add(this.label22);
            this.tabComplementos.Controls.Add(this.cboConceptoRetencionFactura);
            this.tabComplementos.Controls.Add(this.label21);
            this.tabComplementos.Location = new System.Drawing.Point(4, 22);
            this.tabComplementos.Name = "tabComplementos";
            this.tabComplementos.Padding = new System.Windows.Forms.Padding(3);
            this.tabComplementos.Size = new System.Drawing.Size(717, 161);
            this.tabComplementos.TabIndex = 3;
            this.tabComplementos.Text = "Complemento/Contabilidad";
            this.tabComplementos.UseVisualStyleBackColor = true;
            // 
            // btnQuitarCuentaContableEgresos
            // 
            this.btnQuitarCuentaContableEgresos.Enabled = false;
            this.btnQuitarCuentaContableEgresos.Location = new System.Drawing.Point(670, 103);
            this.btnQuitarCuentaContableEgresos.Name = "btnQuitarCuentaContableEgresos";
            this.btnQuitarCuentaContableEgresos.Size = new System.Drawing.Size(25, 25);
            this.btnQuitarCuentaContableEgresos.TabIndex = 172;
            this.btnQuitarCuentaContableEgresos.Text = "-";
            this.btnQuitarCuentaContableEgresos.UseVisualStyleBackColor = true;
            this.btnQuitarCuentaContableEgresos.Click += new System.EventHandler(this.btnQuitarCuentaContableEgresos_Click);
            // 
            // txtNombreCuentaContableEgresos
            // 
            this.txtNombreCuentaContableEgresos.AcceptsReturn = true;
            this.txtNombreCuentaContableEgresos.AutoTab = true;
            this.txtNombreCuentaContableEgresos.BackColor = System.Drawing.Color.White;
            this.txtNombreCuentaContableEgresos.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombreCuentaContableEgresos.Enabled = false;
            this.txtNombreCuentaContableEgresos.ForeColor = System.Drawing.Color.Black;
            this.txtNombreCuentaContableEgresos.Location = new System.Drawing.Point(363, 106);
            this.txtNombreCuentaContableEgresos.Name = "txtNombreCuentaContableEgresos";
            this.txtNombreCuentaContableEgresos.ReadOnly = true;
            this.txtNombreCuentaContableEgresos.Size = new System.Drawing.Size(273, 20);
            this.txtNombreCuentaContableEgresos.TabIndex = 171;
            // 
            // btnBuscaCuentaContableEgresos
            // 
            this.btnBuscaCuentaContableEgresos.Enabled = false;
            this.btnBuscaCuentaContableEgresos.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscaCuentaContableEgresos.Location = new System.Drawing.Point(642, 103);
            this.btnBuscaCuentaContableEgresos.Name = "btnBuscaCuentaContableEgresos";
            this.btnBuscaCuentaContableEgresos.Size = new System.Drawing.Size(25, 25);
            this.btnBuscaCuentaContableEgresos.TabIndex = 170;
            this.btnBuscaCuentaContableEgresos.UseVisualStyleBackColor = true;
            this.btnBuscaCuentaContableEgresos.Click += new System.EventHandler(this.btnBuscaCuentaContableEgresos_Click);
            // 
            // txtCodigoCuentaContableEgresos
            // 
            this.txtCodigoCuentaContableEgresos.AcceptsReturn = true;
            this.txtCodigoCuentaContableEgresos.AutoTab = true;
            this.txtCodigoCuentaContableEgresos.BackColor = System.Drawing.Color.White;
            this.txtCodigoCuentaContableEgresos.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCodigoCuentaContableEgresos.Enabled = false;
            this.txtCodigoCuentaContableEgresos.ForeColor = System.Drawing.Color.Black;
            this.txtCodigoCuentaContableEgresos.Location = new System.Drawing.Point(218, 106);
            this.txtCodigoCuentaContableEgresos.Name = "txtCodigoCuentaContableEgresos";
            this.txtCodigoCuentaContableEgresos.ReadOnly = true;
            this.txtCodigoCuentaContableEgresos.Size = new System.Drawing.Size(139, 20);
            this.txtCodigoCuentaContableEgresos.TabIndex = 168;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.Location = new System.Drawing.Point(80, 107);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(130, 13);
            this.label54.TabIndex = 169;
            this.label54.Text = "Cuenta Contable Egresos:";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnQuitarCuentaContableIngresos
            // 
            this.btnQuitarCuentaContableIngresos.Enabled = false;
            this.btnQuitarCuentaContableIngresos.Location = new System.Drawing.Point(670, 77);
            this.btnQuitarCuentaContableIngresos.Name = "btnQuitarCuentaContableIngresos";
            this.btnQuitarCuentaContableIngresos.Size = new System.Drawing.Size(25, 25);
        }

        #endregion
    }
}
