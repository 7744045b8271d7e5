<%@ Page Language="C#" Inherits="WebelementsWebForms.Default2" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>Вход</title></head>
<body>
    <form id="form1" runat="server">
        <h1 id="HeaderLogin" runat="server">Вход</h1>
        <asp:Calendar ID="Calendar1" runat="server" />
        <asp:Login ID="Login1" runat="server" OnLoggingIn="Login1_LoggingIn" OnAuthenticate="Login1_Authenticate" OnLoggedIn="Login1_LoggedIn" DestinationPageUrl="/"
            TitleText="Вход" UserNameLabelText="Логин:" PasswordLabelText="Пароль:" LoginButtonText="Войти"
            DisplayRememberMe="false" FailureText="" />
        <p id="Help" runat="server">Выберите в календаре сегодняшнюю дату, затем войдите.</p>
    </form>
</body>
</html>
