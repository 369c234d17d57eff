<%@ Page Language="C#" %>
<script runat="server">
  void SignOut_Click(object sender, EventArgs e)
  {
    Talmerex.VisualGuard.Security.WebForm.VGFormsAuthentication.SignOut();
    Response.Redirect("~/Default.aspx");
  }
</script>
<html>
<head runat="server"><title>Orders</title></head>
<body>
  <form id="form1" runat="server">
    <p>Signed in as <span id="user"><%= Server.HtmlEncode(User.Identity.Name) %></span></p>
    <asp:Button ID="signOut" runat="server" Text="Sign out" OnClick="SignOut_Click" />
  </form>
</body>
</html>
