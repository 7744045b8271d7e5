/*
 * On a postback that carries Calculate, turns the posted Degree into radians and keeps its cosine,
 * sine and raw text in public fields, which otherwise stay null.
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
    public partial class Default : System.Web.UI.Page
    {
        public string degree = null;
        public string cosinus = null;
        public string sinus = null;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (IsPostBack)
            {
                try
                {
                    if (Request.Params["Calculate"] != null)
                    {
                        // E.g. 180 gives rad = π, so cos is -1; unparseable or missing input lands
                        // in the empty catch before any field is set.
                        double rad = Math.PI * Double.Parse(Request.Params["Degree"]) / 180;

                        cosinus = Math.Cos(rad).ToString();
                        sinus = Math.Sin(rad).ToString();
                        degree = Request.Params["Degree"];
                    }
                }
                catch { }
            }
        }
}
}
