namespace InfragisticsTests
{
    public partial class _Default
    {
        protected global::System.Web.UI.ScriptManager ScriptManager1;

        protected global::System.Web.UI.UpdatePanel treeUpdatePanel;

        protected global::Infragistics.Web.UI.NavigationControls.WebDataTree WebDataTree1;

        protected global::System.Web.UI.UpdatePanel PropertiesUpdatePanel;

        protected global::Infragistics.Web.UI.LayoutControls.WebTab rhsTabs;

        protected global::Infragistics.Web.UI.NavigationControls.WebDataTree WebDataTree2;
    }
}
