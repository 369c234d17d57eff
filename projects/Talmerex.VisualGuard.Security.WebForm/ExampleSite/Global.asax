<%@ Application Language="C#" %>
<script runat="server">
  void Application_Start(object sender, EventArgs e)
  {
    // the MVC controller of the example (App_Code/OrdersController.cs) under /orders/
    System.Web.Mvc.RouteCollectionExtensions.MapRoute(System.Web.Routing.RouteTable.Routes, "Orders", "orders/{action}", new { controller = "Orders", action = "Index" });
  }
</script>
