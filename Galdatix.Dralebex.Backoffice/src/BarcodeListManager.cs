/*
 * Shows a modal list of the barcodes tied to one order fiche, optionally narrowed by stock fiche,
 * order line, item and unit, and lets the user break the links between those barcodes and order
 * records. Show builds the form, wires its events, loads the rows through PRO_FICHE_BARCODE_LIST
 * and then blocks in ShowDialog, so every later action runs from a form event. Breaking a link
 * does not clear the existing LABEL_CARD_LGREFERENCE row: that row is marked cancelled and a new
 * active row with null order references is added, then the grid is reloaded. One context is shared
 * by all handlers and is disposed when ClosedView fires.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public class BarcodeListManager
    {
        /// <summary>
        /// Filter values passed unchanged to every PRO_FICHE_BARCODE_LIST call, so the grid and
        /// allRupture see the same set of rows.
        /// </summary>
        private int                             orderficheref;
        private int?                            stficheref;
        private int?                            orderlineref;
        private int?                            itemref;
        private int?                            uomref;
        private EntityModelContainer            dbcontext;
        private BarcodeListForm                 barcodeListForm;
        private IList<PRO_FICHE_BARCODE_VIEW>   lgreference;

        /// <summary>
        /// Each manager owns its own context; the shorter overloads chain here and pass null for
        /// every filter they omit.
        /// </summary>
        public BarcodeListManager(int pOrderficheref,int? pStficheref,int? pOrderlineref,int? pItemref,int? pUomref)
        {
            orderficheref = pOrderficheref;
            stficheref    = pStficheref;
            orderlineref  = pOrderlineref;
            itemref       = pItemref;
            uomref        = pUomref;
            dbcontext     = new EntityModelContainer();
        }
        public BarcodeListManager(int pOrderficheref):this(pOrderficheref,null,null,null,null)
        {         
        }
        public BarcodeListManager(int pOrderficheref,int? pStficheref):this(pOrderficheref,pStficheref,null,null,null)
        {          
        }
        public BarcodeListManager(int pOrderficheref, int? pStficheref, int? pOrderlineref):this(pOrderficheref,pStficheref,pOrderlineref,null,null)
        {         
        }
        /// <summary>
        /// Unlike the three-argument overload, the third and fourth arguments here are item and
        /// unit, and the order line stays null.
        /// </summary>
        public BarcodeListManager(int pOrderficheref, int? pStficheref, int? pItemref, int? pUomref):this(pOrderficheref,pStficheref,null,pItemref,pUomref)
        {          
        }

        public void Show(bool pIsInViewMode,bool pIsTransfering=false)
        {
            // Both usings enclose ShowDialog, so the splash screen and the form are disposed only
            // after the dialog closes.
            using(new GaldatixSplashScreen<PleaseWaitForm>())
            using (barcodeListForm = ApplicationForm.CreateModalForm<BarcodeListForm>(pIsInViewMode))
            {
                barcodeListForm.ShowRuptureButton = pIsTransfering;
                // Events are wired and data loaded before ShowDialog, because ShowDialog blocks
                // until the form closes.
                subscribeEvents();
                getData();
                ApplicationForm.ReadUserLayout(barcodeListForm);
                barcodeListForm.ShowDialog();
            }
        }

        private void getData()
        {
            // ToArray runs the call at once, so the grid is bound to a fixed snapshot that only a
            // later getData call refreshes.
            barcodeListForm.DataSource = dbcontext.PRO_FICHE_BARCODE_LIST(GlobalVariables.Lgsetref,orderficheref,stficheref,orderlineref,itemref,uomref,CultureInfo.DefaultThreadCurrentCulture.Name).ToArray();
        }

        private void subscribeEvents()
        {
            barcodeListForm.ClosedView   += new Action(formClosed);
            barcodeListForm.View         += new Action(view);
            barcodeListForm.Rupture      += new Action(rupture);
            barcodeListForm.AllRupture   += new Action(allRupture);
        }

        private void allRupture()
        {
            // Only rows that carry an order fiche number have a link to break.
            var references=dbcontext.PRO_FICHE_BARCODE_LIST(GlobalVariables.Lgsetref,orderficheref,stficheref,orderlineref,itemref,uomref,CultureInfo.DefaultThreadCurrentCulture.Name)
			               .Where(p => p.LGORFICHENO != null)
                           .ToArray();

            if(ApplicationForm.ShowQuestionMessage(string.Format(MessageResources.order_links_will_be_broken_0_are_you_sure_you_want_to_break_it,Environment.NewLine)))
            { 
                // SaveChanges and getData run once per barcode, so each barcode is committed
                // separately and barcodes processed before a failure stay broken.
                foreach(var item in references)
				{
		            foreach(var i in dbcontext.LABEL_CARD_LGREFERENCE
		                           .Where(p => p.BARCODEREF == item.BARCODEREF && p.ISCANCELLED == false))
		            {
				        var  LABEL_CARD_LGREFERENCE=new LABEL_CARD_LGREFERENCE()
				        {
				            CLIENTREF=i.CLIENTREF,
				            BARCODEREF=i.BARCODEREF,
				            ISCANCELLED=false,
				            LGORFICHEREF=null,
				            LGORFLINEREF=null,
				            PROCESSDATE=DateTime.Now,
				            USERREF=GlobalVariables.Userref,
				            LGORFTRCODE=i.LGORFTRCODE
				        };
				        i.ISCANCELLED=true;
				        dbcontext.LABEL_CARD_LGREFERENCE.Add(LABEL_CARD_LGREFERENCE);
				    }
		            dbcontext.SaveChanges();
		            getData();
				}
			}
        }
        private void rupture()
        {
            // Nothing happens when no row is selected or the selected row has no order link.
            if(barcodeListForm.SelectedLine==null || barcodeListForm.SelectedLine.LGORFICHENO==null)
            {
                return;
            }
            // The first active link row supplies the values of the replacement row; on confirmation
            // every active row of the barcode is cancelled.
            var referencePrevious=dbcontext.LABEL_CARD_LGREFERENCE
                          .FirstOrDefault(p =>p.BARCODEREF==barcodeListForm.SelectedLine.BARCODEREF && p.ISCANCELLED==false);
			var  LABEL_CARD_LGREFERENCE=new LABEL_CARD_LGREFERENCE()
	        {
	            CLIENTREF=referencePrevious.CLIENTREF,
	            BARCODEREF=referencePrevious.BARCODEREF,
	            ISCANCELLED=false,
	            LGORFICHEREF=null,
	            LGORFLINEREF=null,
	            PROCESSDATE=DateTime.Now,
	            USERREF=GlobalVariables.Userref,
	            LGORFTRCODE=referencePrevious.LGORFTRCODE
	        };
            // The prompt puts the selected order fiche number in quotes in front of the shared
            // confirmation text.
            if(ApplicationForm.ShowQuestionMessage(string.Format("'{0}' {1}",barcodeListForm.SelectedLine.LGORFICHENO,string.Format(MessageResources.order_links_will_be_broken_0_are_you_sure_you_want_to_break_it,Environment.NewLine))))
		    { 
                var barcodeRef=referencePrevious.BARCODEREF;
                // ToList loads the rows first, so they are not modified while the query is still
                // being read.
                foreach(var i in dbcontext.LABEL_CARD_LGREFERENCE.Where(p => p.BARCODEREF==barcodeRef && p.ISCANCELLED==false).ToList())
                {
                    i.ISCANCELLED=true;
                }
                dbcontext.LABEL_CARD_LGREFERENCE.Add(LABEL_CARD_LGREFERENCE);
                // The cancellations and the new row are written in one SaveChanges.
                dbcontext.SaveChanges();
                getData();
            }
        }

        private void view()
        {
            if(barcodeListForm.SelectedLine==null)
            {
                return;
            }
			// The history is looked up by the barcode text of the selected row, not by its
			// reference.
			var barcodeListService=new BarcodeHistoryListManager(barcodeListForm.SelectedLine.BARCODE);
            barcodeListService.ShowModal();
        }

        private void formClosed()
        {
            // The layout is saved first, while the form is still usable, and only then is the
            // shared context disposed.
            ApplicationForm.SaveUserLayout(barcodeListForm, false);
            if(dbcontext!=null)
            {
                dbcontext.Dispose();
            }            
        }
    }
}
