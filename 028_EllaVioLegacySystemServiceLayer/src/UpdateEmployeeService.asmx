<%@ WebService Language="C#" Class="EllaVio.LegacySystem.ServiceLayer.UpdateEmployeeService, EllaVio.LegacySystem.ServiceLayer" %>
