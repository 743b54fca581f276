using Galdatix.Dralebex.Entity;
using System;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Base of every detail manager. A list manager creates one, subscribes SomethingChanged and
    /// calls New, Modify or View; the manager opens its detail form, saves through dbcontext and
    /// raises SomethingChanged after a save that wrote rows.
    /// </summary>
    public abstract class BaseDetailManager
    {
        /// <summary>
        /// veritabanı bağlantısı
        /// </summary>
        protected EntityModelContainer dbcontext;

        protected BaseDetailManager()
        {
            // One context per manager; the detail form's close handler disposes it.
            dbcontext = new EntityModelContainer();
        }

        /// <summary>
        /// Kayıt değiştiğinde liste ekranına haber veren olay.
        /// </summary>
        public event Action SomethingChanged;

        /// <summary>
        /// Modül numarası (MODULE.LOGICALREF), kayıt kilidi ve fiş numarası için.
        /// </summary>
        protected abstract int ModuleId { get; }

        public abstract void New();

        public abstract void Modify(int pRecordId);

        public abstract void View(int pRecordId);

        protected abstract bool validate();

        protected abstract void detailForm_Save();

        protected abstract void detailForm_FormClosed();

        protected void raiseSomethingChanged()
        {
            ApplicationForm.RaiseEvent(SomethingChanged);
        }
    }
}
