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
            InitializeComponent();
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
                ResultHost.ItemList.Items.Refresh();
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
                SliderHost.DataContext = setChar;
                var item = AppState.Actors[setChar];
                SliderHost.ValueSlider1.Value = decimal.Parse(item.Value1, System.Globalization.CultureInfo.InvariantCulture);
                SliderHost.ValueSlider11.Value = item.Value11;
                SliderHost.ValueSlider12.Value = item.Value12;
                SliderHost.ValueSlider6.Value = item.Value6;
                SliderHost.ValueSlider7.Value = item.Value7;
                SliderHost.ValueSlider4.Value = item.Value4;
                SliderHost.ValueSlider5.Value = item.Value5;
                SliderHost.ValueSlider8.Value = item.Value8;
                SliderHost.ValueSlider13.Value = item.Value13;
                SliderHost.ValueSlider9.Value = item.Value9;
                SliderHost.ValueSlider10.Value = item.Value10;
                SliderHost.ValueSlider14.Value = item.Value14;
                SliderHost.ValueSlider2.Value = item.Value2;
                SliderHost.ValueSlider3.Value = item.Value3;
                SliderHost.ValueSlider15.Value = item.Value15;
                lastChar = setChar;
                SliderHost.DataContext = lastChar;
            }
        }
        
        private static System.Windows.Visibility VisibilityFor(int mode, int shown, int hidden) {
            return (System.Windows.Visibility)((int)AppState.ViewMode == mode ? shown : hidden);
        }
        
        private void ApplyVisibility() {
            RefreshActiveView();
            StandbyHost.Visibility = VisibilityFor(Constants.Get(6040), Constants.Get(6048), Constants.Get(6044));
            SliderHost.Visibility = VisibilityFor(Constants.Get(6052), Constants.Get(6060), Constants.Get(6056));
            ConnectHost.Visibility = VisibilityFor(Constants.Get(6064), Constants.Get(6072), Constants.Get(6068));
            ResultHost.Visibility = VisibilityFor(Constants.Get(6076), Constants.Get(6084), Constants.Get(6080));
            ErrorHost.Visibility = VisibilityFor(Constants.Get(6088), Constants.Get(6096), Constants.Get(6092));
            MenuHost.Visibility = VisibilityFor(Constants.Get(6100), Constants.Get(6108), Constants.Get(6104));
            HudHost.Visibility = VisibilityFor(Constants.Get(6112), Constants.Get(6120), Constants.Get(6116));
            OverlayHost.Visibility = VisibilityFor(Constants.Get(6124), Constants.Get(6132), Constants.Get(6128));
            LeftTile.Visibility = VisibilityFor(Constants.Get(6136), Constants.Get(6144), Constants.Get(6140));
            RightTile.Visibility = VisibilityFor(Constants.Get(6148), Constants.Get(6156), Constants.Get(6152));
            TopTile.Visibility = VisibilityFor(Constants.Get(6160), Constants.Get(6168), Constants.Get(6164));
            BottomTile.Visibility = VisibilityFor(Constants.Get(6172), Constants.Get(6180), Constants.Get(6176));
        }
        
        internal void PlayOpen() {
            if (AppState.ViewMode != ScreenMode.None) {
                ApplyVisibility();
                if (!IsOpen && lastMode != AppState.ViewMode) {
                    System.Windows.Media.Animation.Storyboard storyboard = FindResource(StringTable.Get(28440)) as System.Windows.Media.Animation.Storyboard;
                    storyboard.Begin(this);
                }
            }
        }
        
        internal void PlayClose() {
            if (IsOpen) {
                System.Windows.Media.Animation.Storyboard storyboard = FindResource(StringTable.Get(28459)) as System.Windows.Media.Animation.Storyboard;
                storyboard.Begin(this);
            }
        }
        
        internal void PlayTransition() {
            if (AppState.ViewMode == ScreenMode.None) {
                return;
            }
            if (lastMode != AppState.ViewMode) {
                if (IsOpen) {
                    System.Windows.Media.Animation.Storyboard storyboard = FindResource(StringTable.Get(28480)) as System.Windows.Media.Animation.Storyboard;
                    storyboard.Begin(this);
                    return;
                }
                PlayOpen();
                return;
            }
            ApplyVisibility();
            lastMode = AppState.ViewMode;
        }
        
        private void Open_Completed(object sender, System.EventArgs e) {
            IsOpen = Constants.Get(6184) != 0;
            lastMode = AppState.ViewMode;
        }
        
        private void Close_Completed(object sender, System.EventArgs e) {
            IsOpen = Constants.Get(6188) != 0;
        }
        
        private void Switch_Completed(object sender, System.EventArgs e) {
            if (AppState.ViewMode != ScreenMode.None && lastMode != AppState.ViewMode) {
                IsOpen = Constants.Get(6192) != 0;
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
            return System.Delegate.CreateDelegate(delegateType, this, handler);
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
