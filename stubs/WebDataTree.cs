// Stand-in for the commercial control library's data tree: a TreeView filled by DataTreeNodeBinding.
namespace Infragistics.Web.UI.NavigationControls
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public class WebDataTree : TreeView
    {
        public new List<DataTreeNodeBinding> DataBindings { get; } = new List<DataTreeNodeBinding>();

        protected override void PerformDataBinding()
        {
            this.Nodes.Clear();
            this.AddNodes(this.GetData(string.Empty).Select(), this.Nodes);
        }

        private void AddNodes(IHierarchicalEnumerable items, TreeNodeCollection nodes)
        {
            foreach (object entry in items)
            {
                IHierarchyData item = items.GetHierarchyData(entry);
                DataTreeNodeBinding binding = this.DataBindings.Find(b => b.DataMember == item.Type);
                // KeyField is never read here, so nodes get no key from the data, while the
                // library's binding sets each node's Key from that field.
                TreeNode node = binding == null
                    ? new TreeNode(item.Type)
                    : new TreeNode(Field(item, binding.TextField), Field(item, binding.ValueField), Field(item, binding.ImageUrlField));
                nodes.Add(node);
                if (item.HasChildren)
                {
                    this.AddNodes(item.GetChildren(), node.ChildNodes);
                }
            }
        }

        private static string Field(object item, string name)
        {
            PropertyDescriptor field = TypeDescriptor.GetProperties(item)[name];
            return field == null ? string.Empty : Convert.ToString(field.GetValue(item));
        }
    }
}
