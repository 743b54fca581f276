/*
 * Row with a reference, an optional parent reference and a name; it holds data only.
 */
namespace Galdatix.Dralebex.Entity
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.Spatial;
    
    public partial class TERMINAL_MODULE_VIEW
    {
        public int LOGICALREF { get; set; }
        public Nullable<int> PARENTREF { get; set; }
        public string NAME { get; set; }
    }
}
