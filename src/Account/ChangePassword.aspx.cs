/*
 * Code-behind for the password-change page; its Page_Load is empty, so no setup runs here.
 */
namespace InfragisticsTests.Account
{
    using System;
    using System.Web;
    using System.Web.Security;

    public partial class ChangePassword : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
