/*
 * Builds the message box body in code and fills it from flat records that name their parent by
 * key. LoadData rebuilds the tree on each call. It makes one node per record and hangs each node
 * under the node whose key matches its parent key. Records whose parent key matches no record go
 * at the root. With no records the tree is hidden.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Lorleno.Common.Component.Services;

namespace Lorleno.Common.Component.MessageBox
{
    /// <summary>
    /// Body of a message box: the image, the message and, when there are any, the reasons as a
    /// tree.
    /// </summary>
    public class XtraMessageBox : XtraUserControl
    {
        private readonly PictureBox _picture;
        private readonly Label _message;
        private readonly TreeView _reasons;

        public XtraMessageBox()
        {
            _picture = new PictureBox { Dock = DockStyle.Left, Width = 48, SizeMode = PictureBoxSizeMode.CenterImage };
            _message = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 60, Padding = new Padding(6) };
            _reasons = new TreeView { Dock = DockStyle.Fill, ShowLines = true, BorderStyle = BorderStyle.FixedSingle };
            // Fill goes first because WinForms docks the last added control first: the picture
            // takes the left edge, the message takes the top of what remains, and the tree takes
            // the rest.
            Controls.Add(_reasons);
            Controls.Add(_message);
            Controls.Add(_picture);
        }

        public void SetImage(Image image)
        {
            _picture.Image = image;
        }

        public void LoadData(string msg, IEnumerable<TreeMessageRecord> reasons)
        {
            _message.Text = msg;
            _reasons.Nodes.Clear();

            var records = (reasons ?? Enumerable.Empty<TreeMessageRecord>()).ToList();
            // ToDictionary throws on a duplicate key, so every record must carry its own key.
            var nodes = records.ToDictionary(r => r.Key, r => new TreeNode(r.Message));
            foreach (var record in records)
            {
                TreeNode parent;
                if (nodes.TryGetValue(record.ParentKey, out parent))
                    parent.Nodes.Add(nodes[record.Key]);
                else
                    _reasons.Nodes.Add(nodes[record.Key]);
            }

            _reasons.ExpandAll();
            _reasons.Visible = records.Count > 0;
            // With no reasons, the message fills all the space beside the picture instead of a
            // 60-pixel strip at the top.
            _message.Dock = records.Count > 0 ? DockStyle.Top : DockStyle.Fill;
        }
    }
}
