<%@ WebService Language="C#" Class="EllaVio.TaskSystem.ServiceLayer.GetTasksService, EllaVio.TaskSystem.ServiceLayer" %>
