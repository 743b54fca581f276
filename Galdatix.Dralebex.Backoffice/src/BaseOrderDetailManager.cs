/*
 * Abstract base for order detail managers: subclasses must implement Transfer for a record id, and
 * CopyOrder does nothing unless overridden.
 */
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    public abstract class BaseOrderDetailManager : BaseDetailManager
    {
        public abstract void Transfer(int pRecordId);

        public virtual void CopyOrder(int orderficheref) { }
    }
}
