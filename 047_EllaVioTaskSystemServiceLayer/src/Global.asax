<%@ Application Inherits="EllaVio.TaskSystem.ServiceLayer.Global" %>
