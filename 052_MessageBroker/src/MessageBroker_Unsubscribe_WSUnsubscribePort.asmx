<%@ WebService Language="C#" Class="MessageBroker.MessageBroker_Unsubscribe_WSUnsubscribePort, MessageBroker_Proxy" %>
