<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<html>
<head><title>About</title></head>
<body>
<h2>About</h2>
<p>Registers an employee through a wizard whose pages follow a workflow.</p>
</body>
</html>
