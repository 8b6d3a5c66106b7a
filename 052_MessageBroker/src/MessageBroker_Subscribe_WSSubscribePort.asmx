<%@ WebService Language="C#" Class="MessageBroker.MessageBroker_Subscribe_WSSubscribePort, MessageBroker_Proxy" %>
