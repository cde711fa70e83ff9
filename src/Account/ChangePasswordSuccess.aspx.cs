/*
 * Page code-behind whose Page_Load is empty and adds no server-side behavior.
 */
namespace InfragisticsTests.Account
{
    using System;

    public partial class ChangePasswordSuccess : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
