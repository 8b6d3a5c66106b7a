<%@ WebService Language="C#" Class="EllaVio.TaskSystem.ServiceLayer.AddTaskService, EllaVio.TaskSystem.ServiceLayer" %>
