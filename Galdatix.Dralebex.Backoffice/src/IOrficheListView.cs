/*
 * Declares a list-view contract for orfiche entries: events raised for status, transfer, show-all
 * and filter actions, atop the shared editable, selection and base list interfaces.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    public interface IOrficheListView<TEntity> : IBaseEditableListView<TEntity>, IBaseListView<TEntity>, IBaseView, IBaseSelectionListView<TEntity> where TEntity : class, ISelectableEntity
    {
        event Action AssignStatus;
        event Action<OrficheStatuses> ChangeStatus;
        event Action<bool> ShowAllData;
        event Action Transfer;
        event Action CollectivelyTransfer;

        event Action<GroupControl, GridColumn, CheckEdit> ShowFilterControl;

        /// <summary>
        /// Write-only, so callers push the current status without reading it.
        /// </summary>
        OrficheStatuses CurrOrficheStatus { set; }
    }
}
