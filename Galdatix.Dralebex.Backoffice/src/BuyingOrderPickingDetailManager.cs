using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using System.Collections.Generic;
using System.Linq;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// <para id="tr">Alım Sipariş Toplama, Detay Kontrol Yöneticisi</para>
    /// <para id="en">Purchase Order Picking, Detail Control Manager</para>
    /// </summary>
    public class BuyingOrderPickingDetailManager : OrficheDetailManager<BuyingOrderPickingDetailForm>
    {
        /// <summary>
        /// <para id="tr">Alım Sipariş Toplama, Detay, Kontrol, Yeni başlatma</para>
        /// <para id="en">Purchase, Order, Picking, Detail, Control, New initialization</para>
        /// </summary>
        public BuyingOrderPickingDetailManager() : base(2, 1) { }

        /// <summary>
        /// <para id="tr">Alım Sipariş Toplama, Detay, Kontrol, Yönetici, Modül Kodu</para>
        /// <para id="en">Purchase, Order, Picking, Detail, Control, Manager, Module Code</para>
        /// </summary>
        protected override int ModuleId => 125;

        /// <summary>
        /// <para id="tr">Alım Sipariş Toplama, Detay, Kontrol, Olay Kaydı</para>
        /// <para id="en">Purchase, Order, Picking, Detail, Control, Subscribe Event</para>
        /// </summary>
        protected override void subscribeEvents()
        {
            base.subscribeEvents();
            // The base subscriptions stay in place, and supplier selection is added on top of
            // them.
            detailForm.ClientSelection += clientSelection;
        }

        /// <summary>
        /// <para id="tr">Alım Sipariş Toplama, Detay, Kontrol, Bilgileri çağır</para>
        /// <para id="en">Purchase, Order, Picking, Detail, Control, Get Data</para>
        /// </summary>
        protected override void getData()
        {
            detailForm.AutoTransferEnabled = isAutoTransferEnabled();
            detailForm.BranchDataSource = ApplicationVariables.BranchList;
            detailForm.WhouseDataSource = ApplicationVariables.WhouseList;
            detailForm.DataSource = currOrfiche;
            detailForm.LineDataSource = dbcontext.PRO_ORFLINE_VIEW(GlobalVariables.Lgsetref, currOrfiche.LOGICALREF).ToList();
            detailForm.PayplansDataSource = dbcontext.LG_PAYPLAN_VIEW(GlobalVariables.Lgsetref).ToList();
            detailForm.TradeGroupDataSource = dbcontext.LG_TRADGRP_VIEW(GlobalVariables.Lgsetref).ToList();
            // Orders with no supplier leave CurrClient unassigned.
            if (currOrfiche.CLIENTREF.HasValue)
            {
                // The filter text comes out as, for example, "CLC.LOGICALREF = 42" for CLIENTREF
                // 42. If no row matches, CurrClient gets null.
                detailForm.CurrClient = dbcontext.LG_CLIENTS_VIEW(GlobalVariables.Lgsetref, string.Format("{0} = {1}", "CLC.LOGICALREF", currOrfiche.CLIENTREF)).FirstOrDefault();
            }  
        }

        /// <summary>
        /// <para id="tr">Alım Sipariş Toplama, Detay, Kontrol, Cari Seçimi</para>
        /// <para id="en">Purchase, Order, Picking, Detail, Control, Client Selection</para>
        /// </summary>
        /// <param name="pColumn">
        /// <para id="tr">Alan Adı</para>
        /// <para id="en">Column Name</para>
        /// </param>
        /// <param name="pValue">
        /// <para id="tr">Değer</para>
        /// <para id="en">Column Value</para>
        /// </param>
        /// <param name="pShow">
        /// <para id="tr">Direk Göster</para>
        /// <para id="en">Direct Show</para>
        /// </param>
        private void clientSelection(string pColumn, object pValue, bool pShow)
        {
            ClientSelectionManager clientSelectionManager = new ClientSelectionManager(string.Empty);
            LG_CLIENTS_VIEW lG_CLIENTS_VIEW = null;
            // Without both a column and a value, the full unfiltered picker opens; otherwise the
            // picker is filtered by that column and value, and pShow is passed on.
            if (string.IsNullOrEmpty(pColumn) || pValue == null)
            {
                lG_CLIENTS_VIEW = clientSelectionManager.ShowSingleSelect();    
            }
            else
            {
                lG_CLIENTS_VIEW = clientSelectionManager.ShowSingleSelect(pColumn, pValue, pShow);
            }    
            // Cancelling the picker returns null, and then the order and the form keep their
            // current supplier.
            if (lG_CLIENTS_VIEW == null) return;
            currOrfiche.CLIENTREF = lG_CLIENTS_VIEW.LOGICALREF;
            detailForm.CurrClient = lG_CLIENTS_VIEW;
            // A zero payment plan on the supplier leaves the form's current payment plan in place.
            if(lG_CLIENTS_VIEW.PAYMENTREF != 0)
            {
                detailForm.SelectedPayment = lG_CLIENTS_VIEW.PAYMENTREF.GetValueOrDefault();
            }
            // A missing or zero trade group on the supplier leaves the form's current trade group
            // unchanged.
            if (lG_CLIENTS_VIEW.TRADEGROUPREF.GetValueOrDefault() != 0)
            {
                detailForm.SelectedTradeGroup = lG_CLIENTS_VIEW.TRADEGROUPREF.GetValueOrDefault();
            }
        } 
    }
}
