/*
 * Contract exposing a read-only Date and an integer Status per item.
 */
using System;

namespace Galdatix.Dralebex.Entity
{
    public interface IColoredGrid
    {
        DateTime Date { get; }
        int Status { get; }
    }
}
