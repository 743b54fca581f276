using DevExpress.XtraEditors;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Backoffice.Properties;
using System;
using System.Data.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Definition detail managers add Copy to the inherited detail operations.
    /// </summary>
    public abstract class BaseDefinitionDetailManager : BaseDetailManager
    {
        public abstract void Copy(int pRecordId);
    }

    /// <summary>
    /// Subclass hooks load currEntity, which is bound to the form and saved through the inherited
    /// dbcontext.
    /// </summary>
    public abstract class DefinitionDetailManager<TDetailView, TEntity> : BaseDefinitionDetailManager
        where TDetailView : XtraForm, IDefinitionDetailView<TEntity>, new()
        where TEntity : class, ICaptionEntity, IRecordLockInfo
    {
        /// <summary>
        /// Database üzerinde ki satır
        /// </summary>
        protected TEntity currEntity;

        /// <summary>
        /// detail ekranı
        /// </summary>
        protected TDetailView detailForm;

        /// <summary>
        /// new gibi fonksiyonlara girmeden önce gerekli işlemleri yapar
        /// </summary>
        protected abstract void newData();

        /// <summary>
        /// modify view gibi fonksiyonlara girmeden gerekli işlemleri yapar
        /// </summary>
        /// <param name="pRecordId">id ye göre data çekilmesi</param>
        protected abstract void currentData(int pRecordId);

        /// <summary>
        /// copy fonksiyonuna girmeden önce gerekli işlemleri yapar
        /// </summary>
        /// <param name="pRecordId">id ye göre data çekilmesi</param>
        protected abstract void copyData(int pRecordId);

        /// <summary>
        /// yeni satır ekleme
        /// </summary>
        public override void New()
        {
            newData();

            // The using disposes the form once ShowDialog returns.
            using (detailForm = ApplicationForm.CreateModalForm<TDetailView>(EnumHelper.GetEnumDescription1(ProcessTypes.New)))
            {
                detailForm.ProcessType = ProcessTypes.New;
                subscribeEvents();
                getData();

                detailForm.ShowDialog();
            }
        }

        /// <summary>
        /// eski satırı güncelleme
        /// </summary>
        /// <param name="pRecordId">id</param>
        public override void Modify(int pRecordId)
        {
            currentData(pRecordId);
            // currentData must set currEntity. When it stays null, nothing opens and no lock is
            // taken.
            if (currEntity == null)
                return;

            // The record is locked before the form opens; if the lock is refused, the edit is
            // abandoned.
            if (!ApplicationMethods.RecordLock(pRecordId, currEntity.TableName, currEntity.ModuleId, (int)LockTypes.Degistiriliyor, currEntity.IdentityInfo))
                return;

            using (detailForm = ApplicationForm.CreateModalForm<TDetailView>($"{EnumHelper.GetEnumDescription1(ProcessTypes.Modify)} - {currEntity.Caption}"))
            {
                detailForm.ProcessType = ProcessTypes.Modify;
                subscribeEvents();
                getData();

                detailForm.ShowDialog();
            }

            // The lock is released after the dialog closes, whether the user saved or cancelled.
            ApplicationMethods.RecordUnLock(pRecordId, currEntity.TableName, currEntity.ModuleId);
        }

        /// <summary>
        /// satırı görüntüleme
        /// </summary>
        /// <param name="pRecordId">id</param>
        public override void View(int pRecordId)
        {
            currentData(pRecordId);
            if (currEntity == null)
                return;

            // Viewing takes no lock.
            using (detailForm = ApplicationForm.CreateModalForm<TDetailView>($"{EnumHelper.GetEnumDescription1(ProcessTypes.View)} - {currEntity.Caption}", true))
            {
                detailForm.ProcessType = ProcessTypes.View;
                subscribeEvents();
                getData();

                detailForm.ShowDialog();
            }
        }

        /// <summary>
        /// satır kopyası oluşturma
        /// </summary>
        /// <param name="pRecordId"></param>
        public override void Copy(int pRecordId)
        {
            // copyData must set currEntity, because its Caption is used for the title. When it
            // stays null (the record is gone), nothing opens.
            copyData(pRecordId);
            if (currEntity == null)
                return;

            using (detailForm = ApplicationForm.CreateModalForm<TDetailView>($"{EnumHelper.GetEnumDescription1(ProcessTypes.Copy)} - {currEntity.Caption}"))
            {
                detailForm.ProcessType = ProcessTypes.Copy;
                subscribeEvents();
                getData();

                detailForm.ShowDialog();
            }
        }

        /// <summary>
        /// save butonuna tıklandığında yapılacaklar
        /// </summary>
        protected override void detailForm_Save()
        {
            var result = 0;

            try
            {
                // A failed validation keeps the form open, and result stays 0, so no change is
                // reported.
                if (!validate())
                    return;

                result = dbcontext.SaveChanges();
                // The form closes only after a successful save; on an exception it stays open.
                detailForm.Close();
            }
            catch (Exception)
            {
                ApplicationForm.ShowErrorMessage(MessageResources.the_save_operation_failed, TitleResources.error);
            }

            // Listeners are notified only when SaveChanges wrote at least one row. A failed or
            // empty save notifies nobody.
            if (result > 0)
                raiseSomethingChanged();
        }

        /// <summary>
        /// detail form kapanınca yapılacaklar
        /// </summary>
        protected override void detailForm_FormClosed()
        {
            // The context is disposed when the form closes, so this manager serves one form.
            if (dbcontext != null)
                dbcontext.Dispose();
        }

        /// <summary>
        /// datlayı dataStore a aktarma
        /// </summary>
        protected virtual void getData()
        {
            detailForm.DataSource = currEntity;
        }

        /// <summary>
        /// eventlere subscribe olma
        /// </summary>
        protected virtual void subscribeEvents()
        {
            detailForm.Save += new Action(detailForm_Save);
            detailForm.ClosedView += new Action(detailForm_FormClosed);
        }
    }
}
