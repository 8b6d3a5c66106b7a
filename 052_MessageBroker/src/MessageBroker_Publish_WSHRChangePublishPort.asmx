<%@ WebService Language="C#" Class="MessageBroker.MessageBroker_Publish_WSHRChangePublishPort, MessageBroker_Proxy" %>
