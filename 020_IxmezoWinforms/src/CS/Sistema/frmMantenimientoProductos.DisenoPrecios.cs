namespace Ixmezo.Winforms.CS.Sistema
{
    partial class frmMantenimientoProductos
    {
        private void InitializeComponentPart5()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle92 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            #region Ultima Compra Caja

            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.txtCostoUltimaCompraCaja.AllowNegative = true;
            this.txtCostoUltimaCompraCaja.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCostoUltimaCompraCaja.AutoSelectText = true;
            this.txtCostoUltimaCompraCaja.AutoTab = true;
            this.txtCostoUltimaCompraCaja.BackColor = System.Drawing.Color.White;
            this.txtCostoUltimaCompraCaja.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCostoUltimaCompraCaja.Enabled = false;
            this.txtCostoUltimaCompraCaja.EnterFocusColor = System.Drawing.Color.White;
            this.txtCostoUltimaCompraCaja.ForeColor = System.Drawing.Color.Black;
            this.txtCostoUltimaCompraCaja.LeaveFocusColor = System.Drawing.Color.White;
            this.txtCostoUltimaCompraCaja.Location = new System.Drawing.Point(645, 136);
            this.txtCostoUltimaCompraCaja.Monto = new decimal(new int[] {0,0,0,131072});
            this.txtCostoUltimaCompraCaja.Name = "txtCostoUltimaCompraCaja";
            this.txtCostoUltimaCompraCaja.NumericPrecision = 50;
            this.txtCostoUltimaCompraCaja.NumericScaleOnFocus = 2;
            this.txtCostoUltimaCompraCaja.NumericScaleOnLostFocus = 2;
            this.txtCostoUltimaCompraCaja.NumericValue = new decimal(new int[] {0,0,0,0});
            this.txtCostoUltimaCompraCaja.Size = new System.Drawing.Size(74, 20);
            this.txtCostoUltimaCompraCaja.TabIndex = 93;
            this.txtCostoUltimaCompraCaja.Text = "0.00";
            this.txtCostoUltimaCompraCaja.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCostoUltimaCompraCaja.ZeroIsValid = true;
            #endregion Ultima Compra Caja

            #region Costo Promedio Caja

            this.txtCostoPromedioCaja.AllowNegative = true;
            this.txtCostoPromedioCaja.AutoSelectText = true;
            this.txtCostoPromedioCaja.AutoTab = true;
            this.txtCostoPromedioCaja.BackColor = System.Drawing.Color.White;
            this.txtCostoPromedioCaja.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCostoPromedioCaja.Enabled = false;
            this.txtCostoPromedioCaja.EnterFocusColor = System.Drawing.Color.White;
            this.txtCostoPromedioCaja.ForeColor = System.Drawing.Color.Black;
            this.txtCostoPromedioCaja.LeaveFocusColor = System.Drawing.Color.White;
            this.txtCostoPromedioCaja.Location = new System.Drawing.Point(283, 360);
            this.txtCostoPromedioCaja.Monto = new decimal(new int[] {0,0,0,131072});
            this.txtCostoPromedioCaja.Name = "txtCostoPromedioCaja";
            this.txtCostoPromedioCaja.NumericPrecision = 50;
            this.txtCostoPromedioCaja.NumericScaleOnFocus = 2;
            this.txtCostoPromedioCaja.NumericScaleOnLostFocus = 2;
            this.txtCostoPromedioCaja.NumericValue = new decimal(new int[] {0,0,0,0});
            this.txtCostoPromedioCaja.Size = new System.Drawing.Size(74, 20);
            this.txtCostoPromedioCaja.TabIndex = 97;
            this.txtCostoPromedioCaja.Text = "0.00";
            this.txtCostoPromedioCaja.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCostoPromedioCaja.ZeroIsValid = true;
            //
            // label63
            //
            this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label63.Location = new System.Drawing.Point(8, 363);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(84, 13);
            this.label63.TabIndex = 94;
            this.label63.Text = "Costo Promedio:";
            this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label64
            //
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label64.Location = new System.Drawing.Point(173, 363);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(108, 13);
            this.label64.TabIndex = 96;
            this.label64.Text = "Costo Caja Promedio:";
            this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            #endregion Costo Promedio Caja

            #region Grilla Precios
            //
            // grcNombrePrecioCodigoProducto
            //
            this.grcNombrePrecioCodigoProducto.DataPropertyName = "Nombre";
            this.grcNombrePrecioCodigoProducto.HeaderText = "Nombre";
            this.grcNombrePrecioCodigoProducto.Name = "grcNombrePrecioCodigoProducto";
            this.grcNombrePrecioCodigoProducto.ReadOnly = true;
            this.grcNombrePrecioCodigoProducto.Width = 69;
            //
            // grcUnidades
            //
            this.grcUnidades.DataPropertyName = "Unidades";
            dataGridViewCellStyle92.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle92.Format = "N0";
            this.grcUnidades.DefaultCellStyle = dataGridViewCellStyle92;
            this.grcUnidades.HeaderText = "Unidades";
            this.grcUnidades.Name = "grcUnidades";
            this.grcUnidades.ReadOnly = true;
            this.grcUnidades.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grcUnidades.Width = 77;
            //
            // grcUnidadesPrecioCodigoProdcuto
            //
            this.grcUnidadesPrecioCodigoProdcuto.DataPropertyName = "Cantidad";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N8";
            this.grcUnidadesPrecioCodigoProdcuto.DefaultCellStyle = dataGridViewCellStyle1;
            this.grcUnidadesPrecioCodigoProdcuto.HeaderText = "Cantidad";
            this.grcUnidadesPrecioCodigoProdcuto.Name = "grcUnidadesPrecioCodigoProdcuto";
            this.grcUnidadesPrecioCodigoProdcuto.ReadOnly = true;
            this.grcUnidadesPrecioCodigoProdcuto.Width = 74;
            //
            // grcCostoPrecioCodigoProducto
            //
            this.grcCostoPrecioCodigoProducto.DataPropertyName = "Costo";
            dataGridViewCellStyle92 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle92.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle92.Format = "N8";
            this.grcCostoPrecioCodigoProducto.DefaultCellStyle = dataGridViewCellStyle92;
            this.grcCostoPrecioCodigoProducto.HeaderText = "Costo";
            this.grcCostoPrecioCodigoProducto.Name = "grcCostoPrecioCodigoProducto";
            this.grcCostoPrecioCodigoProducto.ReadOnly = true;
            this.grcCostoPrecioCodigoProducto.Width = 59;
            //
            // grcPorcentajeUtilidadPrecioCodigoProducto
            //
            this.grcPorcentajeUtilidadPrecioCodigoProducto.DataPropertyName = "PorcentajeUtilidad";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N8";
            this.grcPorcentajeUtilidadPrecioCodigoProducto.DefaultCellStyle = dataGridViewCellStyle2;
            this.grcPorcentajeUtilidadPrecioCodigoProducto.HeaderText = "% Utilidad";
            this.grcPorcentajeUtilidadPrecioCodigoProducto.Name = "grcPorcentajeUtilidadPrecioCodigoProducto";
            this.grcPorcentajeUtilidadPrecioCodigoProducto.ReadOnly = true;
            this.grcPorcentajeUtilidadPrecioCodigoProducto.Width = 78;
            //
            // grcUtilidadPrecioCodigoProducto
            //
            this.grcUtilidadPrecioCodigoProducto.DataPropertyName = "Utilidad";
            dataGridViewCellStyle92 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle92.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle92.Format = "N8";
            this.grcUtilidadPrecioCodigoProducto.DefaultCellStyle = dataGridViewCellStyle92;
            this.grcUtilidadPrecioCodigoProducto.HeaderText = "Utilidad";
            this.grcUtilidadPrecioCodigoProducto.Name = "grcUtilidadPrecioCodigoProducto";
            this.grcUtilidadPrecioCodigoProducto.ReadOnly = true;
            this.grcUtilidadPrecioCodigoProducto.Width = 67;
            //
            // grcPrecioCodigoProducto
            //
            this.grcPrecioCodigoProducto.DataPropertyName = "Precio";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N8";
            this.grcPrecioCodigoProducto.DefaultCellStyle = dataGridViewCellStyle3;
            this.grcPrecioCodigoProducto.HeaderText = "Precio";
            this.grcPrecioCodigoProducto.Name = "grcPrecioCodigoProducto";
            this.grcPrecioCodigoProducto.ReadOnly = true;
            this.grcPrecioCodigoProducto.Width = 62;
            //
            // grcFechaDesde
            //
            this.grcFechaDesde.DataPropertyName = "FechaDesde";
            dataGridViewCellStyle4.Format = "d";
            this.grcFechaDesde.DefaultCellStyle = dataGridViewCellStyle4;
            this.grcFechaDesde.HeaderText = "Desde";
            this.grcFechaDesde.Name = "grcFechaDesde";
            this.grcFechaDesde.ReadOnly = true;
            this.grcFechaDesde.Width = 63;
            //
            // grcFechaHasta
            //
            this.grcFechaHasta.DataPropertyName = "FechaHasta";
            dataGridViewCellStyle5.Format = "d";
            this.grcFechaHasta.DefaultCellStyle = dataGridViewCellStyle5;
            this.grcFechaHasta.HeaderText = "Hasta";
            this.grcFechaHasta.Name = "grcFechaHasta";
            this.grcFechaHasta.ReadOnly = true;
            this.grcFechaHasta.Width = 60;
            //
            // grcSeleccionado
            //
            this.grcSeleccionado.DataPropertyName = "Seleccionado";
            this.grcSeleccionado.HeaderText = "!";
            this.grcSeleccionado.Name = "grcSeleccionado";
            this.grcSeleccionado.ReadOnly = true;
            this.grcSeleccionado.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcSeleccionado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.grcSeleccionado.Width = 35;
            #endregion Grilla Precios

            #region General
            //
            // frmMantenimientoProductos
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(732, 433);
            this.Controls.Add(this.txtCostoUltimaCompraPrecios);
            this.Controls.Add(this.txtCostoPromedioCaja);
            this.Controls.Add(this.label63);
            this.Controls.Add(this.label64);
            this.Controls.Add(this.txtCostoUltimaCompraCaja);
            this.Controls.Add(this.txtPrecioCaja);
            this.Controls.Add(this.label57);
            this.Controls.Add(this.label50);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnBefore);
            this.Controls.Add(this.label61);
            this.Controls.Add(this.cboClases);
            this.Controls.Add(this.cboActualizarCostoUltimaCompra);
            this.Controls.Add(this.cboLineas);
            this.Controls.Add(this.btnBuscarProductoPorNombre);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btnBuscarProductoPorCodigo);
            this.Controls.Add(this.txtNumeroRegistro);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.label52);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.cboUso);
            this.Controls.Add(this.tabProducto);
            this.Controls.Add(this.cboImpuestoValorAgregado);
            this.Controls.Add(this.btnModificar);
            this.Controls.Add(this.btnimprimir);
            this.Controls.Add(this.lnkVerImagen);
            this.Controls.Add(this.cboFacturarStockGlobal);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.cboSeries);
            this.Controls.Add(this.btnNuevo);
            this.Controls.Add(this.label42);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label40);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cboActivo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cboFacturarSinStock);
            this.Controls.Add(this.txtCodigoProducto);
            this.Controls.Add(this.txtCostoUltimaCompra);
            this.Controls.Add(this.txtNombre);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtCantidadUltimaCompra);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cboGenero);
            this.Controls.Add(this.txtCodigoProveedor);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtFechaUltimoMovimiento);
            this.Controls.Add(this.cboMarcas);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtDetalle);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label59);
            this.Controls.Add(this.label62);
            this.Controls.Add(this.mstProductos);
            this.Name = "frmMantenimientoProductos";
            this.TabText = "Producto";
            this.Text = "Mantenimiento de Producto";
            mstProductos.ResumeLayout(false);
            mstProductos.PerformLayout();
            tabProducto.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(grdPreciosCodigoProducto)).EndInit();
            cmsPrecioCodigoProducto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(grdCodigosProductos)).EndInit();
            cmsCodigoProducto.ResumeLayout(false);
            this.tabUbicacionBodega.ResumeLayout(false);
            this.tabUbicacionBodega.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctImagen)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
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
            this.tabHerramientas.ResumeLayout(false);
            this.tabHerramientas.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            cmsProductos.ResumeLayout(false);
            cmsClases.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
            #endregion General
        }
    }
}
