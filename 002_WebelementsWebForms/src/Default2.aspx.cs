/*
 * Runs a Login control gated by a Calendar: LoggingIn cancels unless today is selected,
 * Authenticate checks one fixed user name and the Password app setting, and LoggedIn shows a
 * greeting in HeaderLogin.
 */
using System;
using System.Web;
using System.Web.Configuration;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;

namespace WebelementsWebForms
{
    public partial class Default2 : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            
        }
        protected void Login1_LoggingIn(object sender, LoginCancelEventArgs e)
        {
            // Setting Cancel stops the attempt before Authenticate is raised.
            e.Cancel = false;
            // Compares short-date strings, so only the calendar day matters; with no selection
            // SelectedDate is DateTime.MinValue and never matches today.
            string date = Calendar1.SelectedDate.ToShortDateString();
            if (!date.Equals(DateTime.Now.ToShortDateString()))
            {
                HeaderLogin.InnerText = "Установите дату!";
                e.Cancel = true;
            }
            
        }

        protected void Login1_Authenticate(object sender, AuthenticateEventArgs e)
        {
            // A missing Password setting yields null, which no password equals, so every attempt
            // then fails.
            if (Login1.UserName.Equals("планета") && Login1.Password.Equals(WebConfigurationManager.AppSettings["Password"]))
            {

                e.Authenticated = true;
                
                // Redirect lets the response go on, so the Login control still signs the user in,
                // raises LoggedIn and leads to its DestinationPageUrl, which names the same page.
                Response.Redirect("/", false);            

                

            }
            else
            {
                HeaderLogin.InnerText = "Не правильный логин или пароль!";
            }
        }

        protected void Login1_LoggedIn(object sender, EventArgs e)
        {
            HeaderLogin.InnerText = "Добро пожаловать!";
        }
    }
}
