// Stand-in for DevExpress XtraBars.Ribbon galleries (the skin palette drop-down), written from the callers.
using System.Collections.Generic;

namespace DevExpress.XtraBars.Ribbon
{
	public class GalleryItem
	{
		public string Caption { get; set; }
		public bool Visible { get; set; } = true;
		public object Value { get; set; }
	}

	public class GalleryItemGroup
	{
		public string Caption { get; set; }
		public bool Visible { get; set; } = true;
		public List<GalleryItem> Items { get; } = new List<GalleryItem>();
	}

	public class Gallery
	{
		public List<GalleryItemGroup> Groups { get; } = new List<GalleryItemGroup>();
	}

	public class GalleryDropDown : PopupMenu
	{
		/// <summary>
		/// PopupMenu.ShowPopup shows only links, so this gallery is never drawn.
		/// </summary>
		public Gallery Gallery { get; } = new Gallery();
	}
}
