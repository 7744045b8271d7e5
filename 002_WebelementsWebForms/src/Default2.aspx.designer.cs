namespace WebelementsWebForms
{
    public partial class Default2
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl HeaderLogin;
        protected global::System.Web.UI.WebControls.Calendar Calendar1;
        protected global::System.Web.UI.WebControls.Login Login1;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Help;
    }
}
