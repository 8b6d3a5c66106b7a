<%@ WebService Language="C#" Class="EllaVio.PayrollSystem.ServiceLayer.PayBonusService, EllaVio.PayrollSystem.ServiceLayer" %>
