<%@ Application Inherits="EllaVio.HRApplication.PresentationLayer.Global" %>
