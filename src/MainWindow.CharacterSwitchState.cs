using System;
using System.Windows;

namespace App.Resources
{
	public sealed partial class MainWindow
	{
		private sealed partial class CharacterSwitchState
		{
			/// <summary>
			/// Fades out the character image shown now and fades in the one at CharacterIndex;
			/// CharFadeInComplete then takes the new index and ends the fade.
			/// </summary>
			public void SwitchCharacter()
			{
				UIElement shown = Owner.characterCanvas.Children[Owner.characterPanel.CharacterIndex];
				UIElement chosen = Owner.characterCanvas.Children[CharacterIndex];
				Owner.characterPanel.IsFadingIn = true;
				Owner.animator.FadeOut(shown, 0.3, null, 0.0);
				Owner.animator.Fade(chosen, 0.3, Owner.CharFadeInComplete);
			}
		}
	}
}
