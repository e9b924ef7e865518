<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<html>
<head><title>Employee registration</title></head>
<body>
<h2>Employee registration</h2>
<p><%= Html.ActionLink("Register an employee", "Process") %></p>
</body>
</html>
