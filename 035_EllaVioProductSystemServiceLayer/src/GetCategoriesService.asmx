<%@ WebService Language="C#" Class="EllaVio.ProductSystem.ServiceLayer.GetCategoriesService, EllaVio.ProductSystem.ServiceLayer" %>
