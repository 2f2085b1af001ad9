// Stand-in for DevExpress XtraSplashScreen (wait overlays), written from the callers.
// The overlay shows a wait cursor on the covered control until the handle is closed.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
	public enum WaitAnimationType { Default, Image, Line, Skin }
	public struct ImageRotationParams { }
	public struct LineAnimationParams { }

	public interface IOverlaySplashScreenHandle : IDisposable
	{
		void Close();
	}

	public class OverlayWindowOptions
	{
		public OverlayWindowOptions(bool? fadeIn = null, bool? fadeOut = null, Color? backColor = null, Color? foreColor = null, double? opacity = null, Image image = null, object customPainter = null,
			string text = null, ImageRotationParams? rotationParameters = null, int? startupDelay = null, Size? imageSize = null, WaitAnimationType waitAnimationType = WaitAnimationType.Default,
			LineAnimationParams? lineAnimationParameters = null, bool? useDirectX = null, bool? disableInput = null, bool? trackOwnerBounds = null)
		{ WaitAnimationType = waitAnimationType; }
		public WaitAnimationType WaitAnimationType { get; }
		public static OverlayWindowOptions Default { get; } = new OverlayWindowOptions();
	}

	public static class SplashScreenManager
	{
		sealed class Handle : IOverlaySplashScreenHandle
		{
			readonly Control control;
			readonly Cursor cursor;
			public Handle(Control c) { control = c; cursor = c.Cursor; c.Cursor = Cursors.WaitCursor; }
			public void Close() { if (!control.IsDisposed) control.Cursor = cursor; }
			public void Dispose() => Close();
		}
		public static IOverlaySplashScreenHandle ShowOverlayForm(Control owner) => new Handle(owner);
		/// <summary>
		/// Both overloads ignore the options and only switch the owner's cursor to the wait cursor,
		/// whereas DevExpress shows an overlay form with a wait animation over the owner.
		/// </summary>
		public static IOverlaySplashScreenHandle ShowOverlayForm(Control owner, OverlayWindowOptions options) => new Handle(owner);
		public static void CloseOverlayForm(IOverlaySplashScreenHandle handle) => handle?.Close();
	}
}
