/*
 * Event handlers for a master form that keeps a tree of lines and their child classes
 * (tvwClasificacion), a product grid (grdProductos) and a price grid (grdPrecios). Tree nodes keep
 * their record id as a string in Tag. Line nodes sit at the root and class nodes sit under their
 * line node. The shared field LineaClase ("L" or "C") tells the handlers which kind of node is
 * being worked on, and IsDragDrop records whether a drag from the product grid is under way. The
 * toolbar buttons switch Modo between Nuevo, Modificar and Consultar, then call SettingBotones and
 * SettingCampos to match. Price validation only runs in Modificar. Most handlers catch any
 * exception and show its message in a box titled with the application title, so a failure never
 * leaves the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using Ixmezo.Negocio.Winforms;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Negocio.Sistema;

using Ixmezo.Entorno;

namespace Ixmezo.Winforms.Sistema
{
    public partial class frmMaestroServicio : Maestro
    {
        #region Eventos de la vista

        /// <summary>
        /// Clears IsDragDrop first, so any click on the tree ends the drag state set by
        /// grdProductos_CellMouseMove. A TreeView does not move its selection on a right-click by
        /// default. Setting SelectedNode here makes the context menu options, which all read
        /// SelectedNode, act on the node under the pointer. If the sender is not the custom
        /// TreeView, the cast throws and the catch below reports it.
        /// </summary>
        private void tvwClasificacion_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                IsDragDrop = false;

                if (e.Button == MouseButtons.Right)
                {
                    Ixmezo.Winforms.Controles.TreeView x = (Ixmezo.Winforms.Controles.TreeView)sender;
                    x.SelectedNode = e.Node;
                    x.Select();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void tvwClasificacion_DragOver(object sender, DragEventArgs e)
        {
        }

        private void grdProductos_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            try
            {
                // Moves the current cell to column 0 of the row under the pointer, so the context
                // menu works on that row. A header row gives RowIndex -1 and has no row to move to.
                if (e.RowIndex < 0)
                {
                    return;
                }
                grdProductos.CurrentCell = grdProductos.Rows[e.RowIndex].Cells[0];
                grdProductos.Select();
                // Calls the selection handler directly with null event args, so that handler must
                // not read its EventArgs parameter.
                grdProductos_SelectionChanged(this, null); 
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// A drag starts only when the left button is held while moving over a data row that is
        /// already selected. A header row gives RowIndex -1 and is ignored. IsDragDrop is set
        /// before DoDragDrop because DoDragDrop blocks until the drop finishes or is cancelled. The
        /// DataGridViewRow itself is the drag data, and Move is the only effect offered to a drop
        /// target.
        /// </summary>
        private void grdProductos_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (e.Button == MouseButtons.Left)
                    {
                        if (grdProductos.SelectedRows.Count >= 1 && grdProductos.Rows[e.RowIndex].Selected)
                        {
                            IsDragDrop = true;
                            DragDropEffects dropEffect = grdProductos.DoDragDrop(
                            grdProductos.Rows[e.RowIndex],
                            DragDropEffects.Move);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void tvwClasificacion_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        
        #region Eventos del menuContextual (Opciones del filtro)

        /// <summary>
        /// Opens the line editor modally in Nuevo mode with id 0. When it returns OkReturn,
        /// ValReturn holds the id of the saved line. The line is queried again by that id to get
        /// its code and name. The new root node shows them joined by a space: code "01" and name
        /// "Limpieza" give "01 Limpieza". If the query returns an empty list, ListaLinea[0] throws
        /// ArgumentOutOfRangeException, and the message is shown by the catch.
        /// </summary>
        private void tsiAgregarLinea_Click(object sender, EventArgs e)
        {
            try
            {
                frmEdicionLinea x = new frmEdicionLinea(Ixmezo.Negocio.Sistema.Modo.Nuevo, 0, "Servicio");
                x.ShowDialog();

                if (x.OkReturn)
                {
                    // Agregamos la linea al arbol
                    List<Ixmezo.Entidades.LineaProducto> ListaLinea = Ixmezo.Negocio.Sistema.LineasProducto.Get().Consultar(System.Convert.ToInt32(x.ValReturn));

                    string Codigo = ListaLinea[0].Codigo;
                    string Nombre = ListaLinea[0].Nombre;

                    tvwClasificacion.Nodes.Add(Codigo + " " + Nombre);
                    // The last root node is the one just added. Its Tag takes the id as a string
                    // because the other handlers read it back with Convert.ToInt32.
                    tvwClasificacion.Nodes[tvwClasificacion.Nodes.Count - 1].Tag = x.ValReturn.ToString();
                }
                // Reached only when nothing above threw.
                x.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Which editor opens depends on LineaClase. For "L", the selected node's Tag is the line
        /// id. For "C", the parent node's Tag is the line id and the node's own Tag is the class
        /// id, which relies on class nodes being children of line nodes. Any other LineaClase value
        /// does nothing. A null SelectedNode throws NullReferenceException, which is caught and
        /// shown. Only the node text is refreshed from the requeried record. The node keeps its
        /// position and Tag.
        /// </summary>
        private void tsiModificarClasificacion_Click(object sender, EventArgs e)
        {
            try
            {
                if (tvwClasificacion.Nodes.Count > 0)
                {
                    switch (LineaClase)
                    {
                        case "L":
                            frmEdicionLinea x = new frmEdicionLinea(Ixmezo.Negocio.Sistema.Modo.Modificar, System.Convert.ToInt32(tvwClasificacion.SelectedNode.Tag.ToString()), "Servicio");
                            x.ShowDialog();

                            if (x.OkReturn)
                            {
                                List<Ixmezo.Entidades.LineaProducto> ListaLinea = Ixmezo.Negocio.Sistema.LineasProducto.Get().Consultar(Convert.ToInt32(x.ValReturn));

                                string Codigo = ListaLinea[0].Codigo;
                                string Nombre = ListaLinea[0].Nombre;

                                tvwClasificacion.SelectedNode.Text = Codigo + " " + Nombre;
                            }
                            break;
                        case "C":
                            frmEdicionClase y = new frmEdicionClase(Ixmezo.Negocio.Sistema.Modo.Modificar,Convert.ToInt32(tvwClasificacion.SelectedNode.Parent.Tag.ToString()), Convert.ToInt32(tvwClasificacion.SelectedNode.Tag.ToString()));
                            y.ShowDialog();

                            if (y.OkReturn)
                            {
                                List<Ixmezo.Entidades.ClaseProducto> ListaClase = Ixmezo.Negocio.Sistema.ClasesProducto.Get().Consultar(System.Convert.ToInt32(y.ValReturn.ToString()));

                                string Codigo = ListaClase[0].Codigo;
                                string Nombre = ListaClase[0].Nombre;

                                tvwClasificacion.SelectedNode.Text = Codigo + " " + Nombre;
                            }
                            break;
                    }                    
                }
                else
                {
                    // An empty tree gets a warning captioned with the form's own Text instead of
                    // the application title.
                    MessageBox.Show("No hay nada para modificar", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// The new class is created under the line identified by the IdLinea field, not under the
        /// line read from the tree. After OK, the class is requeried by its returned id. It is then
        /// appended as a child of the selected node, with the same "code name" text and string-id
        /// Tag used for lines. With no node selected, the tree is left unchanged even though the
        /// editor returned OK.
        /// </summary>
        private void tsiAgregarClase_Click(object sender, EventArgs e)
        {
            try
            {
                Ixmezo.Winforms.Sistema.frmEdicionClase x = new Ixmezo.Winforms.Sistema.frmEdicionClase(Ixmezo.Negocio.Sistema.Modo.Nuevo, IdLinea, 0);
                x.ShowDialog();

                if (x.OkReturn)
                {
                    // Agregamos la clase al arbol
                    List<Ixmezo.Entidades.ClaseProducto> ListaClase = Ixmezo.Negocio.Sistema.ClasesProducto.Get().Consultar(Convert.ToInt32(x.ValReturn.ToString()));

                    if (tvwClasificacion.SelectedNode != null)
                    {
                        string Codigo = ListaClase[0].Codigo;
                        string Nombre = ListaClase[0].Nombre;

                        tvwClasificacion.SelectedNode.Nodes.Add(Codigo + " " + Nombre);
                        tvwClasificacion.SelectedNode.Nodes[tvwClasificacion.SelectedNode.Nodes.Count - 1].Tag = x.ValReturn.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// DeleteLineClass holds the DialogResult as text. It starts as "No", so a LineaClase other
        /// than "L" or "C" skips the deletion. Both prompts make Button2 (No) the default, so
        /// pressing Enter declines. Only DialogResult.Yes, whose ToString is "Yes", reaches
        /// EiminarNodo.
        /// </summary>
        private void tsiEliminarClasificacion_Click(object sender, EventArgs e)
        {
            try
            {
                string DeleteLineClass = "No";

                if (tvwClasificacion.Nodes.Count > 0)
                {
                    if (LineaClase.Equals("L"))
                    {
                        DeleteLineClass = MessageBox.Show("¿Desea eliminar está línea? " + Environment.NewLine + "Se borrarán las clases y " + Environment.NewLine + " productos que ésta contenga.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2).ToString();
                    }
                    if (LineaClase.Equals("C"))
                    {
                        DeleteLineClass = MessageBox.Show("¿Desea eliminar está clase? " + Environment.NewLine + " Se borrarán todos los productos " + Environment.NewLine + " que ésta contenga.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2).ToString();
                    }
                }
                else
                {
                    MessageBox.Show("No hay nada para eliminar", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                
                if (DeleteLineClass == "Yes")
                {
                    EiminarNodo();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Eventos del grid
        /// <summary>
        /// Delegates to AgregarProducto and has no try/catch of its own.
        /// </summary>
        private void tsiAgregarProducto_Click(object sender, EventArgs e)
        {
            this.AgregarProducto();
        }
        #endregion

        #region Controles con eventos relacionados
            
        /// <summary>
        /// The order matters. Modo is set before SettingBotones and SettingCampos run, because they
        /// may depend on it. The fields are reset with NuevoCampo and TextCampo for IndexGrid
        /// before the suggested code is written. That way the reset cannot overwrite the code
        /// returned by Productos.CodigoSugerido.
        /// </summary>
        private void btnNuevo_Click(object sender, EventArgs e)
        {
            try
            {
                Modo = Ixmezo.Negocio.Sistema.Modo.Nuevo;

                SettingBotones((int)SettingOpcionBotonera.Inicial);
                SettingCampos((int)SettingOpcion.NuevoCampo, this.IndexGrid);
                SettingCampos((int)SettingOpcion.TextCampo, this.IndexGrid);
                txtCodigoProducto.Text = Ixmezo.Negocio.Sistema.Productos.Get().CodigoSugerido();
                txtNombre.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception thrown by Guardar is caught here and shown instead of reaching the
                // caller.
                this.Guardar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same sequence as btnNuevo_Click, except HabilitarCampo replaces NuevoCampo so the
        /// current values stay in the fields. It has no try/catch, so an exception from the Setting
        /// calls propagates.
        /// </summary>
        private void btnModificar_Click(object sender, EventArgs e)
        {
            Modo = Ixmezo.Negocio.Sistema.Modo.Modificar;

            SettingBotones((int)SettingOpcionBotonera.Inicial);
            SettingCampos((int)SettingOpcion.HabilitarCampo, this.IndexGrid);
            SettingCampos((int)SettingOpcion.TextCampo, this.IndexGrid);
        }

        /// <summary>
        /// Returns to Consultar and puts the buttons in their Final state. The picture box is
        /// restored from HayImagen, which LnkQuitarImagenLink_Clicked clears. The fields are
        /// reloaded from the current grid row only when the grid has rows, because an empty grid
        /// has no current cell to read RowIndex from. LoadImagen is cleared last.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            try
            {
                Modo = Ixmezo.Negocio.Sistema.Modo.Consultar;

                SettingBotones((int)SettingOpcionBotonera.Final);
                SettingCampos((int)SettingOpcion.HabilitarCampo, this.IndexGrid);

                if (HayImagen)
                {
                    SettingImagen((int)Imagen.CambiarImagen);
                }
                else
                {
                    SettingImagen((int)Imagen.SinImagen);
                }

                if (grdProductos.RowCount > 0)
                {
                    SettingCampos((int)SettingOpcion.DefaultCampo, this.grdProductos.CurrentCell.RowIndex);
                }

                LoadImagen = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion 

        /// <summary>
        /// Delegates to EliminarProducto without a try/catch.
        /// </summary>
        private void tsiEliminarProducto_Click(object sender, EventArgs e)
        {
            EliminarProducto();
        }

        private void tsiBuscarProducto_Click(object sender, EventArgs e)
        {
            try
            {
                if (Modo == Ixmezo.Negocio.Sistema.Modo.Consultar)
                {
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        
        /// <summary>
        /// KeyData includes the modifier keys, so only a plain Enter runs BuscarProveedor.
        /// Shift+Enter or Ctrl+Enter does not match Keys.Return.
        /// </summary>
        private void txtCodigodelProveedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.BuscarProveedor();
            }
        }

        /// <summary>
        /// Like btnModificar_Click but without the HabilitarCampo step. It switches to Modificar
        /// and refreshes the field text for IndexGrid only.
        /// </summary>
        private void tsiModificarProducto_Click(object sender, EventArgs e)
        {
            Modo = Ixmezo.Negocio.Sistema.Modo.Modificar;

            SettingBotones((int)SettingOpcionBotonera.Inicial);
            SettingCampos((int)SettingOpcion.TextCampo, this.IndexGrid);
        }

        private void grdDescuentos_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        private void tsiAgregarDescuento_Click(object sender, EventArgs e)
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void LnkCambiarImagenLink_Clicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Image loading, and any state it sets such as HayImagen or LoadImagen, happens in
            // CargaImagen.
            this.CargaImagen(); 
        }

        /// <summary>
        /// Clears the picture and all three image state fields before calling SettingImagen. With
        /// HayImagen false, a later cancel shows the SinImagen state instead of restoring a
        /// picture.
        /// </summary>
        private void LnkQuitarImagenLink_Clicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pctImagen.Image = null;
            HayImagen = false;
            LoadImagen = false;
            UbicacionImagen = null;

            SettingImagen((int)Imagen.QuitarImagen);
        }

        private void LnkVerImagenLink_Clicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MostrarImagen();
        }

        private void tsiGenerarCodigoBarras_Click(object sender, EventArgs e)
        {
                        
        }

        /// <summary>
        /// Opens the account lookup modally with 0, null and GeneroCuentaContable.Acreedora. When
        /// the user confirms, the chosen id in ValReturn is converted to int and passed to
        /// BuscarCuentaContable.
        /// </summary>
        private void btnBuscaCuentaContable_Click(object sender, EventArgs e)
        {
            try
            {
                Ixmezo.Negocio.Winforms.frmConsultaCuentasContable x = new frmConsultaCuentasContable(0, null, GeneroCuentaContable.Acreedora);
                x.ShowDialog();

                if (x.OkReturn)
                {
                    BuscarCuentaContable(System.Convert.ToInt32(x.ValReturn));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Maps LineaClase to a Tipos value: "L" gives LineaParaIva and "C" gives ClaseParaIva. A
        /// null or empty LineaClase, or any other value, returns before a type is chosen.
        /// </summary>
        private void btnUpdateToolsImpuesto_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(LineaClase))
                {
                    return;
                }
                int Tipo;
                if (LineaClase.Equals("L"))
                {
                    Tipo = (int)Tipos.LineaParaIva;
                }
                else if (LineaClase.Equals("C"))
                {
                    Tipo = (int)Tipos.ClaseParaIva;
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnUpdateToolsFacturarSinStock_Click(object sender, EventArgs e)
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same L/C mapping, to LineaParaActualizar or ClaseParaActualizar. A null, empty or
        /// unknown LineaClase returns early.
        /// </summary>
        private void btnUpdateToolsActualizarPrecioAutomaticamente_Click(object sender, EventArgs e)
        {
            try
            {
                int Tipo = 0;
                if (string.IsNullOrEmpty(LineaClase))
                {
                    return;
                }
                if (LineaClase.Equals("L"))
                {
                    Tipo = (int)Tipos.LineaParaActualizar;
                }
                else if (LineaClase.Equals("C"))
                {
                    Tipo = (int)Tipos.ClaseParaActualizar;
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same L/C mapping, to LineaCostoPredeterminado or ClaseCostoPredeterminado, with an early
        /// return for a null, empty or unknown LineaClase.
        /// </summary>
        private void btnUpdateToolsCostoPredeterminado_Click(object sender, EventArgs e)
        {
            try
            {
                int Tipo = 0;
                if (string.IsNullOrEmpty(LineaClase))
                {
                    return;
                }

                if (LineaClase.Equals("L"))
                {
                    Tipo = (int)Tipos.LineaCostoPredeterminado;
                }
                else if (LineaClase.Equals("C"))
                {
                    Tipo = (int)Tipos.ClaseCostoPredeterminado;
                }
                else
                {
                    return;
                }

                string CostoPredeterminado = null;

                // Only index 0 gives "P". Every other index gives "U", including -1 when nothing
                // is selected in the combo.
                if(cboToolsCostoPredeterminado.SelectedIndex == 0)
                {
                    CostoPredeterminado = "P";
                }
                else
                {
                    CostoPredeterminado = "U";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same L/C mapping, to LineaFraccionUnidad or ClaseFraccionUnidad, returning early when
        /// LineaClase is empty or unknown.
        /// </summary>
        private void btnUpdateToolsPermitirFraccionUnidad_Click(object sender, EventArgs e)
        {
            try
            {
                int Tipo = 0;
                if (string.IsNullOrEmpty(LineaClase))
                {
                    return;
                }

                if (LineaClase.Equals("L"))
                {
                    Tipo = (int)Tipos.LineaFraccionUnidad;
                }
                else if (LineaClase.Equals("C"))
                {
                    Tipo = (int)Tipos.ClaseFraccionUnidad;
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same L/C mapping, to LineaUnidadesBulto or ClaseUnidadesBulto, returning early when
        /// LineaClase is empty or unknown.
        /// </summary>
        private void btnUpdateToolsUnidadesBulto_Click(object sender, EventArgs e)
        {
            try
            {
                int Tipo = 0;
                if (string.IsNullOrEmpty(LineaClase))
                {
                    return;
                }

                if (LineaClase.Equals("L"))
                {
                    Tipo = (int)Tipos.LineaUnidadesBulto;
                }
                else if (LineaClase.Equals("C"))
                {
                    Tipo = (int)Tipos.ClaseUnidadesBulto;
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same L/C mapping, to LineaFraccionBulto or ClaseFraccionBulto, returning early when
        /// LineaClase is empty or unknown.
        /// </summary>
        private void btnUpdateToolsPermitirFraccionBulto_Click(object sender, EventArgs e)
        {
            try
            {
                int Tipo = 0;
                if (string.IsNullOrEmpty(LineaClase))
                {
                    return;
                }

                if (LineaClase.Equals("L"))
                {
                    Tipo = (int)Tipos.LineaFraccionBulto;
                }
                else if (LineaClase.Equals("C"))
                {
                    Tipo = (int)Tipos.ClaseFraccionBulto;
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same L/C mapping, to LineaRetencion or ClaseRetencion, returning early when LineaClase
        /// is empty or unknown.
        /// </summary>
        private void btnUpdateConceptoRetencion_Click(object sender, EventArgs e)
        {
            try
            {
                int Tipo = 0;
                if (string.IsNullOrEmpty(LineaClase))
                {
                    return;
                }

                if (LineaClase.Equals("L"))
                {
                    Tipo = (int)Tipos.LineaRetencion;
                }
                else if (LineaClase.Equals("C"))
                {
                    Tipo = (int)Tipos.ClaseRetencion;
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same L/C mapping, to LineaActivo or ClaseActivo, returning early when LineaClase is
        /// empty or unknown.
        /// </summary>
        private void btnUpdateToolsActivo_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(LineaClase))
                {
                    return;
                }
                int Tipo;
                if (LineaClase.Equals("L"))
                {
                    Tipo = (int)Tipos.LineaActivo;
                }
                else if (LineaClase.Equals("C"))
                {
                    Tipo = (int)Tipos.ClaseActivo;
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same L/C mapping, to LineaSerie or ClaseSerie, returning early when LineaClase is empty
        /// or unknown.
        /// </summary>
        private void btnUpdateToolsSeries_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(LineaClase))
                {
                    return;
                }
                int Tipo;
                if (LineaClase.Equals("L"))
                {
                    Tipo = (int)Tipos.LineaSerie;
                }
                else if (LineaClase.Equals("C"))
                {
                    Tipo = (int)Tipos.ClaseSerie;
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The combo's Tag must hold a bool before this event fires. While it is false, selection
        /// changes are ignored. There is no try/catch here, so a null or non-bool Tag makes the
        /// cast throw out of the handler.
        /// </summary>
        private void cboUnidadesBasicas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((bool)cboUnidadesBasicas.Tag)
            {
                // An index of -1 means the selection was cleared. The handler returns without
                // touching UnidadMedidaId or calling ConsultarUnidadesReportes.
                if (cboUnidadesBasicas.SelectedIndex < 0)
                {
                    return;
                }
                else
                {
                    // SelectedValue is converted through its string form, so it must be text that
                    // parses as an int.
                    UnidadMedidaId = System.Convert.ToInt32(cboUnidadesBasicas.SelectedValue.ToString());
                }
                ConsultarUnidadesReportes();
            }
        }

        /// <summary>
        /// Runs only in Modificar mode and only for columns 1 and 2. Column 1 is rounded to 2
        /// decimals with the default banker's rounding, so "2.345" becomes 2.34. Column 2 is
        /// rounded to _Parametros.Numero_Decimales_Precios decimals, away from zero: with 3
        /// decimals, "2.3455" becomes 2.346. An empty cell in either column yields 0. Non-numeric
        /// text makes Convert.ToDecimal throw FormatException, which is shown by the catch without
        /// cancelling the validation.
        /// </summary>
        private void grdPrecios_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                if (Modo == Ixmezo.Negocio.Sistema.Modo.Modificar)
                {
                    if(e.ColumnIndex == 1 || e.ColumnIndex == 2)
                    {
                        decimal ValorCosto = System.Convert.ToDecimal(0.0);
                        if (e.ColumnIndex == 1)
                        {
                            if (!string.IsNullOrEmpty(e.FormattedValue.ToString()))
                            {
                                ValorCosto = System.Math.Round(System.Convert.ToDecimal(e.FormattedValue.ToString()), 2);
                            }

                        }
                        if(e.ColumnIndex == 2)
                        {
                            if (string.IsNullOrEmpty(e.FormattedValue.ToString()))
                            {
                                ValorCosto = System.Math.Round(System.Convert.ToDecimal(0.000000000), _Parametros.Numero_Decimales_Precios, System.MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                ValorCosto = System.Math.Round(System.Convert.ToDecimal(e.FormattedValue.ToString()), _Parametros.Numero_Decimales_Precios, System.MidpointRounding.AwayFromZero);
                            }
                            
                        }

                        // EditingControl is null when the cell is validated without having been
                        // edited. In that case nothing is written back. Otherwise the rounded
                        // value replaces the typed text, formatted with the current culture, so
                        // the rounded value is what gets committed.
                        if (grdPrecios.EditingControl != null)
                        {
                            grdPrecios.EditingControl.Text = ValorCosto.ToString();
                        }
                        grdPrecios.Refresh();
                    }

                    
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdPrecios_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdPrecios_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // Only the custom TextBox editor gets lower-case casing. Other editing controls
                // still receive the KeyPress handler below.
                if (e.Control is Ixmezo.Winforms.Controles.TextBox)
                {
                    Ixmezo.Winforms.Controles.TextBox abc = (Ixmezo.Winforms.Controles.TextBox)e.Control;
                    abc.CharacterCasing = CharacterCasing.Lower;
                }

                // The grid reuses one editing control across cells. Removing the handler before
                // adding it keeps ValidgrdPrecios attached once, not once per edit. Removing a
                // handler that is not attached does nothing.
                e.Control.KeyPress -= new KeyPressEventHandler(ValidgrdPrecios); //Un eventhandler para el cuadro de texto (textbox) de la celda activa
                e.Control.KeyPress += new KeyPressEventHandler(ValidgrdPrecios);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdPrecios_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Marks that a price cell has entered edit mode. This handler sets the flag to true
            // regardless of the row or column being edited.
            EditgrdPrecios = true;
        }
        #endregion

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no components. base.Dispose runs in
            // every case so the form's own resources are still released.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
