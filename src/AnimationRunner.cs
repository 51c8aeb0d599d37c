using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace App.Resources
{
	/// <summary>
	/// The window's animations. Every callback gets the animated element as sender.
	/// </summary>
	internal sealed class AnimationRunner
	{
		internal void Fade(UIElement element, Double seconds, EventHandler completed)
		{
			Animate(element, UIElement.OpacityProperty, new DoubleAnimation(1.0, Seconds(seconds)), element, completed);
		}

		internal void FadeOut(UIElement element, Double seconds, EventHandler completed, Double opacity)
		{
			Animate(element, UIElement.OpacityProperty, new DoubleAnimation(opacity, Seconds(seconds)), element, completed);
		}

		/// <summary>
		/// Fades each child from the given opacity to 1; the callback comes once, with the last child.
		/// </summary>
		internal void FadeChildren(UIElementCollection children, Double seconds, EventHandler completed, Double from)
		{
			for (Int32 i = 0; i < children.Count; i += 1)
			{
				Animate(children[i], UIElement.OpacityProperty, new DoubleAnimation(from, 1.0, Seconds(seconds)), children[i], i == children.Count - 1 ? completed : null);
			}
		}

		/// <summary>
		/// Slides along X: in from one width to the left to its place, out from its place to one
		/// width to the left.
		/// </summary>
		internal void Slide(FrameworkElement element, Double seconds, Boolean slideIn, EventHandler completed)
		{
			TranslateTransform offset = element.RenderTransform as TranslateTransform;
			if (offset == null)
			{
				offset = new TranslateTransform();
				element.RenderTransform = offset;
			}
			Double width = element.ActualWidth;
			DoubleAnimation slide = slideIn ? new DoubleAnimation(-width, 0.0, Seconds(seconds)) : new DoubleAnimation(0.0, -width, Seconds(seconds));
			Animate(offset, TranslateTransform.XProperty, slide, element, completed);
		}

		/// <summary>
		/// The intro: the logo fades in and out again while its target fades in.
		/// </summary>
		internal void PlayLogo(ImageHost target, Image logo, EventHandler completed)
		{
			Animate(target, UIElement.OpacityProperty, new DoubleAnimation(0.0, 1.0, Seconds(1.5)), target, null);
			DoubleAnimation blink = new DoubleAnimation(0.0, 1.0, Seconds(1.5));
			blink.AutoReverse = true;
			Animate(logo, UIElement.OpacityProperty, blink, logo, completed);
		}

		internal void SetModal(ModalHost host, Boolean shown)
		{
			if (shown)
			{
				host.Show();
			}
			else
			{
				host.Hide();
			}
		}

		private static Duration Seconds(Double seconds)
		{
			return new Duration(TimeSpan.FromSeconds(seconds));
		}

		private static void Animate(IAnimatable target, DependencyProperty property, AnimationTimeline animation, UIElement element, EventHandler completed)
		{
			if (completed != null)
			{
				animation.Completed += (Object sender, EventArgs e) => completed(element, e);
			}
			target.BeginAnimation(property, animation);
		}
	}
}
