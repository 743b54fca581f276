/*
 * Row type for a fiche with branch, source and destination fields, STATUS, PLNAMOUNT, WS and
 * operation data, and an optional list of PPRODORDFICHE_TERMINAL rows. ISORDERED follows STATUS
 * unless a value has been set.
 */
using System;
using System.Collections.Generic;

namespace Galdatix.Dralebex.Entity
{
    public class PRO_PPRODORDFICHE_VIEW
    {
        /// <summary>
        /// There is no initializer, so this list is null until assigned.
        /// </summary>
        public List<PPRODORDFICHE_TERMINAL> TERMINAL_LIST { get; set; }
        private bool? _ISORDERED;
        public bool ISORDERED
        {
            get
            {
                // Until the setter runs, the value follows STATUS: STATUS 10 gives false and any
                // other value gives true. Once set, the stored value wins for good, because the
                // setter takes a bool and can never put null back. After ISORDERED = false, STATUS
                // 3 still reads false.
                return _ISORDERED == null ? STATUS != 10 : (bool)_ISORDERED;
            }

            set { _ISORDERED = value; }
        }
        public int LOGICALREF { get; set; }
        public string FICHENO { get; set; }
        public Nullable<short> FACTORY { get; set; }

        public short BRANCH { get; set; }

        public short SOURCEINDEX { get; set; }

        public Nullable<short> DESTBRANCH { get; set; }

        public Nullable<short> DESTINDEX { get; set; }

        public short TRCODE { get; set; }

        public string SOURCENAME { get; set; }

        public string LGSTFICHENO { get; set; }

        public string DESTNAME { get; set; }

        public int LGSTFICHEREF { get; set; }

        public int LGPRODORDREF { get; set; }

        public short STATUS { get; set; }

        public string STATUSINFO { get; set; }

        public int ITEMREF { get; set; }

        public int UOMREF { get; set; }
        public int USETREF { get; set; }
        public double CONVFACT1 { get; set; }
        public double CONVFACT2 { get; set; }

        public double PLNAMOUNT { get; set; }

        public int WSREF { get; set; }

        public string DISPLINEFICHENO { get; set; }

        public string WSCODE { get; set; }

        public string WSNAME { get; set; }

        public string OPERATIONCODE { get; set; }

        public string OPERATIONNAME { get; set; }

        public int OPERATIONREF { get; set; }

        public int LGDISPLINEREF { get; set; }
        public Nullable<bool> ISCSNOENTRY { get; set; }
        public Nullable<bool> ISPACKING { get; set; }
        public Nullable<int> PRODUCEDITEMREF { get; set; }
    }
}
