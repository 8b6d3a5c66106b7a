/*
 * Acts as the ASP.NET application class for the web service proxy. Of its lifecycle handlers, only
 * Application_End has a body: it shuts down TransportProxySingleton when the application stops.
 * The constructor calls an empty InitializeComponent, and the request, session, authentication and
 * error handlers are all empty.
 */
namespace EmployeeReviews_Proxy
{
    using System;
    using System.Web;
    using Microsoft.BizTalk.WebServices.ServerProxy;


    ///<summary>
	///	Global Class For Proxy class...
	///</summary>
    public class Global : System.Web.HttpApplication
    {
        ///<summary>
        ///	Global class ctor
        ///</summary>
        public Global()
        {
            InitializeComponent();
        }
		
        protected void Application_Start(Object sender, EventArgs e)
        {
        }

        protected void Session_Start(Object sender, EventArgs e)
        {
        }

        protected void Application_BeginRequest(Object sender, EventArgs e)
        {

        }

        protected void Application_EndRequest(Object sender, EventArgs e)
        {

        }


        protected void Application_AuthenticateRequest(object sender, EventArgs e)
        {

        }

        protected void Application_Error(Object sender, EventArgs e)
        {

        }

        protected void Session_End(Object sender, EventArgs e)
        {

        }

        protected void Application_End(Object sender, EventArgs e)
        {
            // This runs once as the application ends, and it is the only place in this class that
            // touches TransportProxySingleton.
            TransportProxySingleton.Shutdown();
        }

		private void InitializeComponent()
		{

		}

    }
}
