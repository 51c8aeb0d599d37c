#pragma warning disable 1591

namespace App.Resources {
    
    
    public sealed class StatePanel : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {
        
        private ScreenMode lastMode;
        
        #line 570 "..\..\Views\Settings2.xaml"
        internal System.Windows.Controls.Grid HeaderGrid;
        
        #line default
        #line hidden
        
        
        #line 691 "..\..\Views\Settings2.xaml"
        internal System.Windows.Controls.Grid BodyGrid;
        
        #line default
        #line hidden
        
        
        #line 807 "..\..\Views\Settings2.xaml"
        internal System.Windows.Controls.Grid FooterGrid;
        
        #line default
        #line hidden
        
        
        #line 942 "..\..\Views\Settings2.xaml"
        internal SliderPanel SliderHost;
        
        #line default
        #line hidden
        
        
        #line 1081 "..\..\Views\Settings2.xaml"
        internal DecimalSettingsControl StandbyHost;
        
        #line default
        #line hidden
        
        
        #line 1115 "..\..\Views\Settings2.xaml"
        internal SettingsControl ConnectHost;
        
        #line default
        #line hidden
        
        
        #line 1149 "..\..\Views\Settings2.xaml"
        internal ItemListControl ResultHost;
        
        #line default
        #line hidden
        
        
        #line 1183 "..\..\Views\Settings2.xaml"
        internal ComboListControl ErrorHost;
        
        #line default
        #line hidden
        
        
        #line 1217 "..\..\Views\Settings2.xaml"
        internal LookupListControl MenuHost;
        
        #line default
        #line hidden
        
        
        #line 1251 "..\..\Views\Settings2.xaml"
        internal HudPanel HudHost;
        
        #line default
        #line hidden
        
        
        #line 1285 "..\..\Views\Settings2.xaml"
        internal OverlayPanel OverlayHost;
        
        #line default
        #line hidden
        
        
        #line 1319 "..\..\Views\Settings2.xaml"
        internal FilterListControl LeftTile;
        
        #line default
        #line hidden
        
        
        #line 1353 "..\..\Views\Settings2.xaml"
        internal FilterListControl RightTile;
        
        #line default
        #line hidden
        
        
        #line 1387 "..\..\Views\Settings2.xaml"
        internal FilterListControl TopTile;
        
        #line default
        #line hidden
        
        
        #line 1421 "..\..\Views\Settings2.xaml"
        internal FilterListControl BottomTile;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        private bool isOpen;
        
        internal int lastChar = Constants.Get(6212);
        
        private int setChar = Constants.Get(6216);
        
        public StatePanel() {
            BriskDelta.Initialize(this);
        }
        
        public bool IsOpen {
            get {
                return isOpen;
            }
            set {
                isOpen = value;
            }
        }
        
        internal int CurrentIndex {
            get {
                return setChar;
            }
            set {
                setChar = value;
            }
        }
        
        private void RefreshActiveView() {
            int index = setChar >= Constants.Get(6032) ? setChar : Constants.Get(6036);
            switch (AppState.ViewMode) {
            case ScreenMode.Sliders:
                UpdateValues();
                return;
            case ScreenMode.LeftTiles:
                LeftTile.PopulateFiltered(index);
                return;
            case ScreenMode.RightTiles:
                RightTile.PopulateFiltered(index);
                return;
            case ScreenMode.BottomTiles:
                BottomTile.PopulateFiltered(index);
                return;
            case ScreenMode.TopTiles:
                TopTile.PopulateFiltered(index);
                return;
            case ScreenMode.Results:
                ResultHost.PopulateList(index);
                Notifier.Notify(ItemLookup.Find(ResultHost.ItemList));
                return;
            case ScreenMode.Hud:
                HudHost.Clear();
                HudHost.Load();
                return;
            case ScreenMode.Overlay:
                OverlayHost.Clear();
                OverlayHost.Load();
                return;
            case ScreenMode.Menu:
                MenuHost.Refresh();
                return;
            case ScreenMode.Errors:
                ErrorHost.Refresh();
                return;
            default:
                return;
            }
        }
        
