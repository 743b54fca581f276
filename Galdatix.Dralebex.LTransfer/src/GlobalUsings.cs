global using Enums = Galdatix.Dralebex.Common.Enums;
