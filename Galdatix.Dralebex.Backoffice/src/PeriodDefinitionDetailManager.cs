/*
 * Edits LG_SETTING period records through overrides of DefinitionDetailManager, which provides
 * detailForm, dbcontext and currEntity. newData, currentData and copyData put the record to edit
 * into currEntity, and the new and copied ones are also added to the context; getData then binds
 * the site list and that record to the form. Saving validates the record, makes it the only
 * default when it is flagged as one, makes sure a DB_SETTING row exists for the connected database
 * and the record's company, and commits everything with one SaveChanges.
 */
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using System;
using System.Data.Entity;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public class PeriodDefinitionDetailManager : DefinitionDetailManager<PeriodDefinitionDetailForm, LG_SETTING>
    {
        protected override int ModuleId
        {
            get { return 205; }
        }

        protected override void subscribeEvents()
        {
            base.subscribeEvents();
            detailForm.ExtensiveSiteIdChanged += new Action<short>(DetailForm_ExtensiveSiteIdChanged);
        }

        private void DetailForm_ExtensiveSiteIdChanged(short selectedSiteId)
        {
            // A site change is ignored while no record is loaded.
            if(currEntity!=null)
            {
                currEntity.SITEID = selectedSiteId;
            }
        }

        protected override void getData()
        {
            base.getData();
            detailForm.SiteDataSource=dbcontext.LG_CAPISITE_VIEW(GlobalVariables.Lgsetref).ToList();
            detailForm.DataSource=currEntity;
        }
        protected override void newData()
        {
            // A new period starts active with the current calendar year, which already passes the
            // 2000–9999 check in validate.
            currEntity = new LG_SETTING()
            {
                ISACTIVE=true,
                YEAR_=(short)DateTime.Now.Year
            };
            dbcontext.LG_SETTING.Add(currEntity);
        }
        protected override void detailForm_Save()
        {
            int retVal=0;
            try
            {
                if(!validate())
                {
                    return;
                }                
              
                // Clearing the flag on every other row keeps at most one default period; these
                // changes are committed by the same SaveChanges.
                if(currEntity.ISDEFAULT)
                {
                    dbcontext.LG_SETTING
                    .Where(p =>p.LOGICALREF!=currEntity.LOGICALREF)
                    .ToList()
                    .ForEach(p => p.ISDEFAULT=false);
                }
				// The DB_SETTING row is matched on the database name of the current connection
				// together with the record's company.
				var DB_SETTING=dbcontext.DB_SETTING
				                .FirstOrDefault(p =>p.DATABASE_==dbcontext.Database.Connection.Database && p.COMPANY==currEntity.COMPANY);
				if(DB_SETTING==null)
				{
				    DB_SETTING=new DB_SETTING()
				    { 
				        DATABASE_=dbcontext.Database.Connection.Database
				    };
				    dbcontext.DB_SETTING.Add(DB_SETTING);
				}
				DB_SETTING.COMPANY=currEntity.COMPANY;
				retVal = dbcontext.SaveChanges();
				// The form closes only after a successful save; after an exception the error is
				// shown, the form stays open and retVal stays 0.
				detailForm.Close();
			}
            catch
            {
                ApplicationForm.ShowErrorMessage(MessageResources.the_save_operation_failed, TitleResources.error);
            }

            // Listeners are notified only when SaveChanges wrote at least one row.
            if(retVal>0)
            {
                raiseSomethingChanged();
            }
        }

        protected override void currentData(int pRecordId)
        {
            currEntity=dbcontext.LG_SETTING.FirstOrDefault(p =>p.LOGICALREF==pRecordId);
        }
        protected override void copyData(int pRecordId)
        {
            // AsNoTracking returns a detached copy, and resetting LOGICALREF to 0 before Add makes
            // it insert as a new row while the source stays unchanged.
            var lgsetting=dbcontext.LG_SETTING.AsNoTracking().FirstOrDefault(p =>p.LOGICALREF==pRecordId);
            if(lgsetting==null)
            {
                return;
            }
            lgsetting.LOGICALREF=0;
            currEntity=lgsetting;
            dbcontext.LG_SETTING.Add(currEntity);
        }

        protected override bool validate()
        {
            var sbMessage=new StringBuilder();

            if(string.IsNullOrEmpty(currEntity.NAME))
            {
                sbMessage.AppendLine(MessageResources.period_name_field_cannot_be_left_blank);
            }
            // The record being edited is excluded, so saving it again under its own name is not
            // treated as a duplicate.
            if(dbcontext.LG_SETTING.FirstOrDefault(p =>p.LOGICALREF!=currEntity.LOGICALREF && p.NAME==currEntity.NAME)!=null)
            {
                sbMessage.AppendLine(MessageResources.rhe_period_name_is_already_registered);
            }
            if(string.IsNullOrEmpty(currEntity.DATABASE_))
            {
                sbMessage.AppendLine(MessageResources.database_field_cannot_be_left_blank);
            }
            if(string.IsNullOrEmpty(currEntity.COMPANY))
            {
                sbMessage.AppendLine(MessageResources.company_number_field_cannot_be_left_blank);
            }
            if(string.IsNullOrEmpty(currEntity.PERIOD))
            {
                sbMessage.AppendLine(MessageResources.period_number_field_cannot_be_eft_blank);
            }
            if(currEntity.YEAR_<2000 || currEntity.YEAR_>9999)
            {
                sbMessage.AppendLine(MessageResources.the_working_year_is_not_in_the_expected_range);
            }
            // All failed checks are collected and shown together in one warning.
            if(sbMessage.Length>0)
            {
                ApplicationForm.ShowWarningMessage(sbMessage.ToString(),TitleResources.save);
                return false;
            }
            return true;
        }
    }
}
