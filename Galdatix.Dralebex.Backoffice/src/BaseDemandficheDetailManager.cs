/*
 * Abstract detail-manager base that adds a Transfer operation taking a record id.
 */
namespace Galdatix.Dralebex.Backoffice
{
    public abstract class BaseDemandficheDetailManager : BaseDetailManager
    {
        public abstract void Transfer(int pRecordId);
    }
}
