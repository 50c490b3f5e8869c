/*
 * Builds a TreeView from a flat list of file records linked by pid and cid, and collects the
 * records of checked nodes into the shared static list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using wangpanjiexi5._0.信息集合.用户信息.自动刷分;

namespace wangpanjiexi5._0.窗体.窗体相关
{
    class listBindTotreeView
    {
        public static List<user_file_messages> user_file_messages_lingshi = new List<user_file_messages>();
       


        public static void PopulateTreeView(string pid, TreeNode parentNode, List<user_file_messages> user_file_messages_lingshi, TreeView treeView1)
        {
            // Each call scans the whole list for children of pid, so the records must form a tree:
            // a cid leading back to an ancestor makes the recursion never stop.
            var childNodes = from item in user_file_messages_lingshi
                             where item.pid == pid
                             select item;

            foreach (var node in childNodes.ToList())
            {
                TreeNode childNode;

                if (parentNode == null)
                {
                    childNode = treeView1.Nodes.Add(node.name);
                }
                else
                {
                    childNode = parentNode.Nodes.Add(node.name);
                }
                // The record is kept in Tag so findCheckedTreeNodes can recover it from a checked
                // node.
                childNode.Tag = node;

                PopulateTreeView(node.cid, childNode, user_file_messages_lingshi, treeView1);
            }
        }

        public static void findCheckedTreeNodes(TreeNode node)
        {
            // Only descendants are examined, not the node passed in; results are appended to the
            // static list without clearing it, so earlier selections remain.
            foreach (TreeNode kid in node.Nodes)
            {
                if (kid.Checked)
                {
                    user_file_messages Items = (user_file_messages)kid.Tag;
                    user_file_messages_lingshi.Add(Items);
                }
                findCheckedTreeNodes(kid);
            }
        }
    }
}
