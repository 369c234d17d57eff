<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<html>
<body>
  <p>Orders</p>
  <p id="approve"><%= Html.VGActionLink("ApproveOrder", "Approve", "Approval not allowed", "Approve") %></p>
</body>
</html>
