/*
 * Master page code-behind; its Page_Load is empty, so no per-request setup runs.
 */
namespace InfragisticsTests
{
    using System;

    public partial class SiteMaster : System.Web.UI.MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
