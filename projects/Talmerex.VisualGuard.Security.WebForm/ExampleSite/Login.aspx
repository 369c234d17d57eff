<%@ Page Language="C#" %>
<html>
<head runat="server"><title>Sign in</title></head>
<body>
  <form id="form1" runat="server">
    <vg:VGWebLoginForm ID="login" runat="server" />
  </form>
</body>
</html>
