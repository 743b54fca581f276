using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Backoffice.Properties;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Base for list screens. One EF context per manager serves both fetching and deleting.
    /// TListView must support both the editable browse mode and the selection modes.
    /// </summary>
    public abstract class BaseListManager<TEntity, TListView, TDetailManager>
        where TEntity : class, ISelectableEntity
        where TListView : XtraForm, IBaseEditableListView<TEntity>, IBaseSelectionListView<TEntity>, new()
        where TDetailManager : BaseDetailManager, new()
    {
        #region Fields
        /// <summary>
        /// Set once the list form has closed and the context is disposed. Refresh requests after
        /// that are ignored.
        /// </summary>
        bool isDisposing;

        /// <summary>
        /// veritabanı bağlantısı
        /// </summary>
        protected EntityModelContainer dbcontext;

        /// <summary>
        /// Seçili olan satır
        /// </summary>
        protected TEntity currEntity;

        /// <summary>
        /// liste ekranı
        /// </summary>
        protected TListView listForm;

        /// <summary>
        /// gridden gelecek includeler
        /// </summary>
        protected Expression<Func<TEntity, object>>[] includes;

        /// <summary>
        /// datayı gridden çekerken where için kullanılacak expression
        /// </summary>
        protected Expression<Func<TEntity, bool>> constraint;

        /// <summary>
        /// resource manager
        /// </summary>
        protected ResourceManager systemResourceManager;
        
        /// <summary>
        /// modulle
        /// </summary>
        protected Modules? module;

        #endregion
        #region Ctors

        protected BaseListManager()
        {
            // The context lives as long as this manager and is disposed in listForm_FormClosed. A
            // manager instance therefore serves a single list form or dialog.
            dbcontext = new EntityModelContainer();
        }

        #endregion
        #region Properties

        /// <summary>
        /// Bir çok tabloya bağlı olan property lerin gridden düzgün
        /// olabilmesi için include edilmesi gerekiyor
        /// </summary>
        public Expression<Func<TEntity, object>>[] Includes
        {
            get { return includes; }
            set { includes = value; }
        }

        /// <summary>
        /// Datayı çekerken vereceğimiz constraint
        /// </summary>
        public Expression<Func<TEntity, bool>> Constraint
        {
            get { return constraint; }
            set { constraint = value; }
        }

        #endregion
        #region Methods

        /// <summary>
        /// listform ekranının butonlarının  tıklanma yetkilerini tespitediyor
        /// </summary>
        protected virtual void getAuthority()
        {
            // module must be set before this runs, since a null module throws. With no matching
            // role row, or a null AUTHORITY, the screen gets 0 as its authority value.
            var row = ApplicationVariables.RoleModules.FirstOrDefault(p => p.MODULEREF == (int)module.Value);
            listForm.AuthorityButtons = row == null ? 0 : row.AUTHORITY.GetValueOrDefault();
        }

        /// <summary>
        /// db ye gidip datayı çeken işlem. Aslında sadece datanın buraya çekilmesi soyutlanmış durumda.
        /// Database den data çekilirken eğer varsa constraintler ve includeler onlarda kullanılarak çekilmesi sağlanıyor
        /// </summary>
        /// <returns></returns>
        IList<TEntity> fetchData()
        {
            IList<TEntity> list = null;

            // Rows are loaded untracked, so the grid holds detached entities. Delete attaches them
            // again through Entry(...).State.
            var objset = ((IObjectContextAdapter)dbcontext).ObjectContext.CreateObjectSet<TEntity>();
            objset.MergeOption = System.Data.Entity.Core.Objects.MergeOption.NoTracking;

            var query = objset.AsQueryable();

            // All four combinations of constraint and includes are handled. When both are present,
            // includes are applied before Where.
            if (constraint == null && includes == null)
            {
                list = query.ToList();
            }
            else if (constraint == null && includes != null)
            {
                // Each include wraps the previous query; for example, two includes give
                // query.Include(a).Include(b).
                list = includes.Aggregate(query, (qry, inc) => qry.Include(inc)).ToList();
            }
            else if (constraint != null && includes == null)
            {
                list = query.Where(constraint).ToList();
            }
            else
            {
                list = includes.Aggregate(query, (qry, inc) => qry.Include(inc)).Where(constraint).ToList();
            }

            return list;
        }

        /// <summary>
        /// gridden seçilen satırı getirir
        /// </summary>
        protected virtual void currentData()
        {
            currEntity = listForm.SelectedItem;
        }

        /// <summary>
        /// Datayı çeken fonskiyon
        /// </summary>
        protected virtual void getData()
        {
            listForm.DataSource = fetchData();
        }

        /// <summary>
        /// Datayı getimek için, belirli bir column ve value ile
        /// </summary>
        /// <param name="pColumn">Column ismi</param>
        /// <param name="pValue">bulmak istenen değer</param>
        /// <returns></returns>
        protected virtual TEntity getData(string pColumn, object pValue)
        {
            var result = default(TEntity);

            // pColumn must name a public property of TEntity, and that property must be non-null
            // on every row scanned before a match.
            var property = typeof(TEntity).GetProperty(pColumn);

            // Only string values are searched; any other type returns null. The match is a
            // case-sensitive substring test on ToString, so "12" also matches "112".
            if (pValue is string)
            {
                // With no list form, the database is queried; otherwise only rows already in the
                // grid are searched. The first match in list order wins.
                result = listForm == null
                    ? fetchData().FirstOrDefault(p => property.GetValue(p).ToString().Contains(pValue.ToString()))
                    : listForm.DataSource.FirstOrDefault(p => property.GetValue(p).ToString().Contains(pValue.ToString()));
            }

            return result;
        }

        /// <summary>
        /// Listform eventlerine subscribe olma
        /// </summary>
        protected virtual void subscribeEvents()
        {
            // Used only by the browse screen opened through Show. Modal selection dialogs use
            // subscribeModal instead.
            listForm.New += new Action(listForm_AddNew);
            listForm.Modify += new Action(listForm_Modify);
            listForm.Delete += new Action(listForm_Delete);
            listForm.View += new Action(listForm_View);
            listForm.RefreshData += new Action(listForm_Refresh);
            listForm.RecordInfo += new Action(listForm_RecordInfo);

            listForm.ClosedView += new Action(listForm_FormClosed);
        }

        /// <summary>
        /// yeni record Oluştur
        /// </summary>
        protected virtual void listForm_AddNew()
        {
            var detailManager = new TDetailManager();
            // The grid reloads whenever the detail manager reports a change.
            detailManager.SomethingChanged += listForm_Refresh;
            detailManager.New();
        }

        /// <summary>
        /// Update işlemi
        /// </summary>
        protected virtual void listForm_Modify()
        {
            // With nothing selected in the grid, currEntity is null and the action does nothing.
            currentData();

            if (currEntity == null)
                return;

            var detailManager = new TDetailManager();
            detailManager.SomethingChanged += listForm_Refresh;
            detailManager.Modify(currEntity.RecordId);
        }

        /// <summary>
        /// Bir record silmek için
        /// </summary>
        protected virtual void listForm_Delete()
        {
            currentData();

            if (currEntity == null)
                return;

            try
            {
                // Nothing is deleted unless validateDelete passes and the user confirms. Any
                // exception, including one from validateDelete, shows the generic failure message.
                if (!validateDelete())
                    return;

                if (ApplicationForm.ShowQuestionMessage(string.Format(MessageResources.the_record_will_be_deleted_0_Are_you_sure_you_want_to_delete_it, Environment.NewLine)))
                {
                    // currEntity is an untracked grid row. Setting its state attaches it and marks
                    // it for deletion, and SaveChanges then issues the delete.
                    dbcontext.Entry(currEntity).State = EntityState.Deleted;
                    dbcontext.SaveChanges();
                    getData();
                }
            }
            catch
            {
                ApplicationForm.ShowErrorMessage(MessageResources.the_record_deletion_failed, TitleResources.error);
                dbcontext.Entry(currEntity).State = EntityState.Detached;
            }
        }

        /// <summary>
        /// Returning false aborts the delete before the confirmation question, without any message.
        /// </summary>
        protected abstract bool validateDelete();

        /// <summary>
        /// bir recordu sadece görüntülemek için
        /// </summary>
        protected virtual void listForm_View()
        {
            currentData();

            if (currEntity == null)
                return;

            var detailManager = new TDetailManager();
            // No SomethingChanged subscription here, so closing a view never reloads the grid.
            detailManager.View(currEntity.RecordId);
        }

        /// <summary>
        /// datayı refreshliyor
        /// </summary>
        protected virtual void listForm_Refresh()
        {
            // Stops a late change notification from querying the disposed context after the form
            // closed.
            if (isDisposing)
                return;

            getData();
        }

        /// <summary>
        /// record nun bilgilerini almak için
        /// </summary>
        protected virtual void listForm_RecordInfo()
        {
            currentData();

            if (currEntity == null)
                return;

            // Only entities implementing ILoggableEntity have record info; for others this does
            // nothing.
            var loggableEntity = currEntity as ILoggableEntity;

            if (loggableEntity == null)
                return;

            var recInfo = new RecordInfoManager(loggableEntity.ModuleId, currEntity.RecordId);
            recInfo.Show();
        }

        /// <summary>
        /// liste ekranı kapalana yapılacak işlemler
        /// </summary>
        protected virtual void listForm_FormClosed()
        {
            // Only the browse screen saves its layout. Selection dialogs read the user layout but
            // never write it.
            if (listForm.SelectionTypes == SelectionTypes.None)
                ApplicationForm.SaveUserLayout(listForm, false);

            if (dbcontext != null)
                dbcontext.Dispose();

            // Set after disposal so later refresh requests stop.
            isDisposing = true;
        }

        /// <summary>
        /// seçim işlemi devam ederken apply butonuna tıklanırsa yapılacak işlemler
        /// </summary>
        protected virtual void accept()
        {
            // Setting DialogResult on a modal form closes it, and ShowDialog returns this value.
            listForm.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// seçim başka bir ekrandan gelmiş ise cancel a tıklanırsa yapılacak işlemler
        /// </summary>
        protected virtual void cancel()
        {
            listForm.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// modal ekranlara subscribe olma
        /// </summary>
        protected virtual void subscribeModal()
        {
            listForm.Accept += new Action(accept);
            listForm.Cancel += new Action(cancel);
            // The context is disposed when the dialog closes, so each manager instance supports
            // one dialog.
            listForm.ClosedView += new Action(listForm_FormClosed);
        }

        /// <summary>
        /// Modal ekran oluşturma ve configure etme
        /// </summary>
        /// <param name="pSelectionType">Seçim tipi</param>
        protected virtual void createModalForm(SelectionTypes pSelectionType)
        {
            listForm = ApplicationForm.CreateModalForm<TListView>();
            // Selection type is set before data is loaded. Callers then apply the user layout and
            // attach selection.
            listForm.SelectionTypes = pSelectionType;
            listForm.StartPosition = FormStartPosition.CenterScreen;
            subscribeModal();
            getData();
        }

        /// <summary>
        /// Liste ekranı göstermek için
        /// </summary>
        public virtual void Show()
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                // Only one browse screen per list type is allowed; a second request returns
                // without opening anything.
                if (ApplicationForm.IsFormAlreadyOpen<TListView>())
                    return;

                listForm = ApplicationForm.ShowMdiForm<TListView>();
                listForm.SelectionTypes = SelectionTypes.None;
                subscribeEvents();
                getAuthority();
                getData();
                // The default layout is taken before the saved user layout is applied over it.
                listForm.GetDefaultLayout();
                ApplicationForm.ReadUserLayout(listForm);
            }
        }

        /// <summary>
        /// Single select yaparak bir satır döndürmek için
        /// </summary>
        /// <returns>Seçilen satır</returns>
        public virtual TEntity ShowSingleSelect()
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                TEntity retVal = null;

                createModalForm(SelectionTypes.Single);
                ApplicationForm.ReadUserLayout(listForm);

                listForm.MarkSelection.AttachSingle();

                // The selection is read after ShowDialog returns but before disposal. Cancel or
                // close returns null.
                if (listForm.ShowDialog() == DialogResult.OK)
                {
                    currentData();
                    retVal = currEntity;
                }

                // A form shown with ShowDialog is not disposed on close, so it is disposed here.
                listForm.Dispose();

                return retVal;
            }
        }


        /// <summary>
        /// When show is false, no dialog is created and the first substring match of pColumn
        /// against pValue is returned, or null if none matches.
        /// </summary>
        public virtual TEntity ShowSingleSelect(string pColumn, object pValue, bool show)
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                TEntity retVal = null;

                if (show)
                {
                    createModalForm(SelectionTypes.Single);
                    ApplicationForm.ReadUserLayout(listForm);

                    listForm.MarkSelection.AttachSingle();

                    // The grid opens already filtered on pColumn and pValue.
                    listForm.MarkSelection.AssignInitialFilter(pColumn, pValue);
                    if (listForm.ShowDialog() == DialogResult.OK)
                        retVal = listForm.SelectedItem;
                }
                else
                {
                    // Returning inside the using still closes the splash screen.
                    retVal = getData(pColumn, pValue);
                    return retVal;
                }

                listForm.Dispose();

                return retVal;
            }
        }

        /// <summary>
        /// Multi seçim yapılması için
        /// </summary>
        /// <returns>Seçim yapılan satırlar</returns>
        public virtual IList<TEntity> ShowMultiSelect()
        {
            // No preselection; rows stay editable.
            return ShowMultiSelect(null);
        }

        /// <summary>
        /// multi select devam ederken seçmiş olduğu değerleri data store üzerinde show etmek için
        /// </summary>
        /// <param name="pSelectedRows">seçilmiş olan itemlerin listesi</param>
        /// <returns>Seçim yapılan satırlar</returns>
        public virtual IList<TEntity> ShowMultiSelect(IList<TEntity> pSelectedRows)
        {
            return ShowMultiSelect(pSelectedRows, false);
        }

        /// <summary>
        /// multi select devam ederken seçmiş olduğu değerleri data store üzerinde göstermek için
        /// </summary>
        /// <param name="pSelectedRows">seçilmiş olan itemlerin listesi</param>
        /// <param name="pReadonly">read only ise editlenemez şekilde gönderilir</param>
        /// <returns>Seçim yapılan satırlar</returns>
        public virtual IList<TEntity> ShowMultiSelect(IList<TEntity> pSelectedRows, bool pReadonly)
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                IList<TEntity> retVal = null;

                createModalForm(SelectionTypes.Multi);
                ApplicationForm.ReadUserLayout(listForm);

                listForm.MarkSelection.AttachMulti();
                // The caller's rows are marked as selected when the dialog opens; pReadonly is
                // passed along with them.
                listForm.MarkSelection.PreSelect(pSelectedRows, pReadonly);

                if (listForm.ShowDialog() == DialogResult.OK)
                    retVal = listForm.SelectedItems;

                listForm.Dispose();

                return retVal;
            }
        }

        /// <summary>
        /// multi select devam ederken seçmiş olduğu değerleri data store üzerinde göstermek için
        /// </summary>
        /// <typeparam name="VEntity">Preselected olan satırları arayacağımız configur edeceğimiz class</typeparam>
        /// <param name="pOtherList">preselected olan satırları arayacağımız list</param>
        /// <param name="compare">preselected olan satırları arayacağımız list için gerekli olan karşılaştırma işlemi</param>
        /// <returns>Seçim yapılan satırlar</returns>
        public virtual IList<TEntity> ShowMultiSelect<VEntity>(IList<VEntity> pOtherList, Func<TEntity, VEntity, bool> compare)
        {
            return ShowMultiSelect(pOtherList, compare, null);
        }

        /// <summary>
        /// multi select devam ederken seçmiş olduğu değerleri data store üzerinde göstermek için
        /// </summary>
        /// <typeparam name="VEntity">Preselected olan satırları arayacağımız configur edeceğimiz class</typeparam>
        /// <param name="pOtherList">preselected olan satırları arayacağımız list</param>
        /// <param name="compare">preselected olan satırları arayacağımız list için gerekli olan karşılaştırma işlemi</param>
        /// <param name="readonlyCompare">readonly olan rowlar için gerekli olan karşılaştırma işlemi</param>
        /// <returns>Seçim yapılan satırlar</returns>
        public virtual IList<TEntity> ShowMultiSelect<VEntity>(IList<VEntity> pOtherList, Func<TEntity, VEntity, bool> compare, Func<TEntity, VEntity, bool> readonlyCompare)
        {
            return ShowMultiSelect(false, pOtherList, compare, readonlyCompare);
        }

        /// <summary>
        /// multi select devam ederken seçmiş olduğu değerleri data store üzerinde göstermek için
        /// </summary>
        /// <typeparam name="VEntity">Preselected olan satırları arayacağımız configur edeceğimiz class</typeparam>
        /// <param name="pIsInViewMode">view modunda olan formlarda seçim yapılmaması gerekeceğinden gettirildi</param>
        /// <param name="pOtherList">preselected olan satırları arayacağımız list</param>
        /// <param name="compare">preselected olan satırları arayacağımız list için gerekli olan karşılaştırma işlemi</param>
        /// <param name="readonlyCompare">readonly olan rowlar için gerekli olan karşılaştırma işlemi</param>
        /// <returns>Seçim yapılan satırlar</returns>
        public virtual IList<TEntity> ShowMultiSelect<VEntity>(bool pIsInViewMode, IList<VEntity> pOtherList, Func<TEntity, VEntity, bool> compare, Func<TEntity, VEntity, bool> readonlyCompare)
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                IList<TEntity> retVal = null;

                createModalForm(SelectionTypes.Multi);

                ApplicationForm.ReadUserLayout(listForm);

                listForm.MarkSelection.AttachMulti();
                listForm.MarkSelection.PreSelect(pOtherList, compare, readonlyCompare);

                // In view mode the dialog is made read-only after preselection, so existing
                // choices show but cannot change.
                if (pIsInViewMode)
                    ApplicationForm.ReadOnlySelectionForm<TEntity>(listForm);

                // Cancel returns null, not an empty list, so callers can tell it apart from an
                // empty selection.
                if (listForm.ShowDialog() == DialogResult.OK)
                    retVal = listForm.SelectedItems;

                listForm.Dispose();

                return retVal;
            }
        }
        #endregion
        
    }
}
