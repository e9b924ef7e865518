<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage<WizardTypeUITwo.Models.Employee>" %>
<html>
<head><title>Employee registration - Final</title></head>
<body>
<h2>Final</h2>
<p>Name: <%= Html.Encode(Model.Name) %></p>
<p>Age: <%= Model.Age %></p>
<p>Current employer: <%= Html.Encode(Model.CurrentEmplrName) %></p>
<p>Salary: <%= Model.Salary %></p>
<p>Email: <%= Html.Encode(Model.Email) %></p>
<p>Mobile: <%= Model.Mobile %></p>
<% using (Html.BeginForm("Process", "Employee")) { %>
<input type="submit" name="backButton" value="Back" /> <input type="submit" name="nextButton" value="Next" />
<% } %>
</body>
</html>
