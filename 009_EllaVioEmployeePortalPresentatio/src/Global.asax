<%@ Application Inherits="EllaVio.EmployeePortal.PresentationLayer.Global" %>
