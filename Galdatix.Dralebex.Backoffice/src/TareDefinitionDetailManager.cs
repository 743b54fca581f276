/*
 * Supplies TARE_CARD records to the tare detail form through the base class's dbcontext and
 * currEntity. newData and copyData both add a fresh entity to the context, so a later save treats
 * it as new. currentData loads a tracked existing row for editing. validate gathers every rule
 * failure into one warning before refusing the save.
 */
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System.Data.Entity;
using System.Linq;
using System.Text;

namespace Galdatix.Dralebex.Backoffice
{
    public class TareDefinitionDetailManager : DefinitionDetailManager<TareDefinitionDetailForm, Entity.TARE_CARD>
    {
        protected override int ModuleId
        {
            get
            {
                return (int)Modules.Dara;
            }
        }

        protected override void getData()
        {
            base.getData();
        }

        /// <summary>
        /// New records start with AMOUNT 1 and active, and are added to the context at once.
        /// </summary>
        protected override void newData()
        {
            currEntity = new Entity.TARE_CARD()
            {
                AMOUNT = 1,
                ISACTIVE = true
            };

            dbcontext.TARE_CARD.Add(currEntity);
        }

        protected override void currentData(int pRecordId)
        {
            // Leaves currEntity null when no record has this LOGICALREF.
            currEntity = dbcontext.TARE_CARD.FirstOrDefault(p => p.LOGICALREF == pRecordId);
        }

        /// <summary>
        /// Reads without tracking, so the copy is not tied to the source row. LOGICALREF is reset
        /// to 0 before Add, so it is stored as a new record. When no source is found, currEntity
        /// stays unchanged.
        /// </summary>
        protected override void copyData(int pRecordId)
        {
            // This local shadows the field; this.currEntity below is the field.
            var currEntity = dbcontext.TARE_CARD.AsNoTracking().FirstOrDefault(p => p.LOGICALREF == pRecordId);
            if (currEntity == null)
            {
                return;
            }

            currEntity.LOGICALREF = 0;

            this.currEntity = currEntity;
            dbcontext.TARE_CARD.Add(this.currEntity);
        }

        /// <summary>
        /// Every rule is checked before reporting. For example, a null name with WEIGHT 0 produces
        /// two lines in one warning and returns false.
        /// </summary>
        protected override bool validate()
        {
            var messageBuilder = new StringBuilder();
            if (string.IsNullOrEmpty(currEntity.NAME))
            {
                messageBuilder.AppendLine(MessageResources.name_cannot_be_empty);
            }

            if (currEntity.WEIGHT <= 0)
            {
                messageBuilder.AppendLine(MessageResources.the_weight_must_be_greater_than_0);
            }

            if (messageBuilder.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(messageBuilder.ToString(), TitleResources.save);
                return false;
            }

            return true;
        }
    }
}
