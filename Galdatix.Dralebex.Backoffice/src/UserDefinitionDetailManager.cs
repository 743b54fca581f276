/*
 * Runs the detail screen for user records, supplying the overrides the generic definition-detail
 * base calls to load, create, open, copy and validate a USER in the shared database context. The
 * user's role decides which modules can be the default module: loading a record and every role
 * change both rebuild that list through getModules.
 */
using Galdatix.Dralebex.Backoffice;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Data.Entity;
using System.Linq;

namespace Galdatix.Dralebex.Backoffice
{
    public class UserDefinitionDetailManager : DefinitionDetailManager<UserDefinitionDetailForm, USER>
    {
        protected override int ModuleId => 204;

        protected override void getData()
        {
            base.getData();
            detailForm.RoleDataSource = dbcontext.ROLE.ToArray();
            getModules(currEntity.ROLEREF);
        }

        protected override void newData()
        {
            // New users start active and non-system, with role 2 preselected; adding the user to
            // the context queues the insert for the next save.
            currEntity = new USER
            {
                ISSYSTEM = false,
                ISACTIVE = true,
                LGONSTART = true,
                LGCONNECT = true,
                ROLEREF = 2,
                OPENDEFAULTMODULEINFULLSCREEN=false,
            };
            dbcontext.USER.Add(currEntity);
        }

        protected override void currentData(int pRecordId)
        {
            currEntity = dbcontext.USER.FirstOrDefault(p => p.LOGICALREF == pRecordId);
        }

        protected override void copyData(int pRecordId)
        {
            // The source row is read untracked so it stays unchanged; clearing the key and
            // password makes the copy a new user that needs its own password before validate
            // passes.
            var item = dbcontext.USER.AsNoTracking().FirstOrDefault(p => p.LOGICALREF == pRecordId);
            if (item == null) return;
            item.LOGICALREF = 0;
            item.PASSWORD = string.Empty;
            currEntity = item;
            dbcontext.USER.Add(currEntity);
        }

        protected override bool validate()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            if (string.IsNullOrEmpty(currEntity.USERNAME)) sb.AppendLine(MessageResources.username_cannot_be_left_blank);

            // The record's own key is excluded so that re-saving an existing user is not counted
            // as a duplicate of itself.
            if (dbcontext.USER.FirstOrDefault(p => (p.LOGICALREF != currEntity.LOGICALREF && p.USERNAME == currEntity.USERNAME)) != null)
                sb.AppendLine(MessageResources.username_is_already_registered);

            if (string.IsNullOrEmpty(currEntity.PASSWORD)) sb.AppendLine(MessageResources.password_field_cannot_be_left_blank);

            if (currEntity.ROLEREF == 0) sb.AppendLine(MessageResources.the_user_role_must_be_selected);

            if (sb.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(sb.ToString(), TitleResources.save);
                return false;
            }
            return true;
        }

        protected override void subscribeEvents()
        {
            base.subscribeEvents();
            detailForm.RoleChanged += detailForm_RoleChanged;
        }

        void getModules(int pRoleRef)
        {
            // Only modules the role grants with AUTHORITY above zero that are also Modules enum
            // values are listed, each paired with its description.
            int[] moduleRefs = dbcontext.ROLE_MODULE.Where(p => p.ROLEREF == pRoleRef && p.AUTHORITY > 0).Select(p => p.MODULEREF).Distinct().ToArray();
            this.detailForm.ModuleDataSource = Enum.GetValues(typeof(Modules))
                .Cast<Modules>()
                .Where(module => moduleRefs.Contains((int)module))
                .Select(module => new cp<int, string>((int)module, EnumHelper.GetEnumDescription1(module)))
                .ToList();

            // A default module the role no longer grants is cleared, and the form is rebound so it
            // stops showing the stale choice.
            if (currEntity.DEFAULTMODULEREF.HasValue && !moduleRefs.Contains(currEntity.DEFAULTMODULEREF.Value))
            {
                currEntity.DEFAULTMODULEREF = null;
                this.detailForm.ReBind();
            }

        }

        void detailForm_RoleChanged(int pRoleRef)
        {
            // The entity's role is kept in step with the form before the module choices are
            // rebuilt for it.
            currEntity.ROLEREF = pRoleRef;
            getModules(pRoleRef);
        }
    }
}
