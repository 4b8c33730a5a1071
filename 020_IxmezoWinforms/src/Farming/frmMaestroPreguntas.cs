/*
 * Shows one questionnaire's number and name, with its questions and categories as a tree that can
 * be edited through a context menu. The constructor loads the questionnaire into _Ficha, builds
 * the controls, fills the two text boxes and calls CargarPreguntas. CargarPreguntas adds the root
 * items, and CargarSubPreguntas recursively adds each item's children. Every tree node stores its
 * Pregunta in Tag. The menu and mouse handlers read that Tag and call the add, modify or delete
 * methods. Those methods open edit dialogs, then either update the selected node in place or
 * rebuild the whole tree.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using Ixmezo.Winforms.Controles;
using System.Windows.Forms;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Entorno;
using Ixmezo.Entidades;

using Ixmezo.Negocio.Farming;
using Ixmezo.Entidades.Farming;
using Ixmezo.Winforms.Formularios;
using ToolStripMenuItem = System.Windows.Forms.ToolStripMenuItem;
using Modo = Ixmezo.Negocio.Sistema.Modo;

namespace Ixmezo.Winforms.Farming
{
    public class frmMaestroPreguntas : Modal
    {
        

        #region "Atributos y propiedades"
        /// <summary>
        /// Questionnaire loaded by the constructor. Its CuestionarioId selects which questions
        /// CargarPreguntas reads, and Guardar copies the text boxes back into it before saving.
        /// </summary>
        private Ixmezo.Negocio.Farming.Cuestionario _Ficha = new Ixmezo.Negocio.Farming.Cuestionario();

        BindingSource _BindingSource = new BindingSource();
        private Ixmezo.Winforms.Controles.TextBox txtNumero;
        private Ixmezo.Winforms.Controles.TextBox txtNombre;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.Button btnCerrar;
        public Ixmezo.Winforms.Controles.TreeView tvwClasificacion;
        private ImageList img_lst_iconos;
        private System.ComponentModel.IContainer components = null;
        private Ixmezo.Winforms.Controles.ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem mnuAgregar;
        private ToolStripMenuItem mnuModificar;
        private ToolStripMenuItem mnuEliminar;
        /// <summary>
        /// Id received by the constructor. It is passed to every edit dialog and to the preview
        /// form, separately from _Ficha.CuestionarioId.
        /// </summary>
        private int FotCuestionarioId = 0;

        #endregion

        public frmMaestroPreguntas(int fotCuestionarioId)
        {
            FotCuestionarioId = fotCuestionarioId;
            _Ficha.Buscar(fotCuestionarioId);
            // The designer call has to come before the text assignments below, because txtNumero,
            // txtNombre and the tree stay null until InitializeComponent creates them.
            InitializeComponent();
            txtNumero.Text = _Ficha.Codigo.ToString();
            txtNombre.Text = _Ficha.Nombre;
            CargarPreguntas();
        }

        /// <summary>
        /// Deletes in the business layer first, then removes the selected node from the view. The
        /// caller must make sure the selected node is the one whose id is passed, as
        /// mnuEliminar_Click does. If the deletion throws, the node is left in place and only the
        /// error message is shown.
        /// </summary>
        private void Eliminar(int campoId)
        {
            try
            {
                if (campoId <= 0)
                {
                    MessageBox.Show("Seleccione un campo.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }


                Preguntas.Get().Eliminar(campoId);

                // Removing the selected node also removes all of its child nodes from the view,
                // with no reload of the tree.
                EiminarNodo();
                MessageBox.Show("Registro borrado satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Removes whatever node is currently selected. With no selection the call throws, and the
        /// exception is caught and shown as a message.
        /// </summary>
        private void EiminarNodo()
        {
            try
            {

                tvwClasificacion.SelectedNode.Remove();
            }
            catch (Exception Err)
            {
                MessageBox.Show(Err.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Clears and rebuilds the whole tree from the data source. The edit methods call it
        /// whenever an item's parent changes, because an in-place update cannot move a node to
        /// another branch.
        /// </summary>
        private void CargarPreguntas()
        {
            try
            {
                // Tag is false during the rebuild and becomes true only when the loop finishes
                // without an exception, so a true value marks a complete load.
                tvwClasificacion.Tag = false;
                // Index of the last root node added. It starts at -1 so the first Add is reached
                // as Nodes[0]. This works because the collection is empty after Clear and each Add
                // appends at the end.
                Int32 h = -1;

                tvwClasificacion.Nodes.Clear();
                List<Pregunta> oListado = Preguntas.Get().ConsultarNivel0(_Ficha.CuestionarioId);
                int i = 0;
                foreach (Pregunta _campo in oListado)
                {
                    // Only items whose parent id is 0 become roots here. Any other item in the
                    // returned list is skipped, and its node comes from the recursion instead.
                    if (_campo.PreguntaPadreId == 0)
                    {
                        h++;

                        string llave = _campo.PreguntaId.ToString();
                        if (_campo.Genero.ToUpper().Equals("CATEGORIA"))
                        {
                            tvwClasificacion.Nodes.Add(llave, _campo.Codigo + " " + _campo.Nombre);
                        }
                        else
                        {
                            // Non-category items get the first character of Control as a suffix.
                            // For example, code "1.2", name "Edad" and Control "TextBox" give "1.2
                            // Edad (T)". An empty Control makes Substring throw, which ends the
                            // rebuild at that point and skips the final Tag = true.
                            tvwClasificacion.Nodes.Add(llave, _campo.Codigo + " " + _campo.Nombre + " (" + _campo.Control.Substring(0,1) + ")");

                        }
                        // The menu and double-click handlers cast this Tag back to Pregunta, so
                        // every node must carry one.
                        tvwClasificacion.Nodes[h].Tag = _campo;

                        // Icons 0 and 1 are the closed and open folder images in img_lst_iconos.
                        // Icons 2 and 3 are used for questions, for unselected and selected state.
                        if (_campo.Genero.ToUpper().Equals("CATEGORIA"))
                        {
                            tvwClasificacion.Nodes[h].ImageIndex = 0;
                            tvwClasificacion.Nodes[h].SelectedImageIndex = 1;
                        }
                        else
                        {
                            tvwClasificacion.Nodes[h].ImageIndex = 2;
                            tvwClasificacion.Nodes[h].SelectedImageIndex = 3;
                        }

                        // Depth-first: the whole subtree of this root is loaded before the next
                        // root is added.
                        CargarSubPreguntas(tvwClasificacion.Nodes[h], _campo);

                        i++;
                    }
                }


                tvwClasificacion.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Adds every child of the given item under the node trw and recurses into each one. The
        /// recursion stops at items for which ConsultarPorPreguntaPadre returns an empty list. An
        /// exception is caught at the level where it occurs, so the remaining siblings at that
        /// level are skipped while the calling levels carry on.
        /// </summary>
        private void CargarSubPreguntas(TreeNode trw, Pregunta _campo)
        {
            try
            {
                Int32 lj;

                lj = -1;
                int z = 0;
                List<Pregunta> lodCampos = Ixmezo.Negocio.Farming.Preguntas.Get().ConsultarPorPreguntaPadre(_campo.PreguntaId);
                foreach (Pregunta _campo1 in lodCampos)
                {
                    // lj follows the same rule as h in CargarPreguntas: it is the index of the
                    // child just appended to trw.Nodes.
                    lj++;
                    string llave = _campo1.PreguntaId.ToString();
                    if (_campo1.Genero.ToUpper().Equals("CATEGORIA"))
                    {
                        trw.Nodes.Add(llave, _campo1.Codigo + " " + _campo1.Nombre);
                    }
                    else
                    {
                        trw.Nodes.Add(llave, _campo1.Codigo + " " + _campo1.Nombre + " (" + _campo1.Control.Substring(0, 1) + ")");

                    }
                    trw.Nodes[lj].Tag = _campo1;
                    if (_campo1.Genero.ToUpper().Equals("CATEGORIA"))
                    {
                        trw.Nodes[lj].ImageIndex = 0;
                        trw.Nodes[lj].SelectedImageIndex = 1;
                    }
                    else
                    {
                        trw.Nodes[lj].ImageIndex = 2;
                        trw.Nodes[lj].SelectedImageIndex = 3;
                    }
                    

                    CargarSubPreguntas(trw.Nodes[lj], _campo1);

                    z++;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Checks the number box and then the name box. The first empty one shows a message, gets
        /// focus and stops the save. Otherwise the values are copied into _Ficha, saved through
        /// Cuestionarios, and the form closes only after a successful save.
        /// </summary>
        private void Guardar()
        {

            try
            {
                if (string.IsNullOrEmpty(txtNumero.Text))
                {
                    MessageBox.Show("Ingrese una fecha.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNumero.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtNombre.Text))
                {
                    MessageBox.Show("Ingrese un numero de documento", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNombre.Focus();
                    return;
                }

                _Ficha.AsigarNumero(txtNumero.Text);
                _Ficha.AsigarNombre(txtNombre.Text);


                Cuestionarios.Get().Agregar(_Ficha);
                MessageBox.Show("Registro guardado satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            catch (Exception Err)
            {
                MessageBox.Show(Err.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Edits a nested category. The record is read before and after the dialog so their parent
        /// ids can be compared. A changed parent triggers a full CargarPreguntas. An unchanged
        /// parent updates the selected node's text, Tag and folder icons in place.
        /// </summary>
        private void ModificarCategoria(int PreguntaId)
        {
            try
            {
                if (PreguntaId <= 0)
                {
                    MessageBox.Show("Seleccione una categoria.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Read before the dialog opens so the old parent id is kept. After the dialog
                // saves, the same query returns the new values.
                List<Pregunta> ListadoAnterior = Preguntas.Get().ConsultarId(PreguntaId);

                frmEdicionCategoria frmDialogo = new frmEdicionCategoria(Modo.Modificacion, FotCuestionarioId, PreguntaId);
                frmDialogo.ShowDialog();
                // Nothing changes in the tree unless the dialog reports success through OkReturn.
                // Its ValReturn holds the id of the edited record.
                if (frmDialogo.OkReturn)
                {
                    int id = Convert.ToInt32(frmDialogo.ValReturn);

                    List<Pregunta> ListadoPosterior = Preguntas.Get().ConsultarId(id);

                    if (ListadoAnterior[0].PreguntaPadreId != ListadoPosterior[0].PreguntaPadreId)
                    {
                        CargarPreguntas();
                    }
                    else
                    {
                        // Category nodes are labelled "code name" without the Control suffix, the
                        // same format CargarPreguntas uses for categories.
                        tvwClasificacion.SelectedNode.Text = ListadoPosterior[0].Codigo + " " + ListadoPosterior[0].Nombre;
                        tvwClasificacion.SelectedNode.Tag = ListadoPosterior[0];
                        tvwClasificacion.SelectedNode.ImageIndex = 0;
                        tvwClasificacion.SelectedNode.SelectedImageIndex = 1;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Same flow as ModificarCategoria, but through the root-category dialog. A changed parent
        /// id again leads to a full rebuild.
        /// </summary>
        private void ModificarCategoriaRaiz(int PreguntaId)
        {
            try
            {
                if (PreguntaId <= 0)
                {
                    MessageBox.Show("Seleccione una categoria.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                List<Pregunta> ListadoAnterior = Preguntas.Get().ConsultarId(PreguntaId);

                frmEdicionCategoriaRaiz frmDialogo = new frmEdicionCategoriaRaiz(Modo.Modificacion, FotCuestionarioId, PreguntaId);
                frmDialogo.ShowDialog();
                if (frmDialogo.OkReturn)
                {
                    int id = Convert.ToInt32(frmDialogo.ValReturn);

                    List<Pregunta> ListadoPosterior = Preguntas.Get().ConsultarId(id);

                    if (ListadoAnterior[0].PreguntaPadreId != ListadoPosterior[0].PreguntaPadreId)
                    {
                        CargarPreguntas();
                    }
                    else
                    {
                        tvwClasificacion.SelectedNode.Text = ListadoPosterior[0].Codigo + " " + ListadoPosterior[0].Nombre;
                        tvwClasificacion.SelectedNode.Tag = ListadoPosterior[0];
                        tvwClasificacion.SelectedNode.ImageIndex = 0;
                        tvwClasificacion.SelectedNode.SelectedImageIndex = 1;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void Modificar(int PreguntaId)
        {
            try
            {
                if (PreguntaId <= 0)
                {
                    MessageBox.Show("Seleccione un campo.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                List<Pregunta> ListadoAnterior = Preguntas.Get().ConsultarId(PreguntaId);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Agregar(int PreguntaId)
        {
            try
            {
                if (PreguntaId <= 0)
                {
                    MessageBox.Show("Seleccione una cuenta.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the category dialog in Alta mode with the selected item's id as the parent. After
        /// a successful save it reads the new record and appends a folder node as the last child of
        /// the selected node.
        /// </summary>
        private void AgregarCategoria(int PreguntaId)
        {
            try
            {
                if (PreguntaId <= 0)
                {
                    MessageBox.Show("Seleccione una cuenta.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                frmEdicionCategoria frmDialogo = new frmEdicionCategoria(Modo.Alta, FotCuestionarioId, PreguntaId);
                frmDialogo.ShowDialog();
                if (frmDialogo.OkReturn)
                {
                    int campoId = Convert.ToInt32(frmDialogo.ValReturn);
                    List<Pregunta> campo = Ixmezo.Negocio.Farming.Preguntas.Get().ConsultarId(campoId);
                    string llave = PreguntaId.ToString();
                    tvwClasificacion.SelectedNode.Nodes.Add(llave, campo[0].Codigo + " " + campo[0].Nombre);
                    // Nodes.Add appends, so Count - 1 is the node just added.
                    tvwClasificacion.SelectedNode.Nodes[tvwClasificacion.SelectedNode.Nodes.Count - 1].Tag = campo[0];
                    tvwClasificacion.SelectedNode.Nodes[tvwClasificacion.SelectedNode.Nodes.Count - 1].ImageIndex = 0;
                    tvwClasificacion.SelectedNode.Nodes[tvwClasificacion.SelectedNode.Nodes.Count - 1].SelectedImageIndex = 1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Creates a root category: the dialog gets 0 as the parent id, and the new node is
        /// appended after the existing roots with the closed and open folder icons.
        /// </summary>
        private void AgregarCategoriaRaiz()
        {
            try
            {
                frmEdicionCategoriaRaiz frmDialogo = new frmEdicionCategoriaRaiz(Modo.Alta, FotCuestionarioId, 0);
                frmDialogo.ShowDialog();
                if (frmDialogo.OkReturn)
                {
                    int campoId = Convert.ToInt32(frmDialogo.ValReturn);
                    List<Pregunta> campo = Ixmezo.Negocio.Farming.Preguntas.Get().ConsultarId(campoId);
                    string llave = "0";
                    tvwClasificacion.Nodes.Add(llave, campo[0].Codigo + " " + campo[0].Nombre);
                    tvwClasificacion.Nodes[tvwClasificacion.Nodes.Count - 1].Tag = campo[0];
                    tvwClasificacion.Nodes[tvwClasificacion.Nodes.Count - 1].ImageIndex = 0;
                    tvwClasificacion.Nodes[tvwClasificacion.Nodes.Count - 1].SelectedImageIndex = 1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Level-0 nodes are root items, so the Eliminar menu item is disabled whenever a root is
        /// selected and enabled for any deeper node.
        /// </summary>
        private void tvwClasificacion_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if(tvwClasificacion.SelectedNode.Level == 0){
                mnuEliminar.Enabled = false;
            }else{
                mnuEliminar.Enabled = true;
            }
        }

        /// <summary>
        /// On a right click, the clicked node becomes the selected node before the context menu
        /// opens. Without this, the menu actions would act on whatever node was selected earlier.
        /// </summary>
        private void tvwClasificacion_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    Ixmezo.Winforms.Controles.TreeView vista = (Ixmezo.Winforms.Controles.TreeView)sender;
                    vista.SelectedNode = e.Node;
                    vista.Select();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A double click only acts on non-category items and sends them to Modificar. Category
        /// nodes are ignored.
        /// </summary>
        private void tvwClasificacion_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (tvwClasificacion.SelectedNode != null)
            {
                Pregunta _Campo = (Pregunta)tvwClasificacion.SelectedNode.Tag;
                if (!_Campo.Genero.ToUpper().Equals("CATEGORIA"))
                {
                    Modificar(_Campo.PreguntaId);
                }
            }
        }

        private void mnuAgregar_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Needs a selected node. Its Tag supplies the id, so Eliminar deletes the record for the
        /// node that EiminarNodo then removes.
        /// </summary>
        private void mnuEliminar_Click(object sender, EventArgs e)
        {
            if (tvwClasificacion.SelectedNode != null)
            {
                Pregunta _Campo = (Pregunta)tvwClasificacion.SelectedNode.Tag;
                Eliminar(_Campo.PreguntaId);
            }
        }

        /// <summary>
        /// Picks the edit path from the selected item. Categories with parent id 0 go to
        /// ModificarCategoriaRaiz, other categories go to ModificarCategoria, and every other item
        /// goes to Modificar.
        /// </summary>
        private void mnuModificar_Click(object sender, EventArgs e)
        {
            if (tvwClasificacion.SelectedNode != null)
            {
                Pregunta _Campo = (Pregunta)tvwClasificacion.SelectedNode.Tag;
                if (_Campo.Genero.ToUpper().Equals("CATEGORIA"))
                {
                    if (_Campo.PreguntaPadreId == 0)
                    {
                        ModificarCategoriaRaiz(_Campo.PreguntaId);
                    }
                    else {
                        ModificarCategoria(_Campo.PreguntaId);
                    }
                }
                else {
                    Modificar(_Campo.PreguntaId);
                }
            }
        }
        private Ixmezo.Winforms.Controles.Button btnFormulario;
        private Ixmezo.Winforms.Controles.Label label3;
        private ToolStripMenuItem mnuAgregarCategoriaRaiz;
        private ToolStripMenuItem mnuAgregarCategoria;
        private ToolStripMenuItem mnuAgregarPregunta;

        /// <summary>
        /// Opens the form preview modally for the same questionnaire id and returns when the
        /// preview is closed.
        /// </summary>
        private void btnFormulario_Click(object sender, EventArgs e)
        {
            frmVistaPreviaFormulario frm = new frmVistaPreviaFormulario(FotCuestionarioId);
            frm.ShowDialog();
        }

        private void mnuAgregarCategoriaRaiz_Click(object sender, EventArgs e)
        {
            AgregarCategoriaRaiz();
        }

        /// <summary>
        /// Adds a category under the selected node. With nothing selected the click does nothing.
        /// </summary>
        private void mnuAgregarCategoria_Click(object sender, EventArgs e)
        {
            if (tvwClasificacion.SelectedNode != null)
            {
                Pregunta _Campo = (Pregunta)tvwClasificacion.SelectedNode.Tag;
                AgregarCategoria(_Campo.PreguntaId);
            }
        }

        /// <summary>
        /// Passes the selected item's id to Agregar. With nothing selected the click does nothing.
        /// </summary>
        private void mnuAgregarPregunta_Click(object sender, EventArgs e)
        {
            if (tvwClasificacion.SelectedNode != null)
            {
                Pregunta _Campo = (Pregunta)tvwClasificacion.SelectedNode.Tag;
                Agregar(_Campo.PreguntaId);
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns img_lst_iconos, before the base class
        /// disposes the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region "Windows Forms Designer generated code "

        /// <summary>
        /// Builds the controls and wires the tree events and menu clicks. The image list keys it
        /// sets at positions 0 to 3 match the icon indexes used when nodes are added.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMaestroPreguntas));
            this.txtNumero = new Ixmezo.Winforms.Controles.TextBox();
            this.txtNombre = new Ixmezo.Winforms.Controles.TextBox();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.btnCerrar = new Ixmezo.Winforms.Controles.Button();
            this.tvwClasificacion = new Ixmezo.Winforms.Controles.TreeView();
            this.contextMenuStrip = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.mnuAgregar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuModificar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEliminar = new System.Windows.Forms.ToolStripMenuItem();
            this.img_lst_iconos = new System.Windows.Forms.ImageList(this.components);
            this.btnFormulario = new Ixmezo.Winforms.Controles.Button();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.mnuAgregarCategoriaRaiz = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAgregarCategoria = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAgregarPregunta = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtNumero
            // 
            this.txtNumero.AutoTab = true;

            this.txtNumero.Location = new System.Drawing.Point(62, 13);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(85, 20);
            this.txtNumero.TabIndex = 0;
            // 
            // txtNombre
            // 
            this.txtNombre.AutoTab = true;

            this.txtNombre.Location = new System.Drawing.Point(62, 39);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(597, 20);
            this.txtNombre.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Número:";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Nombre:";
            // 
            // btnCerrar
            // 
            this.btnCerrar.Location = new System.Drawing.Point(577, 382);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(80, 23);
            this.btnCerrar.TabIndex = 4;
            this.btnCerrar.Text = "Cerrar";
            this.btnCerrar.UseVisualStyleBackColor = true;
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // tvwClasificacion
            // 
            this.tvwClasificacion.AllowDrop = true;
            this.tvwClasificacion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tvwClasificacion.ContextMenuStrip = this.contextMenuStrip;
            this.tvwClasificacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvwClasificacion.ImageIndex = 0;
            this.tvwClasificacion.ImageList = this.img_lst_iconos;
            this.tvwClasificacion.Location = new System.Drawing.Point(12, 93);
            this.tvwClasificacion.Margin = new System.Windows.Forms.Padding(1);
            this.tvwClasificacion.Name = "tvwClasificacion";
            this.tvwClasificacion.SelectedImageIndex = 0;
            this.tvwClasificacion.Size = new System.Drawing.Size(647, 282);
            this.tvwClasificacion.TabIndex = 68;
            this.tvwClasificacion.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwClasificacion_AfterSelect);
            this.tvwClasificacion.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvwClasificacion_NodeMouseClick);
            this.tvwClasificacion.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvwClasificacion_NodeMouseDoubleClick);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAgregar,
            this.mnuModificar,
            this.mnuEliminar});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(181, 92);
            // 
            // mnuAgregar
            // 
            this.mnuAgregar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAgregarCategoriaRaiz,
            this.mnuAgregarCategoria,
            this.mnuAgregarPregunta});
            this.mnuAgregar.Name = "mnuAgregar";
            this.mnuAgregar.Size = new System.Drawing.Size(180, 22);
            this.mnuAgregar.Text = "&Agregar";
            this.mnuAgregar.Click += new System.EventHandler(this.mnuAgregar_Click);
            // 
            // mnuModificar
            // 
            this.mnuModificar.Name = "mnuModificar";
            this.mnuModificar.Size = new System.Drawing.Size(180, 22);
            this.mnuModificar.Text = "&Modificar";
            this.mnuModificar.Click += new System.EventHandler(this.mnuModificar_Click);
            // 
            // mnuEliminar
            // 
            this.mnuEliminar.Name = "mnuEliminar";
            this.mnuEliminar.Size = new System.Drawing.Size(180, 22);
            this.mnuEliminar.Text = "Eliminar";
            this.mnuEliminar.Click += new System.EventHandler(this.mnuEliminar_Click);
            // 
            // img_lst_iconos
            // 
            this.img_lst_iconos.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img_lst_iconos.ImageStream")));
            this.img_lst_iconos.TransparentColor = System.Drawing.Color.Transparent;
            this.img_lst_iconos.Images.SetKeyName(0, "FolderClose.png");
            this.img_lst_iconos.Images.SetKeyName(1, "FolderOpen.png");
            this.img_lst_iconos.Images.SetKeyName(2, "Punto_Gris.png");
            this.img_lst_iconos.Images.SetKeyName(3, "Flecha_Siguiente_Roja.png");
            // 
            // btnFormulario
            // 
            this.btnFormulario.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnFormulario.Location = new System.Drawing.Point(12, 382);
            this.btnFormulario.Name = "btnFormulario";
            this.btnFormulario.Size = new System.Drawing.Size(174, 23);
            this.btnFormulario.TabIndex = 69;
            this.btnFormulario.Text = "Vista Previa de Formulario";
            this.btnFormulario.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFormulario.UseVisualStyleBackColor = true;
            this.btnFormulario.Click += new System.EventHandler(this.btnFormulario_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(173, 13);
            this.label3.TabIndex = 70;
            this.label3.Text = "Clasificación de campos de la tabla";
            // 
            // mnuAgregarCategoriaRaiz
            // 
            this.mnuAgregarCategoriaRaiz.Name = "mnuAgregarCategoriaRaiz";
            this.mnuAgregarCategoriaRaiz.Size = new System.Drawing.Size(180, 22);
            this.mnuAgregarCategoriaRaiz.Text = "Categoría raíz";
            this.mnuAgregarCategoriaRaiz.Click += new System.EventHandler(this.mnuAgregarCategoriaRaiz_Click);
            // 
            // mnuAgregarCategoria
            // 
            this.mnuAgregarCategoria.Name = "mnuAgregarCategoria";
            this.mnuAgregarCategoria.Size = new System.Drawing.Size(180, 22);
            this.mnuAgregarCategoria.Text = "Categoría";
            this.mnuAgregarCategoria.Click += new System.EventHandler(this.mnuAgregarCategoria_Click);
            // 
            // mnuAgregarPregunta
            // 
            this.mnuAgregarPregunta.Name = "mnuAgregarPregunta";
            this.mnuAgregarPregunta.Size = new System.Drawing.Size(180, 22);
            this.mnuAgregarPregunta.Text = "Pregunta";
            this.mnuAgregarPregunta.Click += new System.EventHandler(this.mnuAgregarPregunta_Click);
            // 
            // frmMaestroPreguntas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(669, 414);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnFormulario);
            this.Controls.Add(this.tvwClasificacion);
            this.Controls.Add(this.btnCerrar);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtNombre);
            this.Controls.Add(this.txtNumero);
            this.Name = "frmMaestroPreguntas";
            this.Text = "Edición de Preguntas de Tabla";
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
