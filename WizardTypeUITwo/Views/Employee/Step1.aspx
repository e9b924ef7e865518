<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage<WizardTypeUITwo.Models.Employee>" %>
<html>
<head><title>Employee registration - Step 1</title></head>
<body>
<h2>Step 1</h2>
<% using (Html.BeginForm("Process", "Employee")) { %>
<p>Name: <%= Html.TextBox("Name") %> <%= Html.ValidationMessage("Name") %></p>
<p>Age: <%= Html.TextBox("Age") %> <%= Html.ValidationMessage("Age") %></p>
<input type="submit" name="backButton" value="Back" /> <input type="submit" name="nextButton" value="Next" />
<% } %>
</body>
</html>
