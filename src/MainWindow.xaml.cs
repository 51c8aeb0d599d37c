/*
 * Drives the main window: an intro chain of logo, staggered panel fade-in and indicator fades,
 * then toolbar-driven loading and saving through two BackgroundWorkers, and sliding panels for
 * stats, collections and characters. Most slide and fade calls are posted through a TaskFactory
 * bound to the UI scheduler, and animation completion callbacks set flags such as sideBtnPrg,
 * sideCharBtnPrg, subColAni and pivotationCollectionCanvasVisibility, which later calls read to
 * decide whether to animate again. pivotationCollectionButtonCare holds the name of the last
 * chosen button and steers which panels show or hide. Loading clears the session and turns
 * IsStatusActive off, and AppState's StatusChanged and RunningChanged events drive the toolbar and
 * the save message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;

namespace App.Resources
{
	public sealed partial class MainWindow : Window
	{
		private readonly TaskScheduler scheduler;
		private readonly TaskFactory factory;
		private readonly AnimationRunner animator;
		private readonly AnimationRunner mainLogo;
		private readonly ModalHost modalHost;
		/// <summary>
		/// Set true once the intro's panel fade-in finishes; until then drag-and-drop and window
		/// dragging are refused.
		/// </summary>
		private Boolean mainUi;
		/// <summary>
		/// True after sideButtonsGrid has slid in and false after it has slid out, so
		/// sideButtons_In does not slide it twice and SideButtonOut only slides out a shown grid.
		/// </summary>
		private Boolean sideBtnPrg;
		/// <summary>
		/// Same pattern for charStatsGrid; ShowChar also reads it to pick the posted
		/// SwitchCharacter path.
		/// </summary>
		private Boolean sideCharBtnPrg;
		/// <summary>
		/// Set when the collectionGrid slide-in completes and cleared when its slide-out completes;
		/// ShowSubCollection will not start while it is true.
		/// </summary>
		private Boolean subColAni;
		/// <summary>
		/// Set true when a collectionGrid slide is posted and set false by the show and hide
		/// completion handlers, so while true a second slide is not started.
		/// </summary>
		private Boolean pivotationCollectionCanvasVisibility;
		/// <summary>
		/// Name of the last clicked toolbar, collection, stats or character button, compared
		/// against literal keys such as "Edge" and "show_characters".
		/// </summary>
		private String pivotationCollectionButtonCare;
		/// <summary>
		/// Character button names in RootGrid order; a name's index is also the index of its image
		/// in characterCanvas.
		/// </summary>
		private readonly List<String> characterKeys;
		private readonly Storyboard mainPanelSBRD;
		private readonly Storyboard mainPanelOutSBRD;
		private readonly ResourceDictionary characterCanvasResources;
		private readonly ResourceDictionary pivotationCollectionResources;
		/// <summary>
		/// Elements that start at opacity zero and are faded in by mainPanel_In, filled by
		/// InitVisibles.
		/// </summary>
		private readonly List<FrameworkElement> visibles;
		/// <summary>
		/// System.Timers.Timer raises Elapsed on a thread pool thread, so timer_Elapsed posts its
		/// UI work through factory.
		/// </summary>
		private readonly Timer watchdogTimer;
		private readonly BackgroundWorker loadBgWorker;
		private readonly BackgroundWorker saveBgWorker;

		public MainWindow()
		{
			InitializeComponent();
			// Created on the UI thread, so tasks started through the factory run on it.
			scheduler = TaskScheduler.FromCurrentSynchronizationContext();
			factory = new TaskFactory(scheduler);
			animator = new AnimationRunner();
			// StartIntro and timer_Elapsed take the overlay from Tag.
			modalHost = new ModalHost(this);
			Tag = modalHost;
			characterKeys = new List<String>();
			visibles = new List<FrameworkElement>();
			mainPanelSBRD = (Storyboard)FindResource("mainPanelSBRD");
			mainPanelOutSBRD = (Storyboard)FindResource("mainPanelOutSBRD");
			loadBgWorker = new BackgroundWorker();
			loadBgWorker.WorkerReportsProgress = true;
			loadBgWorker.DoWork += LoadBgWorker_DoWork;
			loadBgWorker.ProgressChanged += LoadBgWorker_ProgressChanged;
			loadBgWorker.RunWorkerCompleted += LoadBgWorker_RunWorkerCompleted;
			saveBgWorker = new BackgroundWorker();
			saveBgWorker.WorkerReportsProgress = true;
			saveBgWorker.DoWork += SaveBgWorker_DoWork;
			saveBgWorker.ProgressChanged += SaveBgWorker_ProgressChanged;
			saveBgWorker.RunWorkerCompleted += SaveBgWorker_RunWorkerCompleted;
			// FileLoaded reacts to the IsStatusActive switch made by LoadFile and
			// LoadBgWorker_RunWorkerCompleted; FileSaved reacts to IsRunning being cleared after a
			// successful save.
			AppState.StatusChanged += FileLoaded;
			AppState.RunningChanged += FileSaved;
			watchdogTimer = new Timer(1000.0);
			watchdogTimer.Elapsed += timer_Elapsed;
			watchdogTimer.Start();
			controlPanels.Jv4_toolbar_button_load.Click += (Object sender, RoutedEventArgs e) => LoadFile();
			controlPanels.Jv4_toolbar_button_reflect_load.Click += (Object sender, RoutedEventArgs e) => LoadFile();
			controlPanels.Jv4_toolbar_button_Save.Click += Button_Save;
			controlPanels.Jv4_toolbar_button_Stats.Click += Button_Stats;
			controlPanels.Jv4_toolbar_button_Characters.Click += Button_Characters;
			controlPanels.Jv4_toolbar_button_Items.Click += Button_Items;
			// A character's key is its button's name; its image sits at the same index in
			// characterCanvas and holds itself in Tag, as HideCharPanel reads it.
			foreach (Button charButton in characterPanel.RootGrid.Children)
			{
				charButton.Click += CharButton;
				characterKeys.Add(charButton.Name);
				ImageHost charImage = new ImageHost();
				charImage.Opacity = 0.0;
				charImage.Tag = charImage;
				characterCanvas.Children.Add(charImage);
			}
			aboutPopup.LostFocus += about_LostFocus;
			AppState.LoadProgress = controlPanels.progressIndicator.LoadGauge;
			AppState.SaveProgress = controlPanels.progressIndicator.SaveGauge;
			// Must run before StartIntro: the intro ends in mainPanel_In, which fades in only what
			// InitVisibles put in visibles at opacity zero.
			InitVisibles();
			StartIntro();
		}

		private void mkImage(String filePath)
		{
			// Frames are taken on a 112 px horizontal and 16 px vertical stride, each 72x72, then
			// trimmed by 4 px on every side to 64x64. For x = 2, y = 1 the outer crop is (224, 16,
			// 72, 72) and the kept image covers pixels 228–291 across and 20–83 down. Only the
			// frames whose 72x72 crop lies inside the sheet are taken, none on a sheet under 72 px.
			BitmapImage spriteSheet = new BitmapImage(new Uri(String.Concat(filePath, ".png"), UriKind.Relative));
			// Counts the frame starts whose 72 px crop fits. A 300 px wide sheet gives (300 - 72 +
			// 112) / 112 = 3 columns at x 0, 112 and 224; a 100 px tall sheet gives (100 - 72 +
			// 16) / 16 = 2 rows at y 0 and 16.
			Int32 xLen = (spriteSheet.PixelWidth - 72 + 112) / 112;
			Int32 yLen = (spriteSheet.PixelHeight - 72 + 16) / 16;

			for (Int32 y = 0; y < yLen; y += 1)
			{
				for (Int32 x = 0; x < xLen; x += 1)
				{
					// spriteを切り取る
					BitmapSource sprite = new CroppedBitmap(spriteSheet, new Int32Rect(x * 112, y * 16, 72, 72));
					BitmapSource sprite_tlex = new CroppedBitmap(sprite, new Int32Rect(4, 4, 64, 64));

					// A path matching none of the three cases has its frames cropped and then
					// dropped.
					switch (filePath)
					{
						case "/JörmungandrBot4;component/Images/pictures/A00":
							AppState.Previews.Add(sprite_tlex);
							break;
						case "/JörmungandrBot4;component/Images/pictures/A01":
							AppState.Icons.Add(sprite_tlex);
							break;
						case "/JörmungandrBot4;component/Images/pictures/A02":
							AppState.Thumbnails.Add(sprite_tlex);
							break;
					}
				}
			}
		}

		private void mainPanel_In()
		{
			// The first child of the resource storyboard is the template each element's fade
			// copies; the storyboard is cloned and emptied so the resource itself is left
			// unchanged.
			DoubleAnimationUsingKeyFrames mainOpacityParentAnimation = mainPanelSBRD.Children[0] as DoubleAnimationUsingKeyFrames;
			Storyboard fadeInStoryboard = mainPanelSBRD.Clone();
			fadeInStoryboard.Children.Clear();
			Double animationTiming = 1500.0;
			foreach (FrameworkElement elem in visibles)
			{
				// Grid elements are skipped entirely and do not advance the timing.
				if (elem.GetType() != typeof(Grid))
				{
					DoubleAnimationUsingKeyFrames opacityAnimation = mainOpacityParentAnimation.Clone();
					Storyboard.SetTarget(opacityAnimation, elem);
					Storyboard.SetTargetName(opacityAnimation, elem.Name);
					Storyboard.SetTargetProperty(opacityAnimation, new PropertyPath(Grid.OpacityProperty));
					// "step01" starts 750 ms before its slot and the slot is restored afterwards.
					// If the third faded element is step01, the first three begin at 1500, 1600
					// and 950 ms, and the fourth at 1800 ms.
					if (elem.Name == "step01")
					{
						animationTiming -= 750.0;
					}
					opacityAnimation.BeginTime = TimeSpan.FromMilliseconds(animationTiming);
					fadeInStoryboard.Children.Add(opacityAnimation);
					if (elem.Name == "step01")
					{
						animationTiming += 750.0;
					}
					animationTiming += 100.0;
				}
			}
			// MainPanelCompleted continues the intro chain once every fade has run.
			fadeInStoryboard.Completed += MainPanelCompleted;
			fadeInStoryboard.Begin();
		}

		private void upperLineIndicator_In()
		{
			controlPanels.menu.Visibility = Visibility.Visible;
			controlPanels.menuButton.IsEnabled = true;
			aboutPopup.StartAnimation();
		}

		private void sideButtons_In()
		{
			// Nothing happens while the character panel is typing or fading, so its image and
			// state cannot be hidden halfway through.
			if (!characterPanel.IsTyping && !characterPanel.IsFadingIn && !characterPanel.IsFadingOut)
			{
				SideCharButtonOut();
				HideCharPanel();
				HideSubCollection();
				// A hidden session is faded in; a visible one just plays its transition straight
				// away.
				if (gameSession.Opacity == 0.0)
				{
					factory.StartNew(() =>
					{
						animator.Fade(gameSession, 0.3, null);
					});
				}
				else
				{
					ShowStatsCompleted(gameSession, EventArgs.Empty);
				}
				if (!sideBtnPrg)
				{
					animator.Slide(sideButtonsGrid, 0.3, true, SideButtonsInCompleted);
				}
			}
		}

		private void charButtonPanel_In()
		{
			// "Edge" opens the sub collection; any name other than the four listed keys closes it,
			// and every name but "show_characters" closes the character panel.
			if (pivotationCollectionButtonCare == "Edge")
			{
				ShowSubCollection();
			}
			if (pivotationCollectionButtonCare != "Edge" && pivotationCollectionButtonCare != "show_characters" && pivotationCollectionButtonCare != "select_polyphonics" && pivotationCollectionButtonCare != "select_items")
			{
				HideSubCollection();
			}
			if (pivotationCollectionButtonCare == "show_characters")
			{
				ShowCharPanel();
			}
			else
			{
				HideCharPanel();
			}
			if (!pivotationCollectionCanvasVisibility)
			{
				// When no collection slide is running the transition plays now.
				// ShowCollectionCompleted ignores its sender, so FindName finding no element does
				// no harm.
				ShowCollectionCompleted((Button)collectionGrid.FindName(pivotationCollectionButtonCare), EventArgs.Empty);
			}
		}

		private void ShowSubCollection()
		{
			if (collectionGrid.Visibility == Visibility.Hidden)
			{
				// Only starts when no collection slide is running and the grid has not already
				// finished sliding in.
				if (!pivotationCollectionCanvasVisibility && !subColAni)
				{
					collectionGrid.Visibility = Visibility.Visible;
					factory.StartNew(() =>
					{
						// Set inside the posted task, so it becomes true only when the UI thread
						// runs it, not when ShowSubCollection returns.
						pivotationCollectionCanvasVisibility = true;
						animator.Slide(collectionGrid, 0.3, true, ShowSubCollectionCompleted);
					});
				}
			}
		}

		/// <summary>
		/// Marks the button named characterName as "selected" and the rest "unselected", then moves
		/// gameSession to selectionIndex. CharButton passes the clicked button's index in
		/// characterKeys, and ShowCharCompleted passes 0 and "Edge" after a reset.
		/// </summary>
		private void ShowChar(Int32 selectionIndex = 0, String characterName = "Edge")
		{
			CharacterSwitchState state = new CharacterSwitchState();
			state.CharacterIndex = selectionIndex;
			state.Owner = this;
			if (gameSession.Opacity == 0.0)
			{
				factory.StartNew(() =>
				{
					animator.Fade(gameSession, 0.3, null);
				});
			}
			if (!characterPanel.IsFadingIn && !characterPanel.IsFadingOut)
			{
				foreach (Button pvCare in characterPanel.RootGrid.Children)
				{
					pvCare.Tag = characterName == pvCare.Name ? "selected" : "unselected";
				}
				gameSession.CurrentIndex = state.CharacterIndex;
				// In status mode, or with the character side buttons shown, the switch is posted
				// and values refreshed, returning before the panel index and result list are
				// updated.
				if (AppState.ViewMode == ScreenMode.Status || sideCharBtnPrg)
				{
					factory.StartNew(state.SwitchCharacter);
					gameSession.UpdateValues();
					return;
				}
				characterPanel.CharacterIndex = state.CharacterIndex;
				gameSession.ResultHost.PopulateList(state.CharacterIndex);
			}
		}

		private void sideCharButtons_In()
		{
			if (!characterPanel.IsTyping)
			{
				if (!characterPanel.IsFadingIn && !characterPanel.IsFadingOut)
				{
					if (gameSession.Opacity == 0.0)
					{
						factory.StartNew(() =>
						{
							animator.Fade(gameSession, 0.3, null);
						});
					}
					else
					{
						ShowStatsCompleted(gameSession, EventArgs.Empty);
					}
					if (!sideCharBtnPrg)
					{
						animator.Slide(charStatsGrid, 0.3, true, SideCharButtonsInCompleted);
					}
				}
			}
		}

		private void ShowCharPanel()
		{
			// The plain side buttons close before the character panel opens.
			SideButtonOut();
			if (!TypewriterControl.IsDisplayed)
			{
				if (!characterPanel.IsTyping)
				{
					characterPanel.Visibility = Visibility.Visible;
					factory.StartNew(() =>
					{
						// The panel stays disabled during the slide; ShowCharCompleted enables it.
						animator.Slide(characterPanel.RootGrid, 0.3, true, ShowCharCompleted);
						characterPanel.IsEnabled = false;
					});
					return;
				}
			}
			// Panel already displayed or typing: no slide, but ShowCharCompleted still refreshes
			// the selection and plays the transition.
			ShowCharCompleted(characterPanel.RootGrid, EventArgs.Empty);
		}

		private void ShowItem()
		{
			MessageBox.Show("Item view is under development.");
		}

		private void HideCharPanel()
		{
			// Left open while a character key is selected and a file is active; with
			// IsStatusActive off it is closed whatever the key.
			if ((pivotationCollectionButtonCare != "select_characters" && pivotationCollectionButtonCare != "show_characters") || !AppState.IsStatusActive)
			{
				if (TypewriterControl.IsDisplayed)
				{
					if (!characterPanel.IsTyping)
					{
						factory.StartNew(() =>
						{
							animator.Slide(characterPanel.RootGrid, 0.3, false, HideCharCompleted);
							characterPanel.IsEnabled = false;
							// The image at the panel's current index is faded out; IsFadingOut
							// blocks other character actions until CharFadeOutComplete clears it.
							Image charImage = characterCanvas.Children[characterPanel.CharacterIndex] as Image;
							animator.FadeOut(charImage.Tag as ImageHost, 0.3, CharFadeOutComplete, 0.0);
							characterPanel.IsFadingOut = true;
						});
					}
				}
			}
		}

		private void SideButtonOut()
		{
			// Closes shown side buttons unless the character view is selected; with IsStatusActive
			// off it closes regardless of sideBtnPrg.
			if ((sideBtnPrg && pivotationCollectionButtonCare != "show_characters") || !AppState.IsStatusActive)
			{
				factory.StartNew(() =>
				{
					animator.Slide(sideButtonsGrid, 0.3, false, SideButtonsOutCompleted);
					HideSubCollection();
				});
			}
		}

		private void HideSubCollection()
		{
			// Closes a visible grid when no collection slide is running, or always when no file is
			// active.
			if ((!pivotationCollectionCanvasVisibility && collectionGrid.Visibility == Visibility.Visible) || !AppState.IsStatusActive)
			{
				factory.StartNew(() =>
				{
					animator.Slide(collectionGrid, 0.3, false, HideSubCollectionCompleted);
					pivotationCollectionCanvasVisibility = true;
				});
			}
		}

		private void SideCharButtonOut()
		{
			// Skipped while the character panel is typing or fading, like the other character
			// actions.
			if (!characterPanel.IsTyping)
			{
				if (!characterPanel.IsFadingIn && !characterPanel.IsFadingOut)
				{
					animator.Slide(charStatsGrid, 0.3, false, SideCharButtonsOutCompleted);
				}
			}
		}

		private void LoadFile()
		{
			// A refusal from BackgroundLoader shows an error box and starts nothing.
			Boolean canLoad = BackgroundLoader.CanLoad();
			if (canLoad)
			{
				try
				{
					// A second load while one is running only shows a warning.
					if (!loadBgWorker.IsBusy)
					{
						// The session is cleared and IsStatusActive turned off before the worker
						// starts. LoadBgWorker_RunWorkerCompleted turns it back on once the load has
						// succeeded.
						AppState.IsStatusActive = false;
						ResetSession();
						ProgressState.Load.Value = 0.0;
						ProgressState.Save.Value = 0.0;
						ProgressState.Reset(0.0);
						loadBgWorker.RunWorkerAsync();
					}
					else
					{
						MessageBox.Show(Lang_JP.load_in_progress, String.Concat(AppState.Version, " - Load"), MessageBoxButton.OK, MessageBoxImage.Warning);
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, String.Concat(AppState.Version, " - Load"), MessageBoxButton.OK, MessageBoxImage.Error);
				}
			}
			else
			{
				MessageBox.Show(Lang_JP.load_unavailable, String.Concat(AppState.Version, " - Load"), MessageBoxButton.OK, MessageBoxImage.Error);
			}
		}

		private void LoadBgWorker_ProgressChanged(Object sender, ProgressChangedEventArgs e)
		{
			// Raised on the UI thread, since the worker was started from it, so the gauge can be
			// set directly.
			ProgressState.Load.Value = e.ProgressPercentage;
		}

		private void SaveBgWorker_ProgressChanged(Object sender, ProgressChangedEventArgs e)
		{
			// Zero only resets the gauge; positive values are also passed to Notify.
			if (e.ProgressPercentage > 0)
			{
				ProgressState.Notify(e.ProgressPercentage);
			}
			ProgressState.Save.Value = e.ProgressPercentage;
		}

		private void ResetSession()
		{
			gameSession.HudHost.Clear();
			gameSession.OverlayHost.Clear();
			// -1 marks no selected character; ShowCharCompleted then selects index 0, "Edge".
			gameSession.CurrentIndex = -1;
			gameSession.lastChar = -1;
			gameSession.ConnectHost.ModeSelector.SelectedIndex = 0;
			gameSession.ConnectHost.FirstSlot.IsChecked = false;
			gameSession.ConnectHost.SecondSlot.IsChecked = false;
			gameSession.ConnectHost.ThirdSlot.IsChecked = false;
			AppState.Actors.Clear();
			AppState.ViewMode = ScreenMode.Default;
		}

		private void ApplyLoadedValues()
		{
			gameSession.HudHost.Refresh();
			gameSession.OverlayHost.Refresh();
			gameSession.MenuHost.Refresh();
			gameSession.UpdateValues();
			// The four reward values are converted to decimal for the standby inputs after the
			// hosts are refreshed.
			gameSession.StandbyHost.FirstInput.Value = Convert.ToDecimal(AppState.Reward.Hate);
			gameSession.StandbyHost.SecondInput.Value = Convert.ToDecimal(AppState.Reward.Conscious);
			gameSession.StandbyHost.ThirdInput.Value = Convert.ToDecimal(AppState.Reward.Skill);
			gameSession.StandbyHost.FourthInput.Value = Convert.ToDecimal(AppState.Reward.Memory);
		}

		private void Button_Save(Object sender, RoutedEventArgs e)
		{
			// A click while a save runs is ignored: RunWorkerAsync throws
			// InvalidOperationException on a busy worker, and the running save keeps its gauge.
			if (saveBgWorker.IsBusy)
			{
				return;
			}
			ProgressState.Reset(0.0);
			ProgressState.Save.Value = 0.0;
			saveBgWorker.RunWorkerAsync();
		}

		private void Button_Stats(Object sender, RoutedEventArgs e)
		{
			// Selects status mode and copies the standby values before the side buttons slide in.
			pivotationCollectionButtonCare = "select_status";
			AppState.ViewMode = ScreenMode.Status;
			gameSession.StandbyHost.ApplyValues();
			sideButtons_In();
		}

		private void Button_Characters(Object sender, RoutedEventArgs e)
		{
			pivotationCollectionButtonCare = "select_characters";
			AppState.ViewMode = ScreenMode.Status;
			ShowCharPanel();
		}

		private void Button_Items(Object sender, RoutedEventArgs e)
		{
			pivotationCollectionButtonCare = "select_items";
			ShowItem();
		}

		private void CharButton(Object sender, RoutedEventArgs e)
		{
			Button btn = sender as Button;
			// The button's name is both the selection key and, through characterKeys, the index of
			// its character.
			pivotationCollectionButtonCare = btn.GetValue(Button.NameProperty).ToString();
			ShowChar(characterKeys.IndexOf(btn.GetValue(Button.NameProperty).ToString()), btn.GetValue(Button.NameProperty).ToString());
		}

		private void FileLoaded(Object sender, EventArgs e)
		{
			// Load and Save buttons follow IsStatusActive, so they stay disabled while a load is
			// running and after one fails.
			controlPanels.Jv4_toolbar_button_load.IsEnabled = AppState.IsStatusActive;
			controlPanels.Jv4_toolbar_button_reflect_load.IsEnabled = AppState.IsStatusActive;
			controlPanels.Jv4_toolbar_button_Save.IsEnabled = AppState.IsStatusActive;
			if (AppState.IsStatusActive)
			{
				ApplyLoadedValues();
				controlPanels.Jv4_toolbar_button_Save_lbl.Content = AppState.Reward.FilePath;
				controlPanels.Jv4_toolbar_button_reflect_load_lbl.Content = AppState.Reward.FilePath;
			}
			else
			{
				// IsStatusActive off: the session closes and side buttons, sub collection and
				// character panel close, each passing its own check because of
				// !AppState.IsStatusActive.
				gameSession.PlayClose();
				SideButtonOut();
				HideSubCollection();
				HideCharPanel();
				controlPanels.Jv4_toolbar_button_Save_lbl.Content = "No file loaded";
				controlPanels.Jv4_toolbar_button_reflect_load_lbl.Content = "No file loaded";
			}
		}

		private void FileSaved(Object sender, EventArgs e)
		{
			// Shown on RunningChanged; SaveBgWorker_RunWorkerCompleted clears IsRunning only after
			// a successful save.
			MessageBox.Show(Lang_JP.save_succeeded, String.Concat(AppState.Version, " - Save"), MessageBoxButton.OK, MessageBoxImage.Information);
		}

		private void Collections_Click(Object sender, RoutedEventArgs e)
		{
			Button btn = sender as Button;
			pivotationCollectionButtonCare = btn.GetValue(Button.NameProperty).ToString();
			// Maps a collection button's name to a screen mode; any unlisted name gives Default.
			// The panels are then updated from the stored name.
			switch (btn.GetValue(Button.NameProperty).ToString())
			{
				case "character_name_math_dictionary":
					AppState.ViewMode = ScreenMode.Dictionary;
					break;
				case "Edge":
					AppState.ViewMode = ScreenMode.Edge;
					break;
				case "character_name_polyphonic":
					AppState.ViewMode = ScreenMode.Status;
					break;
				case "character_name_wisp":
					AppState.ViewMode = ScreenMode.Wisp;
					break;
				case "show_characters":
					AppState.ViewMode = ScreenMode.Default;
					break;
				case "select_polyphonics":
					AppState.ViewMode = ScreenMode.Default;
					break;
				case "select_items":
					AppState.ViewMode = ScreenMode.Items;
					break;
				default:
					AppState.ViewMode = ScreenMode.Default;
					break;
			}
			charButtonPanel_In();
		}

		private void CharStats_Click(Object sender, RoutedEventArgs e)
		{
			Button btn = sender as Button;
			pivotationCollectionButtonCare = btn.GetValue(Button.NameProperty).ToString();
			// Same kind of mapping for the character stats buttons, with its own table; unlisted
			// names give Default.
			switch (btn.GetValue(Button.NameProperty).ToString())
			{
				case "character_name_math_dictionary":
					AppState.ViewMode = ScreenMode.Edge;
					break;
				case "character_name_polyphonic":
					AppState.ViewMode = ScreenMode.Dictionary;
					break;
				case "character_name_wisp":
					AppState.ViewMode = ScreenMode.Items;
					break;
				case "character_name_devil_sister":
					AppState.ViewMode = ScreenMode.Status;
					break;
				default:
					AppState.ViewMode = ScreenMode.Default;
					break;
			}
			foreach (Button statsbtn in charStatsGrid.Children)
			{
				// Only the clicked stats button is tagged "selected".
				statsbtn.Tag = pivotationCollectionButtonCare == statsbtn.GetValue(Button.NameProperty).ToString() ? "selected" : "unselected";
			}
			// Plays the transition straight away; no collection slide is started here.
			ShowCollectionCompleted((Button)collectionGrid.FindName(pivotationCollectionButtonCare), e);
		}

		private void Jv4_DragDrop(Object sender, DragEventArgs e)
		{
			if (mainUi)
			{
				// GetData returns null when the drop holds no file list, and nothing is loaded.
				String[] files = (String[])e.Data.GetData(DataFormats.FileDrop);
				if (files == null)
				{
					return;
				}
				// More than one file shows a message and loads none of them.
				if (files.Length > 1)
				{
					MessageBox.Show("Hello World.", String.Concat(AppState.Version, " - Load"), MessageBoxButton.OK, MessageBoxImage.Asterisk);
				}
				else
				{
					// One file is selected and then loaded through the same path as the toolbar
					// button.
					FileSelection.Select(files[0]);
					LoadFile();
				}
			}
			else
			{
				e.Effects = DragDropEffects.None;
			}
		}

		private void Jv4_DragEnter(Object sender, DragEventArgs e)
		{
			if (mainUi)
			{
				// Drops are accepted only after the intro has finished.
				e.Effects = e.AllowedEffects;
			}
			else
			{
				e.Effects = DragDropEffects.None;
			}
		}

		private void OnDragMoveWindow(Object sender, MouseButtonEventArgs e)
		{
			if (e.ChangedButton == MouseButton.Left)
			{
				if (mainUi)
				{
					// DragMove needs the left button down, which the ChangedButton check ensures.
					DragMove();
				}
			}
		}

		private void LogoACompleted(Object sender, EventArgs e)
		{
			Image logo = sender as Image;
			// The finished logo is hidden before the panels fade in.
			logo.Visibility = Visibility.Hidden;
			factory.StartNew(() =>
			{
				mainPanel_In();
			});
		}

		private void MainPanelCompleted(Object sender, EventArgs e)
		{
			// Set first, so the window takes drags and drops as the indicators fade in.
			mainUi = true;
			factory.StartNew(() =>
			{
				animator.FadeChildren(controlPanels.progressIndicator.progressBarPanel.Children, 0.3, null, 0.0);
				animator.FadeChildren(controlPanels.elapsedIndicator.elapsedTimePanel.Children, 0.3, null, 0.0);
				// Only this third fade has a callback; it leads to showing the menu and the about
				// popup.
				animator.FadeChildren(controlPanels.upperLineIndicator.Children, 0.3, UpperLineIndicatorCompleted, 0.0);
			});
		}

		private void UpperLineIndicatorCompleted(Object sender, EventArgs e)
		{
			upperLineIndicator_In();
		}

		private void ShowCollectionCompleted(Object sender, EventArgs e)
		{
			gameSession.PlayTransition();
			// Clears the flag, so the next collection slide may start.
			pivotationCollectionCanvasVisibility = false;
		}

		private void HideCollectionCompleted(Object sender, EventArgs e)
		{
			collectionGrid.Visibility = Visibility.Hidden;
			pivotationCollectionCanvasVisibility = false;
		}

		private void ShowSubCollectionCompleted(Object sender, EventArgs e)
		{
			// Marks the sub collection as shown, so ShowSubCollection will not slide it again
			// until the slide-out completes.
			subColAni = true;
			ShowCollectionCompleted((Button)collectionGrid.FindName(pivotationCollectionButtonCare), e);
		}

		private void HideSubCollectionCompleted(Object sender, EventArgs e)
		{
			subColAni = false;
			HideCollectionCompleted((Button)collectionGrid.FindName(pivotationCollectionButtonCare), e);
		}

		private void ShowStatsCompleted(Object sender, EventArgs e)
		{
			gameSession.PlayTransition();
		}

		private void ShowCharCompleted(Object sender, EventArgs e)
		{
			TypewriterControl.IsDisplayed = true;
			characterPanel.IsEnabled = true;
			// After ResetSession the index is -1, so the first character is selected; otherwise
			// the panel's index and its key are reselected.
			if (gameSession.CurrentIndex == -1)
			{
				ShowChar(0, "Edge");
			}
			else
			{
				ShowChar(characterPanel.CharacterIndex, characterKeys[characterPanel.CharacterIndex]);
			}
			gameSession.PlayTransition();
		}

		private void HideCharCompleted(Object sender, EventArgs e)
		{
			TypewriterControl.IsDisplayed = false;
			characterPanel.IsEnabled = false;
			characterPanel.Visibility = Visibility.Hidden;
		}

		private void SideButtonsInCompleted(Object sender, EventArgs e)
		{
			sideBtnPrg = true;
		}

		private void SideButtonsOutCompleted(Object sender, EventArgs e)
		{
			sideBtnPrg = false;
		}

		private void SideCharButtonsInCompleted(Object sender, EventArgs e)
		{
			sideCharBtnPrg = true;
		}

		private void SideCharButtonsOutCompleted(Object sender, EventArgs e)
		{
			sideCharBtnPrg = false;
		}

		private void CharFadeInComplete(Object sender, EventArgs e)
		{
			Image charImage = sender as Image;
			// The panel index is the position of the faded-in image among characterCanvas
			// children.
			characterPanel.CharacterIndex = characterCanvas.Children.IndexOf(charImage);
			characterPanel.IsFadingIn = false;
			sideCharButtons_In();
		}

		private void CharFadeOutComplete(Object sender, EventArgs e)
		{
			Image charImage = sender as Image;
			// Opacity is set to zero again after the fade, and IsFadingOut is cleared so character
			// actions can resume.
			charImage.Opacity = 0.0;
			characterPanel.IsFadingOut = false;
		}

		private void CloseAnimationComplete(Object sender, EventArgs e)
		{
			Close();
		}

		private void timer_Elapsed(Object myobject, ElapsedEventArgs e)
		{
			// sec equals min in 10 of 100 draws, so about one tick in ten passes that test; hor is
			// an idle limit of 300 to 599 seconds.
			Int32 sec = AppState.Random.Next(0, 10);
			Int32 min = AppState.Random.Next(0, 10);
			Int32 hor = AppState.Random.Next(300, 600);
			DateTime nwTm = DateTime.Now;
			// Both times are turned into seconds from their tick counts; idlTm is the seconds
			// since StartTime. StartTime 400 s ago, hor 350 and sec == min show the overlay.
			TimeSpan nwTimeSpan = new TimeSpan(nwTm.Ticks);
			Double nowTM = nwTimeSpan.TotalSeconds;
			DateTime olTm = AppState.StartTime;
			TimeSpan olTimeSpan = new TimeSpan(olTm.Ticks);
			Double elpTM = olTimeSpan.TotalSeconds;
			Double idlTm = nowTM - elpTM;
			if (!AppState.IsFlagSet)
			{
				if (sec == min && idlTm > hor)
				{
					// StartTime is reset, so the idle span counts again from now before the
					// overlay can be raised again.
					AppState.StartTime = DateTime.Now;
					factory.StartNew(() =>
					{
						animator.SetModal((ModalHost)Tag, true);
					});
				}
			}
		}

		private void Button_Close(Object sender, RoutedEventArgs e)
		{
			// The exit storyboard is cloned and emptied like the intro one; one fade copied from
			// its first child targets rootGrid, and the window closes once that fade completes.
			DoubleAnimationUsingKeyFrames exitAnimation = mainPanelOutSBRD.Children[0] as DoubleAnimationUsingKeyFrames;
			Storyboard closeStoryboard = mainPanelOutSBRD.Clone();
			closeStoryboard.Children.Clear();
			DoubleAnimationUsingKeyFrames closeAnimation = exitAnimation.Clone();
			Storyboard.SetTarget(closeAnimation, rootGrid);
			Storyboard.SetTargetName(closeAnimation, rootGrid.Name);
			Storyboard.SetTargetProperty(closeAnimation, new PropertyPath(Grid.OpacityProperty));
			closeAnimation.Completed += CloseAnimationComplete;
			closeStoryboard.Children.Add(closeAnimation);
			closeStoryboard.Begin();
		}

		private void Button_About(Object sender, RoutedEventArgs e)
		{
			aboutPopup.StartAnimation();
		}

		private void about_LostFocus(Object sender, RoutedEventArgs e)
		{
			aboutPopup.Visibility = Visibility.Hidden;
		}

		private void InitVisibles()
		{
			mkImage("/JörmungandrBot4;component/Images/pictures/A00");
			mkImage("/JörmungandrBot4;component/Images/pictures/A01");
			foreach (FrameworkElement elem in controlPanels.panelRoot.Children)
			{
				if (elem.Name != controlPanels.menu.Name)
				{
					elem.Opacity = 0.0;
					visibles.Add(elem);
				}
			}
			foreach (FrameworkElement elem in itemGrid.Children)
			{
				elem.Opacity = 0.0;
				visibles.Add(elem);
			}
		}

		private void StartIntro()
		{
			// The overlay is raised before the logo plays; LogoACompleted then begins the panel
			// fade-in.
			animator.SetModal((ModalHost)Tag, true);
			animator.PlayLogo(logoTarget, logoImage, LogoACompleted);
		}

		private void LoadBgWorker_DoWork(Object o, DoWorkEventArgs args)
		{
			// Runs on a worker thread; the worker and args are passed so the loader can report
			// progress and set the result.
			AppState.Loader.Load(loadBgWorker, args);
		}

		private static void LoadBgWorker_RunWorkerCompleted(Object o, RunWorkerCompletedEventArgs args)
		{
			// A load that failed or was cancelled leaves IsStatusActive off, as LoadFile set it, so
			// nothing of it is applied and Save stays disabled.
			if (args.Error != null)
			{
				MessageBox.Show(args.Error.Message, String.Concat(AppState.Version, " - Load"), MessageBoxButton.OK, MessageBoxImage.Error);
			}
			else if (!args.Cancelled)
			{
				AppState.IsStatusActive = true;
			}
		}

		private void SaveBgWorker_DoWork(Object o, DoWorkEventArgs args)
		{
			// Runs on a worker thread; progress goes to SaveBgWorker_ProgressChanged.
			AppState.Saver.Save(saveBgWorker, args);
		}

		private static void SaveBgWorker_RunWorkerCompleted(Object o, RunWorkerCompletedEventArgs args)
		{
			// A save that failed shows its error, not the success message that IsRunning raises.
			if (args.Error != null)
			{
				MessageBox.Show(args.Error.Message, String.Concat(AppState.Version, " - Save"), MessageBoxButton.OK, MessageBoxImage.Error);
				return;
			}
			AppState.IsRunning = false;
		}

		private sealed partial class CharacterSwitchState
		{
			public MainWindow Owner;
			public Int32 CharacterIndex;
		}
	}
}
