<%@ WebService Language="C#" Class="GardeLin.StandIn.ServiceForClient" %>
