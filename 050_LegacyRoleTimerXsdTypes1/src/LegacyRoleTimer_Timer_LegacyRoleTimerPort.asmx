<%@ WebService Language="C#" Class="LegacyRoleTimer.LegacyRoleTimer_Timer_LegacyRoleTimerPort, LegacyRoleTimer_Proxy" %>
