/*
 * Entity mapped to the ORDER_QUALITY_CONTROL_IMAGE table and exposed as
 * EntityModelContainer.OrderQualityControlImages. It stores an image byte array per order and
 * optional order line, together with TERMINALREF and PROCESSDATE.
 */
using System;
using System.ComponentModel.DataAnnotations;


using System.ComponentModel.DataAnnotations.Schema;


namespace Galdatix.Dralebex.RestService.Models
{
    [Table("ORDER_QUALITY_CONTROL_IMAGE")]
    public class ORDER_QUALITY_CONTROL_IMAGE
    {
        [Key]public int LOGICALREF { get; set; }
        public int ORDERFICHEREF { get; set; }
        public int? ORDERLINEREF { get; set; }
        public byte[] IMAGE { get; set; }
        public int TERMINALREF { get; set; }
        public DateTime PROCESSDATE { get; set; }
    }
}
