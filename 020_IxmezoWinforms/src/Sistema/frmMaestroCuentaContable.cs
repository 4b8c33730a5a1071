/*
 * Shows the chart of accounts as a tree and lets the user add, edit, delete and find accounts
 * through the tree's context menu. The tree is built by querying the level-1 accounts through
 * CuentasContables and then walking each account's children by parent id. Each node's key is the
 * account id as text, and its Tag holds the CuentaContable, which the menu handlers read to get
 * the id. Agregar and Modificar open frmEdicionCuentaContable as a modal dialog and then patch the
 * affected node in place. Modificar reloads the whole tree only when the account's parent changed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Ixmezo.Winforms;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Controles;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Clases;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using CuentaContable = Ixmezo.Entidades.CuentaContable;

namespace Ixmezo.Winforms.Sistema
{
    public partial class frmMaestroCuentaContable : Maestro
    {
        /// <summary>
        /// InitializeComponent must run first because CargarCuentasContables fills
        /// tvwClasificacion. A load error is shown in a message box and the form still opens,
        /// possibly with an empty or partial tree.
        /// </summary>
        public frmMaestroCuentaContable()
        {
            try
            {
                InitializeComponent();

                CargarCuentasContables();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Starts as Buscar, which is the value bntBuscar_Click requires before it opens the search
        /// dialog.
        /// </summary>
        private Modo Modo = Modo.Buscar;
        private CuentaContable _CuentaContable = new CuentaContable();
        private CuentaContable _CuentaContablePadre = new CuentaContable();

        /// <summary>
        /// Finds the node whose key equals the id, searching every level because Find is given
        /// true. Keys are the account ids as text, so id 57 matches the node keyed "57"; when
        /// several match, the first one is selected.
        /// </summary>
        private void BuscarCuentaContable(Int32 cuentaContableId)
        {
            try
            {
                string key = null;

                key = cuentaContableId.ToString();

                TreeNode[] tn = tvwClasificacion.Nodes.Find(key, true);

                if (tn != null && tn.Length > 0)
                {
                    tvwClasificacion.SelectedNode = tn[0];

                    // The handler reads only SelectedNode and ignores its arguments, so calling it
                    // with null refreshes the menu's enabled state for the found node.
                    tvwClasificacion_AfterSelect(this, null);
                }
                else
                {
                    MessageBox.Show("Cuenta contable no encontrado.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Ids below 1 are rejected before the dialog opens. The selected account becomes the
        /// parent passed to the dialog in Agregar mode. On confirmation, ValReturn carries the new
        /// account's id, and that account is appended under the selected node without a full
        /// reload.
        /// </summary>
        private void Agregar(int cuentaContableId)
        {
            try
            {
                if (cuentaContableId < 1)
                {
                    MessageBox.Show("Seleccione una cuenta.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return;
                }

                frmEdicionCuentaContable frmAgregarCuentaPadre = new frmEdicionCuentaContable(Modo.Agregar, cuentaContableId);

                frmAgregarCuentaPadre.ShowDialog();

                if (frmAgregarCuentaPadre.OkReturn)
                {
                    int retorno = Convert.ToInt32(frmAgregarCuentaPadre.ValReturn);

                    // Only the first element of the query result is used.
                    List<CuentaContable> lctacontable = CuentasContables.Get().Consultar(retorno);

                    string key = retorno.ToString();

                    tvwClasificacion.SelectedNode.Nodes.Add(key, lctacontable[0].Codigo + " " + lctacontable[0].Nombre);                    	

                    // Add appends, so the new child is always at Count - 1. That index addresses
                    // it for the Tag and the icons.
                    tvwClasificacion.SelectedNode.Nodes[tvwClasificacion.SelectedNode.Nodes.Count - 1].Tag = (CuentaContable)lctacontable[0];

                    // Genero is compared in upper case with "GRUPO". A group gets the closed and
                    // open folder images 0 and 1; any other value gets images 2 and 3, in the
                    // order the image list declares them.
                    if (lctacontable[0].Genero.ToUpper().Equals("GRUPO"))
                    {
                        tvwClasificacion.SelectedNode.Nodes[tvwClasificacion.SelectedNode.Nodes.Count - 1].ImageIndex = 0;

                        tvwClasificacion.SelectedNode.Nodes[tvwClasificacion.SelectedNode.Nodes.Count - 1].SelectedImageIndex = 1;
                    }
                    else
                    {
                        tvwClasificacion.SelectedNode.Nodes[tvwClasificacion.SelectedNode.Nodes.Count - 1].ImageIndex = 2;

                        tvwClasificacion.SelectedNode.Nodes[tvwClasificacion.SelectedNode.Nodes.Count - 1].SelectedImageIndex = 3;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Modificar(int cuentaContableId)
        {
            try
            {
                if (cuentaContableId < 1)
                {
                    MessageBox.Show("Seleccione una cuenta.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return;
                }

                // The account is read before the dialog so its old parent id can be compared with
                // the saved one afterwards.
                List<CuentaContable> lctacontable = CuentasContables.Get().Consultar(cuentaContableId);

                frmEdicionCuentaContable frmModificarCuentaPadre = new frmEdicionCuentaContable(Modo.Editar, cuentaContableId);

                frmModificarCuentaPadre.ShowDialog();

                if (frmModificarCuentaPadre.OkReturn)
                {
                    int retorno = Convert.ToInt32(frmModificarCuentaPadre.ValReturn);

                    List<CuentaContable> lctacontable2 = CuentasContables.Get().Consultar(retorno);

                    // A changed parent means the node belongs in another branch, so the whole tree
                    // is rebuilt. For example, moving an account from parent 10 to parent 12
                    // reloads everything, while a rename keeps the parent and only rewrites the
                    // selected node's text, Tag and icons.
                    if (lctacontable[0].CuentaContablePadreId != lctacontable2[0].CuentaContablePadreId)
                    {
                        CargarCuentasContables();
                    }
                    else 
                    {
                 		 tvwClasificacion.SelectedNode.Text = lctacontable2[0].Codigo + " " + lctacontable2[0].Nombre;

                         tvwClasificacion.SelectedNode.Tag = (CuentaContable)lctacontable2[0];

                         if (lctacontable2[0].Genero.ToUpper().Equals("GRUPO"))
                         {
                             tvwClasificacion.SelectedNode.ImageIndex = 0;

                             tvwClasificacion.SelectedNode.SelectedImageIndex = 1;
                         }
                         else
                         {
                             tvwClasificacion.SelectedNode.ImageIndex = 2;

                             tvwClasificacion.SelectedNode.SelectedImageIndex = 3;
                         }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The record is deleted through the business layer before its node is removed. If Eliminar
        /// throws, the catch shows the error and the node stays in place, so the tree still matches
        /// the stored data.
        /// </summary>
        private void Eliminar(int cuentaContableId)
        {
            try
            {
                if (cuentaContableId < 1)
                {
                    MessageBox.Show("Seleccione una cuenta.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    
                    return;
                }

                CuentasContables.Get().Eliminar(cuentaContableId);

                EiminarNodo();

                MessageBox.Show("Registro borrado satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Removing the selected node also drops its whole subtree from the view.
        /// </summary>
        private void EiminarNodo () 
        {
            try
            {
                tvwClasificacion.SelectedNode.Remove();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rebuilds node data from a fresh query of the id. Agregar appends the account as a new
        /// child of nodo, and Editar rewrites nodo itself. A null nodo, or any other mode, leaves
        /// the tree untouched after the query. Indexing [0] throws when the query returns no rows.
        /// </summary>
        private void ConfigurarCampos(Ixmezo.Negocio.Sistema.Modo modo, System.Windows.Forms.TreeNode nodo, int cuentaContableId)
        {
            CuentaContable cuentacontable = CuentasContables.Get().Consultar(cuentaContableId)[0];

            String codigo = cuentacontable.Codigo;
            String nombre = cuentacontable.Nombre;

            if (modo == Ixmezo.Negocio.Sistema.Modo.Agregar)
            {               
                if (nodo != null)
                {
                    var key = cuentacontable.CuentaContableId.ToString();

                    nodo.Nodes.Add(key, codigo + " " + nombre);

                    nodo.Nodes[nodo.Nodes.Count - 1].Tag = (CuentaContable)cuentacontable;

                    if (cuentacontable.Genero.ToUpper().Equals("GRUPO"))
                    {
                        nodo.Nodes[nodo.Nodes.Count - 1].ImageIndex = 0;

                        nodo.Nodes[nodo.Nodes.Count - 1].SelectedImageIndex = 1;
                    }
                    else
                    {
                        nodo.Nodes[nodo.Nodes.Count - 1].ImageIndex = 2;

                        nodo.Nodes[nodo.Nodes.Count - 1].SelectedImageIndex = 3;
                    }
                }
            }

            if (modo == Ixmezo.Negocio.Sistema.Modo.Editar)
            {
                if (nodo != null)
                {
                    nodo.Text = codigo + " " + nombre;

                    nodo.Tag = (CuentaContable)cuentacontable;

                    if (cuentacontable.Genero.ToUpper().Equals("GRUPO"))
                    {
                        nodo.ImageIndex = 0;

                        nodo.SelectedImageIndex = 1;
                    }
                    else
                    {
                        nodo.ImageIndex = 2;

                        nodo.SelectedImageIndex = 3;
                    }
                }
            }
        }

        private void CargarCuentasContables()
        {
            try
            {
                // Tag is false while the tree is being rebuilt and becomes true only after a full
                // load; an exception skips the final assignment, leaving it false.
                tvwClasificacion.Tag = false;

                // The collection was just cleared, so each Add lands at index n. For example, the
                // third level-1 account gets n = 2 and is reached as Nodes[2].
                int n = -1;

                string key = null;

                tvwClasificacion.Nodes.Clear();

                // Only level-1 accounts become roots; every deeper level comes from the recursion
                // in CargarSubCuentasContables.
                List<CuentaContable> lctacontables = CuentasContables.Get().ConsultarPorNivel(1);

                foreach (CuentaContable cta in lctacontables)
                {
                    n++;

                    key = cta.CuentaContableId.ToString();

                    tvwClasificacion.Nodes.Add(key, cta.Codigo + " " + cta.Nombre);                                       

                    tvwClasificacion.Nodes[n].Tag = cta;

                    if (cta.Genero.ToUpper().Equals("GRUPO"))
                    {
                        tvwClasificacion.Nodes[n].ImageIndex = 0;

                        tvwClasificacion.Nodes[n].SelectedImageIndex = 1;
                    }
                    else
                    {
                        tvwClasificacion.Nodes[n].ImageIndex = 2;

                        tvwClasificacion.Nodes[n].SelectedImageIndex = 3;
                    }

                    CargarSubCuentasContables(tvwClasificacion.Nodes[n], cta);
                }

                tvwClasificacion.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show( ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads children depth first. Each account costs one query for its children, and each
        /// child is attached and fully expanded before its next sibling. The recursion stops at
        /// accounts with no children. An exception ends only the current branch, and the caller's
        /// loop goes on with the next sibling.
        /// </summary>
        private void CargarSubCuentasContables(System.Windows.Forms.TreeNode trw, CuentaContable cuentaContable)
        {
            try
            {
                int n = -1;

                String Cad;

                List<CuentaContable> lctacontables2 = CuentasContables.Get().ConsultarPorCuentaContablePadre(cuentaContable.CuentaContableId);

                foreach (CuentaContable cta in lctacontables2)
                {
                    n++;

                    Cad = cta.CuentaContableId.ToString();

                    // trw is a node created moments earlier with no children yet, so n tracks the
                    // index of each appended child, just as in the root load.
                    trw.Nodes.Add(Cad, cta.Codigo + " " + cta.Nombre);

                    trw.Nodes[n].Tag = (CuentaContable)cta;

                    if (cta.Genero.ToUpper().Equals("GRUPO"))
                    {
                        trw.Nodes[n].ImageIndex = 0;

                        trw.Nodes[n].SelectedImageIndex = 1;
                    }
                    else
                    {
                        trw.Nodes[n].ImageIndex = 2;

                        trw.Nodes[n].SelectedImageIndex = 3;
                    }

                    CargarSubCuentasContables(trw.Nodes[n], cta);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Root accounts (level 0) cannot be modified or deleted from the menu; deeper nodes can.
        /// Adding stays enabled at every level so roots can receive children.
        /// </summary>
        private void tvwClasificacion_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            if (tvwClasificacion.SelectedNode.Level == 0)
            {
                mnuModificar.Enabled = false;

                mnuEliminar.Enabled = false;
            }
            else
            {
                mnuModificar.Enabled = true;

                mnuEliminar.Enabled = true;
            }
        }

        private void btnExpandir_Click(object sender, EventArgs e)
        {
            tvwClasificacion.ExpandAll();
        }

        private void btnContraer_Click(object sender, EventArgs e)
        {
            tvwClasificacion.CollapseAll();
        }

        private void btnActualizar_Click(object sender, EventArgs e)
        {
            CargarCuentasContables();
        }

        /// <summary>
        /// Right-clicking selects the clicked node first, so the context menu and its handlers act
        /// on the node under the cursor.
        /// </summary>
        private void tvwClasificacion_NodeMouseClick(Object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            { 
                if (e.Button == MouseButtons.Right)
                {
                    Controles.TreeView tv = (Controles.TreeView)sender;
                                
                    tv.SelectedNode = e.Node;

                    tv.Select();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuEliminar_Click(object sender, EventArgs e)
        {
            if (tvwClasificacion.SelectedNode != null)
            {
                // Every node built by this form has a CuentaContable in its Tag, which supplies
                // the id to delete.
                CuentaContable CuentaContable = (CuentaContable)tvwClasificacion.SelectedNode.Tag;

                Eliminar(CuentaContable.CuentaContableId);
            }
        }

        private void mnuAgregar_Click(object sender, EventArgs e)
        {
            if (tvwClasificacion.SelectedNode != null)
            {
                // The selected account's id is passed to Agregar as the parent of the new account.
                CuentaContable CuentaContable = (CuentaContable)tvwClasificacion.SelectedNode.Tag;

                Agregar(CuentaContable.CuentaContableId);
            }
        }

        private void mnuModificar_Click(object sender, EventArgs e)
        {
            if (tvwClasificacion.SelectedNode != null)
            {
                CuentaContable CuentaContable = (CuentaContable)tvwClasificacion.SelectedNode.Tag;

                Modificar(CuentaContable.CuentaContableId);
            }
        }

        /// <summary>
        /// Double-clicking opens the edit dialog only for non-root nodes, the same rule AfterSelect
        /// applies to the menu. It acts on SelectedNode rather than e.Node.
        /// </summary>
        private void tvwClasificacion_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (tvwClasificacion.SelectedNode != null)
            {
                if (tvwClasificacion.SelectedNode.Level > 0)
                {
                    CuentaContable CuentaContable = (CuentaContable)tvwClasificacion.SelectedNode.Tag;

                    Modificar(CuentaContable.CuentaContableId);
                }
            }
        }

        /// <summary>
        /// Bound to F3 through the menu item's shortcut. The dialog's ValReturn is the chosen
        /// account id, which BuscarCuentaContable then looks up among the tree keys.
        /// </summary>
        private void bntBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                if (Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Buscar))
                {
                    Ixmezo.Negocio.Winforms.frmConsultaCuentasContable frm = new Negocio.Winforms.frmConsultaCuentasContable(0, null, GeneroCuentaContable.CuentaContable);

                    frm.ShowDialog();

                    if (frm.OkReturn)
                    {
                        BuscarCuentaContable(Convert.ToInt32(frm.ValReturn.ToString()));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