        internal void UpdateValues() {
            if (lastChar != setChar) {
                DataBinder.SetContext(SliderHost, setChar);
                var item = IvoryZephyr.GetAt(AppState.PageItems, setChar);
                BindingApplier.SetValue(SliderHost.ValueSlider1, TextConverter.Convert(BriskNimbus.Get(item)));
                BindingApplier.SetValue(SliderHost.ValueSlider11, ValueConverter.Convert(KeenNimbus.Get(item)));
                BindingApplier.SetValue(SliderHost.ValueSlider12, ValueConverter.Convert(KeenMesa.Get(item)));
                BindingApplier.SetValue(SliderHost.ValueSlider6, ValueConverter.Convert(KeenLagoon.Get(item)));
                BindingApplier.SetValue(SliderHost.ValueSlider7, ValueConverter.Convert(KeenKestrel.Get(item)));
                BindingApplier.SetValue(SliderHost.ValueSlider4, ValueConverter.Convert(KeenPylon.Get(item)));
                BindingApplier.SetValue(SliderHost.ValueSlider5, ValueConverter.Convert(KeenOrbit.Get(item)));
                BindingApplier.SetValue(SliderHost.ValueSlider8, ValueConverter.Convert(KeenJuniper.Get(item)));
                BindingApplier.SetValue(SliderHost.ValueSlider13, ValueConverter.Convert(KeenInlet.Get(item)));
                BindingApplier.SetValue(SliderHost.ValueSlider9, ValueConverter.Convert(KeenFalcon.Get(item)));
                BindingApplier.SetValue(SliderHost.ValueSlider10, ValueConverter.Convert(KeenGlade.Get(item)));
                BindingApplier.SetValue(SliderHost.ValueSlider14, ValueConverter.Convert(KeenHarbor.Get(item)));
                BindingApplier.SetValue(SliderHost.ValueSlider2, ValueConverter.Convert(KeenEmber.Get(item)));
                BindingApplier.SetValue(SliderHost.ValueSlider3, ValueConverter.Convert(KeenDelta.Get(item)));
                BindingApplier.SetValue(SliderHost.ValueSlider15, ValueConverter.Convert(NameConverter.Get(item)));
                lastChar = setChar;
                DataBinder.SetContext(SliderHost, lastChar);
            }
        }
        
        private static System.Windows.Visibility VisibilityFor(int mode, int shown, int hidden) {
            return (System.Windows.Visibility)((int)AppState.ViewMode == mode ? shown : hidden);
        }
        
        private void ApplyVisibility() {
            RefreshActiveView();
            VisibilitySetter.Set(StandbyHost, VisibilityFor(Constants.Get(6040), Constants.Get(6048), Constants.Get(6044)));
            VisibilitySetter.Set(SliderHost, VisibilityFor(Constants.Get(6052), Constants.Get(6060), Constants.Get(6056)));
            VisibilitySetter.Set(ConnectHost, VisibilityFor(Constants.Get(6064), Constants.Get(6072), Constants.Get(6068)));
            VisibilitySetter.Set(ResultHost, VisibilityFor(Constants.Get(6076), Constants.Get(6084), Constants.Get(6080)));
            VisibilitySetter.Set(ErrorHost, VisibilityFor(Constants.Get(6088), Constants.Get(6096), Constants.Get(6092)));
            VisibilitySetter.Set(MenuHost, VisibilityFor(Constants.Get(6100), Constants.Get(6108), Constants.Get(6104)));
            VisibilitySetter.Set(HudHost, VisibilityFor(Constants.Get(6112), Constants.Get(6120), Constants.Get(6116)));
            VisibilitySetter.Set(OverlayHost, VisibilityFor(Constants.Get(6124), Constants.Get(6132), Constants.Get(6128)));
            VisibilitySetter.Set(LeftTile, VisibilityFor(Constants.Get(6136), Constants.Get(6144), Constants.Get(6140)));
            VisibilitySetter.Set(RightTile, VisibilityFor(Constants.Get(6148), Constants.Get(6156), Constants.Get(6152)));
            VisibilitySetter.Set(TopTile, VisibilityFor(Constants.Get(6160), Constants.Get(6168), Constants.Get(6164)));
            VisibilitySetter.Set(BottomTile, VisibilityFor(Constants.Get(6172), Constants.Get(6180), Constants.Get(6176)));
        }
        
