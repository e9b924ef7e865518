using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Routing;
using System.Web.Mvc;

namespace WizardTypeUITwo
{
    public class _Default : Page
    {
        public void Page_Load(object sender, EventArgs e)
        {
          

            // First save the real URL
            string aspNetPath = Request.Path;

            // Rewrite the URL so that RouteTable will match path properly
            HttpContext.Current.RewritePath(Request.ApplicationPath, false);
            // The handler routes the request against the application root, so the default route
            // selects a controller and action.
            IHttpHandler httpHandler = new MvcHttpHandler();
            httpHandler.ProcessRequest(System.Web.HttpContext.Current);

            // Reset context path so nothing else gets messed up
            HttpContext.Current.RewritePath(aspNetPath, false);
        }
    }
}
