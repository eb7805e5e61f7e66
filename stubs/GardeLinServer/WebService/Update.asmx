<%@ WebService Language="C#" Class="GardeLin.StandIn.Update" %>
