/*
 * Edits one role and its links to branches, warehouses, reports and modules. getData reads the
 * loaded role (currEntity) and hands the detail form its data sources. The form's events then
 * change those in-memory rows. On save, the prepare methods copy the form's state back into the
 * role's tracked child collections before SaveChanges. currEntity must already be set by
 * currentData, newData or copyData, because getData and every prepare method dereference it. A
 * module's authority is a bitmask: a row is fully granted (true), not granted (false) or partly
 * granted (null).
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Galdatix.Dralebex.Backoffice
{
	public class RoleDefinitionDetailManager : DefinitionDetailManager<RoleDefinitionDetailForm, ROLE>
	{
		protected override int ModuleId
		{
			get
			{
				return 206;
			}
		}

		/// <summary>
		/// Runs the base load, then builds the module rows and the branch, warehouse and report
		/// sources from currEntity. Branch and warehouse rows come from views keyed by
		/// GlobalVariables.Lgsetref and the role's LOGICALREF.
		/// </summary>
		protected override void getData()
		{
			base.getData();
			getModules();
			detailForm.BranchDataSource = dbcontext.LG_ROLEBRANCH_VIEW(GlobalVariables.Lgsetref, currEntity.LOGICALREF).ToList();
			detailForm.WhouseDataSource = dbcontext.LG_ROLEWHOUSE_VIEW(GlobalVariables.Lgsetref, currEntity.LOGICALREF).ToList();
			// Only active reports are offered; prepareReports later indexes into this same array.
			detailForm.ReportDataSource = (from p in dbcontext.REPORT
			where p.ISACTIVE
			select p).ToArray();
			detailForm.SelectedReports = (from p in currEntity.ROLE_REPORT
			select p.REPORTREF).ToArray();
			// Fills the authority checkbox list for whichever module row the form has selected; if
			// none is selected, that list is left as it was.
			var role_MODULE = detailForm.SelectedModule as ROLE_MODULE;
			if (role_MODULE == null)
			{
				return;
			}
			getAuthorityValues(role_MODULE);
		}

		/// <summary>
		/// Builds one ROLE_MODULE row per active module that has a name in the default thread
		/// culture and appears in ApplicationTypeModules, ordered by LOGICALREF.
		/// </summary>
		private void getModules()
		{
			var applicationModules = ApplicationTypeModules.GetModules();
			MODULE_VIEW[] db = (from m in dbcontext.MODULE
			join mn in dbcontext.MODULE_NAME on m.LOGICALREF equals mn.MODULEREF
			where m.ISACTIVE && mn.LANGUAGE == CultureInfo.DefaultThreadCurrentCulture.Name
			select new MODULE_VIEW
			{
				LOGICALREF = m.LOGICALREF,
				NAME = mn.NAME
			}).Where((MODULE_VIEW p) => applicationModules.Any((int m) => m == p.LOGICALREF)).ToArray();
			List<ROLE_MODULE> list = new List<ROLE_MODULE>();
			foreach (var item in from p in db
			orderby p.LOGICALREF
			select p)
			{
				// Full mask for the module, i.e. every authority bit it supports.
				int value = ModuleAuthorityValues.GetValue((Modules)item.LOGICALREF);
				ROLE_MODULE roleModule = currEntity.ROLE_MODULE.FirstOrDefault((ROLE_MODULE p) => p.MODULEREF == item.LOGICALREF);
				bool? isAuthority;
				// Tri-state from the stored mask. With a full mask of 7: stored 7 gives true,
				// missing or 0 gives false, 3 gives null. A present link with a null AUTHORITY
				// fails both tests and also ends up null.
				if (roleModule != null && roleModule.AUTHORITY >= value)
				{
					isAuthority = true;
				}
				else if (roleModule == null || roleModule.AUTHORITY == 0)
				{
					isAuthority = false;
				}
				else
				{
					isAuthority = null;
				}
				// The rows are new objects copied from the tracked links, not the links
				// themselves, so edits in the grid touch the database only through prepareModules.
				// Modules without a link get AUTHORITY 0 and IsAuthority false.
				list.Add(new ROLE_MODULE
				{
					LOGICALREF = ((roleModule != null) ? roleModule.LOGICALREF : 0),
					ROLEREF = currEntity.LOGICALREF,
					MODULEREF = item.LOGICALREF,
					AUTHORITY = ((roleModule != null) ? roleModule.AUTHORITY : new int?(0)),
					IsAuthority = ((roleModule != null) ? isAuthority : new bool?(false))
				});
			}
			detailForm.ModuleAuthoritiesDataSource = list;
		}

		protected override void newData()
		{
			// New roles are never system roles; adding the role to the context makes SaveChanges
			// insert it.
			currEntity = new ROLE
			{
				ISSYSTEM = false
			};
			dbcontext.ROLE.Add(currEntity);
		}

		protected override void detailForm_Save()
		{
			// Stays 0 when validation fails or saving throws before SaveChanges returns, so no
			// change event is raised in those cases.
			int num = 0;
			try
			{
				if (!validate())
				{
					return;
				}
				// Each prepare step syncs one child collection of currEntity with the form; all
				// run before the single SaveChanges, so the role and its links are written
				// together.
				prepareModules();
				prepareReports();
				prepareBranch();
				prepareWhouse();
				num = dbcontext.SaveChanges();
				// Editing the role of the signed-in user shows a restart notice before closing.
				if (GlobalVariables.Roleref == currEntity.LOGICALREF)
				{
					ApplicationForm.ShowInformationMessage(MessageResources.the_save_operation_was_successful_run_the_program_again);
					detailForm.Close();
				}
				detailForm.Close();
			}
			catch (System.Exception)
			{
				ApplicationForm.ShowErrorMessage(MessageResources.the_save_operation_failed, TitleResources.error);
			}
			if (num > 0)
			{
				raiseSomethingChanged();
			}
		}

		protected override void currentData(int pRecordId)
		{
			// Eager-loads all four link collections so the prepare methods compare against the
			// complete stored sets; currEntity becomes null when no role has this id.
			currEntity = (from p in dbcontext.ROLE.Include("ROLE_BRANCH").Include("ROLE_WHOUSE").Include("ROLE_REPORT")
				.Include("ROLE_MODULE")
			where p.LOGICALREF == pRecordId
			select p).FirstOrDefault();
		}

		protected override void copyData(int pRecordId)
		{
			// Loaded without tracking, with reports and modules only. Setting LOGICALREF to 0 and
			// adding the graph makes EF insert a new role, and Add also marks the loaded report
			// and module links as Added.
			ROLE role = (from p in dbcontext.ROLE.Include("ROLE_REPORT").Include("ROLE_MODULE").AsNoTracking()
			where p.LOGICALREF == pRecordId
			select p).FirstOrDefault();
			if (role == null)
			{
				return;
			}
			role.LOGICALREF = 0;
			role.ISSYSTEM = false;
			currEntity = role;
			dbcontext.ROLE.Add(currEntity);
		}

		protected override bool validate()
		{
			StringBuilder stringBuilder = new StringBuilder();
			// Gathers every problem first, so the user sees all messages in one warning.
			if (string.IsNullOrEmpty(currEntity.NAME))
			{
				stringBuilder.AppendLine(MessageResources.the_role_name_cannot_be_left_blank);
			}
			// Excluding the role's own LOGICALREF lets an unchanged name pass on edit; a new role
			// (LOGICALREF 0) is compared with every stored role.
			if ((from p in dbcontext.ROLE
			where p.LOGICALREF != currEntity.LOGICALREF && p.NAME == currEntity.NAME
			select p).FirstOrDefault() != null)
			{
				stringBuilder.AppendLine(MessageResources.the_role_name_is_already_registered);
			}
			if (stringBuilder.Length > 0)
			{
				ApplicationForm.ShowWarningMessage(stringBuilder.ToString(), TitleResources.save);
				return false;
			}
			return true;
		}

		protected override void subscribeEvents()
		{
			base.subscribeEvents();
			detailForm.BranchSourceUnChecked += branchSourceUnChecked;
			detailForm.BranchSourceDefaultChecked += branchSourceDefaultChecked;
			detailForm.BranchDestUnChecked += branchDestUnChecked;
			detailForm.BranchDestDefaultChecked += branchDestDefaultChecked;
			detailForm.WhouseSourceUnChecked += whouseSourceUnChecked;
			detailForm.WhouseSourceDefaultChecked += whouseSourceDefaultChecked;
			detailForm.WhouseDestUnChecked += whouseDestUnChecked;
			detailForm.WhouseDestDefaultChecked += whouseDestDefaultChecked;
			detailForm.ModuleChecked += moduleChecked;
			detailForm.ModuleChanged += moduleChanged;
			detailForm.AuthorityValueChecked += authorityValueChecked;
		}

		private void moduleChecked(object moduleAuthority, bool value)
		{
			// Checking a module grants its full mask and unchecking grants nothing; the checkbox
			// list is then rebuilt from the new value.
			int fullAuthority = ModuleAuthorityValues.GetValue((Modules)(moduleAuthority as ROLE_MODULE).MODULEREF);
			(moduleAuthority as ROLE_MODULE).AUTHORITY = value ? fullAuthority : 0;
			getAuthorityValues(moduleAuthority as ROLE_MODULE);
		}

		private void moduleChanged()
		{
			var role_MODULE = detailForm.SelectedModule as ROLE_MODULE;
			if (role_MODULE != null)
			{
				getAuthorityValues(role_MODULE);
			}
		}

		/// <summary>
		/// Recomputes the selected module's mask from the checked authority boxes and derives
		/// IsAuthority with the same three cases as getModules.
		/// </summary>
		private void authorityValueChecked()
		{
			ROLE_MODULE roleModule = detailForm.SelectedModule as ROLE_MODULE;
			if (roleModule == null)
			{
				return;
			}
			List<ROLE_MODULE> list = (List<ROLE_MODULE>)detailForm.ModuleAuthoritiesDataSource;
			List<AuthorityValue> authorityValues = (List<AuthorityValue>)detailForm.AuthorityValuesDataSource;
			int value = ModuleAuthorityValues.GetValue((Modules)roleModule.MODULEREF);
			// The mask is the sum of the checked keys. For example, boxes 1 and 4 give 5, which is
			// below a full mask of 7, so IsAuthority becomes null.
			roleModule.AUTHORITY = authorityValues.Where((AuthorityValue p) => p.Value).Sum((AuthorityValue p) => p.Authority);
			if (roleModule.AUTHORITY >= value)
			{
				roleModule.IsAuthority = true;
			}
			else if (roleModule.AUTHORITY == 0)
			{
				roleModule.IsAuthority = false;
			}
			else
			{
				roleModule.IsAuthority = null;
			}
			detailForm.ModuleAuthoritiesDataSource = list;
		}

		/// <summary>
		/// Lists one AuthorityValue for each Authorities key that shares a bit with the module's
		/// full mask, checked when the role's AUTHORITY has that bit. For a mask of 5 and keys 1, 2
		/// and 4, keys 1 and 4 are listed. A null AUTHORITY leaves every box unchecked.
		/// </summary>
		private void getAuthorityValues(ROLE_MODULE moduleAuthority)
		{
			int value = ModuleAuthorityValues.GetValue((Modules)moduleAuthority.MODULEREF);
			IDictionary dictionary = EnumHelper.ToDictionary(typeof(Authorities), null);
			List<AuthorityValue> list = new List<AuthorityValue>();
			foreach (int key in dictionary.Keys)
			{
				if ((value & key) > 0)
				{
					AuthorityValue authorityValue = new AuthorityValue();
					authorityValue.Authority = key;
					authorityValue.Value = moduleAuthority != null && (moduleAuthority.AUTHORITY & key) > 0;
					list.Add(authorityValue);
				}
			}
			detailForm.AuthorityValuesDataSource = list;
		}

		/// <summary>
		/// Syncs currEntity.ROLE_MODULE with the grid rows that have a positive AUTHORITY: it
		/// removes unmatched links, adds missing ones and updates changed masks. The role is marked
		/// Modified whenever any link changes, so its own row is saved too.
		/// </summary>
		private void prepareModules()
		{
			List<ROLE_MODULE> list = ((List<ROLE_MODULE>)detailForm.ModuleAuthoritiesDataSource).Where((ROLE_MODULE p) => p.AUTHORITY > 0).ToList<ROLE_MODULE>();
			// Iterates over a snapshot, because removing links changes the navigation collection
			// being looped over.
			ROLE_MODULE[] array = currEntity.ROLE_MODULE.ToArray<ROLE_MODULE>();
			foreach (ROLE_MODULE roleModule in array)
			{
				bool flag = false;
				foreach (ROLE_MODULE item in list)
				{
					if (item.MODULEREF == roleModule.MODULEREF)
					{
						flag = true;
						break;
					}
				}
				if (!flag)
				{
					dbcontext.ROLE_MODULE.Remove(roleModule);
					if (dbcontext.Entry(currEntity).State == EntityState.Unchanged)
					{
						dbcontext.Entry(currEntity).State = EntityState.Modified;
					}
				}
			}
			foreach (ROLE_MODULE item2 in list)
			{
				ROLE_MODULE mdl = currEntity.ROLE_MODULE.FirstOrDefault((ROLE_MODULE p) => p.MODULEREF == item2.MODULEREF);
				if (mdl == null)
				{
					mdl = new ROLE_MODULE
					{
						MODULEREF = item2.MODULEREF,
						AUTHORITY = item2.AUTHORITY
					};
					currEntity.ROLE_MODULE.Add(mdl);
					if (dbcontext.Entry(currEntity).State == EntityState.Unchanged)
					{
						dbcontext.Entry(currEntity).State = EntityState.Modified;
					}
				}
				else if (mdl != null)
				{
					int? authority = mdl.AUTHORITY;
					int? num = item2.AUTHORITY;
					// Lifted-nullable equality: two nulls, or two equal values, count as
					// unchanged.
					if ((authority.GetValueOrDefault() == num.GetValueOrDefault()) && (authority.HasValue == num.HasValue))
					{
						continue;
					}
					currEntity.ROLE_MODULE.FirstOrDefault((ROLE_MODULE p) => p.LOGICALREF == mdl.LOGICALREF).AUTHORITY = item2.AUTHORITY;
					if (dbcontext.Entry(currEntity).State == EntityState.Unchanged)
					{
						dbcontext.Entry(currEntity).State = EntityState.Modified;
					}
				}
			}
		}

		/// <summary>
		/// SelectedReports entries are used as positions in ReportDataSource to find each report's
		/// LOGICALREF. Links whose report isn't selected are removed, and missing ones are added.
		/// </summary>
		private void prepareReports()
		{
			IList<REPORT> reportDataSource = detailForm.ReportDataSource;
			ROLE_REPORT[] array = currEntity.ROLE_REPORT.ToArray<ROLE_REPORT>();
			foreach (ROLE_REPORT roleReport in array)
			{
				bool flag = false;
				int[] selectedReports = detailForm.SelectedReports;
				foreach (int num in selectedReports)
				{
					if (reportDataSource[num].LOGICALREF == roleReport.REPORTREF)
					{
						flag = true;
						break;
					}
				}
				if (!flag)
				{
					dbcontext.ROLE_REPORT.Remove(roleReport);
					if (dbcontext.Entry(currEntity).State == EntityState.Unchanged)
					{
						dbcontext.Entry(currEntity).State = EntityState.Modified;
					}
				}
			}
			int[] selectedReportIndexes = detailForm.SelectedReports;
			foreach (int num in selectedReportIndexes)
			{
				int reportref = reportDataSource[num].LOGICALREF;
				ROLE_REPORT roleReport = currEntity.ROLE_REPORT.FirstOrDefault((ROLE_REPORT p) => p.REPORTREF == reportref);
				if (roleReport == null)
				{
					roleReport = new ROLE_REPORT
					{
						REPORTREF = reportref
					};
					currEntity.ROLE_REPORT.Add(roleReport);
					if (dbcontext.Entry(currEntity).State == EntityState.Unchanged)
					{
						dbcontext.Entry(currEntity).State = EntityState.Modified;
					}
				}
			}
		}

		/// <summary>
		/// Every row of the branch view gets a ROLE_BRANCH, even when all its flags are false, and
		/// the four flags are copied over. Stored links whose BRANCH isn't a view NR are removed.
		/// </summary>
		private void prepareBranch()
		{
			IList<LG_ROLEBRANCH_VIEW> branchDataSource = detailForm.BranchDataSource;
			ROLE_BRANCH[] array = currEntity.ROLE_BRANCH.ToArray<ROLE_BRANCH>();
			foreach (ROLE_BRANCH roleBranch in array)
			{
				bool flag = false;
				foreach (LG_ROLEBRANCH_VIEW item in branchDataSource)
				{
					if (item.NR == roleBranch.BRANCH)
					{
						flag = true;
						break;
					}
				}
				if (!flag)
				{
					dbcontext.ROLE_BRANCH.Remove(roleBranch);
					if (dbcontext.Entry(currEntity).State == EntityState.Unchanged)
					{
						dbcontext.Entry(currEntity).State = EntityState.Modified;
					}
				}
			}
			using (IEnumerator<LG_ROLEBRANCH_VIEW> enumerator = branchDataSource.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					LG_ROLEBRANCH_VIEW branch = enumerator.Current;
					ROLE_BRANCH roleBranch = currEntity.ROLE_BRANCH.FirstOrDefault((ROLE_BRANCH p) => p.BRANCH == branch.NR);
					if (roleBranch == null)
					{
						roleBranch = new ROLE_BRANCH
						{
							BRANCH = branch.NR
						};
						currEntity.ROLE_BRANCH.Add(roleBranch);
					}
					roleBranch.ISSOURCE = branch.ISSOURCE;
					roleBranch.ISDEST = branch.ISDEST;
					roleBranch.ISSOURCEDEFAULT = branch.ISSOURCEDEFAULT;
					roleBranch.ISDESTDEFAULT = branch.ISDESTDEFAULT;
					// A link that is new, or whose flags changed, marks the role Modified; an
					// untouched link leaves the role's state alone.
					if (dbcontext.Entry(roleBranch).State != EntityState.Unchanged && dbcontext.Entry(currEntity).State == EntityState.Unchanged)
					{
						dbcontext.Entry(currEntity).State = EntityState.Modified;
					}
				}
			}
		}

		/// <summary>
		/// Same sync as prepareBranch, applied to warehouses and ROLE_WHOUSE.
		/// </summary>
		private void prepareWhouse()
		{
			IList<LG_ROLEWHOUSE_VIEW> whouseDataSource = detailForm.WhouseDataSource;
			ROLE_WHOUSE[] array = currEntity.ROLE_WHOUSE.ToArray<ROLE_WHOUSE>();
			foreach (ROLE_WHOUSE roleWhouse in array)
			{
				bool flag = false;
				foreach (LG_ROLEWHOUSE_VIEW item in whouseDataSource)
				{
					if (item.NR == roleWhouse.WHOUSE)
					{
						flag = true;
						break;
					}
				}
				if (!flag)
				{
					dbcontext.ROLE_WHOUSE.Remove(roleWhouse);
					if (dbcontext.Entry(currEntity).State == EntityState.Unchanged)
					{
						dbcontext.Entry(currEntity).State = EntityState.Modified;
					}
				}
			}
			using (IEnumerator<LG_ROLEWHOUSE_VIEW> enumerator = whouseDataSource.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					LG_ROLEWHOUSE_VIEW whouse = enumerator.Current;
					ROLE_WHOUSE roleWhouse = currEntity.ROLE_WHOUSE.FirstOrDefault((ROLE_WHOUSE p) => p.WHOUSE == whouse.NR);
					if (roleWhouse == null)
					{
						roleWhouse = new ROLE_WHOUSE
						{
							WHOUSE = whouse.NR
						};
						currEntity.ROLE_WHOUSE.Add(roleWhouse);
					}
					roleWhouse.ISSOURCE = whouse.ISSOURCE;
					roleWhouse.ISDEST = whouse.ISDEST;
					roleWhouse.ISSOURCEDEFAULT = whouse.ISSOURCEDEFAULT;
					roleWhouse.ISDESTDEFAULT = whouse.ISDESTDEFAULT;
					if (dbcontext.Entry(roleWhouse).State != EntityState.Unchanged && dbcontext.Entry(currEntity).State == EntityState.Unchanged)
					{
						dbcontext.Entry(currEntity).State = EntityState.Modified;
					}
				}
			}
		}

		/// <summary>
		/// A branch that is no longer a source can't stay the default source, so its default flag
		/// is cleared.
		/// </summary>
		private void branchSourceUnChecked(object pRow)
		{
			LG_ROLEBRANCH_VIEW branchView = pRow as LG_ROLEBRANCH_VIEW;
			if (branchView != null)
			{
				branchView.ISSOURCEDEFAULT = false;
			}
		}

		/// <summary>
		/// Choosing a default source also makes the branch a source, and clears ISSOURCEDEFAULT on
		/// every other branch (negating true gives false), so no other branch keeps that default.
		/// </summary>
		private void branchSourceDefaultChecked(object pRow)
		{
			LG_ROLEBRANCH_VIEW branchView = pRow as LG_ROLEBRANCH_VIEW;
			if (branchView != null)
			{
				branchView.ISSOURCE = true;
				foreach (LG_ROLEBRANCH_VIEW item in detailForm.BranchDataSource)
				{
					if (item.ISSOURCEDEFAULT && item.NR != branchView.NR)
					{
						item.ISSOURCEDEFAULT = !item.ISSOURCEDEFAULT;
					}
				}
			}
		}

		/// <summary>
		/// Clearing the destination flag also clears the destination default.
		/// </summary>
		private void branchDestUnChecked(object obj)
		{
			LG_ROLEBRANCH_VIEW branchView = obj as LG_ROLEBRANCH_VIEW;
			if (branchView != null)
			{
				branchView.ISDESTDEFAULT = false;
			}
		}

		/// <summary>
		/// Same rule as branchSourceDefaultChecked, applied to the destination flags.
		/// </summary>
		private void branchDestDefaultChecked(object obj)
		{
			LG_ROLEBRANCH_VIEW branchView = obj as LG_ROLEBRANCH_VIEW;
			if (branchView != null)
			{
				branchView.ISDEST = true;
				foreach (LG_ROLEBRANCH_VIEW item in detailForm.BranchDataSource)
				{
					if (item.ISDESTDEFAULT && item.NR != branchView.NR)
					{
						item.ISDESTDEFAULT = !item.ISDESTDEFAULT;
					}
				}
			}
		}

		/// <summary>
		/// Warehouse counterpart of branchSourceUnChecked.
		/// </summary>
		private void whouseSourceUnChecked(object pRow)
		{
			LG_ROLEWHOUSE_VIEW whouseView = pRow as LG_ROLEWHOUSE_VIEW;
			if (whouseView != null)
			{
				whouseView.ISSOURCEDEFAULT = false;
			}
		}

		/// <summary>
		/// Makes the warehouse a source and clears the source default on every other warehouse.
		/// </summary>
		private void whouseSourceDefaultChecked(object pRow)
		{
			LG_ROLEWHOUSE_VIEW whouseView = pRow as LG_ROLEWHOUSE_VIEW;
			if (whouseView != null)
			{
				whouseView.ISSOURCE = true;
				foreach (LG_ROLEWHOUSE_VIEW item in detailForm.WhouseDataSource)
				{
					if (item.ISSOURCEDEFAULT && item.NR != whouseView.NR)
					{
						item.ISSOURCEDEFAULT = !item.ISSOURCEDEFAULT;
					}
				}
			}
		}

		/// <summary>
		/// Warehouse counterpart of branchDestUnChecked.
		/// </summary>
		private void whouseDestUnChecked(object obj)
		{
			LG_ROLEWHOUSE_VIEW whouseView = obj as LG_ROLEWHOUSE_VIEW;
			if (whouseView != null)
			{
				whouseView.ISDESTDEFAULT = false;
			}
		}

		/// <summary>
		/// Makes the warehouse a destination and clears the destination default on every other
		/// warehouse.
		/// </summary>
		private void whouseDestDefaultChecked(object obj)
		{
			LG_ROLEWHOUSE_VIEW whouseView = obj as LG_ROLEWHOUSE_VIEW;
			if (whouseView != null)
			{
				whouseView.ISDEST = true;
				foreach (LG_ROLEWHOUSE_VIEW item in detailForm.WhouseDataSource)
				{
					if (item.ISDESTDEFAULT && item.NR != whouseView.NR)
					{
						item.ISDESTDEFAULT = !item.ISDESTDEFAULT;
					}
				}
			}
		}
	}
}
