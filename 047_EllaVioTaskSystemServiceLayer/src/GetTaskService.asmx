<%@ WebService Language="C#" Class="EllaVio.TaskSystem.ServiceLayer.GetTaskService, EllaVio.TaskSystem.ServiceLayer" %>
