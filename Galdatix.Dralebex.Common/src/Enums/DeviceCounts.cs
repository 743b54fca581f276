namespace Galdatix.Dralebex.Common.Enums
{
    /// <summary>
    /// Licensed device counts. A calmevia activation code licenses one device.
    /// </summary>
    public enum DeviceCounts
    {
        OneDevice = 1
    }
}
