<%@ WebService Language="C#" Class="EllaVio.ProductSystem.ServiceLayer.GetProductService, EllaVio.ProductSystem.ServiceLayer" %>
