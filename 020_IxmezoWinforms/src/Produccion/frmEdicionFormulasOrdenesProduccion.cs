/*
 * Edits one production formula: a header (type, code, name, dates, units, active flag and an
 * optional linked product), a grid of product lines with quantities and percentages, and a list of
 * nutrient analyses. The constructor fills the lookup combos, then either generates a code for a
 * new formula or loads the stored header, lines and nutrients. It then pads the line list with
 * blank rows and binds it to grdDetalle through _BindingSource. Typing in a code or name cell runs
 * a product lookup in ValidarEntradaCelda, and quantity edits go through AsignarCantidad and
 * MostrarTotal to recompute percentages and totals. Guardar passes the header values and both
 * lists to the business layer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Entorno;
using System.Xml;


using Ixmezo.Negocio;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Entidades;
using Ixmezo.Clases;
using Ixmezo.Winforms.Controles;
using Ixmezo.Reportes;

using Ixmezo.Negocio.Produccion;
using Ixmezo.Negocio.Winforms;

namespace Ixmezo.Winforms.Produccion
{
    public partial class frmEdicionFormulasOrdenesProduccion : Edicion
    {
        /// <summary>
        /// Writer that WriteDetalleXml writes elements to. Because it is static, every open
        /// instance of this form shares the same writer.
        /// </summary>
        private static XmlWriter oXmlWriter;
        /// <summary>
        /// Holds the last product search result from BuscarProductoDetalle. This same list is bound
        /// to grdProductos, so SettingKeyDownProductos can index it with the pick-list row number.
        /// </summary>
        public List<Ixmezo.Clases.Productos> _Productos = null;


        /// <summary>
        /// Agregar means a new formula: the code is generated and printing is hidden. Any other
        /// mode loads the formula by id and saves through Modificar.
        /// </summary>
        public Ixmezo.Negocio.Sistema.Modo Modo = Ixmezo.Negocio.Sistema.Modo.Agregar;
        /// <summary>
        /// Kept next to the combo's data source because cboUnidadesBasicas_SelectedIndexChanged
        /// reads entries by SelectedIndex. That only lines up while this exact list is the one
        /// bound to the combo.
        /// </summary>
        private List<UnidadMedida> _UnidadesMedidaBasica = new List<UnidadMedida>();
        /// <summary>
        /// Rebuilt each time the basic unit changes. cboUnidadesReportes_SelectedIndexChanged reads
        /// Factor from it by SelectedIndex.
        /// </summary>
        private List<UnidadMedida> _UnidadesMedidaReporte = new List<UnidadMedida>();
        /// <summary>
        /// Read by SelectedIndex in GenerarCodigo and when defaulting the formula name. It must
        /// stay the list bound to cboTiposFormulaOrdenProduccion.
        /// </summary>
        private List<TipoFormulaOrdenProduccion> _TipoFormulaOrdenProduccion = new List<TipoFormulaOrdenProduccion>();

        //indica cuantas filas se ha deslizado el datagridview
        public int RowsScrolling = 0;

        //indica si el archivo xml esta abierto
        private bool ArchivoAbierto = false;
        //informa si el modo de edición esta activa
        public bool Editando = false;
        //informa si se genero un double click sobre el control
        public bool IsDoubleClick = false;

        /// <summary>
        /// Zero for a new formula. Imprimir uses it to fetch the report data, and Guardar passes it
        /// to Modificar.
        /// </summary>
        private int FormulaOrdenProduccionId=0;
        /// <summary>
        /// Backing list for grdDetalle. A line only counts toward totals, percentages and the
        /// record count while Seleccionado is true; blank padding rows stay unselected.
        /// </summary>
        private List<DetalleFormulaOrdenProduccionEdicion> _Detalle = new List<DetalleFormulaOrdenProduccionEdicion>();
        /// <summary>
        /// Bound to grdNutrientes through _BindingSourceNutriente. mnuEliminar_Click removes
        /// entries by grid row index, so list order must match the grid order.
        /// </summary>
        private List<Ixmezo.Clases.DetalleNutrienteFormulaOrdenProduccion> _DetalleNutrienteFormulaOrdenProduccion = new List<Ixmezo.Clases.DetalleNutrienteFormulaOrdenProduccion>();
        
        /// <summary>
        /// List&lt;T&gt; raises no change events, so code that edits _Detalle in place calls
        /// ResetBindings(false) on this source afterwards to repaint the grid.
        /// </summary>
        private BindingSource _BindingSource = new BindingSource();
        /// <summary>
        /// Same pattern for the nutrient list: AgregarNutriente and mnuEliminar_Click change the
        /// list and then reset this source.
        /// </summary>
        private BindingSource _BindingSourceNutriente = new BindingSource();

        //indica que unidad de medida basica se ha seleccionado
        private int UnidadMedidaBasicaId = 0;
        //indica que unidad de medida se ha seleccionado
        private int UnidadMedidaId=0;
        /// <summary>
        /// Product linked to the formula header; 0 means none. BuscarProducto sets it and
        /// btnBorrarProducto_Click clears it. Guardar sends it as is.
        /// </summary>
        private int ProductoId = 0;
        
        public int LineasDetalle = 0;


        /// <summary>
        /// Call order matters here. Combos are bound before their values are set, the basic unit
        /// comes before the report unit, and dates come before GenerarCodigo, which parses the
        /// creation date.
        /// </summary>
        public frmEdicionFormulasOrdenesProduccion(Ixmezo.Negocio.Sistema.Modo modo, int formulaOrdenProduccionId)
        {
            try
            {

                Modo = modo;
                FormulaOrdenProduccionId = formulaOrdenProduccionId;

                // Must run first, because every Consultar method below sets the data source of a
                // designer-created combo.
                InitializeComponent();
                
                // Loaded first because GenerarCodigo and the default name in add mode read the
                // selected formula type.
                ConsultarTiposFormulaOrdenProduccion();
                // The report-unit list depends on the selected basic unit, so the basic units are
                // bound before ConsultarUnidadesReportes runs.
                ConsultarUnidadesBasicas();
                ConsultarUnidadesReportes();
                // While binding, Tag was false, so the handler ignored the selection events.
                // Calling it once by hand records UnidadMedidaBasicaId, reloads the report units
                // and takes the first unit's factor.
                cboUnidadesBasicas_SelectedIndexChanged(this, null);

                ConsultarNutrientes();
                // Binding this combo raises cboActiva_SelectedIndexChanged, which rebinds the line
                // grid to _Detalle.
                ConsultarActivo();

                // Starts the nutrient analysis type on the first item, Min, so AgregarNutriente
                // never reads an empty type.
                cboTipoAnalisisComercial.SelectedIndex = 0;

                // Stored in the shared Variables so the grouping flag can be read here and again
                // in Imprimir.
                Variables.Parametros = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();

                // Both dates default to the business-layer date. In add mode, GenerarCodigo then
                // reads the creation date back from this text.
                txtFechaCreacion.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                txtFechaRevision.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();

                List<Ixmezo.Entidades.OrdenProduccion> listaOrdenProduccion;
                
                if (Modo == Ixmezo.Negocio.Sistema.Modo.Agregar)
                {
                    // Builds a code such as FM-X-008-... from the type selected by default.
                    txtCodigo.Text = GenerarCodigo();
                    if (string.IsNullOrEmpty(txtNombre.Text))
                    {
                        // Defaults the formula name to the selected type's name only when no name
                        // is present.
                        txtNombre.Text = _TipoFormulaOrdenProduccion[cboTiposFormulaOrdenProduccion.SelectedIndex].Nombre;
                    }


                    // A new formula has no stored id yet, so there is nothing to print.
                    btnImprimir.Visible = false;
               
                }
                    
                else
                {


                    // If the id matches nothing, the list is empty: the fields keep their defaults
                    // and no lines or nutrients are loaded.
                    List<Ixmezo.Entidades.FormulaOrdenProduccion> lista = Ixmezo.Negocio.Produccion.FormulasOrdenesProduccion.Get().Consultar(formulaOrdenProduccionId);

                    if (lista.Count > 0)
                    {
                        txtCodigo.Text = lista[0].Codigo;
                        txtNombre.Text = lista[0].Nombre;
                        // Raises the type handler with Tag true. In edit mode it does not
                        // regenerate the code, and the name set just above is kept because it is
                        // not empty.
                        cboTiposFormulaOrdenProduccion.SelectedValue = lista[0].TipoFormulaOrdenProduccionId;
                        txtFechaCreacion.Text = lista[0].FechaCreacion.ToShortDateString();
                        // The revision date is set to today rather than to a stored value.
                        txtFechaRevision.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                        txtCantidad.Text = lista[0].Cantidad.ToString();
                        // Selecting the basic unit rebinds the report-unit combo and applies its
                        // first factor. That is why the stored report unit is chosen only after
                        // this line.
                        cboUnidadesBasicas.SelectedValue = lista[0].UnidadMedidaBasicaId;
                        // Raises cboUnidadesReportes_SelectedIndexChanged, which records
                        // UnidadMedidaId and copies that unit's Factor into txtFactor.
                        cboUnidadesReportes.SelectedValue = lista[0].UnidadMedidaId;

                        cboActivo.SelectedValue = lista[0].Activo;
                        // MostrarTotal at the end of this branch overwrites txtCantidad and
                        // txtTotal with values recomputed from the loaded lines.
                        txtTotal.Text = lista[0].Total.ToString();
                        
                        // A ProductoId of 0 or less means no linked product, so the product fields
                        // stay empty.
                        if (lista[0].ProductoId>0)
                        {
                            BuscarProducto(0, lista[0].ProductoId.ToString());
                        }


                        // Nutrients are fetched by the id of the loaded header; lines are fetched
                        // by the id the form was opened with.
                        _DetalleNutrienteFormulaOrdenProduccion = Ixmezo.Negocio.Produccion.DetalleNutrienteFormulaOrdenProduccion.Get().Consultar(lista[0].FormulaOrdenProduccionId);
                        // Replaces the empty list with the stored lines, which ConsultarEdicion
                        // returns in edit form.
                        _Detalle = Ixmezo.Negocio.Produccion.DetalleFormulaOrdenProduccion.Get().ConsultarEdicion(formulaOrdenProduccionId);

                        // Sums only selected lines, the same rule MostrarTotal and AsignarCantidad
                        // use. Cantidad is nullable, and .Value is read on every selected line.
                        decimal total = 0.00M;

                        foreach (DetalleFormulaOrdenProduccionEdicion det in _Detalle)
                        {
                            
                            if (det.Seleccionado == true)
                            {
                                total += det.Cantidad.Value;
                            }
                        }



                        foreach (DetalleFormulaOrdenProduccionEdicion det in _Detalle)
                        {

                            // Example: selected quantities 30 and 70 give a total of 100, so the
                            // lines get 30.00 and 70.00. Lines that are unselected or have a zero
                            // quantity keep the Porcentaje they were loaded with.
                            if (det.Seleccionado == true && det.Cantidad > 0)
                            {
                                det.Porcentaje = Math.Round((det.Cantidad.Value / total) * 100, 2, MidpointRounding.AwayFromZero);
                            }
                        }

                        grdDetalle.Select();

                        MostrarTotal();
                    }
                }

                 
                // Appends 101 blank lines (i from 0 through 100) after any loaded ones. The grid
                // has AllowUserToAddRows off, so these are the only empty rows available for
                // typing new products.
                for (int i = 0; i <= 100; i++)
                {
                    DetalleFormulaOrdenProduccionEdicion det = new DetalleFormulaOrdenProduccionEdicion();
                    _Detalle.Add(det); 
                }
            
                // Binds the grid to the padded list. The reset makes the grid pick up the rows
                // added after any earlier binding.
                ConsultarDetalle();
                _BindingSource.ResetBindings(false);

                ConsultarDetalleNutrientes();

                // Looks up production orders that use this formula. For a new formula the id is 0.
                listaOrdenProduccion = Ixmezo.Negocio.Produccion.FormulaOrdenProduccionPorOrdenProduccion.Get().ConsultarPorFormulaOrdenProduccion(formulaOrdenProduccionId);
                if (listaOrdenProduccion.Count > 0)
                {
                    // Only informs the user; nothing in this method makes grid cells read-only.
                    MessageBox.Show("La fórmula se encuentra relacionada a órdenes de producción, por tal motivo el detalle no se podrá modificar excepto el índice y las cantidades.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }


                // The parameter is compared case-insensitively with S. When it matches, the order
                // column and the group-print checkbox are shown, with the checkbox ticked.
                if (Variables.Parametros.Gestionar_Grupo_Producto_Formula_Produccion.ToUpper().Equals("S"))
                {
                    
                    grcOrden.Visible = true;
                    
                    chkImprimirPorGrupoProducto.Visible = true;
                    chkImprimirPorGrupoProducto.Checked = true;
                }


            }
            catch (Exception ex)
            {
                // Any failure during construction is shown as a message. The form still opens with
                // whatever had been loaded by then.
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Fills the active flag combo. Guardar later sends its SelectedValue converted to a
        /// string.
        /// </summary>
        private void ConsultarActivo()
        {

            try
            {


                // Setting DataSource raises cboActiva_SelectedIndexChanged, which rebinds the line
                // grid.
                cboActivo.DataSource = Ixmezo.Negocio.Winforms.SiNo.Get().Consultar();
                cboActivo.DisplayMember = "nombre";
                cboActivo.ValueMember = "SiNoId";

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Shows one or more modal report viewers, each disposed once it closes. Report data is
        /// fetched by FormulaOrdenProduccionId.
        /// </summary>
        private void Imprimir()
        {
            try
            {


                if (Variables.Parametros.Gestionar_Grupo_Producto_Formula_Produccion.ToUpper().Equals("S"))
                {

                    // With grouping on, accumulated quantities are processed before either grouped
                    // report is fetched.
                    Ixmezo.Negocio.Produccion.FormulasOrdenesProduccion.Get().ProcesarCantidadAcumulada(FormulaOrdenProduccionId);

                    // Each group report is shown only when its group parameter is above 0. When
                    // both are set, the macro report opens first and the micro report opens after
                    // it closes; both use the same report layout.
                    if (Variables.Parametros.Grupo_Producto_Macro_Nutrientes > 0)
                    {
                       
                        Ixmezo.Reportes.frmVisorReporte visorReportes = new frmVisorReporte(Ixmezo.Negocio.Produccion.FormulasOrdenesProduccion.Get().ConsultarImprimir(FormulaOrdenProduccionId, Variables.Parametros.Grupo_Producto_Macro_Nutrientes), "Reportes\\Produccion\\rptFormulaOrdenProduccionPorGrupoProducto.rdlc");
                        visorReportes.ShowDialog();
                        visorReportes.Dispose();
                    }


                    if (Variables.Parametros.Grupo_Producto_Micro_Nutrientes > 0)
                    {

                        Ixmezo.Reportes.frmVisorReporte visorReportes = new frmVisorReporte(Ixmezo.Negocio.Produccion.FormulasOrdenesProduccion.Get().ConsultarImprimir(FormulaOrdenProduccionId, Variables.Parametros.Grupo_Producto_Micro_Nutrientes), "Reportes\\Produccion\\rptFormulaOrdenProduccionPorGrupoProducto.rdlc");
                        visorReportes.ShowDialog();
                        visorReportes.Dispose();
                    }
                }
                else
                {
                    // Without grouping, the plain formula report is shown once.
                    Ixmezo.Reportes.frmVisorReporte visorReportes = new frmVisorReporte(Ixmezo.Negocio.Produccion.FormulasOrdenesProduccion.Get().ConsultarImprimir(FormulaOrdenProduccionId), "Reportes\\Produccion\\rptFormulaOrdenProduccion.rdlc");
                    visorReportes.ShowDialog();
                    visorReportes.Dispose();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The code is "FM-", the type code, the type's Numero plus 1 padded to three digits, and
        /// the creation date as ddMMyyyy. Example: Numero 7, day 5, month 3 gives
        /// FM-&lt;code&gt;-008-0503 followed by the four-digit year. A SelectedIndex of -1 would
        /// fail on the list index.
        /// </summary>
        private string GenerarCodigo()
        {
            // Parses text that was written with ToShortDateString, so the round trip relies on
            // both using the same current culture.
            System.DateTime fecha = Convert.ToDateTime(txtFechaCreacion.Text);

            string codigoOrdenProduccion = "FM-" + _TipoFormulaOrdenProduccion[cboTiposFormulaOrdenProduccion.SelectedIndex].Codigo;
            codigoOrdenProduccion = codigoOrdenProduccion + "-" + (_TipoFormulaOrdenProduccion[cboTiposFormulaOrdenProduccion.SelectedIndex].Numero + 1).ToString().PadLeft(3, '0');
            codigoOrdenProduccion = codigoOrdenProduccion + "-" + fecha.Day.ToString().PadLeft(2, '0') + fecha.Month.ToString().PadLeft(2, '0') + fecha.Year.ToString();
            

            return codigoOrdenProduccion;
        }

        private void ConsultarTiposFormulaOrdenProduccion()
        {
            try
            {
                // Kept in a field because GenerarCodigo and the type handler read it by
                // SelectedIndex.
                _TipoFormulaOrdenProduccion = Ixmezo.Negocio.Sistema.TiposFormulaOrdenProduccion.Get().ConsultarOrdenNombre();

                // Tag false makes cboTiposFormulaOrdenProduccion_SelectedIndexChanged ignore the
                // events that setting DataSource raises. Tag starts as null and the handler casts
                // it to bool, so this must run before any selection event.
                cboTiposFormulaOrdenProduccion.Tag = false;
                cboTiposFormulaOrdenProduccion.DataSource = _TipoFormulaOrdenProduccion;
                cboTiposFormulaOrdenProduccion.DisplayMember = "Nombre";
                cboTiposFormulaOrdenProduccion.ValueMember = "TipoFormulaOrdenProduccionId";
                cboTiposFormulaOrdenProduccion.Tag = true;

            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Fills the nutrient picker with the same Tag guard. AgregarNutriente reads its
        /// SelectedValue as the nutrient id and its Text as the name.
        /// </summary>
        private void ConsultarNutrientes()
        {
            try
            {
                cboNutrientes.Tag = false;
                cboNutrientes.DataSource = Ixmezo.Negocio.Sistema.Nutrientes.Get().ConsultarOrdenNombre();
                cboNutrientes.DisplayMember = "Nombre";
                cboNutrientes.ValueMember = "NutrienteId";
                cboNutrientes.Tag = true;

            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Binds the basic units with the same Tag guard. cboUnidadesBasicas_SelectedIndexChanged
        /// casts Tag to bool and indexes _UnidadesMedidaBasica by SelectedIndex.
        /// </summary>
        private void ConsultarUnidadesBasicas()
        {
            try
            {
                cboUnidadesBasicas.Tag = false;
                _UnidadesMedidaBasica = UnidadesMedida.Get().ConsultarUnidadesBasicas();
                cboUnidadesBasicas.DataSource = _UnidadesMedidaBasica;
                cboUnidadesBasicas.DisplayMember = "Nombre";
                cboUnidadesBasicas.ValueMember = "UnidadMedidaId";
                cboUnidadesBasicas.Tag = true;

            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        /// <summary>
        /// Rebuilds the report-unit list for the selected basic unit. The Tag guard keeps
        /// cboUnidadesReportes_SelectedIndexChanged quiet while DataSource changes.
        /// </summary>
        private void ConsultarUnidadesReportes()
        {
            try
            {

                // Runs only once the basic-unit combo has been bound. If its Tag is false, the
                // user is warned and the report list is left unchanged.
                if ((bool)cboUnidadesBasicas.Tag == true)
                {
                    cboUnidadesReportes.Tag = false;
                    // The selected basic unit id is read from the combo and converted to an int to
                    // filter the report units.
                    _UnidadesMedidaReporte = UnidadesMedida.Get().ConsultarPorUnidadBasica(Convert.ToInt32(cboUnidadesBasicas.SelectedValue.ToString()));
                    cboUnidadesReportes.DataSource = _UnidadesMedidaReporte;
                    cboUnidadesReportes.DisplayMember = "Nombre";
                    cboUnidadesReportes.ValueMember = "UnidadMedidaId";
                    cboUnidadesReportes.Tag = true;

                }
                else
                {
                    MessageBox.Show("Seleccione una unidad básica", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                

            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rebinds the line grid to _Detalle. It is called from the constructor, from
        /// ConfigurarCampos(0) and whenever the active flag changes.
        /// </summary>
        private void ConsultarDetalle()
        {
            try
            {
                

                _BindingSource.DataSource = _Detalle;
                grdDetalle.DataSource = _BindingSource;
                // Takes the grid out of the Tab order; it is reached by clicking or by code that
                // calls grdDetalle.Select.
                grdDetalle.TabStop = false;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarDetalleNutrientes()
        {
            try
            {


                // The source wraps the current list object. Because mnuEliminar_Click and
                // AgregarNutriente change that same list, a reset is enough for them.
                _BindingSourceNutriente.DataSource = _DetalleNutrienteFormulaOrdenProduccion;

                grdNutrientes.DataSource = _BindingSourceNutriente;


                _BindingSourceNutriente.ResetBindings(false);
                grdNutrientes.Refresh();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// orden 1 searches by code and orden 2 by name, both limited to FISICO products and the
        /// warehouse of the current emission point. Any other orden returns the previous _Productos
        /// unchanged.
        /// </summary>
        private List<Ixmezo.Clases.Productos> BuscarProductoDetalle(int orden, string cadbus)
        {
            try
            {

                if (orden.Equals(1))
                {
                    _Productos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarCodigo(cadbus, "FISICO", Ixmezo.Entorno.Variables.PuntoEmision.BodegaId);
                }

                if (orden.Equals(2))
                {
                    _Productos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarNombre(cadbus, "FISICO", Ixmezo.Entorno.Variables.PuntoEmision.BodegaId);
                }
                return _Productos;

            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // After showing the error, returns null instead of a list.
                return null;
            }
        }

        /// <summary>
        /// Leaves the line data untouched. It only repaints the grid and recomputes the total, the
        /// quantity and the record count.
        /// </summary>
        private void LimpiarDetalle()
        {
            try

            {

                grdDetalle.Refresh();

                MostrarTotal();

            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Blanks one line and unselects it, so it drops out of the totals. Indice and
        /// NombreClaseProducto are not reset.
        /// </summary>
        private void LimpiarDetalle(int indice)
        {
            try
            {

                _Detalle[indice].ProductoId = 0;
                _Detalle[indice].CodigoProducto = "";
                _Detalle[indice].NombreProducto = "";
                _Detalle[indice].Cantidad = 0.00M;
                _Detalle[indice].NombreUnidadMedida = "";
                _Detalle[indice].Porcentaje = 0.00M;
                _Detalle[indice].Seleccionado = false;


                MostrarTotal();

                _BindingSource.ResetBindings(false);

                grdDetalle.Select();
                // Moves the cursor to the quantity cell of the current row.
                SettingCursorDetalle(1);


            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                
            }
        }

        /// <summary>
        /// Fills the current row with the chosen product and marks it as in use. The quantity is
        /// always reset to zero, so the old quantity is discarded when the product is replaced,
        /// and the percentages are worked out again without it.
        /// </summary>
        private void AsignarProducto(Ixmezo.Clases.Productos producto)
        {
            try
            {

                // True when Indice.ToString() is empty, as it is for a nullable with no value. An
                // existing order index is therefore kept when the product on a line is replaced.
                if (string.IsNullOrEmpty(_Detalle[grdDetalle.CurrentRow.Index].Indice.ToString()))
                {
                    _Detalle[grdDetalle.CurrentRow.Index].Indice = grdDetalle.CurrentRow.Index;
                    
                }

                _Detalle[grdDetalle.CurrentRow.Index].ProductoId = producto.ProductoId;
                _Detalle[grdDetalle.CurrentRow.Index].CodigoProducto = producto.Codigo;
                _Detalle[grdDetalle.CurrentRow.Index].NombreProducto = producto.Nombre;
                _Detalle[grdDetalle.CurrentRow.Index].NombreClaseProducto = producto.NombreClaseProducto;
                _Detalle[grdDetalle.CurrentRow.Index].Cantidad = 0.00M;
                _Detalle[grdDetalle.CurrentRow.Index].NombreUnidadMedida = producto.NombreUnidadMedida;
                _Detalle[grdDetalle.CurrentRow.Index].Seleccionado = true;


                // Runs the shared percentage recalculation with this line at zero. It also
                // refreshes the totals and moves to the quantity cell.
                AsignarCantidad(0.00M);

                _BindingSource.ResetBindings(false);

                grdDetalle.Select();
                // Leaves the cursor on the quantity cell so the user can type the amount next.
                SettingCursorDetalle(1);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets the current line's quantity, then recomputes every selected line's percentage
        /// against the new total of selected quantities.
        /// </summary>
        private void AsignarCantidad(decimal cantidad)
        {
            try
            {


                // Precondition: the current line must hold a product. Otherwise the user is told
                // to pick one and nothing changes.
                if (_Detalle[grdDetalle.CurrentRow.Index].Seleccionado == false)
                {
                    MessageBox.Show("Seleccione un producto.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                _Detalle[grdDetalle.CurrentRow.Index].Cantidad = cantidad;
                
                //Calcular total
                decimal total = 0.00M;
                
               
                // Example: after setting a line to 25 while another holds 75, the total is 100 and
                // the lines become 25.00 and 75.00.
                foreach (DetalleFormulaOrdenProduccionEdicion det in _Detalle)
                {

                    if (det.Seleccionado == true)
                    {
                        total += det.Cantidad.Value;
                    }
                }

                // Same rule as on load: rounding to 2 decimals with midpoints away from zero, so
                // 12.345 becomes 12.35. Lines with a zero quantity get a percentage of 0 without
                // dividing, which also means it never divides by a zero total.
                foreach (DetalleFormulaOrdenProduccionEdicion det in _Detalle)
                {

                    if (det.Seleccionado == true && det.Cantidad>0)
                    {
                        det.Porcentaje = Math.Round((det.Cantidad.Value / total) * 100, 2, MidpointRounding.AwayFromZero);   
                    }
                    else if (det.Seleccionado == true)
                    {
                        det.Porcentaje = 0.00M;
                    }

                }


                MostrarTotal();
                _BindingSource.ResetBindings(false);

                grdDetalle.Select();
                SettingCursorDetalle(1);
                

            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the sum of selected quantities to txtCantidad and that sum divided by txtFactor
        /// to txtTotal. Example: a sum of 2500 with factor 1000 shows 2.5. It also writes the
        /// number of selected lines to txtInfo.
        /// </summary>
        private void MostrarTotal()
        {
            
            try
            {
                decimal totalCantidadDetalle = 0.00M;
                // If the factor text is not a number, Convert throws and the catch shows the
                // message; nothing is updated.
                decimal dividirPor = Convert.ToDecimal(txtFactor.Text);


                foreach (DetalleFormulaOrdenProduccionEdicion det in _Detalle)
                {
                    if (det.Seleccionado == true)
                    {
                        totalCantidadDetalle = totalCantidadDetalle + det.Cantidad.Value;
                    }
                }
                
                txtCantidad.Text = totalCantidadDetalle.ToString();

                if (dividirPor > 0.00M)
                {

                    txtTotal.Text = (totalCantidadDetalle / dividirPor).ToString();
                }
                else
                {

                    // A zero or negative factor is replaced by 1.00. Setting the text raises
                    // txtDividirPor_TextChanged, which runs this method once more with 1.00 before
                    // the line below writes the undivided sum.
                    txtFactor.Text = "1.00";
                    txtTotal.Text = totalCantidadDetalle.ToString();
                    
                }
                
                
                int lineasDetalle = 0;
                foreach (DetalleFormulaOrdenProduccionEdicion det in _Detalle)
                {
                    if (det.Seleccionado == true)
                    {
                        lineasDetalle = lineasDetalle + 1;
                    }
                }
                txtInfo.Text = " " +lineasDetalle.ToString() + " registro(s) encontrados.";



            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        /// <summary>
        /// Orden 1 moves to the quantity cell of the current row. Orden 3 moves to the code cell of
        /// the current row. Orden 2 is shown below.
        /// </summary>
        private void SettingCursorDetalle(int Orden)
        {

            try
            {
                if (Orden == 1)
                {
                    grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                }

                if (Orden == 2)
                {

                    // From the quantity cell, Orden 2 goes back to the code cell of the same row.
                    // From any other column it goes to the code cell of the next row. On the last
                    // row, Rows[Index + 1] is out of range and the catch shows the error.
                    if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad"))
                    {

                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCodigo"];
                    }
                    else
                    {
                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + 1].Cells["grcCodigo"];
                    }

                }

                if (Orden == 3)
                {
                    grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCodigo"];
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// The grid reuses its editing control, so each key press checks the column of the current
        /// cell. Cells in other columns accept any key.
        /// </summary>
        private void ValidarDigitosCelda(object sender, KeyPressEventArgs e)
        {
            try
            {
                //Al escribir comprueba si la celda es la cantidad unicamente acepta digitos
                if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad") ||
                     grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccostounitario"))
                {

                    // Allows digits, punctuation such as the decimal separator or a minus sign,
                    // and backspace (code 8); every other key is swallowed.
                    if (Char.IsDigit(e.KeyChar) || char.IsPunctuation(e.KeyChar) || ((int)e.KeyChar).Equals(8))
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = true;
                    }


                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Orden 0 rebinds the grid and recomputes the totals; orden 1 does nothing.
        /// </summary>
        private void ConfigurarCampos(int orden)
        {
            try
            {
                if (orden.Equals(0))
                {
                    ConsultarDetalle();
                    _BindingSource.ResetBindings(false);
                    MostrarTotal();
                }

                if (orden.Equals(1))
                {
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void MostrarInformacionProducto()
        {
        }
        
        #region Events KeyDown
        /// <summary>
        /// Handles keys in the product pick list. Return hides the list and puts the highlighted
        /// product on the current line. The pick-list row index matches _Productos because that
        /// list is what grdProductos is bound to.
        /// </summary>
        private void SettingKeyDownProductos(KeyEventArgs e)
        {
            try
            {
                switch (e.KeyData)
                {
                    case Keys.Return:
                        pnlProductos.Visible = false;
                        AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
                        break;
                    // Tab and Escape close the pick list without assigning anything and give focus
                    // back to the line grid.
                    case Keys.Tab:
                        pnlProductos.Visible = false;
                        grdDetalle.Focus();
                        break;
                    case Keys.Escape:
                        pnlProductos.Visible = false;
                        grdDetalle.Focus();
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Return is suppressed so the grid does not move down by itself; SettingCursorDetalle(2)
        /// chooses the next cell instead. F2 blanks the current line.
        /// </summary>
        private void SettingKeyDownDetalle(KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    e.SuppressKeyPress = true;
                    SettingCursorDetalle(2);

                }

                if (e.KeyCode==Keys.F2)
                {
                    LimpiarDetalle(grdDetalle.CurrentRow.Index);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Validaciones y Funciones
        //sirve para validar los datos del detalle y evitar que se agreguen productos que no existen
        private void ValidarEntradaCelda(DataGridViewCellValidatingEventArgs e)
        {

            try
            {
                // FormattedValue is the text as typed, before it is committed to the bound
                // property.
                object valor = e.FormattedValue;
                string nombreCelda = null;
                int indice = grdDetalle.CurrentCell.ColumnIndex;
                int orden = 0;

                //Comprueba si ha dejado la celda cantidad sin valor
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccantidad") && string.IsNullOrEmpty(valor.ToString()) && _Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                {

                    // A blank quantity on a line with a product is treated as 0, so the check
                    // below continues instead of returning on empty text.
                    _Detalle[grdDetalle.CurrentRow.Index].Cantidad = 0.00M;
                    valor = 0.00;
                }
                //Validaciones cuando se escribe datos en las celdas
                if (Editando.Equals(false) || string.IsNullOrEmpty(valor.ToString())) { return; }

                //Determina que nombre de campo se ha escrito
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo")) { orden = 1; nombreCelda = valor.ToString(); }
                // Code cells set orden 1 and name cells set orden 2. Both search with the typed
                // text.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre")) { orden = 2; nombreCelda = valor.ToString(); }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccantidad") && !string.IsNullOrEmpty(valor.ToString()))
                {
                    // The quantity is parsed with the current culture; text that does not parse
                    // throws and the catch reports it. AsignarCantidad then recomputes percentages
                    // and totals.
                    orden = 3;
                    _Detalle[grdDetalle.CurrentRow.Index].Cantidad = Convert.ToDecimal(valor.ToString());
                    AsignarCantidad(_Detalle[grdDetalle.CurrentRow.Index].Cantidad.Value);
                }

                // Looks up products only while an edit is in progress, that is, between
                // CellBeginEdit and CellEndEdit.
                if (Editando.Equals(true) && (orden.Equals(1) || orden.Equals(2)))
                {
                    List<Ixmezo.Clases.Productos> productos = BuscarProductoDetalle(orden, nombreCelda);

                    if (productos.Count > 0)
                    {
                        if (productos.Count.Equals(1))
                        {
                            // A single match fills the line directly. Editando is cleared so any
                            // further validation of this cell skips the lookup.
                            AsignarProducto(productos[0]);
                            grdDetalle.EndEdit();

                            SettingCursorDetalle(1);
                            e.Cancel = true;
                            Editando = false;
                        }
                        // Several matches open the pick list. The line is filled later from
                        // SettingKeyDownProductos when the user presses Return.
                        if (productos.Count > 1)
                        {
                            e.Cancel = true;
                            Editando = false;
                            grdDetalle.EndEdit();

                            //verifico si en la grilla se ha deslizado
                            int topPos = 0;
                            // Places the product pick list just under the edited row. Rows are
                            // RowTemplate.Height (22) high, and RowsScrolling takes off the rows
                            // scrolled out of view. Example: grid Top 73, header 35, row 4 with no
                            // scrolling gives 18 + 73 + 35 + 4 * 22 = 214.
                            topPos = 18 + grdDetalle.Top + grdDetalle.ColumnHeadersHeight + ((grdDetalle.CurrentCell.RowIndex - RowsScrolling) * grdDetalle.RowTemplate.Height);
                            pnlProductos.Top = topPos;

                            pnlProductos.Visible = true;

                            // Binding the results and focusing the list hands keyboard control to
                            // grdProductos_KeyDown.
                            grdProductos.DataSource = productos;
                            grdProductos.Focus();
                            grdProductos.Select();
                        }
                    }
                    else
                    {
                        // No match: the totals are refreshed, the edit is ended and the user is
                        // told the product does not exist.
                        LimpiarDetalle();
                        e.Cancel = true;
                        Editando = false;
                        grdDetalle.EndEdit();
                        MessageBox.Show("Producto no existe...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);



                    }
                }

                // After a quantity is accepted, the edit ends and the cursor returns to the code
                // cell of the same row.
                if (Editando.Equals(true) && orden.Equals(3))
                {
                    e.Cancel = true;
                    Editando = false;
                    grdDetalle.EndEdit();

                    SettingCursorDetalle(2);

                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Funciones Principls

        /// <summary>
        /// Puts the form back into an empty entry state: clears the name, enables the buttons, the
        /// name box and the grid, and rebuilds _Detalle as 101 blank lines.
        /// </summary>
        private void Agregar()
        {
            txtNombre.Text = null;
            btnGuardar.Enabled = true;
            btnCancelar.Enabled = true;
            txtNombre.Enabled = true;

            grdDetalle.Enabled = true;
            _Detalle.Clear();
            for (int i = 0; i <= 100; i++)
            {
                DetalleFormulaOrdenProduccionEdicion det = new DetalleFormulaOrdenProduccionEdicion();
                _Detalle.Add(det);
            }
        }

        /// <summary>
        /// Appends one nutrient built from the input controls. The list is not checked for the same
        /// NutrienteId, so a nutrient can appear more than once.
        /// </summary>
        private void AgregarNutriente()
        {
            Ixmezo.Clases.DetalleNutrienteFormulaOrdenProduccion det = new Ixmezo.Clases.DetalleNutrienteFormulaOrdenProduccion();
            det.NutrienteId = Convert.ToInt32(cboNutrientes.SelectedValue);
            det.Nombre = cboNutrientes.Text;
            // Both analysis values are parsed with the current culture; text that does not parse
            // throws.
            det.AnalisisIndustrial = Convert.ToDecimal(txtAnalisisIndustrial.Text);
            det.AnalisisComercial = Convert.ToDecimal(txtAnalisisComercial.Text);
            det.TipoAnalisisComercial = cboTipoAnalisisComercial.Text;
            _DetalleNutrienteFormulaOrdenProduccion.Add(det);

            ConsultarDetalleNutrientes();

        }

        /// <summary>
        /// Saves only when a code and a name are present. The units and product come from the
        /// UnidadMedidaBasicaId, UnidadMedidaId and ProductoId fields, which the handlers keep up
        /// to date. _Detalle is passed whole, padding rows included.
        /// </summary>
        private void Guardar()
        {
            try
            {

                if (string.IsNullOrEmpty(txtCodigo.Text))
                {
                    // A missing code or name stops the save, with focus moved to that field.
                    MessageBox.Show("Ingrese un código. ", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtCodigo.Focus();
                    return;
                }


                if (string.IsNullOrEmpty(txtNombre.Text))
                {
                    MessageBox.Show("Ingrese un nombre. ", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtNombre.Focus();
                    return;
                }
                              
                if (Modo == Ixmezo.Negocio.Sistema.Modo.Agregar)
                {
                    // The quantity, factor and total are parsed back from the text boxes that
                    // MostrarTotal filled.
                    Ixmezo.Negocio.Produccion.FormulasOrdenesProduccion.Get().Agregar(Convert.ToInt32(cboTiposFormulaOrdenProduccion.SelectedValue),UnidadMedidaBasicaId,UnidadMedidaId,ProductoId, cboActivo.SelectedValue.ToString(), txtCodigo.Text, txtNombre.Text, Convert.ToDateTime(txtFechaCreacion.Text), Convert.ToDateTime(txtFechaRevision.Text),
                                                                                      Convert.ToDecimal(txtCantidad.Text), Convert.ToDecimal(txtFactor.Text), Convert.ToDecimal(txtTotal.Text), _Detalle, _DetalleNutrienteFormulaOrdenProduccion);
                }
                else
                {
                    Ixmezo.Negocio.Produccion.FormulasOrdenesProduccion.Get().Modificar(FormulaOrdenProduccionId, Convert.ToInt32(cboTiposFormulaOrdenProduccion.SelectedValue),UnidadMedidaBasicaId,UnidadMedidaId,ProductoId, cboActivo.SelectedValue.ToString(), txtCodigo.Text, txtNombre.Text, Convert.ToDateTime(txtFechaCreacion.Text), Convert.ToDateTime(txtFechaRevision.Text),
                                                                                        Convert.ToDecimal(txtCantidad.Text), Convert.ToDecimal(txtFactor.Text), Convert.ToDecimal(txtTotal.Text), _Detalle, _DetalleNutrienteFormulaOrdenProduccion);

                }

                // OkReturn is set only after the business call returns, so the form closes only on
                // a successful save. If the call throws, the form stays open with its data.
                OkReturn = true;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Disables editing and clears the name. btnCancelar_Click closes the form instead of
        /// calling this.
        /// </summary>
        private void Cancelar()
        {
            txtNombre.Text = null;

            btnGuardar.Enabled = false;
            btnCancelar.Enabled = false;
            txtNombre.Enabled = false;
            grdDetalle.Enabled = false;
        }
        #endregion

        #region XML

        /// <summary>
        /// Writes one element to the shared oXmlWriter. A null or empty value is written as a
        /// single space, and any failure is rethrown as a NegocioException.
        /// </summary>
        private static void WriteDetalleXml(string tag, string valor)
        {
            try
            {
                if (string.IsNullOrEmpty(valor)) { valor = " "; }
                oXmlWriter.WriteElementString(tag, valor);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex);
            }
        }

        #endregion

        /// <summary>
        /// Loads a product into the header fields. orden 0 treats the text as a product id and
        /// takes the first result, orden 1 searches by code and orden 2 by name, the last two
        /// including inactive products.
        /// </summary>
        public void BuscarProducto(int orden, string cadbus)
        {

            try
            {
                Producto ListaProducto = new Producto();

                switch (orden)
                {
                    case 0:

                        // An id that matches nothing gives an empty list, so [0] throws and the
                        // catch shows the message.
                        ListaProducto = Ixmezo.Negocio.Sistema.Productos.Get().Consultar(Convert.ToInt32(cadbus))[0];
                        break;
                    case 1:
                        ListaProducto = Ixmezo.Negocio.Winforms.Productos.Get().BuscarPorCodigoActivosInactivos(cadbus);
                        break;
                    case 2:
                        ListaProducto = Ixmezo.Negocio.Winforms.Productos.Get().BuscarPorNombreActivosInactivos(cadbus);
                        break;

                }

               
                    ProductoId = ListaProducto.ProductoId;
                    txtCodigoProducto.Text = ListaProducto.Codigo;
                    txtNombreProducto.Text = ListaProducto.Nombre;
                    string lineaGrupoDescripcion = "";

                    // When both the product's class and that class's line are found, the shown
                    // name becomes "N (L/C)": N is the product name, L the line name and C the
                    // class name.
                    List<ClaseProducto> claseProducto = Negocio.Sistema.ClasesProducto.Get().Consultar(ListaProducto.ClaseProductoId);

                    if (claseProducto.Count > 0)
                    {
                        List<LineaProducto> lineaProducto = Negocio.Sistema.LineasProducto.Get().Consultar(claseProducto[0].LineaProductoId);
                        if (lineaProducto.Count > 0)
                        {
                            lineaGrupoDescripcion = " (" + lineaProducto[0].Nombre + "/" + claseProducto[0].Nombre + ")";
                            txtNombreProducto.Text = txtNombreProducto.Text + lineaGrupoDescripcion;
                        }

                    }

                ListaProducto = new Producto();


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #region Events

        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                MostrarInformacionProducto();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Marks the failed grid operation as cancelled and shows its exception text, for example
        /// when the text typed in a cell cannot be converted to the bound property's type.
        /// </summary>
        private void grdDetalle_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
            MessageBox.Show(e.Exception.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void grdDetalle_Click(object sender, EventArgs e)
        {
            // Click sets the flag and MouseUp clears it. If the flag is still set,
            // grdDetalle_CellBeginEdit cancels that one edit and clears the flag.
            IsDoubleClick = true;
        }

        private void grdDetalle_MouseUp(object sender, MouseEventArgs e)
        {
            IsDoubleClick = false;
        }

        private void grdProductos_KeyDown(object sender, KeyEventArgs e)
        {
            SettingKeyDownProductos(e);
        }

        private void grdProductos_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            
        }


        /// <summary>
        /// Records the new vertical scroll value; ValidarEntradaCelda subtracts it when placing the
        /// pick list under the edited row.
        /// </summary>
        private void grdDetalle_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
            {
                RowsScrolling = e.NewValue;
            }
        }

        private void grdDetalle_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // The grid reuses its editing controls. Removing the handler before adding it
                // keeps exactly one subscription, so each key is checked only once.
                e.Control.KeyPress -= new KeyPressEventHandler(ValidarDigitosCelda);
                e.Control.KeyPress += new KeyPressEventHandler(ValidarDigitosCelda);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                SettingKeyDownDetalle(e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                ValidarEntradaCelda(e);
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_Enter(object sender, EventArgs e)
        {

            try
            {

                // Highlights the column headers while the grid has focus; grdDetalle_Leave sets
                // them back to the unfocused colors.
                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(0, 84, 227);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(255, 255, 255);
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_Leave(object sender, EventArgs e)
        {
            try
            {
                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(122, 150, 223);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(192, 192, 192);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets Editando so ValidarEntradaCelda processes this cell. Starting an edit on a code or
        /// name cell also refreshes the totals.
        /// </summary>
        private void grdDetalle_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                if (IsDoubleClick.Equals(true)) { IsDoubleClick = false; e.Cancel = true; return; }
                Editando = true;

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo") ||
                    grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                {
                    LimpiarDetalle();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears the flag so validation of a cell that is no longer being edited skips the product
        /// lookup.
        /// </summary>
        private void grdDetalle_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Editando = false;
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            Agregar();

        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        private void btnAbrir_Click(object sender, EventArgs e)
        {

        }

        private void grdDetalle_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Wired to txtFactor: any change to the factor recomputes the total. This includes changes
        /// made by the report-unit handler and by MostrarTotal itself.
        /// </summary>
        private void txtDividirPor_TextChanged(object sender, EventArgs e)
        {
            MostrarTotal();
        }

        private void cboOperacion_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

        private void cboOperacion_SelectedIndexChanged(object sender, EventArgs e)
        {
            MostrarTotal();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Only acts once the combo is bound (Tag true). It records the new basic unit, reloads the
        /// matching report units and applies the first one's factor.
        /// </summary>
        private void cboUnidadesBasicas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((bool)cboUnidadesBasicas.Tag == true)
            {
                // Reads the id from the kept list by SelectedIndex; this relies on the list being
                // the combo's current data source.
                UnidadMedidaBasicaId = _UnidadesMedidaBasica[cboUnidadesBasicas.SelectedIndex].UnidadMedidaId;
                ConsultarUnidadesReportes();
                cboUnidadesReportes_SelectedIndexChanged(this, null);

            }
        }

        private void cboUnidadesReportes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((bool) cboUnidadesReportes.Tag==true)
            {
                UnidadMedidaId = Convert.ToInt32(cboUnidadesReportes.SelectedValue);
                // Copies the unit's conversion factor. The resulting TextChanged already runs
                // MostrarTotal, and the explicit call after it repeats that with the same values.
                txtFactor.Text = _UnidadesMedidaReporte[cboUnidadesReportes.SelectedIndex].Factor.ToString();
                MostrarTotal();
            }
        }

        private void frmEdicionFormulasOrdenesProduccion_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Changing the type regenerates the code only for a new formula. The name is filled from
        /// the type only while it is empty, so a typed name is kept.
        /// </summary>
        private void cboTiposFormulaOrdenProduccion_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((bool)cboTiposFormulaOrdenProduccion.Tag == true)
            {
                if (Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Agregar))
                {
                    txtCodigo.Text = GenerarCodigo();
                    
                }

                if (string.IsNullOrEmpty(txtNombre.Text))
                {
                    txtNombre.Text = _TipoFormulaOrdenProduccion[cboTiposFormulaOrdenProduccion.SelectedIndex].Nombre;
                }

            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            Imprimir();
        }

        private void btnAgregarNutriente_Click(object sender, EventArgs e)
        {
            AgregarNutriente();
        }

        /// <summary>
        /// Removes the nutrient at the grid's current row. This works because the grid is bound
        /// directly to this list in the same order.
        /// </summary>
        private void mnuEliminar_Click(object sender, EventArgs e)
        {
            if (_DetalleNutrienteFormulaOrdenProduccion.Count > 0)
            {
                _DetalleNutrienteFormulaOrdenProduccion.RemoveAt(grdNutrientes.CurrentRow.Index);
                _BindingSourceNutriente.ResetBindings(false);
            }
        }

        /// <summary>
        /// Opens the product search dialog modally. On confirmation its ValReturn is used as a
        /// product id in BuscarProducto mode 0.
        /// </summary>
        private void btnBuscarProducto_Click(object sender, EventArgs e)
        {
            try
            {

                frmConsultaProducto frmConsultaProducto = new frmConsultaProducto(0, null,true);
                frmConsultaProducto.ShowDialog();
                if (frmConsultaProducto.OkReturn)
                {
                    BuscarProducto(0, frmConsultaProducto.ValReturn.ToString());
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Unlinks the product from the header; the next save sends ProductoId 0.
        /// </summary>
        private void btnBorrarProducto_Click(object sender, EventArgs e)
        {
            try
            {
                ProductoId = 0;
                txtCodigoProducto.Text = "";
                txtNombreProducto.Text = "";

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Any change of the active flag rebinds the line grid to _Detalle without changing the
        /// lines.
        /// </summary>
        private void cboActiva_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ConsultarDetalle();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_CellEnter(object sender, DataGridViewCellEventArgs e)
        {

        }




        #endregion
    }
}
