/*
 * Holds one DateTime value in a settable Time property.
 */
using System;

namespace Galdatix.Dralebex.Backoffice
{
    public class TIME
    {
        public DateTime Time { get; set; }
    }
}
