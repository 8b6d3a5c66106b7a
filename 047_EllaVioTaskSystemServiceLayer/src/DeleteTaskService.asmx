<%@ WebService Language="C#" Class="EllaVio.TaskSystem.ServiceLayer.DeleteTaskService, EllaVio.TaskSystem.ServiceLayer" %>
