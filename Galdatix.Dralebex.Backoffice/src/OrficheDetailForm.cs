using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Detail screen shared by the sales and buying order picking slips (ORFICHE): the shared fiche
    /// screen with the client, payment plan and trade group, automatic transfer, and lines with an
    /// amount and a price chosen from the item's price list.
    /// </summary>
    public partial class OrficheDetailForm : FicheDetailForm<ORFICHE, PRO_ORFLINE_VIEW>, IOrficheDetailView<ORFICHE, PRO_ORFLINE_VIEW>
    {
        private IList<PRO_ORFLINE_VIEW> _lineDataSource;
        private LG_CLIENTS_VIEW _currClient;

        public OrficheDetailForm()
        {
            InitializeComponent();
            initialForm();
        }

        /// <summary>
        /// The grid shows the lines grouped as ApplicationMethods.GetOrderLineDataSource groups
        /// them; the getter returns the list as it was given.
        /// </summary>
        public override IList<PRO_ORFLINE_VIEW> LineDataSource
        {
            get { return _lineDataSource; }
            set
            {
                _lineDataSource = value;
                base.LineDataSource = ApplicationMethods.GetOrderLineDataSource(value);
            }
        }

        public IList<LG_ITEMPRICE_VIEW> PriceDataSource { get; set; }

        /// <summary>
        /// The automatic transfer option can be changed only when the parameter allows it.
        /// </summary>
        public bool AutoTransferEnabled
        {
            get { return autoTransferCheckEdit.Enabled; }
            set { autoTransferCheckEdit.Enabled = value; }
        }

        public LG_CLIENTS_VIEW CurrClient
        {
            get { return _currClient; }
            set
            {
                _currClient = value;
                clientCodeButtonEdit.Text = value?.CODE;
                clientDefinitionButtonEdit.Text = value?.DEFINITION_;
            }
        }

        public IList<LG_PAYPLAN_VIEW> PayplansDataSource
        {
            set { payplanBindingSource.DataSource = value; }
        }

        public IList<LG_TRADGRP_VIEW> TradeGroupDataSource
        {
            set { tradeGroupBindingSource.DataSource = value; }
        }

        public int SelectedPayment
        {
            set { DataSource.PAYDEFREF = value; detailBindingSource.ResetCurrentItem(); }
        }

        public int SelectedTradeGroup
        {
            set { DataSource.TRADEGROUPREF = value; detailBindingSource.ResetCurrentItem(); }
        }

        public event Action<LG_ITEMPRICE_VIEW> PriceChanged;
        public event Action PriceListRequested;
        public event Action<string, object, bool> ClientSelection;

        /// <summary>
        /// The price column edits through a look-up of the focused line's price list.
        /// </summary>
        protected override void orderLineGridView_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
            base.orderLineGridView_CustomRowCellEditForEditing(sender, e);
            if (SelectedLine == null || e.Column != colPRICE)
                return;

            ApplicationForm.RaiseEvent(PriceListRequested);
            priceRepositoryItemLookUpEdit.DataSource = PriceDataSource;
            e.RepositoryItem = priceRepositoryItemLookUpEdit;
        }

        private void priceRepositoryItemLookUpEdit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            var price = PriceDataSource?.FirstOrDefault(p => Equals(p.PRICE, e.NewValue));
            if (price != null)
                ApplicationForm.RaiseEvent(PriceChanged, price);
        }

        private void clientButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClientSelection, string.Empty, (object)null, true);
        }

        /// <summary>
        /// Enter looks the typed client up without a dialog, F6 opens the list filtered by it.
        /// </summary>
        private void clientCodeButtonEdit_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F6)
                ApplicationForm.RaiseEvent(ClientSelection, "CODE", (object)clientCodeButtonEdit.Text, e.KeyCode == Keys.F6);
        }

        private void clientDefinitionButtonEdit_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F6)
                ApplicationForm.RaiseEvent(ClientSelection, "DEFINITION_", (object)clientDefinitionButtonEdit.Text, e.KeyCode == Keys.F6);
        }
    }

    /// <summary>
    /// Detail screen of a sales order picking slip.
    /// </summary>
    public class SalesOrderPickingDetailForm : OrficheDetailForm
    {
    }

    /// <summary>
    /// Detail screen of a buying (supplier) order picking slip.
    /// </summary>
    public class BuyingOrderPickingDetailForm : OrficheDetailForm
    {
    }
}
