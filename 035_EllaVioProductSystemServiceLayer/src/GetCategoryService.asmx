<%@ WebService Language="C#" Class="EllaVio.ProductSystem.ServiceLayer.GetCategoryService, EllaVio.ProductSystem.ServiceLayer" %>
