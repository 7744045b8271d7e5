/*
 * On postback, multiplies the posted Width and Length inputs and writes the product into the Area
 * element.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace WebelementsWebForms
{
    public partial class Default3 : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (IsPostBack)
            {
                try
                {
                    if (Calculate.Value != null)
                    {
                        // E.g. 3 and 4 give "12"; a blank or non-numeric field throws into the
                        // empty catch and Area keeps its prior text.
                        double width = Double.Parse(Width.Value);
                        double length = Double.Parse(Length.Value);

                        Area.InnerText = (width * length).ToString();
                    }
                }
                catch { }
            }
        }

    }
}
