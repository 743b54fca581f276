/*
 * Names one printer and ties it to its FORMPRINT_SERVICE through both a ref id and an object
 * reference.
 */
namespace Galdatix.Dralebex.Entity
{
    public class FORMPRINT_SERVICE_PRINTER
    {
        public int LOGICALREF { get; set; }
        /// <summary>
        /// Nothing in this class keeps this id in step with the FORMPRINT_SERVICE reference below.
        /// </summary>
        public int FORMPRINTSERVICEREF { get; set; }
        public string NAME { get; set; }

        public virtual FORMPRINT_SERVICE FORMPRINT_SERVICE { get; set; }
    }
}
