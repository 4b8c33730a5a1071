/*
 * Runs a validation check on one business document and lists the resulting messages. Each
 * constructor stores the document to check and sets _DocumentoId, which Verificar reads to pick
 * the object whose Verificar() it calls. Each returned string is passed to AddError, which stores
 * it with a kind prefix in the shared Mensajes list. ShowListView then rebuilds the ListView and
 * the counter captions from that list, and the toolbar buttons filter which kinds it shows.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using static Ixmezo.Entorno.Constantes;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Produccion;
using Ixmezo.Negocio.Inventario;
using Ixmezo.Negocio.Ventas;

namespace Ixmezo.Winforms
{
	public partial class frmVerifcarDocumento : Ixmezo.Winforms.Formularios.Modal
	{
        /// <summary>
        /// Selects which of the three document fields Verificar reads; it is set only by the
        /// constructor used.
        /// </summary>
        private  DOCUMENTOS _DocumentoId;
        private ArrayList Errores = new ArrayList();
        private ArrayList Advertencias = new ArrayList();
        /// <summary>
        /// Every entry is a kind prefix ("E", "W" or "I"), then '&amp;', then the text;
        /// ShowListView reads only this list.
        /// </summary>
        private ArrayList Mensajes = new ArrayList();
		
        /// <summary>
        /// The two document fields not passed to a constructor keep these fresh instances, so they
        /// are never null.
        /// </summary>
        private OrdenProduccion _OrdenProduccion = new OrdenProduccion();
        private OtroEgreso _OtroEgreso =new OtroEgreso();
        private Venta _Venta = new Venta((int)DOCUMENTOS.Creditos);

        public frmVerifcarDocumento(OtroEgreso otroEgreso)
		{
			try
			{
                // The document is stored before InitializeComponent; any exception here or below
                // is shown in a message box instead of being thrown.
                _OtroEgreso = otroEgreso;
                _DocumentoId =DOCUMENTOS.OtrosEgresos;
				InitializeComponent();
                listMensajes.View = View.Details;
                // The columns are the kind icon (the item's own empty text plus ImageIndex), the
                // running number and the message text.
                listMensajes.Columns.Add("!", 30);
				listMensajes.Columns.Add("#", 30);
				listMensajes.Columns.Add("", 3000);
			}
			catch(Exception Ex)
			{
				 MessageBox.Show(Ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);  
			}
		}
        public frmVerifcarDocumento(OrdenProduccion ordenProduccion)
        {
            try
            {
                _OrdenProduccion = ordenProduccion;
                _DocumentoId = DOCUMENTOS.OrdenProduccion;
                InitializeComponent();
                listMensajes.View = View.Details;
                listMensajes.Columns.Add("!", 30);
                listMensajes.Columns.Add("#", 30);
                listMensajes.Columns.Add("", 3000);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        public frmVerifcarDocumento(Venta venta)
        {
            try
            {
                _Venta = venta;
                _DocumentoId = DOCUMENTOS.Creditos;
                InitializeComponent();
                listMensajes.View = View.Details;
                listMensajes.Columns.Add("!", 30);
                listMensajes.Columns.Add("#", 30);
                listMensajes.Columns.Add("", 3000);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
		/// <summary>
		/// Brings the form to the front and checks the errors filter, so the new entry is shown by
		/// the rebuild that follows.
		/// </summary>
		private void AddError(string mensaje)
		{
			this.Activate();
			Mensajes.Add("E&"+mensaje);
			btnErrores.Checked=true;
			ShowListView();
		}
        private void AddAdvertencia(string mensaje)
		{
			this.Activate();
			Mensajes.Add("W&"+mensaje);
			this.btnAdvertencia.Checked=true;
			ShowListView();
		}
		private void AddMensajes(string mensaje)
		{
			this.Activate();
			Mensajes.Add("I&"+mensaje);
			this.btnMensajes.Checked=true;
			ShowListView();
		}
		/// <summary>
		/// Rebuilds every row from Mensajes, so each Add call costs time in proportion to the whole
		/// list.
		/// </summary>
		private void ShowListView()
		{
			try
			{
				listMensajes.Items.Clear();
				int TotalErrores=0;
				int TotalAdvertencias=0;
				int TotalMensajes=0;
				// The 1-based position in Mensajes, counted for every entry whether shown or
				// hidden, so the numbers keep their place when filtered. For example, with
				// ["E&a","W&b","E&c"] and warnings unchecked, the rows are numbered 1 and 3.
				int x =0;
				foreach(string Mensaje in Mensajes)
				{
					// Index 0 holds the kind prefix and index 1 the message text.
					string[] TmpErrores  =Mensaje.Split('&');
					x++;
					if(TmpErrores[0].Equals("E"))
					{
						if(btnErrores.Checked)
						{

							ListViewItem item1 = new System.Windows.Forms.ListViewItem();
							item1.ImageIndex = 0;
							item1.SubItems.Add(x.ToString());

							item1.SubItems.Add(TmpErrores[1]);
							listMensajes.Items.Add(item1);
						}
						
						// Totals count every entry of a kind, checked or not, so the captions
						// always give the full count.
						TotalErrores++;
					}
					if(TmpErrores[0].Equals("W"))
					{
						if(btnAdvertencia.Checked)
						{
							ListViewItem item1 = new System.Windows.Forms.ListViewItem();
							item1.ImageIndex=1;
							item1.SubItems.Add(x.ToString());
							item1.SubItems.Add(TmpErrores[1]);
							listMensajes.Items.Add(item1);
						}		
						
						TotalAdvertencias++;
					}
					if(TmpErrores[0].Equals("I"))
					{
						if(btnMensajes.Checked)
						{
							ListViewItem item1 = new System.Windows.Forms.ListViewItem();
							item1.ImageIndex=2;
							item1.SubItems.Add(x.ToString());
							item1.SubItems.Add(TmpErrores[1]);
							listMensajes.Items.Add(item1);
						}		
						
						TotalMensajes++;
					}



				}
				listMensajes.Sorting = SortOrder.Descending;
				listMensajes.Sort();
				// A count of one uses a singular word; any other count, including zero, uses the
				// button's Tag as the plural, e.g. 2 gives "2 errores".
				if(TotalErrores==1)
				{
					btnErrores.Text=TotalErrores.ToString()+" error";
				}
				else
				{
					btnErrores.Text=TotalErrores.ToString()+" "+btnErrores.Tag;
				}

				if(TotalAdvertencias==1)
				{
					btnAdvertencia.Text=TotalAdvertencias.ToString()+" advertencia";
				}
				else
				{
					btnAdvertencia.Text=TotalAdvertencias.ToString()+" "+btnAdvertencia.Tag;
				}
				if(TotalMensajes==1)
				{
					btnMensajes.Text=TotalMensajes.ToString()+" mensaje";
				}
				else
				{
					btnMensajes.Text=TotalMensajes.ToString()+" "+btnMensajes.Tag;
				}

				// The tab caption tracks only errors: one gives "1 Error", otherwise the form's
				// Tag is used, e.g. "0 Mensajes".
				if(TotalErrores==1)
				{
					this.TabText= TotalErrores.ToString() +" Error";
                    
				}
				else
				{
					this.TabText= TotalErrores.ToString() +" " +this.Tag;
				}

                
                    

			}
			catch(Exception Ex)
			{
				 System.Windows.Forms.MessageBox.Show(Ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);  
			}

		}
		
				
				

		
        /// <summary>
        /// Collects the document's messages in a local list; an empty result shows a success box
        /// and returns before anything is added.
        /// </summary>
        private void Verificar()
        {
            try
            {
                ArrayList Errores = new ArrayList();
                // Only the branch matching _DocumentoId runs, since the constructors set exactly
                // one of these three values.
                if (_DocumentoId == DOCUMENTOS.OtrosEgresos)
                {
                    foreach (string s in _OtroEgreso.Verificar())
                    {
                        Errores.Add(s);
                    }

                    if (Errores.Count <= 0)
                    {
                        MessageBox.Show("Documento verificado exitosamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                if (_DocumentoId == DOCUMENTOS.OrdenProduccion)
                {
                    foreach (string s in _OrdenProduccion.Verificar())
                    {
                        Errores.Add(s);
                    }

                    if (Errores.Count <= 0)
                    {
                        MessageBox.Show("Documento verificado exitosamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                 if (_DocumentoId == DOCUMENTOS.Creditos)
                {
                    foreach (string s in _Venta.Verificar())
                    {
                        Errores.Add(s);
                    }

                    if (Errores.Count <= 0)
                    {
                        MessageBox.Show("Documento verificado exitosamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }


                // Every returned string is added as an error, and each run adds to the entries
                // already in Mensajes.
                foreach (string s in Errores)
				{
					AddError(s.ToString());
				}
                
                

			}
			catch(Exception Ex)
			{
				 System.Windows.Forms.MessageBox.Show(Ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);  
			}
		}
		

		
		/// <summary>
		/// With CheckOnClick set, the button has already toggled Checked when Click fires, so the
		/// rebuild sees the new filter state.
		/// </summary>
		private void BtnErroresClick(object sender, System.EventArgs e)
		{
			ShowListView();
		}

		private void BtnClearClick(object sender, System.EventArgs e)
		{
			Errores.Clear();
			Advertencias.Clear();
			ShowListView();
		}

        private void BtnAdvertenciaClick(object sender, System.EventArgs e)
		{
			ShowListView();
		}

		private void ListMensajesMouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		
		}

		private void btnInformacion_Click(object sender, System.EventArgs e)
		{
			ShowListView();
		}

		private void frmVerifcarDocmento_Load(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// The Verificar toolbar button starts a check; exceptions are shown in a message box.
		/// </summary>
		private void toolStripButton1_Click(object sender, System.EventArgs e)
		{
			try
			{				
				Verificar();	
			}
			catch(Exception Ex)
			{
				 System.Windows.Forms.MessageBox.Show(Ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);  
			}
		}



	}
}
