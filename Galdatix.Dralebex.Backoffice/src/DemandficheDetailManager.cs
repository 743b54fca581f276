/*
 * Runs the header-and-lines editor for a demand fiche: a generic manager that opens an MDI detail
 * form in new, modify, view or transfer mode and answers the form's events. Each entry point
 * follows the same order: load or create the DEMANDFICHE into currDemandfiche, open the form, wire
 * its events, then push data sources into it. All reads and writes go through the shared
 * dbcontext, which the form's close handler disposes. Saving copies the form's edited line views
 * and terminal picks back onto tracked entities before one SaveChanges call, and the transfer path
 * reloads the header and calls TransferManager.
 */
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Common.OrderParameters;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Transfer.Base;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Galdatix.Dralebex.Backoffice
{
	/// <summary>
	/// Generic over the concrete form type, so subclasses can reuse the whole workflow with any
	/// XtraForm that implements the demand fiche view and has a parameterless constructor.
	/// </summary>
	public abstract class DemandficheDetailManager<TDetailView>
		: BaseDemandficheDetailManager where TDetailView : XtraForm, IDemandficheDetailView<DEMANDFICHE, PRO_DEMANDLINE_VIEW>, new()
	{
		/// <summary>
		/// The header being edited; set by newData or currentData and read by nearly every handler,
		/// so it must be set before the form is opened.
		/// </summary>
		protected DEMANDFICHE currDemandfiche;
		/// <summary>
		/// The form opened by the last New, Modify, View or Transfer call; its event handlers all
		/// act on this one instance.
		/// </summary>
		protected TDetailView detailForm;
		/// <summary>
		/// Default fulfillment type read from order parameter 380 in getData; addToList uses it for
		/// every newly picked line.
		/// </summary>
		protected short defaultFulfillmentTypeParam;

		protected DemandficheDetailManager() { }

		public override void New()
		{
			// The header must exist and be added to the context before the form is shown, because
			// getData binds it as the form's DataSource.
			newData();

			detailForm = ApplicationForm.ShowMdiForm<TDetailView>(EnumHelper.GetEnumDescription1(ProcessTypes.New));
			detailForm.ProcessType = ProcessTypes.New;

			// Handlers are attached before getData assigns the data sources.
			subscribeEvents();
			getData();

			ApplicationForm.ReadUserLayout(detailForm);
		}

		public override void Modify(int pRecordId)
		{
			currentData(pRecordId);

			// A record id with no matching row ends the call with no message and no form.
			if (currDemandfiche == null) { return; }

			// Only statuses 7, 5 and 2 may be edited; any other value shows a warning and opens
			// nothing.
			if (currDemandfiche.STATUS != 7 && currDemandfiche.STATUS != 5 && currDemandfiche.STATUS != 2)
			{
				ApplicationForm.ShowWarningMessage(MessageResources.the_order_status_cannot_be_changed_at_this_time_because_it_is_not_appropriate);
				return;
			}

			// Stops here if a form for the same fiche and mode is already open.
			if (ApplicationForm.IsOrderFormAlreadyOpen<TDetailView>(currDemandfiche, ProcessTypes.Modify))
			{ return; }

			// Lock mode 1 is taken here; detailForm_FormClosed releases it for Modify and Transfer
			// forms, the two paths that lock.
			if (!ApplicationMethods.RecordLock(pRecordId, "DEMANDFICHE", ModuleId, 1, string.Format(SystemResources.order_number_0, currDemandfiche.FICHENO)))
			{ return; }

			detailForm = ApplicationForm.ShowMdiForm<TDetailView>(string.Format("{0} - {1}", EnumHelper.GetEnumDescription1(ProcessTypes.Modify), currDemandfiche.FICHENO));
			detailForm.ProcessType = ProcessTypes.Modify;

			subscribeEvents();
			getData();

			ApplicationForm.ReadUserLayout(detailForm);
		}

		public override void View(int pRecordId)
		{
			currentData(pRecordId);
			if (currDemandfiche == null)
			{ return; }

			// View takes no record lock and checks no status, so any existing fiche can be opened
			// read-only.
			if (ApplicationForm.IsOrderFormAlreadyOpen<TDetailView>(currDemandfiche, ProcessTypes.View))
			{ return; }

			detailForm = ApplicationForm.ShowMdiForm<TDetailView>(string.Format("{0} - {1}", EnumHelper.GetEnumDescription1(ProcessTypes.View), currDemandfiche.FICHENO));
			detailForm.ProcessType = ProcessTypes.View;

			subscribeEvents();
			getData();

			ApplicationForm.ReadUserLayout(detailForm);
		}

		public override void Transfer(int pRecordId)
		{
			currentData(pRecordId);
			if (currDemandfiche == null)
			{ return; }

			// Transfer is allowed only from status 4 or 2, the same pair validateTransfer checks
			// again after reloading.
			if (currDemandfiche.STATUS != 4 && currDemandfiche.STATUS != 2)
			{
				ApplicationForm.ShowWarningMessage(MessageResources.the_status_of_the_order_is_not_suitable_for_transfer_to_the_logo, TitleResources.transfer);
				return;
			}

			if (ApplicationForm.IsOrderFormAlreadyOpen<TDetailView>(currDemandfiche, ProcessTypes.Transfer))
			{ return; }

			// Lock mode 3 marks the record as held for transfer rather than editing.
			if (!ApplicationMethods.RecordLock(pRecordId, "DEMANDFICHE", ModuleId, 3, string.Format(SystemResources.order_number_0, currDemandfiche.FICHENO)))
			{ return; }

			detailForm = ApplicationForm.ShowMdiForm<TDetailView>(string.Format("{0} {1} - {2}", EnumHelper.GetEnumDescription1(DbConnection.Erp), EnumHelper.GetEnumDescription1(ProcessTypes.Transfer), currDemandfiche.FICHENO));
			detailForm.ProcessType = ProcessTypes.Transfer;

			subscribeEvents();
			getData();

			ApplicationForm.ReadUserLayout(detailForm);
		}

		protected override void detailForm_Save()
		{
			int recordsAffected = 0;
			if (!validate()) { return; }

			// A fiche with no lines is saved with status 7, one with lines with status 1.
			if (detailForm.LineDataSource == null || !detailForm.LineDataSource.Any())
			{ currDemandfiche.STATUS = 7; }
			else
			{ currDemandfiche.STATUS = 1; }

			// Terminals and lines are copied onto tracked entities before SaveChanges so one call
			// persists header, terminals and lines together.
			prepareTerminals();
			prepareOrderline();

			try
			{
				// On success the form closes; if SaveChanges throws, the error is shown and the
				// form stays open with its edits.
				recordsAffected = dbcontext.SaveChanges();
				detailForm.Close();
			}
			catch (Exception)
			{
				ApplicationForm.ShowErrorMessage(MessageResources.the_save_operation_failed, TitleResources.error);
			}
			// Listeners are told only when at least one row was written, so a failed save raises
			// nothing.
			if (recordsAffected > 0)
			{ raiseSomethingChanged(); }
		}

		/// <summary>
		/// Collects every failed rule into one message instead of stopping at the first, then
		/// returns false if any was found.
		/// </summary>
		protected override bool validate()
		{
			StringBuilder stringBuilder = new StringBuilder();
			if (string.IsNullOrEmpty(currDemandfiche.FICHENO))
			{ stringBuilder.AppendLine(MessageResources.order_number_cannot_be_empty); }
			if (currDemandfiche.BRANCH == null)
			{ stringBuilder.AppendLine(MessageResources.the_branch_field_must_be_selected); }
			if (currDemandfiche.SOURCEINDEX == null)
			{ stringBuilder.AppendLine(MessageResources.the_warehouse_field_must_be_selected); }
			// The length check is skipped when FICHENO is empty, since that case already has its
			// own message.
			if (!string.IsNullOrEmpty(currDemandfiche.FICHENO) && currDemandfiche.FICHENO.Length > 10)
			{ stringBuilder.AppendLine(MessageResources.order_number_cannot_be_longer_than_10_characters); }
			// Uniqueness excludes the fiche's own LOGICALREF, so re-saving an existing fiche does
			// not clash with itself.
			if (dbcontext.DEMANDFICHE.FirstOrDefault((DEMANDFICHE p) => p.FICHENO == currDemandfiche.FICHENO && p.LOGICALREF != currDemandfiche.LOGICALREF) != null)
			{ stringBuilder.AppendLine(MessageResources.order_number_already_exists); }
			if (detailForm.LineDataSource != null)
			{
				// A null AMOUNT counts as 0 and fails; passing this rule is what lets
				// prepareOrderline read AMOUNT.Value on new lines.
				if (detailForm.LineDataSource.Any((PRO_DEMANDLINE_VIEW p) => (p.AMOUNT ?? 0f) <= 0.0))
				{ stringBuilder.AppendLine(MessageResources.amounts_in_rows_must_be_greater_than_zero); }
			}
			if (!detailForm.SelectedTerminals.Any())
			{ stringBuilder.AppendLine(MessageResources.terminal_must_be_selected); }
			if (detailForm.LineDataSource != null)
			{
				// Lines of fulfillment type 2 need their own branch and warehouse, and that
				// warehouse must differ from the header's source warehouse.
				foreach (PRO_DEMANDLINE_VIEW item in detailForm.LineDataSource.Where((PRO_DEMANDLINE_VIEW p) => p.FULFILLMENTTYPE == 2).ToList())
				{
					if (item.BRANCH == null)
					{ stringBuilder.AppendLine(MessageResources.the_branch_field_must_be_selected); }
					if (item.SOURCEINDEX == null)
					{ stringBuilder.AppendLine(MessageResources.the_warehouse_field_must_be_selected); }
					if (item.SOURCEINDEX == currDemandfiche.SOURCEINDEX)
					{ stringBuilder.AppendLine(MessageResources.the_target_warehouse_and_the_source_warehouse_cannot_be_the_same); }
				}
			}
			if (stringBuilder.Length > 0)
			{
				ApplicationForm.ShowWarningMessage(stringBuilder.ToString(), TitleResources.save);
				return false;
			}
			// Dates outside GlobalVariables.Year are not rejected outright; the user is asked and
			// a No answer cancels the save.
			if (currDemandfiche.DATE_.Year != GlobalVariables.Year && !ApplicationForm.ShowQuestionMessage(string.Format(MessageResources.the_date_is_not_within_the_transaction_year_0_Do_you_want_to_continue_the_transaction, Environment.NewLine, TitleResources.save)))
			{ return false; }
			return true;
		}

		protected override void detailForm_FormClosed()
		{
			// Unlocks only the modes that locked in Modify or Transfer.
			if (detailForm.ProcessType == ProcessTypes.Modify || detailForm.ProcessType == ProcessTypes.Transfer)
			{ ApplicationMethods.RecordUnLock(currDemandfiche.LOGICALREF, "DEMANDFICHE", ModuleId); }
			ApplicationForm.SaveUserLayout(detailForm, false);
			// The context is disposed here, so no handler of this manager may touch dbcontext
			// after the form closes.
			if (dbcontext != null)
			{ dbcontext.Dispose(); }
		}

		/// <summary>
		/// Reads the auto-transfer order parameter; Single throws if that parameter row is missing
		/// or duplicated, and any non-zero VALUE means enabled.
		/// </summary>
		protected bool isAutoTransferEnabled()
		{
			OrderParameter pAutoTransferParam = OrderParameter.DemandOrderAutoTransfer;
			return Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single((ORDER_PARAMETER p) => p.PARAMETERREF == (int)pAutoTransferParam).VALUE) != 0;
		}

		/// <summary>
		/// Fills the form from the current header: lookup lists, the header itself, its line views
		/// for the current culture, and the default fulfillment type.
		/// </summary>
		protected virtual void getData()
		{
			detailForm.AutoTransferEnabled = isAutoTransferEnabled();
			detailForm.BranchDataSource = ApplicationVariables.BranchList;
			detailForm.WhouseDataSource = ApplicationVariables.WhouseList;
			detailForm.EmployeesDataSource = dbcontext.LG_EMPLOYEE_VIEW(GlobalVariables.Lgsetref).ToList();
			detailForm.DataSource = currDemandfiche;
			// Lines come from a database view keyed by the header's LOGICALREF, so a new unsaved
			// fiche yields only the lines that view returns for that key.
			detailForm.LineDataSource = dbcontext.PRO_DEMANDLINE_VIEW(GlobalVariables.Lgsetref, currDemandfiche.LOGICALREF, CultureInfo.DefaultThreadCurrentCulture.Name).ToList();
			defaultFulfillmentTypeParam = Convert.ToInt16(dbcontext.ORDER_PARAMETER.Single((ORDER_PARAMETER p) => p.PARAMETERREF == 380).VALUE);
		}

		protected virtual void currentData(int pRecordId)
		{
			// Eager-loads DEMANDFICHE_TERMINAL so branchWhouseChanged and prepareTerminals can
			// read the fiche's terminals without further queries.
			currDemandfiche = dbcontext.DEMANDFICHE.Include("DEMANDFICHE_TERMINAL").FirstOrDefault((DEMANDFICHE p) => p.LOGICALREF == pRecordId);
		}

		/// <summary>
		/// Builds a new header with today's date and an empty terminal list, then defaults branch
		/// and warehouse from the user's role and sets AUTOTRANSFER from the order parameter.
		/// </summary>
		protected virtual void newData()
		{
			currDemandfiche = new DEMANDFICHE
			{
				LGSETREF = GlobalVariables.Lgsetref,
				DATE_ = DateTime.Now,
				DEMANDFICHE_TERMINAL = new List<DEMANDFICHE_TERMINAL>()
			};
			// Needs currDemandfiche already assigned, since createFicheNo writes into it.
			createFicheNo();
			// Takes the first role branch flagged as source and as source default; with none,
			// BRANCH stays null and validate will ask for it.
			ROLE_BRANCH roleBranch = dbcontext.ROLE_BRANCH.FirstOrDefault((ROLE_BRANCH p) => p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE && (p.ISSOURCEDEFAULT ?? false));
			if (roleBranch != null)
			{ currDemandfiche.BRANCH = roleBranch.BRANCH; }
			ROLE_WHOUSE roleWhouse = dbcontext.ROLE_WHOUSE.FirstOrDefault((ROLE_WHOUSE p) => p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE && (p.ISSOURCEDEFAULT ?? false));
			if (roleWhouse != null)
			{ currDemandfiche.SOURCEINDEX = roleWhouse.WHOUSE; }
			if (isAutoTransferEnabled())
			{ currDemandfiche.AUTOTRANSFER = true; }
			else
			{ currDemandfiche.AUTOTRANSFER = false; }
			// Adding to the context now means the later SaveChanges inserts the header along with
			// its lines and terminals.
			dbcontext.DEMANDFICHE.Add(currDemandfiche);
		}

		protected virtual void refreshData()
		{
			getData();
		}

		/// <summary>
		/// Maps each form event to its handler; the Save event is reached through IBaseDetailView
		/// because that member is declared there.
		/// </summary>
		protected virtual void subscribeEvents()
		{
			detailForm.BranchWhouseChanged += branchWhouseChanged;
			detailForm.ClosedView += detailForm_FormClosed;
			detailForm.CreateFicheNo += createFicheNo;
			detailForm.DeleteLine += deleteLine;
			detailForm.LineSelection += itemSelection;
			detailForm.LogoTransfer += logoTransfer;
			detailForm.RefreshData += refreshData;
			((IBaseDetailView<DEMANDFICHE>)detailForm).Save += detailForm_Save;
			detailForm.UnitListRequested += unitListRequested;
			detailForm.FulfillmentTypeListRequested += fulfillmentTypeListRequested;
			detailForm.LineBranchListRequested += lineBranchListRequested;
			detailForm.LineSourceindexListRequested += lineSourceindexListRequested;
			detailForm.UnitChanged += unitChanged;
			detailForm.FulfillmentTypeChanged += fulfillmentTypeChanged;
			detailForm.LineBranchChanged += lineBranchChanged;
			detailForm.LineSourceindexChanged += lineSourceindexChanged;
		}

		/// <summary>
		/// Stores the header's source branch and warehouse, then rebuilds the terminal list from
		/// terminals whose role allows those places.
		/// </summary>
		protected virtual void branchWhouseChanged(short? pSourceBranch, short? pSourceWhouse, short? pDestBranch, short? pDestSource)
		{
			// The warehouse list is narrowed to the chosen branch only when the branch really
			// changed and branch-warehouse dependency is switched on.
			if (currDemandfiche.BRANCH != pSourceBranch && GlobalVariables.BranchSourceindexDependency)
			{
				detailForm.WhouseDataSource = (from p in ApplicationVariables.WhouseList
					where p.DIVISNR == pSourceBranch
					select p).ToList();
				if (detailForm.WhouseDataSource.Count == 0)
				{ currDemandfiche.SOURCEINDEX = null; }
			}
			currDemandfiche.BRANCH = pSourceBranch;
			currDemandfiche.SOURCEINDEX = pSourceWhouse;

			// Only module 126 maps to terminal module 133; any other ModuleId uses 0.
			var moduleId = ModuleId == 126 ? 133 : 0;

			// Kept as an unexecuted query so it runs inside the terminal query below.
			var terminalRoleModules = dbcontext.TERMINAL_ROLE_MODULE.Where(p=>p.TERMINALMODULEREF == moduleId).Select(p => p.TERMINALROLEREF);

			// With both destination values given, a terminal's role must also allow the
			// destination branch and warehouse as ISDEST; otherwise only the source checks apply.
			// Either way the terminal must be active and its role linked to the module.
			TERMINAL[] terminalDataSource = ((pDestBranch.HasValue && pDestSource.HasValue) ? dbcontext.TERMINAL.Where((TERMINAL p) => p.ISACTIVE && terminalRoleModules.Contains(p.TERMINALROLEREF) && (from v in	dbcontext.TERMINAL_BRANCH
				where v.TERMINALROLEREF == p.TERMINALROLEREF && v.BRANCH == (int?)pSourceBranch && v.ISSOURCE
				select v).FirstOrDefault() != null && (from v in	dbcontext.TERMINAL_WHOUSE
				where v.TERMINALROLEREF == p.TERMINALROLEREF && v.WHOUSE == (int?)pSourceWhouse && v.ISSOURCE
				select v).FirstOrDefault() != null && (from v in	dbcontext.TERMINAL_BRANCH
				where v.TERMINALROLEREF == p.TERMINALROLEREF && v.BRANCH == (int?)pDestBranch && v.ISDEST
				select v).FirstOrDefault() != null && (from v in	dbcontext.TERMINAL_WHOUSE
				where v.TERMINALROLEREF == p.TERMINALROLEREF && v.WHOUSE == (int?)pDestSource && v.ISDEST
				select v).FirstOrDefault() != null).ToArray() : dbcontext.TERMINAL.Where((TERMINAL p) => p.ISACTIVE && terminalRoleModules.Contains(p.TERMINALROLEREF) && (from v in	dbcontext.TERMINAL_BRANCH
			where v.TERMINALROLEREF == p.TERMINALROLEREF && v.BRANCH == (int?)pSourceBranch && v.ISSOURCE
			select v).FirstOrDefault() != null && (from v in	dbcontext.TERMINAL_WHOUSE
			where v.TERMINALROLEREF == p.TERMINALROLEREF && v.WHOUSE == (int?)pSourceWhouse && v.ISSOURCE
			select v).FirstOrDefault() != null).ToArray());
			detailForm.TerminalDataSource = terminalDataSource;
			// Selection is restored from the fiche's stored terminal refs, so a branch or
			// warehouse change keeps the previous picks.
			detailForm.SelectedTerminals = (from p in currDemandfiche.DEMANDFICHE_TERMINAL
				select p.TERMINALREF).ToArray();
		}

		/// <summary>
		/// Source-only overload; passing null destinations selects the source-only terminal filter.
		/// </summary>
		protected virtual void branchWhouseChanged(short? pSourceBranch, short? pSourceWhouse)
		{
			branchWhouseChanged(pSourceBranch, pSourceWhouse, null, null);
		}

		protected virtual void createFicheNo()
		{
			// Takes the first value the fiche number view returns for this module; an empty result
			// leaves FICHENO null, which validate reports.
			currDemandfiche.FICHENO = dbcontext.PRO_FICHENO_VIEW(ModuleId).FirstOrDefault();
		}

		protected virtual void deleteLine()
		{
			// Works on the form's line list only; stored DEMANDLINE rows are removed later by
			// prepareOrderline when they no longer have a matching view line.
			PRO_DEMANDLINE_VIEW selectedLine = detailForm.SelectedLine;
			if (selectedLine == null)
			{ return; }
			List<PRO_DEMANDLINE_VIEW> list = new List<PRO_DEMANDLINE_VIEW>();
			// A line without a DEMANDLINE_LIST is one line; a line with one stands for a group,
			// and each child's matching row is removed.
			if (selectedLine.DEMANDLINE_LIST == null)
			{ list.Add(detailForm.LineDataSource.FirstOrDefault((PRO_DEMANDLINE_VIEW p) => p.ITEMREF == selectedLine.ITEMREF && p.VARIANTREF == selectedLine.VARIANTREF && p.UOMREF == selectedLine.UOMREF)); }
			else
			{
				foreach (PRO_DEMANDLINE_VIEW childLine in selectedLine.DEMANDLINE_LIST)
				{ list.Add(detailForm.LineDataSource.FirstOrDefault((PRO_DEMANDLINE_VIEW p) => p.ITEMREF == childLine.ITEMREF && p.VARIANTREF == childLine.VARIANTREF && p.UOMREF == childLine.UOMREF)); }
			}
			foreach (PRO_DEMANDLINE_VIEW item in list)
			{ detailForm.LineDataSource.Remove(item); }
			// Reassigning the same list runs the property setter again with the shortened list.
			detailForm.LineDataSource = detailForm.LineDataSource;
		}

		/// <summary>
		/// Opens the multi-select item picker for the header warehouse and merges the result into
		/// the line list; with isReadOnly the picker is shown but nothing changes.
		/// </summary>
		protected virtual void itemSelection(bool isReadOnly)
		{
			StringBuilder sb = new StringBuilder();
			// The picker is built from the header warehouse, so branch and warehouse must be
			// chosen first.
			if (currDemandfiche.BRANCH == null)
			{ sb.AppendLine(MessageResources.the_branch_field_must_be_selected); }
			if (currDemandfiche.SOURCEINDEX == null)
			{ sb.AppendLine(MessageResources.the_warehouse_field_must_be_selected); }
			if (sb.Length > 0)
			{
				ApplicationForm.ShowWarningMessage(sb.ToString(), TitleResources.save);
				return;
			}
			IList<LG_ITEMS_VIEW2> selectedItems = new OrderPickingItemVSelectionManager(currDemandfiche.SOURCEINDEX.Value, string.Empty).ShowMultiSelect(detailForm.LineDataSource.ToList(), isItemSelected);
			if (selectedItems == null || isReadOnly)
			{ return; }
			// Lines are keyed by item, unit set and variant; anonymous types compare by value, so
			// Except gives the set differences.
			List<PRO_DEMANDLINE_VIEW> lines = detailForm.LineDataSource.ToList();
			var currentKeys = from p in lines
				select new
				{
					p.ITEMREF,
					p.USREF,
					p.VARIANTREF
				};
			var selectedKeys = from p in selectedItems
				select new
				{
					ITEMREF = p.LOGICALREF,
					USREF = p.UNITSETREF,
					p.VARIANTREF
				};
			// Example: current keys (10,1,0) and (11,1,0), picked (11,1,0) and (12,2,0); (12,2,0)
			// is added and (10,1,0) removed, while (11,1,0) keeps its amount.
			var addedKeys = selectedKeys.Except(currentKeys);
			var removedKeys = currentKeys.Except(selectedKeys);
			foreach (var item in addedKeys)
			{
				var addedItem = selectedItems.First((LG_ITEMS_VIEW2 p) => p.LOGICALREF == item.ITEMREF && p.VARIANTREF == item.VARIANTREF && p.UNITSETREF == item.USREF);
				// addToList may skip the item, so a picked item does not always become a line.
				addToList(lines, addedItem);
			}
			List<PRO_DEMANDLINE_VIEW> removedLines = new List<PRO_DEMANDLINE_VIEW>();
			foreach (var removedKey in removedKeys)
			{
				// Single expects exactly one line per removed key.
				PRO_DEMANDLINE_VIEW removedLine = lines.Single((PRO_DEMANDLINE_VIEW p) => p.ITEMREF == removedKey.ITEMREF && p.VARIANTREF == removedKey.VARIANTREF && p.USREF == removedKey.USREF);
				removedLines.Add(removedLine);
			}
			foreach (PRO_DEMANDLINE_VIEW removedLine in removedLines)
			{ lines.Remove(removedLine); }
			// A new list is assigned so the form gets the merged result in one step.
			detailForm.LineDataSource = lines;
		}

		/// <summary>
		/// Matches a picker item to a line by item ref and unit set only; the variant is not
		/// compared.
		/// </summary>
		protected virtual bool isItemSelected(LG_ITEMS_VIEW pLgItemsView, PRO_DEMANDLINE_VIEW pProItemsView)
		{
			return pLgItemsView.LOGICALREF == pProItemsView.ITEMREF && pLgItemsView.UNITSETREF == pProItemsView.USREF;
		}

		protected virtual bool isItemSelected(LG_ITEMS_VIEW2 pLgItemsView, PRO_DEMANDLINE_VIEW pProItemsView)
		{
			return pLgItemsView.LOGICALREF == pProItemsView.ITEMREF && pLgItemsView.UNITSETREF == pProItemsView.USREF;
		}

		/// <summary>
		/// Same test as isItemSelected, so an item that is already a line is also the one reported
		/// as read-only.
		/// </summary>
		protected virtual bool isItemReadonly(LG_ITEMS_VIEW pLgItemsView, PRO_DEMANDLINE_VIEW pProItemsView)
		{
			return pLgItemsView.LOGICALREF == pProItemsView.ITEMREF && pLgItemsView.UNITSETREF == pProItemsView.USREF;
		}

		protected virtual bool isItemReadonly(LG_ITEMS_VIEW2 pLgItemsView, PRO_DEMANDLINE_VIEW pProItemsView)
		{
			return pLgItemsView.LOGICALREF == pProItemsView.ITEMREF && pLgItemsView.UNITSETREF == pProItemsView.USREF;
		}

		/// <summary>
		/// Syncs the fiche's terminal rows with the form's selection: drops rows whose terminal is
		/// no longer picked and adds rows for new picks.
		/// </summary>
		protected virtual void prepareTerminals()
		{
			// SelectedTerminals values are used as positions in TerminalDataSource, so both must
			// come from the same terminal list.
			TERMINAL[] terminals = detailForm.TerminalDataSource.ToArray();
			// Iterates over a copy because removing a row from the context can also remove it from
			// the navigation collection.
			foreach (DEMANDFICHE_TERMINAL item in currDemandfiche.DEMANDFICHE_TERMINAL.ToList())
			{
				bool isSelected = false;
				int[] selectedTerminals = detailForm.SelectedTerminals.ToArray();
				foreach (int terminalIndex in selectedTerminals)
				{
					if (terminals[terminalIndex].LOGICALREF == item.TERMINALREF)
					{
						isSelected = true;
						break;
					}
				}
				if (!isSelected)
				{
					dbcontext.DEMANDFICHE_TERMINAL.Remove(item);
					// SetModified marks the header so the change counts as a header update too.
					dbcontext.SetModified(currDemandfiche);
				}
			}
			int[] selectedIndexes = detailForm.SelectedTerminals.ToArray();
			foreach (int selectedIndex in selectedIndexes)
			{
				int terminalref = terminals[selectedIndex].LOGICALREF;
				// Existing rows are reused, so picking a terminal that is already stored adds no
				// duplicate.
				DEMANDFICHE_TERMINAL demandficheTerminal = currDemandfiche.DEMANDFICHE_TERMINAL.FirstOrDefault((DEMANDFICHE_TERMINAL p) => p.TERMINALREF == terminalref);
				if (demandficheTerminal == null)
				{
					demandficheTerminal = new DEMANDFICHE_TERMINAL
					{
						TERMINALREF = terminalref
					};
					currDemandfiche.DEMANDFICHE_TERMINAL.Add(demandficheTerminal);
					dbcontext.SetModified(currDemandfiche);
				}
			}
		}

		/// <summary>
		/// Reconciles stored DEMANDLINE rows with the form's lines, matched by item, variant and
		/// unit: matches are updated, new lines added and leftovers deleted.
		/// </summary>
		protected virtual void prepareOrderline()
		{
			// Holds the stored rows not yet matched; each match is removed from it, so what
			// remains at the end is deleted.
			List<DEMANDLINE> list = dbcontext.DEMANDLINE.Where((DEMANDLINE p) => p.DEMANDFICHEREF == currDemandfiche.LOGICALREF).ToList();
			if (detailForm.LineDataSource != null)
			{
				foreach (PRO_DEMANDLINE_VIEW item in detailForm.LineDataSource)
				{
					DEMANDLINE demandLine = list.FirstOrDefault((DEMANDLINE p) => p.ITEMREF == item.ITEMREF && p.VARIANTREF == item.VARIANTREF && p.UOMREF == item.UOMREF);
					if (demandLine == null)
					{
						// Second lookup covers lines in the fiche's in-memory collection that the
						// database query did not return.
						demandLine = currDemandfiche.DEMANDLINE.FirstOrDefault((DEMANDLINE p) => p.ITEMREF == item.ITEMREF && p.VARIANTREF == item.VARIANTREF && p.UOMREF == item.UOMREF);
						if (demandLine == null)
						{
							demandLine = new DEMANDLINE
							{
								FULFILLMENTTYPE = item.FULFILLMENTTYPE,
								AMOUNT = item.AMOUNT.Value,
								PROCESSDATE = DateTime.Now
							};
							currDemandfiche.DEMANDLINE.Add(demandLine);
							dbcontext.SetModified(currDemandfiche);
						}
					}
					else
					{ list.Remove(demandLine); }
					demandLine.DEMANDFICHEREF = currDemandfiche.LOGICALREF;
					demandLine.FULFILLMENTTYPE = item.FULFILLMENTTYPE;
					// Overwrites the PROCESSDATE set at creation with the header date, so every
					// line carries the fiche date.
					demandLine.PROCESSDATE = currDemandfiche.DATE_;
					demandLine.ITEMREF = item.ITEMREF;
					demandLine.VARIANTREF = item.VARIANTREF;
					demandLine.AMOUNT = item.AMOUNT ?? 0f;
					demandLine.USREF = item.USREF;
					demandLine.UOMREF = item.UOMREF;
					demandLine.CONVFACT1 = item.CONVFACT1;
					demandLine.CONVFACT2 = item.CONVFACT2;
					// A line without its own branch or warehouse is stored with 0.
					demandLine.BRANCH = item.BRANCH ?? 0;
					demandLine.SOURCEINDEX = item.SOURCEINDEX ?? 0;
					demandLine.USERREF = GlobalVariables.Userref;
					// A changed existing line also marks the header as modified.
					if (dbcontext.Entry(demandLine).State == System.Data.Entity.EntityState.Modified)
					{ dbcontext.SetModified(currDemandfiche); }
				}
			}
			foreach (DEMANDLINE storedLine in list)
			{
				// Stored rows with no matching form line are marked Deleted and removed by the
				// next SaveChanges.
				dbcontext.Entry(storedLine).State = System.Data.Entity.EntityState.Deleted;
				dbcontext.SetModified(currDemandfiche);
			}
		}

		/// <summary>
		/// Transfers the fiche through TransferManager, saves the resulting status and closes the
		/// form only when every result succeeded.
		/// </summary>
		protected virtual void logoTransfer()
		{
			int recordsAffected = 0;
			try
			{
				if (!validateTransfer())
				{ return; }
				List<TransferResult> transferResults = TransferManager.DemandficheTransfer(currDemandfiche.LOGICALREF, 0);
				// All results must be error-free for status 3; a single error sets status 4 and
				// lists each error's text to the user.
				if (transferResults.All((TransferResult p) => !p.IsError))
				{
					currDemandfiche.STATUS = 3;
					ApplicationForm.ShowInformationMessage(MessageResources.the_transfer_to_the_logo_has_been_successfully_completed, TitleResources.transfer);
				}
				else
				{
					currDemandfiche.STATUS = 4;
					StringBuilder stringBuilder = new StringBuilder();
					stringBuilder.AppendLine(MessageResources.the_transfer_encountered_the_following_errors);
					foreach (TransferResult item in transferResults.Where((TransferResult r) => r.IsError))
					{ stringBuilder.AppendLine(item.ToString()); }
					ApplicationForm.ShowWarningMessage(stringBuilder.ToString());
				}
				// The new status is saved in both outcomes, so a failed transfer leaves the fiche
				// at status 4, which validateTransfer accepts for a retry.
				recordsAffected = dbcontext.SaveChanges();
				if (currDemandfiche.STATUS == 3)
				{ detailForm.Close(); }
			}
			catch
			{
				ApplicationForm.ShowErrorMessage(MessageResources.transfer_process_encountered_an_unexpected_error_and_was_interrupted, TitleResources.error);
			}
			if (recordsAffected > 0)
			{ raiseSomethingChanged(); }
		}

		/// <summary>
		/// Loads the units for the selected line's item, variant and unit set; with no selected
		/// line the list is left as it was.
		/// </summary>
		protected virtual void unitListRequested()
		{
			if (detailForm.SelectedLine == null) { return; }
			detailForm.UnitDataSource = dbcontext.LG_UNITS_VIEW(GlobalVariables.Lgsetref, detailForm.SelectedLine.ITEMREF, detailForm.SelectedLine.VARIANTREF, detailForm.SelectedLine.USREF).ToArray();
		}

		protected virtual void fulfillmentTypeListRequested()
		{
			if (detailForm.SelectedLine == null) { return; }
			// Fulfillment type 1 is offered only for items whose card type is 11 or 12; all other
			// types are offered for every item.
			bool canBeProduced = (new int[2] { 11, 12 }).Contains(detailForm.SelectedLine.ITEMCARDTYPE);
			detailForm.FulfillmentTypeDataSource = dbcontext.FULFILLMENT_TYPE_NAME.Where((FULFILLMENT_TYPE_NAME p) => p.LANGUAGE == CultureInfo.DefaultThreadCurrentCulture.Name && (canBeProduced || p.TYPE != 1)).ToList();
		}

		private void lineBranchListRequested()
		{
			if (detailForm.SelectedLine == null) { return; }
			detailForm.LineBranchDataSource = ApplicationVariables.BranchList;
		}

		private void lineSourceindexListRequested()
		{
			if (detailForm.SelectedLine == null) { return; }
			detailForm.LineSourceindexDataSource = ApplicationVariables.WhouseList;
		}

		/// <summary>
		/// Applies the picked unit to every line that matches the selected line on item, unit set,
		/// unit, code, name, unit code and CANCONFIGURE, and to the selected line itself.
		/// </summary>
		protected virtual void unitChanged(string unitcode)
		{
			if (detailForm.SelectedLine == null) { return; }
			// Single requires the code to appear exactly once in the unit list loaded by
			// unitListRequested.
			LG_UNITS_VIEW unitsView = detailForm.UnitDataSource.Single((LG_UNITS_VIEW p) => p.CODE == unitcode);
			// A conversion factor of zero cancels the change; a null factor counts as 1.0, so only
			// a stored zero is rejected.
			if (Math.Abs(unitsView.CONVFACT1 ?? 1.0) <= double.Epsilon || Math.Abs(unitsView.CONVFACT2 ?? 1.0) <= double.Epsilon)
			{ return; }
			foreach (PRO_DEMANDLINE_VIEW item in detailForm.LineDataSource.Where((PRO_DEMANDLINE_VIEW o) => o.ITEMREF == detailForm.SelectedLine.ITEMREF && o.USREF == detailForm.SelectedLine.USREF && o.UOMREF == detailForm.SelectedLine.UOMREF && o.ITEMCODE == detailForm.SelectedLine.ITEMCODE && o.ITEMNAME == detailForm.SelectedLine.ITEMNAME && o.UNITCODE == detailForm.SelectedLine.UNITCODE && o.CANCONFIGURE == detailForm.SelectedLine.CANCONFIGURE).ToList())
			{
				item.UOMREF = unitsView.LOGICALREF;
				item.CONVFACT1 = unitsView.CONVFACT1 ?? 1.0;
				item.CONVFACT2 = unitsView.CONVFACT2 ?? 1.0;
			}
			detailForm.SelectedLine.UOMREF = unitsView.LOGICALREF;
			detailForm.SelectedLine.CONVFACT1 = unitsView.CONVFACT1 ?? 1.0;
			detailForm.SelectedLine.CONVFACT2 = unitsView.CONVFACT2 ?? 1.0;
		}

		/// <summary>
		/// Changing the fulfillment type clears the line's branch and warehouse, since validate
		/// checks them per type and old values may not fit the new type.
		/// </summary>
		protected virtual void fulfillmentTypeChanged(FULFILLMENT_TYPE_NAME fulfillmentType)
		{
			if (detailForm.SelectedLine == null) { return; }
			foreach (PRO_DEMANDLINE_VIEW item in detailForm.LineDataSource.Where((PRO_DEMANDLINE_VIEW o) => o.ITEMREF == detailForm.SelectedLine.ITEMREF && o.USREF == detailForm.SelectedLine.USREF && o.ITEMCODE == detailForm.SelectedLine.ITEMCODE && o.ITEMNAME == detailForm.SelectedLine.ITEMNAME && o.UNITCODE == detailForm.SelectedLine.UNITCODE && o.CANCONFIGURE == detailForm.SelectedLine.CANCONFIGURE).ToList())
			{
				item.FULFILLMENTTYPE = fulfillmentType.TYPE;
				item.FULFILLMENTNAME = fulfillmentType.NAME;
				item.BRANCH = null;
				item.BRANCHNAME = null;
				item.SOURCEINDEX = null;
				item.SOURCENAME = null;
			}
			detailForm.SelectedLine.FULFILLMENTTYPE = fulfillmentType.TYPE;
			detailForm.SelectedLine.FULFILLMENTNAME = fulfillmentType.NAME;
			detailForm.SelectedLine.BRANCH = null;
			detailForm.SelectedLine.BRANCHNAME = null;
			detailForm.SelectedLine.SOURCEINDEX = null;
			detailForm.SelectedLine.SOURCENAME = null;
		}

		/// <summary>
		/// Copies the chosen branch onto the matching lines and the selected line.
		/// </summary>
		private void lineBranchChanged(LG_BRANCH_VIEW branch)
		{
			if (detailForm.SelectedLine == null) { return; }
			foreach (PRO_DEMANDLINE_VIEW item in detailForm.LineDataSource.Where((PRO_DEMANDLINE_VIEW o) => o.ITEMREF == detailForm.SelectedLine.ITEMREF && o.USREF == detailForm.SelectedLine.USREF && o.ITEMCODE == detailForm.SelectedLine.ITEMCODE && o.ITEMNAME == detailForm.SelectedLine.ITEMNAME && o.UNITCODE == detailForm.SelectedLine.UNITCODE && o.CANCONFIGURE == detailForm.SelectedLine.CANCONFIGURE).ToList())
			{
				item.BRANCH = branch.NR;
				item.BRANCHNAME = branch.NAME;
			}
			detailForm.SelectedLine.BRANCH = branch.NR;
			detailForm.SelectedLine.BRANCHNAME = branch.NAME;
		}

		private void lineSourceindexChanged(LG_WHOUSE_VIEW sourceindex)
		{
			if (detailForm.SelectedLine == null) { return; }
			int? headerSourceindex = currDemandfiche.SOURCEINDEX;
			int lineSourceindex = sourceindex.NR;
			// Same rule as in validate: a line's warehouse may not equal the header's source
			// warehouse, so the choice is refused with a warning.
			if (headerSourceindex == lineSourceindex)
			{
				ApplicationForm.ShowWarningMessage(MessageResources.the_target_warehouse_and_the_source_warehouse_cannot_be_the_same);
				return;
			}
			foreach (PRO_DEMANDLINE_VIEW item in detailForm.LineDataSource.Where((PRO_DEMANDLINE_VIEW o) => o.ITEMREF == detailForm.SelectedLine.ITEMREF && o.USREF == detailForm.SelectedLine.USREF && o.ITEMCODE == detailForm.SelectedLine.ITEMCODE && o.ITEMNAME == detailForm.SelectedLine.ITEMNAME && o.UNITCODE == detailForm.SelectedLine.UNITCODE && o.CANCONFIGURE == detailForm.SelectedLine.CANCONFIGURE).ToList())
			{
				item.SOURCEINDEX = sourceindex.NR;
				item.SOURCENAME = sourceindex.NAME;
			}
			detailForm.SelectedLine.SOURCEINDEX = sourceindex.NR;
			detailForm.SelectedLine.SOURCENAME = sourceindex.NAME;
		}

		/// <summary>
		/// Appends a view line for a picked item with amount 0, which validate rejects until the
		/// user enters an amount.
		/// </summary>
		private void addToList(List<PRO_DEMANDLINE_VIEW> orderlineViewList, LG_ITEMS_VIEW2 addedItem)
		{
			// An item and variant already in the list is skipped even with a different unit set,
			// so each item and variant pair appears at most once.
			if (orderlineViewList.Any((PRO_DEMANDLINE_VIEW p) => p.ITEMREF == addedItem.LOGICALREF && p.VARIANTREF == addedItem.VARIANTREF))
			{ return; }
			// Uses the default fulfillment type from getData in the current culture; if no name
			// row exists for that pair, the item is silently not added.
			FULFILLMENT_TYPE_NAME fulfillmentTypeName = dbcontext.FULFILLMENT_TYPE_NAME.FirstOrDefault((FULFILLMENT_TYPE_NAME p) => p.TYPE == defaultFulfillmentTypeParam && p.LANGUAGE == CultureInfo.DefaultThreadCurrentCulture.Name);
			if (fulfillmentTypeName == null)
			{ return; }
			orderlineViewList.Add(new PRO_DEMANDLINE_VIEW
			{
				DEMANDFICHEREF = currDemandfiche.LOGICALREF,
				FULFILLMENTTYPE = fulfillmentTypeName.TYPE,
				FULFILLMENTNAME = fulfillmentTypeName.NAME,
				ITEMREF = addedItem.LOGICALREF,
				ITEMCARDTYPE = addedItem.CARDTYPE,
				ITEMCODE = addedItem.CODE,
				ITEMNAME = addedItem.NAME,
				VARIANTREF = addedItem.VARIANTREF,
				VARIANTCODE = addedItem.VARIANTCODE,
				VARIANTNAME = addedItem.VARIANTNAME,
				CANCONFIGURE = addedItem.CANCONFIGURE,
				AMOUNT = 0.0,
				USREF = addedItem.UNITSETREF,
				UOMREF = addedItem.UOMREF,
				UNITCODE = addedItem.UNITCODE,
				CONVFACT1 = addedItem.CONVFACT1,
				CONVFACT2 = addedItem.CONVFACT2
			});
		}

		/// <summary>
		/// Reload fetches the header again from the database and replaces its in-memory values, so
		/// the status check sees the stored state, not unsaved edits.
		/// </summary>
		private bool validateTransfer()
		{
			dbcontext.Entry(currDemandfiche).Reload();
			if (currDemandfiche.STATUS != 2 && currDemandfiche.STATUS != 4)
			{
				ApplicationForm.ShowWarningMessage(MessageResources.the_status_of_the_order_is_not_suitable_for_transfer_to_the_logo);
				return false;
			}
			return true;
		}
	}
}
