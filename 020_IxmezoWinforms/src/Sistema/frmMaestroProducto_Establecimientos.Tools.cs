/*
 * Sets up the bulk-update tool controls, the classification tree and its menu, and the action
 * buttons, then adds the top-level controls to the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Negocio;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Controles;
using Ixmezo.Reportes;
using Ixmezo.Clases;

namespace Ixmezo.Winforms.Sistema
{
    public partial class frmMaestroProducto_Establecimientos
    {
        #region Componentes
        /// <summary>
        /// Ends with EndInit and ResumeLayout calls, which apply deferred layout once every
        /// property is set.
        /// </summary>
        private void InitializeComponentPart4()
        {
            // 
            // txtToolsStockMinimo
            // 
            this.txtToolsStockMinimo.AllowNegative = true;
            this.txtToolsStockMinimo.AutoSelectText = true;
            this.txtToolsStockMinimo.AutoTab = true;
            this.txtToolsStockMinimo.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtToolsStockMinimo.EnterFocusColor = System.Drawing.Color.White;
            this.txtToolsStockMinimo.LeaveFocusColor = System.Drawing.Color.White;
            this.txtToolsStockMinimo.Location = new System.Drawing.Point(186, 171);
            this.txtToolsStockMinimo.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtToolsStockMinimo.Name = "txtToolsStockMinimo";
            this.txtToolsStockMinimo.NumericPrecision = 50;
            this.txtToolsStockMinimo.NumericScaleOnFocus = 2;
            this.txtToolsStockMinimo.NumericScaleOnLostFocus = 2;
            this.txtToolsStockMinimo.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtToolsStockMinimo.Size = new System.Drawing.Size(61, 20);
            this.txtToolsStockMinimo.TabIndex = 81;
            this.txtToolsStockMinimo.Text = "0.00";
            this.txtToolsStockMinimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtToolsStockMinimo.ZeroIsValid = true;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(104, 174);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(76, 13);
            this.label44.TabIndex = 80;
            this.label44.Text = "Stock Mínimo:";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(7, 356);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(0, 13);
            this.label43.TabIndex = 79;
            // 
            // btnUpdateToolsSeries
            // 
            this.btnUpdateToolsSeries.Image = global::Ixmezo.Winforms.Properties.Resources.Rayo_Rojo;
            this.btnUpdateToolsSeries.ImagePadding = 2;
            this.btnUpdateToolsSeries.Location = new System.Drawing.Point(511, 33);
            this.btnUpdateToolsSeries.Name = "btnUpdateToolsSeries";
            this.btnUpdateToolsSeries.Size = new System.Drawing.Size(25, 25);
            this.btnUpdateToolsSeries.TabIndex = 78;
            this.btnUpdateToolsSeries.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUpdateToolsSeries.UseVisualStyleBackColor = true;
            this.btnUpdateToolsSeries.Click += new System.EventHandler(this.btnUpdateToolsSeries_Click);
            // 
            // cboToolsSeries
            // 
            this.cboToolsSeries.AutoTab = false;
            this.cboToolsSeries.BackColor = System.Drawing.Color.White;
            this.cboToolsSeries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboToolsSeries.ForeColor = System.Drawing.Color.Black;
            this.cboToolsSeries.FormattingEnabled = true;
            this.cboToolsSeries.Location = new System.Drawing.Point(470, 35);
            this.cboToolsSeries.Name = "cboToolsSeries";
            this.cboToolsSeries.Size = new System.Drawing.Size(40, 21);
            this.cboToolsSeries.TabIndex = 77;
            this.cboToolsSeries.TabStop = false;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.Location = new System.Drawing.Point(377, 39);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(87, 13);
            this.label41.TabIndex = 76;
            this.label41.Text = "Gestionar Series:";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnUpdateToolsActivo
            // 
            this.btnUpdateToolsActivo.Image = global::Ixmezo.Winforms.Properties.Resources.Rayo_Rojo;
            this.btnUpdateToolsActivo.ImagePadding = 2;
            this.btnUpdateToolsActivo.Location = new System.Drawing.Point(664, 30);
            this.btnUpdateToolsActivo.Name = "btnUpdateToolsActivo";
            this.btnUpdateToolsActivo.Size = new System.Drawing.Size(25, 25);
            this.btnUpdateToolsActivo.TabIndex = 75;
            this.btnUpdateToolsActivo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUpdateToolsActivo.UseVisualStyleBackColor = true;
            this.btnUpdateToolsActivo.Click += new System.EventHandler(this.btnUpdateToolsActivo_Click);
            // 
            // cboToolsActivo
            // 
            this.cboToolsActivo.AutoTab = false;
            this.cboToolsActivo.BackColor = System.Drawing.Color.White;
            this.cboToolsActivo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboToolsActivo.ForeColor = System.Drawing.Color.Black;
            this.cboToolsActivo.FormattingEnabled = true;
            this.cboToolsActivo.Location = new System.Drawing.Point(623, 33);
            this.cboToolsActivo.Name = "cboToolsActivo";
            this.cboToolsActivo.Size = new System.Drawing.Size(40, 21);
            this.cboToolsActivo.TabIndex = 73;
            this.cboToolsActivo.TabStop = false;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(577, 37);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(40, 13);
            this.label39.TabIndex = 74;
            this.label39.Text = "Activo:";
            // 
            // btnUpdateConceptoRetencion
            // 
            this.btnUpdateConceptoRetencion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpdateConceptoRetencion.Image = global::Ixmezo.Winforms.Properties.Resources.Rayo_Rojo;
            this.btnUpdateConceptoRetencion.ImagePadding = 2;
            this.btnUpdateConceptoRetencion.Location = new System.Drawing.Point(-1101, 142);
            this.btnUpdateConceptoRetencion.Name = "btnUpdateConceptoRetencion";
            this.btnUpdateConceptoRetencion.Size = new System.Drawing.Size(25, 25);
            this.btnUpdateConceptoRetencion.TabIndex = 72;
            this.btnUpdateConceptoRetencion.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUpdateConceptoRetencion.UseVisualStyleBackColor = true;
            this.btnUpdateConceptoRetencion.Click += new System.EventHandler(this.btnUpdateConceptoRetencion_Click);
            // 
            // cboToolsConceptoRetencion
            // 
            this.cboToolsConceptoRetencion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboToolsConceptoRetencion.AutoTab = false;
            this.cboToolsConceptoRetencion.BackColor = System.Drawing.Color.White;
            this.cboToolsConceptoRetencion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboToolsConceptoRetencion.ForeColor = System.Drawing.Color.Black;
            this.cboToolsConceptoRetencion.FormattingEnabled = true;
            this.cboToolsConceptoRetencion.Location = new System.Drawing.Point(203, 144);
            this.cboToolsConceptoRetencion.Name = "cboToolsConceptoRetencion";
            this.cboToolsConceptoRetencion.Size = new System.Drawing.Size(0, 21);
            this.cboToolsConceptoRetencion.TabIndex = 70;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(11, 11);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(287, 13);
            this.label35.TabIndex = 60;
            this.label35.Text = "Actualizar masivamente los productos de esta Línea/Clase:";
            // 
            // txtDireccionTools
            // 
            this.txtDireccionTools.AutoTab = true;
            this.txtDireccionTools.BackColor = System.Drawing.Color.White;
            this.txtDireccionTools.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtDireccionTools.ForeColor = System.Drawing.Color.Black;
            this.txtDireccionTools.Location = new System.Drawing.Point(301, 8);
            this.txtDireccionTools.Name = "txtDireccionTools";
            this.txtDireccionTools.ReadOnly = true;
            this.txtDireccionTools.Size = new System.Drawing.Size(385, 20);
            this.txtDireccionTools.TabIndex = 59;
            // 
            // btnUpdateToolsCostoPredeterminado
            // 
            this.btnUpdateToolsCostoPredeterminado.Image = global::Ixmezo.Winforms.Properties.Resources.Rayo_Rojo;
            this.btnUpdateToolsCostoPredeterminado.ImagePadding = 2;
            this.btnUpdateToolsCostoPredeterminado.Location = new System.Drawing.Point(247, 114);
            this.btnUpdateToolsCostoPredeterminado.Name = "btnUpdateToolsCostoPredeterminado";
            this.btnUpdateToolsCostoPredeterminado.Size = new System.Drawing.Size(25, 25);
            this.btnUpdateToolsCostoPredeterminado.TabIndex = 58;
            this.btnUpdateToolsCostoPredeterminado.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUpdateToolsCostoPredeterminado.UseVisualStyleBackColor = true;
            this.btnUpdateToolsCostoPredeterminado.Click += new System.EventHandler(this.btnUpdateToolsCostoPredeterminado_Click);
            // 
            // cboToolsCostoPredeterminado
            // 
            this.cboToolsCostoPredeterminado.AutoTab = false;
            this.cboToolsCostoPredeterminado.BackColor = System.Drawing.Color.White;
            this.cboToolsCostoPredeterminado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboToolsCostoPredeterminado.ForeColor = System.Drawing.Color.Black;
            this.cboToolsCostoPredeterminado.FormattingEnabled = true;
            this.cboToolsCostoPredeterminado.Items.AddRange(new object[] {
            "COSTO PROMEDIO",
            "ULTIMA COMPRA"});
            this.cboToolsCostoPredeterminado.Location = new System.Drawing.Point(99, 117);
            this.cboToolsCostoPredeterminado.Name = "cboToolsCostoPredeterminado";
            this.cboToolsCostoPredeterminado.Size = new System.Drawing.Size(147, 21);
            this.cboToolsCostoPredeterminado.TabIndex = 56;
            // 
            // btnUpdateToolsActualizarPrecioAutomaticamente
            // 
            this.btnUpdateToolsActualizarPrecioAutomaticamente.Image = global::Ixmezo.Winforms.Properties.Resources.Rayo_Rojo;
            this.btnUpdateToolsActualizarPrecioAutomaticamente.ImagePadding = 2;
            this.btnUpdateToolsActualizarPrecioAutomaticamente.Location = new System.Drawing.Point(247, 88);
            this.btnUpdateToolsActualizarPrecioAutomaticamente.Name = "btnUpdateToolsActualizarPrecioAutomaticamente";
            this.btnUpdateToolsActualizarPrecioAutomaticamente.Size = new System.Drawing.Size(25, 25);
            this.btnUpdateToolsActualizarPrecioAutomaticamente.TabIndex = 55;
            this.btnUpdateToolsActualizarPrecioAutomaticamente.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUpdateToolsActualizarPrecioAutomaticamente.UseVisualStyleBackColor = true;
            this.btnUpdateToolsActualizarPrecioAutomaticamente.Click += new System.EventHandler(this.btnUpdateToolsActualizarPrecioAutomaticamente_Click);
            // 
            // btnUpdateToolsFacturarSinStock
            // 
            this.btnUpdateToolsFacturarSinStock.Image = global::Ixmezo.Winforms.Properties.Resources.Rayo_Rojo;
            this.btnUpdateToolsFacturarSinStock.ImagePadding = 2;
            this.btnUpdateToolsFacturarSinStock.Location = new System.Drawing.Point(247, 61);
            this.btnUpdateToolsFacturarSinStock.Name = "btnUpdateToolsFacturarSinStock";
            this.btnUpdateToolsFacturarSinStock.Size = new System.Drawing.Size(25, 25);
            this.btnUpdateToolsFacturarSinStock.TabIndex = 54;
            this.btnUpdateToolsFacturarSinStock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUpdateToolsFacturarSinStock.UseVisualStyleBackColor = true;
            this.btnUpdateToolsFacturarSinStock.Click += new System.EventHandler(this.btnUpdateToolsFacturarSinStock_Click);
            // 
            // btnUpdateToolsImpuesto
            // 
            this.btnUpdateToolsImpuesto.Image = global::Ixmezo.Winforms.Properties.Resources.Rayo_Rojo;
            this.btnUpdateToolsImpuesto.ImagePadding = 2;
            this.btnUpdateToolsImpuesto.Location = new System.Drawing.Point(247, 33);
            this.btnUpdateToolsImpuesto.Name = "btnUpdateToolsImpuesto";
            this.btnUpdateToolsImpuesto.Size = new System.Drawing.Size(25, 25);
            this.btnUpdateToolsImpuesto.TabIndex = 34;
            this.btnUpdateToolsImpuesto.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUpdateToolsImpuesto.UseVisualStyleBackColor = true;
            this.btnUpdateToolsImpuesto.Click += new System.EventHandler(this.btnUpdateToolsImpuesto_Click);
            // 
            // cboToolsImpuesto
            // 
            this.cboToolsImpuesto.AutoTab = false;
            this.cboToolsImpuesto.BackColor = System.Drawing.Color.White;
            this.cboToolsImpuesto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboToolsImpuesto.ForeColor = System.Drawing.Color.Black;
            this.cboToolsImpuesto.FormattingEnabled = true;
            this.cboToolsImpuesto.Location = new System.Drawing.Point(206, 35);
            this.cboToolsImpuesto.Name = "cboToolsImpuesto";
            this.cboToolsImpuesto.Size = new System.Drawing.Size(40, 21);
            this.cboToolsImpuesto.TabIndex = 53;
            this.cboToolsImpuesto.TabStop = false;
            // 
            // numericBox1
            // 
            this.numericBox1.AllowNegative = true;
            this.numericBox1.AutoSelectText = true;
            this.numericBox1.AutoTab = true;
            this.numericBox1.BackColor = System.Drawing.Color.White;
            this.numericBox1.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.numericBox1.EnterFocusColor = System.Drawing.Color.White;
            this.numericBox1.LeaveFocusColor = System.Drawing.Color.White;
            this.numericBox1.Location = new System.Drawing.Point(206, 36);
            this.numericBox1.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.numericBox1.Name = "numericBox1";
            this.numericBox1.NumericPrecision = 50;
            this.numericBox1.NumericScaleOnFocus = 2;
            this.numericBox1.NumericScaleOnLostFocus = 2;
            this.numericBox1.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.numericBox1.Size = new System.Drawing.Size(40, 20);
            this.numericBox1.TabIndex = 52;
            this.numericBox1.Text = "0.00";
            this.numericBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericBox1.Visible = false;
            this.numericBox1.ZeroIsValid = true;
            // 
            // cboToolsFacturarSinStock
            // 
            this.cboToolsFacturarSinStock.AutoTab = false;
            this.cboToolsFacturarSinStock.BackColor = System.Drawing.Color.White;
            this.cboToolsFacturarSinStock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboToolsFacturarSinStock.ForeColor = System.Drawing.Color.Black;
            this.cboToolsFacturarSinStock.FormattingEnabled = true;
            this.cboToolsFacturarSinStock.Location = new System.Drawing.Point(206, 62);
            this.cboToolsFacturarSinStock.Name = "cboToolsFacturarSinStock";
            this.cboToolsFacturarSinStock.Size = new System.Drawing.Size(40, 21);
            this.cboToolsFacturarSinStock.TabIndex = 47;
            this.cboToolsFacturarSinStock.TabStop = false;
            // 
            // cboToolsActualizarPrecioAutomaticamente
            // 
            this.cboToolsActualizarPrecioAutomaticamente.AutoTab = false;
            this.cboToolsActualizarPrecioAutomaticamente.BackColor = System.Drawing.Color.White;
            this.cboToolsActualizarPrecioAutomaticamente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboToolsActualizarPrecioAutomaticamente.ForeColor = System.Drawing.Color.Black;
            this.cboToolsActualizarPrecioAutomaticamente.FormattingEnabled = true;
            this.cboToolsActualizarPrecioAutomaticamente.Location = new System.Drawing.Point(206, 89);
            this.cboToolsActualizarPrecioAutomaticamente.Name = "cboToolsActualizarPrecioAutomaticamente";
            this.cboToolsActualizarPrecioAutomaticamente.Size = new System.Drawing.Size(40, 21);
            this.cboToolsActualizarPrecioAutomaticamente.TabIndex = 48;
            this.cboToolsActualizarPrecioAutomaticamente.TabStop = false;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(22, 148);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(177, 13);
            this.label37.TabIndex = 71;
            this.label37.Text = "Concepto Ret. Impuesto a la Renta:";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(19, 85);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(189, 33);
            this.label31.TabIndex = 50;
            this.label31.Text = "Actualizar el precio automáticamente al registrar una compra del producto?";
            this.label31.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(150, 38);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(53, 13);
            this.label32.TabIndex = 49;
            this.label32.Text = "Impuesto:";
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(110, 64);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(97, 15);
            this.label33.TabIndex = 51;
            this.label33.Text = "Facturar sin stock?";
            // 
            // btnUpdateToolsPermitirFraccionBulto
            // 
            this.btnUpdateToolsPermitirFraccionBulto.Image = global::Ixmezo.Winforms.Properties.Resources.Rayo_Rojo;
            this.btnUpdateToolsPermitirFraccionBulto.ImagePadding = 2;
            this.btnUpdateToolsPermitirFraccionBulto.Location = new System.Drawing.Point(512, 115);
            this.btnUpdateToolsPermitirFraccionBulto.Name = "btnUpdateToolsPermitirFraccionBulto";
            this.btnUpdateToolsPermitirFraccionBulto.Size = new System.Drawing.Size(25, 25);
            this.btnUpdateToolsPermitirFraccionBulto.TabIndex = 69;
            this.btnUpdateToolsPermitirFraccionBulto.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUpdateToolsPermitirFraccionBulto.UseVisualStyleBackColor = true;
            this.btnUpdateToolsPermitirFraccionBulto.Click += new System.EventHandler(this.btnUpdateToolsPermitirFraccionBulto_Click);
            // 
            // btnUpdateToolsUnidadesBulto
            // 
            this.btnUpdateToolsUnidadesBulto.Image = global::Ixmezo.Winforms.Properties.Resources.Rayo_Rojo;
            this.btnUpdateToolsUnidadesBulto.ImagePadding = 2;
            this.btnUpdateToolsUnidadesBulto.Location = new System.Drawing.Point(511, 88);
            this.btnUpdateToolsUnidadesBulto.Name = "btnUpdateToolsUnidadesBulto";
            this.btnUpdateToolsUnidadesBulto.Size = new System.Drawing.Size(25, 25);
            this.btnUpdateToolsUnidadesBulto.TabIndex = 68;
            this.btnUpdateToolsUnidadesBulto.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUpdateToolsUnidadesBulto.UseVisualStyleBackColor = true;
            this.btnUpdateToolsUnidadesBulto.Click += new System.EventHandler(this.btnUpdateToolsUnidadesBulto_Click);
            // 
            // btnUpdateToolsPermitirFraccionUnidad
            // 
            this.btnUpdateToolsPermitirFraccionUnidad.Image = global::Ixmezo.Winforms.Properties.Resources.Rayo_Rojo;
            this.btnUpdateToolsPermitirFraccionUnidad.ImagePadding = 2;
            this.btnUpdateToolsPermitirFraccionUnidad.Location = new System.Drawing.Point(511, 60);
            this.btnUpdateToolsPermitirFraccionUnidad.Name = "btnUpdateToolsPermitirFraccionUnidad";
            this.btnUpdateToolsPermitirFraccionUnidad.Size = new System.Drawing.Size(25, 25);
            this.btnUpdateToolsPermitirFraccionUnidad.TabIndex = 67;
            this.btnUpdateToolsPermitirFraccionUnidad.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUpdateToolsPermitirFraccionUnidad.UseVisualStyleBackColor = true;
            this.btnUpdateToolsPermitirFraccionUnidad.Click += new System.EventHandler(this.btnUpdateToolsPermitirFraccionUnidad_Click);
            // 
            // cboToolsPermitirFraccionUnidad
            // 
            this.cboToolsPermitirFraccionUnidad.AutoTab = false;
            this.cboToolsPermitirFraccionUnidad.BackColor = System.Drawing.Color.White;
            this.cboToolsPermitirFraccionUnidad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboToolsPermitirFraccionUnidad.ForeColor = System.Drawing.Color.Black;
            this.cboToolsPermitirFraccionUnidad.FormattingEnabled = true;
            this.cboToolsPermitirFraccionUnidad.Location = new System.Drawing.Point(469, 62);
            this.cboToolsPermitirFraccionUnidad.Name = "cboToolsPermitirFraccionUnidad";
            this.cboToolsPermitirFraccionUnidad.Size = new System.Drawing.Size(40, 21);
            this.cboToolsPermitirFraccionUnidad.TabIndex = 65;
            this.cboToolsPermitirFraccionUnidad.TabStop = false;
            // 
            // lblToolsPermitirFraccion
            // 
            this.lblToolsPermitirFraccion.AutoSize = true;
            this.lblToolsPermitirFraccion.Location = new System.Drawing.Point(318, 121);
            this.lblToolsPermitirFraccion.Name = "lblToolsPermitirFraccion";
            this.lblToolsPermitirFraccion.Size = new System.Drawing.Size(97, 13);
            this.lblToolsPermitirFraccion.TabIndex = 64;
            this.lblToolsPermitirFraccion.Text = "Permitir fracción de";
            // 
            // cboToolsPermitirFraccionBulto
            // 
            this.cboToolsPermitirFraccionBulto.AutoTab = false;
            this.cboToolsPermitirFraccionBulto.BackColor = System.Drawing.Color.White;
            this.cboToolsPermitirFraccionBulto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboToolsPermitirFraccionBulto.ForeColor = System.Drawing.Color.Black;
            this.cboToolsPermitirFraccionBulto.FormattingEnabled = true;
            this.cboToolsPermitirFraccionBulto.Location = new System.Drawing.Point(470, 118);
            this.cboToolsPermitirFraccionBulto.Name = "cboToolsPermitirFraccionBulto";
            this.cboToolsPermitirFraccionBulto.Size = new System.Drawing.Size(40, 21);
            this.cboToolsPermitirFraccionBulto.TabIndex = 63;
            this.cboToolsPermitirFraccionBulto.TabStop = false;
            // 
            // txtToolsUnidadesBulto
            // 
            this.txtToolsUnidadesBulto.AllowNegative = true;
            this.txtToolsUnidadesBulto.AutoSelectText = true;
            this.txtToolsUnidadesBulto.AutoTab = true;
            this.txtToolsUnidadesBulto.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtToolsUnidadesBulto.EnterFocusColor = System.Drawing.Color.White;
            this.txtToolsUnidadesBulto.LeaveFocusColor = System.Drawing.Color.White;
            this.txtToolsUnidadesBulto.Location = new System.Drawing.Point(448, 90);
            this.txtToolsUnidadesBulto.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtToolsUnidadesBulto.Name = "txtToolsUnidadesBulto";
            this.txtToolsUnidadesBulto.NumericPrecision = 50;
            this.txtToolsUnidadesBulto.NumericScaleOnFocus = 2;
            this.txtToolsUnidadesBulto.NumericScaleOnLostFocus = 2;
            this.txtToolsUnidadesBulto.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtToolsUnidadesBulto.Size = new System.Drawing.Size(61, 20);
            this.txtToolsUnidadesBulto.TabIndex = 62;
            this.txtToolsUnidadesBulto.Text = "0.00";
            this.txtToolsUnidadesBulto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtToolsUnidadesBulto.ZeroIsValid = true;
            // 
            // lblToolsUnidadesBulto
            // 
            this.lblToolsUnidadesBulto.AutoSize = true;
            this.lblToolsUnidadesBulto.Location = new System.Drawing.Point(317, 93);
            this.lblToolsUnidadesBulto.Name = "lblToolsUnidadesBulto";
            this.lblToolsUnidadesBulto.Size = new System.Drawing.Size(70, 13);
            this.lblToolsUnidadesBulto.TabIndex = 61;
            this.lblToolsUnidadesBulto.Text = "Unidades por";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(334, 66);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(135, 13);
            this.label36.TabIndex = 66;
            this.label36.Text = "Permitir fracción de unidad:";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(30, 121);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(70, 13);
            this.label34.TabIndex = 57;
            this.label34.Text = "Utilizar costo:";
            // 
            // tvwClasificacion
            // 
            this.tvwClasificacion.AllowDrop = true;
            this.tvwClasificacion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tvwClasificacion.ContextMenuStrip = this.cmsClases;
            this.tvwClasificacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvwClasificacion.ImageIndex = 0;
            this.tvwClasificacion.ImageList = this.img_lst_iconos;
            this.tvwClasificacion.Location = new System.Drawing.Point(4, 3);
            this.tvwClasificacion.Margin = new System.Windows.Forms.Padding(1);
            this.tvwClasificacion.Name = "tvwClasificacion";
            this.tvwClasificacion.SelectedImageIndex = 1;
            this.tvwClasificacion.Size = new System.Drawing.Size(212, 213);
            this.tvwClasificacion.TabIndex = 20;
            this.tvwClasificacion.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwClasificacion_AfterSelect);
            this.tvwClasificacion.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvwClasificacion_NodeMouseClick);
            this.tvwClasificacion.DragDrop += new System.Windows.Forms.DragEventHandler(this.tvwClasificacion_DragDrop);
            this.tvwClasificacion.DragOver += new System.Windows.Forms.DragEventHandler(this.tvwClasificacion_DragOver);
            // 
            // cmsClases
            // 
            this.cmsClases.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsiAgregarLinea,
            this.tsiAgregarClase,
            this.tsiAgregarProducto,
            this.toolStripSeparator1,
            this.tsiEliminarClasificacion,
            this.toolStripSeparator2,
            this.tsiModificarClasificacion,
            this.tsiBuscarProducto});
            this.cmsClases.Name = "contextMenuTvw";
            this.cmsClases.Size = new System.Drawing.Size(208, 148);
            // 
            // tsiAgregarLinea
            // 
            this.tsiAgregarLinea.Name = "tsiAgregarLinea";
            this.tsiAgregarLinea.Size = new System.Drawing.Size(207, 22);
            this.tsiAgregarLinea.Text = "Agregar Línea";
            this.tsiAgregarLinea.Click += new System.EventHandler(this.tsiAgregarLinea_Click);
            // 
            // tsiAgregarClase
            // 
            this.tsiAgregarClase.Enabled = false;
            this.tsiAgregarClase.Name = "tsiAgregarClase";
            this.tsiAgregarClase.Size = new System.Drawing.Size(207, 22);
            this.tsiAgregarClase.Text = "Agregar Clase";
            this.tsiAgregarClase.Click += new System.EventHandler(this.tsiAgregarClase_Click);
            // 
            // tsiAgregarProducto
            // 
            this.tsiAgregarProducto.Enabled = false;
            this.tsiAgregarProducto.Image = global::Ixmezo.Winforms.Properties.Resources.Pagina_Blanca;
            this.tsiAgregarProducto.Name = "tsiAgregarProducto";
            this.tsiAgregarProducto.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Alt)));
            this.tsiAgregarProducto.Size = new System.Drawing.Size(207, 22);
            this.tsiAgregarProducto.Text = "Agregar Producto";
            this.tsiAgregarProducto.Click += new System.EventHandler(this.tsiAgregarProducto_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(204, 6);
            // 
            // tsiEliminarClasificacion
            // 
            this.tsiEliminarClasificacion.Enabled = false;
            this.tsiEliminarClasificacion.Name = "tsiEliminarClasificacion";
            this.tsiEliminarClasificacion.Size = new System.Drawing.Size(207, 22);
            this.tsiEliminarClasificacion.Text = "&Eliminar";
            this.tsiEliminarClasificacion.Click += new System.EventHandler(this.tsiEliminarClasificacion_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(204, 6);
            // 
            // tsiModificarClasificacion
            // 
            this.tsiModificarClasificacion.Enabled = false;
            this.tsiModificarClasificacion.Name = "tsiModificarClasificacion";
            this.tsiModificarClasificacion.Size = new System.Drawing.Size(207, 22);
            this.tsiModificarClasificacion.Text = "&Editar";
            this.tsiModificarClasificacion.Click += new System.EventHandler(this.tsiModificarClasificacion_Click);
            // 
            // tsiBuscarProducto
            // 
            this.tsiBuscarProducto.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.tsiBuscarProducto.Name = "tsiBuscarProducto";
            this.tsiBuscarProducto.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.tsiBuscarProducto.Size = new System.Drawing.Size(207, 22);
            this.tsiBuscarProducto.Text = "&Buscar";
            this.tsiBuscarProducto.Click += new System.EventHandler(this.tsiBuscarProducto_Click);
            // 
            // btnModificar
            // 
            this.btnModificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnModificar.Enabled = false;
            this.btnModificar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnModificar.ImagePadding = 2;
            this.btnModificar.Location = new System.Drawing.Point(558, 403);
            this.btnModificar.Name = "btnModificar";
            this.btnModificar.Size = new System.Drawing.Size(80, 25);
            this.btnModificar.TabIndex = 26;
            this.btnModificar.Text = "&Modificar";
            this.btnModificar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnModificar.UseVisualStyleBackColor = true;
            this.btnModificar.Click += new System.EventHandler(this.btnModificar_Click);
            // 
            // btnimprimir
            // 
            this.btnimprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnimprimir.Enabled = false;
            this.btnimprimir.ImagePadding = 2;
            this.btnimprimir.Location = new System.Drawing.Point(300, 404);
            this.btnimprimir.Name = "btnimprimir";
            this.btnimprimir.Size = new System.Drawing.Size(80, 25);
            this.btnimprimir.TabIndex = 30;
            this.btnimprimir.Text = "Imprimir";
            this.btnimprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnimprimir.UseVisualStyleBackColor = true;
            this.btnimprimir.Visible = false;
            // 
            // lnkVerImagen
            // 
            this.lnkVerImagen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lnkVerImagen.AutoSize = true;
            this.lnkVerImagen.Enabled = false;
            this.lnkVerImagen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkVerImagen.Location = new System.Drawing.Point(4, 410);
            this.lnkVerImagen.Name = "lnkVerImagen";
            this.lnkVerImagen.Size = new System.Drawing.Size(60, 13);
            this.lnkVerImagen.TabIndex = 31;
            this.lnkVerImagen.TabStop = true;
            this.lnkVerImagen.Text = "Ver imagen";
            this.lnkVerImagen.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LnkVerImagenLink_Clicked);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardar.Enabled = false;
            this.btnGuardar.Image = global::Ixmezo.Winforms.Properties.Resources.Diskette16;
            this.btnGuardar.ImagePadding = 2;
            this.btnGuardar.Location = new System.Drawing.Point(472, 403);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(80, 25);
            this.btnGuardar.TabIndex = 27;
            this.btnGuardar.Text = "&Guardar";
            this.btnGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnNuevo
            // 
            this.btnNuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNuevo.Enabled = false;
            this.btnNuevo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNuevo.ImagePadding = 2;
            this.btnNuevo.Location = new System.Drawing.Point(386, 403);
            this.btnNuevo.Name = "btnNuevo";
            this.btnNuevo.Size = new System.Drawing.Size(80, 25);
            this.btnNuevo.TabIndex = 25;
            this.btnNuevo.Text = "&Nuevo";
            this.btnNuevo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNuevo.UseVisualStyleBackColor = true;
            this.btnNuevo.Click += new System.EventHandler(this.btnNuevo_Click);
            // 
            // frmMaestroProducto_Establecimientos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(732, 433);
            this.Controls.Add(this.txtDireccion);
            this.Controls.Add(this.mstProductos);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.grdProductos);
            this.Controls.Add(this.tabProducto);
            this.Controls.Add(this.tvwClasificacion);
            this.Controls.Add(this.btnModificar);
            this.Controls.Add(this.btnimprimir);
            this.Controls.Add(this.lnkVerImagen);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.btnNuevo);
            this.Name = "frmMaestroProducto_Establecimientos";
            this.TabText = "Productos";
            this.Text = "Mantenimiento de Productos";
            this.mstProductos.ResumeLayout(false);
            this.mstProductos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProductos)).EndInit();
            this.cmsProductos.ResumeLayout(false);
            this.tabProducto.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabGeneral.PerformLayout();
            this.tabUbicacionBodega.ResumeLayout(false);
            this.tabUbicacionBodega.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctImagen)).EndInit();
            this.tabPrecios.ResumeLayout(false);
            this.tabPrecios.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDescuentos)).EndInit();
            this.cmsDescuentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPrecios)).EndInit();
            this.pnlUltimaCompra.ResumeLayout(false);
            this.pnlUltimaCompra.PerformLayout();
            this.pnlCostoPromedio.ResumeLayout(false);
            this.pnlCostoPromedio.PerformLayout();
            this.tabComplementos.ResumeLayout(false);
            this.tabComplementos.PerformLayout();
            this.tabEstablecimientos.ResumeLayout(false);
            this.tabEstablecimientos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdEstablecimientos)).EndInit();
            this.tabHerramientas.ResumeLayout(false);
            this.tabHerramientas.PerformLayout();
            this.cmsClases.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
