using System.Windows.Forms;
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Asks how many after-sales packets of a type are to be created, and optionally for the
    /// sales order they belong to.
    /// </summary>
    public class SalesPacketCreationDialogManager
    {
        private readonly PRO_SALESPACKETTYPE_VIEW packetType;
        private SalesPacketCreationDialogForm dialogForm;

        public SalesPacketCreationDialogManager(PRO_SALESPACKETTYPE_VIEW pPacketType)
        {
            packetType = pPacketType;
        }

        public int PacketCount { get; private set; }

        /// <summary>
        /// The chosen sales order; null when none is chosen.
        /// </summary>
        public int? Orderficheref { get; private set; }

        /// <summary>
        /// True when the dialog is accepted; PacketCount and Orderficheref then hold its values.
        /// </summary>
        public bool ShowDialog()
        {
            using (dialogForm = ApplicationForm.CreateModalForm<SalesPacketCreationDialogForm>(packetType.Caption))
            {
                dialogForm.PacketCount = 1;
                dialogForm.OrderSelection += orderSelection;
                dialogForm.Accept += accept;
                dialogForm.Cancel += cancel;

                if (dialogForm.ShowDialog() != DialogResult.OK)
                    return false;

                PacketCount = dialogForm.PacketCount;
                return true;
            }
        }

        private void orderSelection()
        {
            PRO_ORDERFICHE_VIEW order = new QuickSalesOrderListManager().ShowSingleSelect();
            if (order == null)
                return;

            Orderficheref = order.LOGICALREF;
            dialogForm.FicheNo = order.FICHENO;
        }

        private void accept()
        {
            dialogForm.DialogResult = DialogResult.OK;
        }

        private void cancel()
        {
            dialogForm.DialogResult = DialogResult.Cancel;
        }
    }
}
