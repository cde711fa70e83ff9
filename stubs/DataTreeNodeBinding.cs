// Stand-in for the commercial control library's tree node binding.
namespace Infragistics.Web.UI.NavigationControls
{
    public class DataTreeNodeBinding
    {
        public string DataMember { get; set; }

        public string TextField { get; set; }

        public string ImageUrlField { get; set; }

        public string ValueField { get; set; }

        public string KeyField { get; set; }
    }
}