        internal void PlayOpen() {
            if (AppState.ViewMode != ScreenMode.None) {
                ApplyVisibility();
                if (!ControlLoadState.IsOpen(this) && lastMode != AppState.ViewMode) {
                    System.Windows.Media.Animation.Storyboard storyboard = ResourceFinder.Find(this, StringTable.Get(28440)) as System.Windows.Media.Animation.Storyboard;
                    StoryboardRunner.Begin(this, storyboard);
                }
            }
        }
        
        internal void PlayClose() {
            if (ControlLoadState.IsOpen(this)) {
                System.Windows.Media.Animation.Storyboard storyboard = ResourceFinder.Find(this, StringTable.Get(28459)) as System.Windows.Media.Animation.Storyboard;
                StoryboardRunner.Begin(this, storyboard);
            }
        }
        
        internal void PlayTransition() {
            if (AppState.ViewMode == ScreenMode.None) {
                return;
            }
            if (lastMode != AppState.ViewMode) {
                if (ControlLoadState.IsOpen(this)) {
                    System.Windows.Media.Animation.Storyboard storyboard = ResourceFinder.Find(this, StringTable.Get(28480)) as System.Windows.Media.Animation.Storyboard;
                    StoryboardRunner.Begin(this, storyboard);
                    return;
                }
                PlayOpen();
                return;
            }
            ApplyVisibility();
            lastMode = AppState.ViewMode;
        }
        
        private void Open_Completed(object sender, System.EventArgs e) {
            OpenStateSetter.SetOpen(this, Constants.Get(6184) != 0);
            lastMode = AppState.ViewMode;
        }
        
        private void Close_Completed(object sender, System.EventArgs e) {
            OpenStateSetter.SetOpen(this, Constants.Get(6188) != 0);
        }
        
        private void Switch_Completed(object sender, System.EventArgs e) {
            if (AppState.ViewMode != ScreenMode.None && lastMode != AppState.ViewMode) {
                OpenStateSetter.SetOpen(this, Constants.Get(6192) != 0);
                PlayOpen();
            }
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="InitializeComponent is responsible for the entire WPF generated visual tree.")]
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/JörmungandrBot4;component/views/settings2.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\Views\Settings2.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        internal System.Delegate CreateHandler(System.Type delegateType, string handler) {
            return DelegateFactory.Create(delegateType, this, handler);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExc" +
            "essiveClassCoupling")]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 3:
            
            #line 183 "..\..\Views\Settings2.xaml"
            ((System.Windows.Media.Animation.Storyboard)(target)).Completed += new System.EventHandler(this.Switch_Completed);
            
            #line default
            #line hidden
            return;
            case 4:
            
            #line 182 "..\..\Views\Settings2.xaml"
            ((System.Windows.Media.Animation.Storyboard)(target)).Completed += new System.EventHandler(this.Close_Completed);
            
            #line default
            #line hidden
            return;
            case 5:
            
            #line 181 "..\..\Views\Settings2.xaml"
            ((System.Windows.Media.Animation.Storyboard)(target)).Completed += new System.EventHandler(this.Open_Completed);
            
            #line default
            #line hidden
            return;
            case 8:
            this.HeaderGrid = ((System.Windows.Controls.Grid)(target));
            return;
            case 9:
            this.BodyGrid = ((System.Windows.Controls.Grid)(target));
            return;
            case 10:
            this.FooterGrid = ((System.Windows.Controls.Grid)(target));
            return;
            case 11:
            this.SliderHost = ((SliderPanel)(target));
            return;
            case 12:
            this.StandbyHost = ((DecimalSettingsControl)(target));
            return;
            case 13:
            this.ConnectHost = ((SettingsControl)(target));
            return;
            case 14:
            this.ResultHost = ((ItemListControl)(target));
            return;
            case 15:
            this.ErrorHost = ((ComboListControl)(target));
            return;
            case 16:
            this.MenuHost = ((LookupListControl)(target));
            return;
            case 17:
            this.HudHost = ((HudPanel)(target));
            return;
            case 18:
            this.OverlayHost = ((OverlayPanel)(target));
            return;
            case 19:
            this.LeftTile = ((FilterListControl)(target));
            return;
            case 20:
            this.RightTile = ((FilterListControl)(target));
            return;
            case 21:
            this.TopTile = ((FilterListControl)(target));
            return;
            case 22:
            this.BottomTile = ((FilterListControl)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
