/*
 * Builds the form title when QueryTitle fires, stores it in settings.ListTitle and shows it as the
 * window text.
 */
using Galdatix.Dralebex.Backoffice.Entity;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice {
    public partial class BuyingOrderListForm : OrderListForm {
        private void OrderListForm_QueryTitle() {
            string title = "ALIŞ SİPARİŞ";
            // Parts are joined in order: base text, an optional filter suffix when WhereString is
            // non-empty, then "_" and the user, so a filtered list reads "ALIŞ SİPARİŞ_Filtreli_"
            // plus the user.
            if (!string.IsNullOrEmpty(WhereString)) title += "_Filtreli";
            title += "_" + PersonalInfo.User;
            settings.ListTitle = title;
            Text = settings.ListTitle;
        }
    }
}
