// Stand-in for DevExpress grid look-up editor settings (RepositoryItemGridLookUpEdit, which carries a GridView), written from the callers.
// It lives in the editors' namespace, as the callers name it, but in this assembly because it needs the grid view.
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
	public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
	{
		public RepositoryItemGridLookUpEdit() { View = new GridView(); }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public GridView View { get; }
		public PopupFilterMode PopupFilterMode { get; set; }
		public bool ImmediatePopup { get; set; }
		public void PopulateViewColumns() => View.PopulateColumns(DataSource);
	}
}
