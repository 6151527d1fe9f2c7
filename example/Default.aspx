<%@ Page Language="C#" Inherits="Example.DefaultPage" %>
<%@ Register TagPrefix="valrenex" Namespace="ValreNex" Assembly="ValreNex" %>
<html>
<head><title>Users</title></head>
<body>
<% foreach (Entities.User user in Users) { %>
<h2><%= Server.HtmlEncode(user.UserName) %> (<%= Server.HtmlEncode(user.College) %>)</h2>
<ul>
<% foreach (Entities.SellRecord record in user.SellRecords) { %>
  <li>sells goods <%= record.Products.ID %>: <%= Server.HtmlEncode(record.State) %></li>
<% } %>
<% foreach (Entities.Goods goods in user.BuyGoods) { %>
  <li>bought goods <%= goods.ID %></li>
<% } %>
<% foreach (Entities.Message message in user.UserMessage) { %>
  <li>message on goods <%= message.GoodsIDID %>: <%= Server.HtmlEncode(message.Content) %></li>
<% } %>
</ul>
<% } %>
<valrenex:PageControl ID="Pager" runat="server" />
</body>
</html>
