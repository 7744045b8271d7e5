namespace WebelementsWebForms
{
    public partial class Default3
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.HtmlControls.HtmlInputText Length;
        protected global::System.Web.UI.HtmlControls.HtmlInputText Width;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Area;
        protected global::System.Web.UI.HtmlControls.HtmlInputSubmit Calculate;
    }
}
