#pragma warning disable 1591

namespace App.Resources {
    
    
    public sealed class SliderPanel : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {
        
        #line 77 "..\..\Views\F1.xaml"
        internal System.Windows.Controls.Grid RootGrid;
        
        #line default
        #line hidden
        
        
        #line 327 "..\..\Views\F1.xaml"
        internal System.Windows.Controls.Label TitleLabel;
        
        #line default
        #line hidden
        
        
        #line 358 "..\..\Views\F1.xaml"
        internal System.Windows.Controls.Label SubtitleLabel;
        
        #line default
        #line hidden
        
        
        #line 389 "..\..\Views\F1.xaml"
        internal System.Windows.Controls.Label ValueLabelC;
        
        #line default
        #line hidden
        
        
        #line 431 "..\..\Views\F1.xaml"
        internal System.Windows.Controls.Label ValueLabelD;
        
        #line default
        #line hidden
        
        
        #line 473 "..\..\Views\F1.xaml"
        internal System.Windows.Controls.Label ValueLabelE;
        
        #line default
        #line hidden
        
        
        #line 515 "..\..\Views\F1.xaml"
        internal System.Windows.Controls.Label ValueLabelF;
        
        #line default
        #line hidden
        
        
        #line 557 "..\..\Views\F1.xaml"
        internal System.Windows.Controls.Label ValueLabelG;
        
        #line default
        #line hidden
        
        
        #line 599 "..\..\Views\F1.xaml"
        internal System.Windows.Controls.Label ValueLabelH;
        
        #line default
        #line hidden
        
        
        #line 641 "..\..\Views\F1.xaml"
        internal System.Windows.Controls.Label ValueLabelI;
        
        #line default
        #line hidden
        
        
        #line 683 "..\..\Views\F1.xaml"
        internal System.Windows.Controls.Label ValueLabelJ;
        
        #line default
        #line hidden
        
        
        #line 725 "..\..\Views\F1.xaml"
        internal System.Windows.Controls.Label ValueLabelK;
        
        #line default
        #line hidden
        
        
        #line 767 "..\..\Views\F1.xaml"
        internal System.Windows.Controls.Label ValueLabelL;
        
        #line default
        #line hidden
        
        
        #line 809 "..\..\Views\F1.xaml"
        internal System.Windows.Controls.Label ValueLabelM;
        
        #line default
        #line hidden
        
        internal System.Windows.Controls.Label ValueLabelN;
        
        internal System.Windows.Controls.Label ValueLabelO;
        
        
        #line 859 "..\..\Views\F1.xaml"
        internal DecimalUpDown ValueSlider1;
        
        #line default
        #line hidden
        
        
        #line 899 "..\..\Views\F1.xaml"
        internal DecimalUpDown ValueSlider2;
        
        #line default
        #line hidden
        
        
        #line 939 "..\..\Views\F1.xaml"
        internal DecimalUpDown ValueSlider3;
        
        #line default
        #line hidden
        
        
        #line 979 "..\..\Views\F1.xaml"
        internal DecimalUpDown ValueSlider4;
        
        #line default
        #line hidden
        
        
        #line 1019 "..\..\Views\F1.xaml"
        internal DecimalUpDown ValueSlider5;
        
        #line default
        #line hidden
        
        
        #line 1059 "..\..\Views\F1.xaml"
        internal DecimalUpDown ValueSlider6;
        
        #line default
        #line hidden
        
        
        #line 1099 "..\..\Views\F1.xaml"
        internal DecimalUpDown ValueSlider7;
        
        #line default
        #line hidden
        
        
        #line 1139 "..\..\Views\F1.xaml"
        internal DecimalUpDown ValueSlider8;
        
        #line default
        #line hidden
        
        
        #line 1179 "..\..\Views\F1.xaml"
        internal DecimalUpDown ValueSlider9;
        
        #line default
        #line hidden
        
        
        #line 1219 "..\..\Views\F1.xaml"
        internal DecimalUpDown ValueSlider10;
        
        #line default
        #line hidden
        
        
        #line 1259 "..\..\Views\F1.xaml"
        internal DecimalUpDown ValueSlider11;
        
        #line default
        #line hidden
        
        
        #line 1299 "..\..\Views\F1.xaml"
        internal DecimalUpDown ValueSlider12;
        
        #line default
        #line hidden
        
        
        #line 1339 "..\..\Views\F1.xaml"
        internal DecimalUpDown ValueSlider13;
        
        #line default
        #line hidden
        
        internal DecimalUpDown ValueSlider14;
        
        internal DecimalUpDown ValueSlider15;
        
        private bool _contentLoaded;
        
        private static System.Collections.Generic.Dictionary<string, int> sliderIndexes;
        
        public SliderPanel() {
            ComponentBinder.Initialize(this);
        }
        
