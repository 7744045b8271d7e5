/*
 * On postback, multiplies the Width and Length input values and writes the product into the Area
 * element; unparsable or missing input is swallowed by the empty catch, so Area is not set.
 */
using System;

namespace ProgramCodeWebForms
{
    public class Default3 : System.Web.UI.Page
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.HtmlControls.HtmlInputText Length;
        protected System.Web.UI.HtmlControls.HtmlInputText Width;
        protected System.Web.UI.HtmlControls.HtmlGenericControl Area;
        protected System.Web.UI.HtmlControls.HtmlInputSubmit Calculate;

        protected void Page_Load(object sender, EventArgs e)
        {
            Double length, width;
            if (IsPostBack)
            {
                try
                {
                    if (Calculate.Value != null)
                    {
                        width = double.Parse(Width.Value);
                        length = double.Parse(Length.Value);
                        // Width 3 and length 4 give the text "12".
                        Area.InnerText = (width * length).ToString();
                    }
                }
                catch { }
            }
        }
    }
}
