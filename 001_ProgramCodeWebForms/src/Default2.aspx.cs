using System;

namespace ProgramCodeWebForms
{
    public class Default2 : System.Web.UI.Page
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.HtmlControls.HtmlGenericControl HeaderLogin;
        protected System.Web.UI.WebControls.Calendar Calendar1;
        protected System.Web.UI.WebControls.Login Login1;
        protected System.Web.UI.HtmlControls.HtmlGenericControl Help;

        protected void Page_Load(object sender, EventArgs e)
        {
        }
        protected void Login1_LoggingIn(object sender, System.Web.UI.WebControls.LoginCancelEventArgs e)
        {
            String date;
            e.Cancel = false;
            date = Calendar1.SelectedDate.ToShortDateString();
            // Compares culture-formatted short date strings, so only the day matters. With nothing
            // picked, SelectedDate is DateTime.MinValue and never matches.
            if (!date.Equals(DateTime.Now.ToShortDateString()))
            {
                HeaderLogin.InnerText = "Установите дату!";
                // Cancelling here stops the Login control before Authenticate runs.
                e.Cancel = true;
            }
        }
        protected void Login1_Authenticate(object sender, System.Web.UI.WebControls.AuthenticateEventArgs e)
        {
            // Ordinal, case-sensitive comparison against a fixed user name and the Password setting.
            if (Login1.UserName.Equals("планета") && Login1.Password.Equals(System.Web.Configuration.WebConfigurationManager.AppSettings["Password"]))
            {
                e.Authenticated = true;
                // Redirect lets the response go on, so the Login control still acts on the
                // Authenticated flag set above, signs the user in and leads to its
                // DestinationPageUrl, which names the same page.
                Response.Redirect("Login.aspx", false);
            }
            else
                HeaderLogin.InnerText = "Не правильный логин или пароль!";
        }


    }
}
