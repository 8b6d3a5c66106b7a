<%@ WebService Language="C#" Class="EllaVio.ProductSystem.ServiceLayer.GetProductsService, EllaVio.ProductSystem.ServiceLayer" %>
