using System.Windows.Forms;
using System.Xml;

namespace CAD
{
    /// <summary>
    /// 树与XML文件互换：每个节点存为一个 Node 元素，节点文字存在 Text 属性中。
    /// </summary>
    public class TreeExXMLCls
    {
        /// <summary>
        /// 把整棵树写入XML文件。
        /// </summary>
        public void TreeToXML(TreeView treeView, string path)
        {
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
            XmlElement root = doc.CreateElement("Tree");
            doc.AppendChild(root);
            NodesToXML(treeView.Nodes, root);
            doc.Save(path);
        }

        /// <summary>
        /// 清空树，再从XML文件读回。
        /// </summary>
        public void XMLToTree(string path, TreeView treeView)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            treeView.Nodes.Clear();
            XMLToNodes(doc.DocumentElement, treeView.Nodes);
            treeView.ExpandAll();
        }

        private void NodesToXML(TreeNodeCollection nodes, XmlElement parent)
        {
            foreach (TreeNode node in nodes)
            {
                XmlElement element = parent.OwnerDocument.CreateElement("Node");
                element.SetAttribute("Text", node.Text);
                parent.AppendChild(element);
                NodesToXML(node.Nodes, element);
            }
        }

        private void XMLToNodes(XmlElement parent, TreeNodeCollection nodes)
        {
            foreach (XmlNode child in parent.ChildNodes)
            {
                XmlElement element = child as XmlElement;
                if (element != null && element.Name == "Node")
                {
                    TreeNode node = nodes.Add(element.GetAttribute("Text"));
                    XMLToNodes(element, node.Nodes);
                }
            }
        }
    }
}
