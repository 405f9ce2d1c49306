#pragma warning disable 1591

namespace Garlebex.Controls {
    
    
    /// <summary>
    /// ArchiveViewer
    /// </summary>
    public partial class ArchiveViewer : System.Windows.Controls.UserControl, System.IDisposable, System.Windows.Markup.IComponentConnector {
        
        
        #line 77 "..\..\..\..\Controls\Archive\ArchiveViewer.xaml"
        internal ArchiveViewer uc;
        
        #line default
        #line hidden
        
        
        #line 85 "..\..\..\..\Controls\Archive\ArchiveViewer.xaml"
        internal System.Windows.Controls.MediaElement mediaElement;
        
        #line default
        #line hidden
        
        
        #line 95 "..\..\..\..\Controls\Archive\ArchiveViewer.xaml"
        internal System.Windows.Controls.Viewbox error;
        
        #line default
        #line hidden
        
        
        #line 97 "..\..\..\..\Controls\Archive\ArchiveViewer.xaml"
        internal System.Windows.Controls.TextBlock recordTitle;
        
        #line default
        #line hidden
        
        
        #line 104 "..\..\..\..\Controls\Archive\ArchiveViewer.xaml"
        internal PlaybackControls playbackCtl;
        
        #line default
        #line hidden
        
        
        #line 115 "..\..\..\..\Controls\Archive\ArchiveViewer.xaml"
        internal System.Windows.Controls.StackPanel previews;
        
        #line default
        #line hidden
        
        
        #line 128 "..\..\..\..\Controls\Archive\ArchiveViewer.xaml"
        internal System.Windows.Controls.TextBlock noRecords;
        
        #line default
        #line hidden
        
        
        #line 140 "..\..\..\..\Controls\Archive\ArchiveViewer.xaml"
        internal Telerik.Windows.Controls.RadDateTimePicker fromDate;
        
        #line default
        #line hidden
        
        
        #line 149 "..\..\..\..\Controls\Archive\ArchiveViewer.xaml"
        internal Telerik.Windows.Controls.RadDateTimePicker toDate;
        
        #line default
        #line hidden
        
        
        #line 157 "..\..\..\..\Controls\Archive\ArchiveViewer.xaml"
        internal System.Windows.Controls.ContentControl date2;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/Lorvetia;component/controls/archive/archiveviewer.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\..\Controls\Archive\ArchiveViewer.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        internal System.Delegate _CreateDelegate(System.Type delegateType, string handler) {
            return System.Delegate.CreateDelegate(delegateType, this, handler);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.uc = ((ArchiveViewer)(target));
            return;
            case 2:
            this.mediaElement = ((System.Windows.Controls.MediaElement)(target));
            
            #line 87 "..\..\..\..\Controls\Archive\ArchiveViewer.xaml"
            this.mediaElement.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.View_MouseUp);
            
            #line default
            #line hidden
            return;
            case 3:
            this.error = ((System.Windows.Controls.Viewbox)(target));
            return;
            case 4:
            this.recordTitle = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 5:
            this.playbackCtl = ((PlaybackControls)(target));
            return;
            case 6:
            this.previews = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 7:
            this.noRecords = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 8:
            this.fromDate = ((Telerik.Windows.Controls.RadDateTimePicker)(target));
            
            #line 148 "..\..\..\..\Controls\Archive\ArchiveViewer.xaml"
            this.fromDate.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.Date_SelectionChanged);
            
            #line default
            #line hidden
            return;
            case 9:
            this.toDate = ((Telerik.Windows.Controls.RadDateTimePicker)(target));
            
            #line 157 "..\..\..\..\Controls\Archive\ArchiveViewer.xaml"
            this.toDate.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.Date_SelectionChanged);
            
            #line default
            #line hidden
            return;
            case 10:
            this.date2 = ((System.Windows.Controls.ContentControl)(target));
            return;
            case 11:
            
            #line 180 "..\..\..\..\Controls\Archive\ArchiveViewer.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.OpenVideos_Click);
            
            #line default
            #line hidden
            return;
            case 12:
            
            #line 183 "..\..\..\..\Controls\Archive\ArchiveViewer.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.DeleteAll_Click);
            
            #line default
            #line hidden
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
