/*
 * Page_Init, which runs before Page_Load, registers bindings that map the XML's root and node
 * elements onto WebDataTree2's text, image, value and key. Page_Load binds WebDataTree1 to a
 * one-element XML document only on the first request. WebDataTree2 is bound on every request,
 * postbacks included, to XML that first passes through an XSLT that strips tab elements.
 */
namespace InfragisticsTests
{
    using System;
    using Infragistics.Web.UI.NavigationControls;

    public partial class _Default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Postbacks skip this, so WebDataTree1 is bound only on the initial request.
            if (!this.IsPostBack)
            {
                var dataSource = new System.Web.UI.WebControls.XmlDataSource();
                dataSource.ID = "asd";
                dataSource.Data = "<root type=\"root\" text=\"test\" projectType=\"1\" image=\"site.ico\" ID=\"2\" />";
                this.WebDataTree1.DataSource = dataSource;
                this.WebDataTree1.DataBind();
            }

            // Rebuilt on every request; with caching off, each load reapplies the Transform to
            // Data.
            var dataSource2 = new System.Web.UI.WebControls.XmlDataSource(); //Source Tree
            dataSource2.CacheDuration = 0;
            dataSource2.EnableCaching = false;
            dataSource2.ID = "Source";
            // The identity template copies every attribute and node, while the empty template for
            // tab emits nothing, so tab elements and their payload children are dropped before
            // binding.
            dataSource2.Transform = "<xsl:stylesheet version='1.0' xmlns:xsl='http://www.w3.org/1999/XSL/Transform'><xsl:output method='xml' indent='yes'/><xsl:template match='tab'></xsl:template><xsl:template match='@* | node()'><xsl:copy><xsl:apply-templates select='@* | node()'/></xsl:copy></xsl:template></xsl:stylesheet>";
            // After the transform, the tree sees a root with two node children, each keeping its
            // text, type, image and Active attributes.
            dataSource2.Data = "<root text=\"Nodes\"><node text=\"Source file set\" type=\"Fileset|Source|NewNode_Tree|/root/node[1]\" image=\"Folder.ico\" Active=\"True\"><tab name=\"FileSetProperties\"><payload /></tab><tab name=\"TriggerDetails\"><payload /></tab><tab name=\"Validations\"><payload /></tab> </node><node text=\"Source file\" type=\"File|Source|NewNode_Tree|/root/node[2]\" image=\"File.ico\" Active=\"True\"><tab name=\"Properties\"><payload /> </tab><tab name=\"TriggerDetails\"> <payload /></tab><tab name=\"Validations\"> <payload /></tab></node></root>";

            this.WebDataTree2.DataSource = dataSource2;
            this.WebDataTree2.DataBind();
        }

        /// <summary>
        /// The bindings must be in place before WebDataTree2.DataBind in Page_Load; Init runs
        /// earlier in the page lifecycle.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            DataTreeNodeBinding rootNode = new DataTreeNodeBinding();
            rootNode.DataMember = "root";
            rootNode.TextField = "text";
            rootNode.ImageUrlField = "image";
            rootNode.ValueField = "text";
            // Key and value both come from text, so the root's key and value are "Nodes".
            rootNode.KeyField = "text";

            DataTreeNodeBinding node = new DataTreeNodeBinding();
            node.DataMember = "node";
            node.TextField = "text";
            node.ValueField = "type";
            node.ImageUrlField = "image";
            // With these fields, the first node shows "Source file set", uses Folder.ico and takes
            // its whole type string as value.
            node.KeyField = "ID";

            this.WebDataTree2.DataBindings.Add(rootNode);
            this.WebDataTree2.DataBindings.Add(node);
        }
    }
}
