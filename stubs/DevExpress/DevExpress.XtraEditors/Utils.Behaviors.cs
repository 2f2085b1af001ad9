// Stand-in for DevExpress Utils behaviors, drag-and-drop events, flyout and stack panels, written from the callers.
// Behaviors are kept per target; the control that owns the target (e.g. the grid) raises the drag events through them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.DragDrop;

namespace DevExpress.Utils.Behaviors
{
	public abstract class Behavior { }

	public class BehaviorManager : Component, ISupportInitialize
	{
		static readonly List<BehaviorManager> all = new List<BehaviorManager>();
		readonly Dictionary<object, Behavior[]> behaviors = new Dictionary<object, Behavior[]>();
		public BehaviorManager() { all.Add(this); }
		public BehaviorManager(IContainer container) : this() { container?.Add(this); }
		/// <summary>
		/// Only stores the behaviors for the target; DevExpress attaches them to the control, while
		/// nothing in this stub reacts to them.
		/// </summary>
		public void SetBehaviors(object target, Behavior[] items) => behaviors[target] = items ?? new Behavior[0];
		public void BeginInit() { }
		public void EndInit() { }
		protected override void Dispose(bool disposing) { all.Remove(this); base.Dispose(disposing); }
	}
}

namespace DevExpress.Utils.Behaviors.Common
{
	public class DisabledCellEvents : Component
	{
		public DisabledCellEvents() { }
		public DisabledCellEvents(IContainer container) { container?.Add(this); }
	}
}

namespace DevExpress.Utils.DragDrop
{
	[Flags] public enum DragDropActions { None = 0, Copy = 1, Move = 2, Link = 4, All = 7 }
	public enum InsertType { None, Before, After, AsChild }
	public enum InsertIndicatorLocation { None, Top, Bottom, Left, Right }

	public class DragOverEventArgs : EventArgs
	{
		public object Source { get; set; }
		public object Target { get; set; }
		public object Data { get; set; }
		public Point Location { get; set; }
		public DragDropActions Action { get; set; }
		public InsertType InsertType { get; set; }
		public InsertIndicatorLocation InsertIndicatorLocation { get; set; }
		public Keys KeyState { get; set; }
		public bool Handled { get; set; }
		public T GetData<T>() => Data is T t ? t : default(T);
	}
	public delegate void DragOverEventHandler(object sender, DragOverEventArgs e);

	public class DragDropEventArgs : DragOverEventArgs { }
	public delegate void DragDropEventHandler(object sender, DragDropEventArgs e);

	public class EndDragDropEventArgs : EventArgs
	{
		public object Source { get; set; }
		public object Target { get; set; }
		public object Data { get; set; }
		public DragDropActions Action { get; set; }
	}
	public delegate void EndDragDropEventHandler(object sender, EndDragDropEventArgs e);

	public class DragDropEvents : Component
	{
		public DragDropEvents() { }
		public DragDropEvents(IContainer container) { container?.Add(this); }
		public event DragOverEventHandler DragOver;
		public event DragDropEventHandler DragDrop;
		public event EndDragDropEventHandler EndDragDrop;
		/// <summary>
		/// Nothing in the stub starts a drag, so these events fire only when a caller invokes the
		/// Raise methods; DevExpress raises them itself during a drag.
		/// </summary>
		public void RaiseEndDragDrop(object sender, EndDragDropEventArgs e) => EndDragDrop?.Invoke(sender, e);
		public void RaiseDragOver(object sender, DragOverEventArgs e) => DragOver?.Invoke(sender, e);
		public void RaiseDragDrop(object sender, DragDropEventArgs e) => DragDrop?.Invoke(sender, e);
	}

	public class DragDropBehavior : Behaviors.Behavior
	{
		public bool AllowDrop { get; set; }
		public DragDropEvents Events { get; private set; }
		/// <summary>
		/// Keeps only allowDrop and events; the source type, preview, insert indicator and
		/// allowDrag arguments are ignored, whereas DevExpress uses them to set up the behavior.
		/// </summary>
		public static DragDropBehavior Create(Type sourceType, bool previewVisible, bool insertIndicatorVisible, bool allowDrop, bool allowDrag, DragDropEvents events)
			=> new DragDropBehavior { AllowDrop = allowDrop, Events = events };
	}
}

namespace DevExpress.Utils.Layout
{
	public class StackPanel : FlowLayoutPanel, ISupportInitialize
	{
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
		public StackPanel() { WrapContents = false; AutoSize = false; }
	}
}

namespace DevExpress.Utils
{
	public class FlyoutPanelEventArgs : EventArgs { }
	public delegate void FlyoutPanelEventHandler(object sender, FlyoutPanelEventArgs e);

	public class FlyoutPanelBeakOptions
	{
		public Color BackColor { get; set; }
		public Color BorderColor { get; set; }
	}

	public class FlyoutPanelState
	{
		public Form Form { get; internal set; }
	}

	// Shows its controls in a small borderless window under OwnerControl.
	public class FlyoutPanel : XtraEditors.PanelControl, ISupportInitialize
	{
		public FlyoutPanel() { Visible = false; }
		public Control OwnerControl { get; set; }
		public FlyoutPanelBeakOptions OptionsBeakPanel { get; } = new FlyoutPanelBeakOptions();
		public FlyoutPanelState FlyoutPanelState { get; } = new FlyoutPanelState { Form = new Form() };
		public bool IsPopupOpen => FlyoutPanelState.Form.Visible;
		public event FlyoutPanelEventHandler Shown;
		public event FlyoutPanelEventHandler Hidden;
		public void BeginInit() { }
		public void EndInit() { }
		public bool ShowBeakForm() => ShowPopup();
		public bool ShowPopup()
		{
			var owner = OwnerControl ?? Parent;
			var form = FlyoutPanelState.Form;
			if (form.IsDisposed) form = FlyoutPanelState.Form = new Form();
			form.FormBorderStyle = FormBorderStyle.None; form.ShowInTaskbar = false; form.StartPosition = FormStartPosition.Manual; form.AutoSize = true; form.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			if (Parent != form) { Parent?.Controls.Remove(this); form.Controls.Add(this); }
			Visible = true;
			Location = Point.Empty;
			form.BackColor = Appearance.Options.UseBackColor ? Appearance.BackColor : SystemColors.Control;
			form.Deactivate -= OnDeactivate; form.Deactivate += OnDeactivate;
			if (owner != null) form.Location = owner.PointToScreen(new Point(0, owner.Height));
			form.Show(owner?.FindForm());
			Shown?.Invoke(this, new FlyoutPanelEventArgs());
			return true;
		}
		void OnDeactivate(object sender, EventArgs e) => HidePopup();
		public void HidePopup() { if (FlyoutPanelState.Form.Visible) { FlyoutPanelState.Form.Hide(); Hidden?.Invoke(this, new FlyoutPanelEventArgs()); } }
	}
}
