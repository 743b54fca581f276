using Galdatix.Dralebex.Transfer;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Every concrete document detail manager must implement Transfer for a single record id.
    /// </summary>
    public abstract class BaseOrficheDetailManager : BaseDetailManager
    {
        #region Constructor
        /// <summary>
        /// Protected, so only derived managers construct it.
        /// </summary>
        protected BaseOrficheDetailManager()
        {

        } 
        #endregion

        #region Public Methods
        /// <summary>
        /// Control ve hesap hareket işlemlerini aktarım yapan metotdur.
        /// </summary>
        /// <param name="pRecordId">Hesap hareket Id değeri.</param>
        public abstract void Transfer(int pRecordId);
        #endregion
    }
}
