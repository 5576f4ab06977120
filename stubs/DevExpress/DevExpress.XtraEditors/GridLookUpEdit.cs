// Stand-in for DevExpress.XtraEditors.GridLookUpEdit: a LookUpEdit whose list is described by a grid view; QueryPopUp is raised before the list drops down.
using System;
using System.ComponentModel;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class GridLookUpEdit : LookUpEdit
    {
        public event CancelEventHandler QueryPopUp;

        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;

        protected override RepositoryItemLookUpEdit CreateProperties() => new RepositoryItemGridLookUpEdit(this);

        protected override void OnDropDown(EventArgs e)
        {
            QueryPopUp?.Invoke(this, new CancelEventArgs());
            if (Properties.PopupFormSize.Width > 0) DropDownWidth = Properties.PopupFormSize.Width;
            base.OnDropDown(e);
        }
    }
}
