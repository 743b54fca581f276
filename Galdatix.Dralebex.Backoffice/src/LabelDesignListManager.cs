/*
 * Fills the label design list and replaces the inherited delete with one that also removes a
 * design's dependent rows. The base class supplies dbcontext, listForm, currEntity, currentData
 * and listForm_Refresh. The delete path must call currentData before it reads currEntity.
 */
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Data.Entity;
using System.Globalization;
using System.Linq;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Label design list. Its rows are LABEL_DESIGN_VIEW: each LABEL_DESIGN with the name of its
    /// type in the current culture, read here rather than from a stored set.
    /// </summary>
    public class LabelDesignListManager : DefinitionListManager<LABEL_DESIGN_VIEW, LabelDesignListForm, LabelDesignDetailManager>
    {
        public LabelDesignListManager() : base(Modules.Etiket)
        {
        }

        protected override void getData()
        {
            // This needs the default thread culture to be set, because the property is null
            // otherwise. Its full name, for example tr-TR, is matched against LANGUAGE as it
            // stands.
            string language = CultureInfo.DefaultThreadCurrentCulture.Name;
            // DefaultIfEmpty turns this into a left join. A design with no name row in this
            // language is still listed, with LABELTYPENAME null. If two name rows match, the
            // design appears twice. The rows are not tracked because the list only displays them.
            listForm.DataSource = (from ld in dbcontext.LABEL_DESIGN.AsNoTracking()
                                   from tn in dbcontext.LABEL_TYPE_NAME.Where(t => t.LABELTYPE == ld.TYPE && t.LANGUAGE == language).DefaultIfEmpty()
                                   select new LABEL_DESIGN_VIEW
                                   {
                                       LOGICALREF = ld.LOGICALREF,
                                       NAME = ld.NAME,
                                       TYPE = ld.TYPE,
                                       ISDEFAULT = ld.ISDEFAULT,
                                       ISACTIVE = ld.ISACTIVE,
                                       LABELTYPENAME = tn.NAME
                                   }).ToList();
        }

        /// <summary>
        /// Deletes the focused design with its item, client, user and terminal links, under the
        /// same record lock and confirmation as the other definitions.
        /// </summary>
        protected override void listForm_Delete()
        {
            // Loads currEntity from the focused row. When no row is focused, nothing happens.
            currentData();

            if (currEntity == null)
                return;

            var recordId = currEntity.RecordId;

            // The lock is taken before the confirmation question. If locking fails, the method
            // returns before the try, so nothing is unlocked that was never locked.
            if (!ApplicationMethods.RecordLock(recordId, currEntity.TableName, currEntity.ModuleId, (short)LockTypes.Siliniyor, currEntity.IdentityInfo))
                return;

            try
            {
                if (ApplicationForm.ShowQuestionMessage(string.Format(MessageResources.the_record_will_be_deleted_0_Are_you_sure_you_want_to_delete_it, Environment.NewLine)))
                {
                    // The four link collections are loaded in the same query. If the record is
                    // gone, First throws and the catch shows the error.
                    LABEL_DESIGN design = dbcontext.LABEL_DESIGN.Include("LABEL_DESIGN_CLIENT").Include("LABEL_DESIGN_ITEM").Include("LABEL_DESIGN_TERMINAL").Include("LABEL_DESIGN_USER").First(p => p.LOGICALREF == recordId);
                    // Each link set is marked deleted before the design itself, so one SaveChanges
                    // removes children and parent together.
                    dbcontext.LABEL_DESIGN_CLIENT.RemoveRange(design.LABEL_DESIGN_CLIENT.ToList());
                    dbcontext.LABEL_DESIGN_ITEM.RemoveRange(design.LABEL_DESIGN_ITEM.ToList());
                    dbcontext.LABEL_DESIGN_TERMINAL.RemoveRange(design.LABEL_DESIGN_TERMINAL.ToList());
                    dbcontext.LABEL_DESIGN_USER.RemoveRange(design.LABEL_DESIGN_USER.ToList());
                    dbcontext.LABEL_DESIGN.Remove(design);
                    dbcontext.SaveChanges();
                    listForm_Refresh();
                }
            }
            catch
            {
                ApplicationForm.ShowErrorMessage(MessageResources.the_record_deletion_failed, TitleResources.error);
            }
            finally
            {
                // Releases the lock in every case, whether the user confirmed, cancelled or the
                // delete failed.
                ApplicationMethods.RecordUnLock(recordId, currEntity.TableName, currEntity.ModuleId);
            }
        }
    }
}
