/*
 * On a postback carrying a Calculate parameter, turns the Degree parameter into radians and keeps
 * its cosine, sine and text in public fields; a parse failure is swallowed and leaves them null.
 */
using System;

namespace ProgramCodeWebForms
{
    public class Default : System.Web.UI.Page
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        public string degree = null, cosinus = null, sinus = null;

        protected void Page_Load(object sender, EventArgs e)
        {
            Double rad;
            if (IsPostBack)
            {
                try
                {
                    if (Request.Params["Calculate"] != null)
                    {
                        // Degrees to radians: 180 gives rad = π.
                        rad = Math.PI * double.Parse(Request.Params["Degree"]) / 180;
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
