<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage<WizardTypeUITwo.Models.Employee>" %>
<html>
<head><title>Employee registration - Step 3</title></head>
<body>
<h2>Step 3</h2>
<% using (Html.BeginForm("Process", "Employee")) { %>
<p>Email: <%= Html.TextBox("Email") %> <%= Html.ValidationMessage("Email") %></p>
<p>Mobile: <%= Html.TextBox("Mobile") %> <%= Html.ValidationMessage("Mobile") %></p>
<input type="submit" name="backButton" value="Back" /> <input type="submit" name="nextButton" value="Next" />
<% } %>
</body>
</html>
