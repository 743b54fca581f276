/*
 * Pairs an integer VARIANTREF with a string YAPKOD, as plain settable properties.
 */
namespace Galdatix.Dralebex.Entity
{
    public class TBLESNYAPMAS
    {
          public int VARIANTREF { get; set; }


        public string YAPKOD { get; set; }




    }
}
