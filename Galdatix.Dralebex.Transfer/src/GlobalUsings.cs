global using Enums = Galdatix.Dralebex.Common.Enums;
global using OrderParameters = Galdatix.Dralebex.Common.OrderParameters;
