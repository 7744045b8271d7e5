<%@ Page Language="C#" Inherits="ProgramCodeWebForms.Default3" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>Площадь прямоугольника</title></head>
<body>
    <form id="form1" runat="server">
        <p>Длина: <input type="text" id="Length" runat="server" /></p>
        <p>Ширина: <input type="text" id="Width" runat="server" /></p>
        <p><input type="submit" id="Calculate" runat="server" value="Вычислить" /></p>
        <p>Площадь: <span id="Area" runat="server" EnableViewState="false"></span></p>
    </form>
</body>
</html>
