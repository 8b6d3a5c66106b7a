<%@ WebService Language="C#" Class="EllaVio.TaskSystem.ServiceLayer.UpdateTaskService, EllaVio.TaskSystem.ServiceLayer" %>
