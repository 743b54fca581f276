namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// A value and the name shown for it, for look-up lists bound with ValueMember "Value" and
    /// DisplayMember "Name" (the default-module list of the user definition screen).
    /// </summary>
    public class cp<TKey, TValue>
    {
        public cp(TKey pKey, TValue pValue)
        {
            Value = pKey;
            Name = pValue;
        }

        public TKey Value { get; }

        public TValue Name { get; }
    }
}
