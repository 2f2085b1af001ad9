// Stand-in for DevExpress XtraTab (tab control and pages), written from the callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraTab
{
	public class PageAppearance
	{
		public AppearanceObject Header { get; } = new AppearanceObject();
		public AppearanceObject HeaderActive { get; } = new AppearanceObject();
		public AppearanceObject PageClient { get; } = new AppearanceObject();
	}

	public class TabPageChangedEventArgs : EventArgs
	{
		public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
		public XtraTabPage PrevPage { get; }
		public XtraTabPage Page { get; }
	}
	public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

	public class XtraTabPage : TabPage
	{
		bool pageVisible = true;
		internal XtraTabControl Owner;
		public XtraTabPage() { UseVisualStyleBackColor = true; }
		public PageAppearance Appearance { get; } = new PageAppearance();
		public ImageOptions ImageOptions { get; } = new ImageOptions();
		public bool PageEnabled { get => Enabled; set => Enabled = value; }
		protected override void OnCreateControl() { base.OnCreateControl(); if (Appearance.PageClient.Options.UseBackColor && !Appearance.PageClient.BackColor.IsEmpty) BackColor = Appearance.PageClient.BackColor; }
		public string Tooltip { get; set; }
		public bool PageVisible
		{
			get => pageVisible;
			set
			{
				if (pageVisible == value) return;
				pageVisible = value;
				(Owner ?? Parent as XtraTabControl)?.ShowPage(this, value);
			}
		}
	}

	// Hidden pages (PageVisible false) are taken out of the WinForms tab row and put back at their place.
	public class XtraTabControl : TabControl, ISupportInitialize
	{
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
		readonly List<XtraTabPage> order = new List<XtraTabPage>();
		XtraTabPage prev;
		public XtraTabControl() { }
		public PageAppearance AppearancePage { get; } = new PageAppearance();
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public object Images { get; set; }
		public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set { if (value != null && TabPages.Contains(value)) SelectedTab = value; } }
		public event TabPageChangedEventHandler SelectedPageChanged;
		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			if (e.Control is XtraTabPage p) { p.Owner = this; if (!order.Contains(p)) order.Add(p); if (!p.PageVisible) BeginInvokeHide(p); }
		}
		void BeginInvokeHide(XtraTabPage p) { if (IsHandleCreated) BeginInvoke((Action)(() => { if (!p.PageVisible) TabPages.Remove(p); })); }
		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			foreach (var p in order.ToArray()) if (!p.PageVisible && TabPages.Contains(p)) TabPages.Remove(p);
			prev = SelectedTabPage;
		}
		internal void ShowPage(XtraTabPage page, bool visible)
		{
			// Hiding a page removes it from TabPages here, so TabPages.Count and page indices
			// change; in DevExpress a hidden page stays in TabPages and only its header is hidden.
			if (!visible) { if (TabPages.Contains(page)) TabPages.Remove(page); return; }
			if (TabPages.Contains(page)) return;
			int idx = 0;
			foreach (var p in order) { if (p == page) break; if (TabPages.Contains(p)) idx++; }
			TabPages.Insert(Math.Min(idx, TabPages.Count), page);
		}
		protected override void OnSelecting(TabControlCancelEventArgs e)
		{
			base.OnSelecting(e);
			if (e.TabPage != null && !e.TabPage.Enabled) e.Cancel = true;
		}
		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			var cur = SelectedTabPage;
			SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, cur));
			prev = cur;
		}
	}
}

