// Stand-in for the commercial control library's tab control: a plain web control.
namespace Infragistics.Web.UI.LayoutControls
{
    using System.Web.UI.WebControls;

    public class WebTab : WebControl
    {
    }
}
