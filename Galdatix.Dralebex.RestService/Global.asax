<%@ Application Inherits="Galdatix.Dralebex.RestService.WebApiApplication" Language="C#" %>
