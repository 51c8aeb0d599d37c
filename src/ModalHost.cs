using System;
using System.Windows;

namespace App.Resources
{
	/// <summary>
	/// The overlay of the intro and of the idle watchdog: a borderless window over its owner that
	/// shows FrameGalleryControl until it is clicked.
	/// </summary>
	internal sealed class ModalHost : Window
	{
		internal ModalHost(Window owner)
		{
			WindowStyle = WindowStyle.None;
			ResizeMode = ResizeMode.NoResize;
			WindowState = WindowState.Maximized;
			ShowInTaskbar = false;
			Content = new FrameGalleryControl();
			// A window can own this one only once it has a window handle; the intro shows this
			// one first. Owned, it stays over its owner and closes with it.
			owner.SourceInitialized += (Object sender, EventArgs e) => Owner = owner;
			MouseDown += (Object sender, System.Windows.Input.MouseButtonEventArgs e) => Hide();
		}
	}
}
