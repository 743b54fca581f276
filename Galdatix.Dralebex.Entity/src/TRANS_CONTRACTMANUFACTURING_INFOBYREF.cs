/*
 * Groups source and destination details (codes, detail codes and line references) with a fiche
 * number and references, as plain settable data.
 */
using System;

namespace Galdatix.Dralebex.Entity
{
    public class TRANS_CONTRACTMANUFACTURING_INFOBYREF
    {
        /// <summary>
        /// FICHETYPE may be null, so readers must check HasValue before using it.
        /// </summary>
        public Nullable<short> FICHETYPE { get; set; }

        public string CLCODE { get; set; }

        public Nullable<int> SOURCEWSREF { get; set; }

        public string SOURCEWSCODE { get; set; }

        public string SPODETAILCODE { get; set; }

        public Nullable<int> SOURCEPOLNREF { get; set; }

        /// <summary>
        /// Unlike the nullable source references, SOURCECOSTGRP always holds a value and reads 0
        /// when unset.
        /// </summary>
        public short SOURCECOSTGRP { get; set; }

        public string DESTWSCODE { get; set; }

        public string DPODETAILCODE { get; set; }

        public Nullable<int> DESTPOLNREF { get; set; }

        public string FICHENO { get; set; }

        /// <summary>
        /// LGPRODORDREF and LSTPLNREF are required ints, while POLINEREF between them may be null.
        /// </summary>
        public int LGPRODORDREF { get; set; }

        public Nullable<int> POLINEREF { get; set; }

        public int LSTPLNREF { get; set; }
    }
}
