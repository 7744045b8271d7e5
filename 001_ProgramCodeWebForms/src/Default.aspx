<%@ Page Language="C#" Inherits="ProgramCodeWebForms.Default" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>Косинус и синус</title></head>
<body>
    <form id="form1" runat="server">
        <p>Угол в градусах: <input type="text" name="Degree" />
            <input type="submit" name="Calculate" value="Вычислить" /></p>
        <p>Угол: <%= degree %></p>
        <p>Косинус: <%= cosinus %></p>
        <p>Синус: <%= sinus %></p>
    </form>
</body>
</html>
