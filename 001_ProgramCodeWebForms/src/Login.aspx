<%@ Page Language="C#" Inherits="ProgramCodeWebForms.Login" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>Вход выполнен</title></head>
<body>
    <form id="form1" runat="server">
        <p>Вы вошли в систему.</p>
    </form>
</body>
</html>
