/*
 * A page with an empty load handler and only a form field.
 */
using System;

namespace ProgramCodeWebForms
{
    public class Login : System.Web.UI.Page
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
