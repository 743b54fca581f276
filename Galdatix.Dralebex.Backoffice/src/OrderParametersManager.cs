/*
 * Opens the order parameters MDI form and writes the values edited there back into the
 * ORDER_PARAMETER table. Show loads every row into the form and subscribes to its Save and
 * ClosedView events. On save, the form's rows are merged into the context by PARAMETERREF and
 * committed. One EntityModelContainer is created in the constructor and kept until the form
 * reports that it closed, when it is disposed.
 */
using DevExpress.XtraTreeList.Nodes;
using Galdatix.Dralebex.Entity;
using System;
using System.Data.Entity;
using System.Linq;

namespace Galdatix.Dralebex.Backoffice
{
    public class OrderParametersManager
    {
        EntityModelContainer dbcontext;
        OrderParametersForm orderParametersForm;

        public OrderParametersManager()
        {
            dbcontext = new EntityModelContainer();
        }

        public int ModuleId { get { return 111; } }

        #region Commands

        public void Show()
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                // If the form is already open, Show returns here without loading data or
                // subscribing, and the using block still disposes the splash screen.
                if (ApplicationForm.IsFormAlreadyOpen<OrderParametersForm>()) return;

                orderParametersForm = ApplicationForm.ShowMdiForm<OrderParametersForm>();

                subscribeEvents();
                getData();
            }
        }

        private void subscribeEvents()
        {
            orderParametersForm.Save += save;
            orderParametersForm.ClosedView += formClosed;
        }

        private void getData()
        {
            orderParametersForm.DataSource = dbcontext.ORDER_PARAMETER.ToList();
        }

        private void save() 
        {
            try
            {
                prepare();
                dbcontext.SaveChanges();
                // The form closes only after SaveChanges succeeds; on failure the error message is
                // shown and the form stays open with its edits.
                orderParametersForm.Close();
            }
            catch (Exception e) {
                ApplicationForm.ShowErrorMessage(Properties.MessageResources.the_save_operation_failed, Properties.TitleResources.error);
            }
        }

        private void prepare()
        {
            var entities = dbcontext.ORDER_PARAMETER.ToList();

            foreach (var item in orderParametersForm.DataSource)
            {
                // Rows are matched by PARAMETERREF. An existing entity is updated, and a missing
                // one is created and added. In both cases VALUE is copied from the form's row.
                var entity = entities.FirstOrDefault(p => p.PARAMETERREF == item.PARAMETERREF);
                if (entity == null)
                {
                    entity = dbcontext.ORDER_PARAMETER.FirstOrDefault(p => p.PARAMETERREF == item.PARAMETERREF);

                    if(entity == null)
                    {
                        entity = new ORDER_PARAMETER() { PARAMETERREF = item.PARAMETERREF };
                        dbcontext.ORDER_PARAMETER.Add(entity);
                    }
                }
                entity.VALUE = item.VALUE;
            }
        }

        private void formClosed()
        {
            if (dbcontext != null) dbcontext.Dispose();
        }

        #endregion
    }
}