        private void ValueChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<decimal> e) {
            DecimalUpDown slider = sender as DecimalUpDown;
            string key = slider.Tag as string;
            if (key == null) {
                return;
            }
            if (sliderIndexes == null) {
                System.Collections.Generic.Dictionary<string, int> indexes = new System.Collections.Generic.Dictionary<string, int>(Constants.Get(6220));
                indexes.Add(StringTable.Get(28600), Constants.Get(6224));
                indexes.Add(StringTable.Get(28607), Constants.Get(6228));
                indexes.Add(StringTable.Get(28618), Constants.Get(6232));
                indexes.Add(StringTable.Get(28629), Constants.Get(6236));
                indexes.Add(StringTable.Get(28634), Constants.Get(6240));
                indexes.Add(StringTable.Get(28639), Constants.Get(6244));
                indexes.Add(StringTable.Get(28658), Constants.Get(6248));
                indexes.Add(StringTable.Get(28677), Constants.Get(6252));
                indexes.Add(StringTable.Get(28684), Constants.Get(6256));
                indexes.Add(StringTable.Get(28691), Constants.Get(6260));
                indexes.Add(StringTable.Get(28698), Constants.Get(6264));
                indexes.Add(StringTable.Get(28703), Constants.Get(6268));
                indexes.Add(StringTable.Get(28708), Constants.Get(6272));
                indexes.Add(StringTable.Get(28715), Constants.Get(6276));
                indexes.Add(StringTable.Get(28722), Constants.Get(6280));
                sliderIndexes = indexes;
            }
            int index = 0;
            if (!sliderIndexes.TryGetValue(key, out index)) {
                return;
            }
            var item = AppState.Actors[(int)DataContext];
            var value = slider.Value;
            switch (index) {
            case 0:
                item.Value1 = System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
                return;
            case 1:
                item.Value2 = System.Convert.ToInt32(value);
                return;
            case 2:
                item.Value3 = System.Convert.ToInt32(value);
                return;
            case 3:
                item.Value4 = System.Convert.ToInt32(value);
                return;
            case 4:
                item.Value5 = System.Convert.ToInt32(value);
                return;
            case 5:
                item.Value6 = System.Convert.ToInt32(value);
                return;
            case 6:
                item.Value7 = System.Convert.ToInt32(value);
                return;
            case 7:
                item.Value8 = System.Convert.ToInt32(value);
                return;
            case 8:
                item.Value9 = System.Convert.ToInt32(value);
                return;
            case 9:
                item.Value10 = System.Convert.ToInt32(value);
                return;
            case 10:
                item.Value11 = System.Convert.ToInt32(value);
                return;
            case 11:
                item.Value12 = System.Convert.ToInt32(value);
                return;
            case 12:
                item.Value13 = System.Convert.ToInt32(value);
                return;
            case 13:
                item.Value14 = System.Convert.ToInt32(value);
                return;
            case 14:
                item.Value15 = System.Convert.ToInt32(value);
                return;
            default:
                return;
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
            System.Uri resourceLocater = new System.Uri("/JörmungandrBot4;component/views/f1.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\Views\F1.xaml"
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
            case 2:
            this.RootGrid = ((System.Windows.Controls.Grid)(target));
            return;
            case 3:
            this.TitleLabel = ((System.Windows.Controls.Label)(target));
            return;
            case 4:
            this.SubtitleLabel = ((System.Windows.Controls.Label)(target));
            return;
            case 5:
            this.ValueLabelC = ((System.Windows.Controls.Label)(target));
            return;
            case 6:
            this.ValueLabelD = ((System.Windows.Controls.Label)(target));
            return;
            case 7:
            this.ValueLabelE = ((System.Windows.Controls.Label)(target));
            return;
            case 8:
            this.ValueLabelF = ((System.Windows.Controls.Label)(target));
            return;
            case 9:
            this.ValueLabelG = ((System.Windows.Controls.Label)(target));
            return;
            case 10:
            this.ValueLabelH = ((System.Windows.Controls.Label)(target));
            return;
            case 11:
            this.ValueLabelI = ((System.Windows.Controls.Label)(target));
            return;
            case 12:
            this.ValueLabelJ = ((System.Windows.Controls.Label)(target));
            return;
            case 13:
            this.ValueLabelK = ((System.Windows.Controls.Label)(target));
            return;
            case 14:
            this.ValueLabelL = ((System.Windows.Controls.Label)(target));
            return;
            case 15:
            this.ValueLabelM = ((System.Windows.Controls.Label)(target));
            return;
            case 16:
            this.ValueLabelN = ((System.Windows.Controls.Label)(target));
            return;
            case 17:
            this.ValueLabelO = ((System.Windows.Controls.Label)(target));
            return;
            case 18:
            this.ValueSlider1 = ((DecimalUpDown)(target));
            return;
            case 19:
            this.ValueSlider2 = ((DecimalUpDown)(target));
            return;
            case 20:
            this.ValueSlider3 = ((DecimalUpDown)(target));
            return;
            case 21:
            this.ValueSlider4 = ((DecimalUpDown)(target));
            return;
            case 22:
            this.ValueSlider5 = ((DecimalUpDown)(target));
            return;
            case 23:
            this.ValueSlider6 = ((DecimalUpDown)(target));
            return;
            case 24:
            this.ValueSlider7 = ((DecimalUpDown)(target));
            return;
            case 25:
            this.ValueSlider8 = ((DecimalUpDown)(target));
            return;
            case 26:
            this.ValueSlider9 = ((DecimalUpDown)(target));
            return;
            case 27:
            this.ValueSlider10 = ((DecimalUpDown)(target));
            return;
            case 28:
            this.ValueSlider11 = ((DecimalUpDown)(target));
            return;
            case 29:
            this.ValueSlider12 = ((DecimalUpDown)(target));
            return;
            case 30:
            this.ValueSlider13 = ((DecimalUpDown)(target));
            return;
            case 31:
            this.ValueSlider14 = ((DecimalUpDown)(target));
            return;
            case 32:
            this.ValueSlider15 = ((DecimalUpDown)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
