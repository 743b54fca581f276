/*
 * One language's DEFINITION text for a mail type, whose id is held in TYPE.
 */
namespace Galdatix.Dralebex.Entity
{
    public class SENDMAIL_TYPE_DEFINITION
    {
        public int LOGICALREF { get; set; }
        public int TYPE { get; set; }
        public string LANGUAGE { get; set; }
        public string DEFINITION { get; set; }
    
        public virtual SENDMAIL_TYPE SENDMAIL_TYPE { get; set; }
    }
}
