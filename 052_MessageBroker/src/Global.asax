<%@ Application Inherits="MessageBroker_Proxy.Global" %>
