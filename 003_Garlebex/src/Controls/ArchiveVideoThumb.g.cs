#pragma warning disable 1591

namespace Garlebex.Controls {
    
    
    /// <summary>
    /// ArchiveVideoThumb
    /// </summary>
    public partial class ArchiveVideoThumb : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {
        
        
        #line 48 "..\..\..\..\Controls\Archive\ArchiveVideoThumb.xaml"
        internal ArchiveVideoThumb uc;
        
        #line default
        #line hidden
        
        
        #line 58 "..\..\..\..\Controls\Archive\ArchiveVideoThumb.xaml"
        internal System.Windows.Controls.Border border;
        
        #line default
        #line hidden
        
        
        #line 65 "..\..\..\..\Controls\Archive\ArchiveVideoThumb.xaml"
        internal System.Windows.Controls.Image image;
        
        #line default
        #line hidden
        
        
        #line 76 "..\..\..\..\Controls\Archive\ArchiveVideoThumb.xaml"
        internal System.Windows.Controls.Viewbox locked;
        
        #line default
        #line hidden
        
        
        #line 88 "..\..\..\..\Controls\Archive\ArchiveVideoThumb.xaml"
        internal System.Windows.Controls.TextBlock date;
        
        #line default
        #line hidden
        
        
        #line 118 "..\..\..\..\Controls\Archive\ArchiveVideoThumb.xaml"
        internal System.Windows.Controls.TextBlock size;
        
        #line default
        #line hidden
        
        
        #line 127 "..\..\..\..\Controls\Archive\ArchiveVideoThumb.xaml"
        internal System.Windows.Controls.Image deleteBtn;
        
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
            System.Uri resourceLocater = new System.Uri("/Lorvetia;component/controls/archive/archivevideothumb.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\..\Controls\Archive\ArchiveVideoThumb.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.uc = ((ArchiveVideoThumb)(target));
            return;
            case 2:
            
            #line 52 "..\..\..\..\Controls\Archive\ArchiveVideoThumb.xaml"
            ((System.Windows.Controls.Grid)(target)).MouseEnter += new System.Windows.Input.MouseEventHandler(this.border_MouseEnter);
            
            #line default
            #line hidden
            
            #line 53 "..\..\..\..\Controls\Archive\ArchiveVideoThumb.xaml"
            ((System.Windows.Controls.Grid)(target)).MouseLeave += new System.Windows.Input.MouseEventHandler(this.border_MouseLeave);
            
            #line default
            #line hidden
            return;
            case 3:
            this.border = ((System.Windows.Controls.Border)(target));
            
            #line 58 "..\..\..\..\Controls\Archive\ArchiveVideoThumb.xaml"
            this.border.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.border_MouseLeftButtonDown);
            
            #line default
            #line hidden
            return;
            case 4:
            this.image = ((System.Windows.Controls.Image)(target));
            return;
            case 5:
            this.locked = ((System.Windows.Controls.Viewbox)(target));
            return;
            case 6:
            this.date = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 7:
            this.size = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 8:
            this.deleteBtn = ((System.Windows.Controls.Image)(target));
            
            #line 129 "..\..\..\..\Controls\Archive\ArchiveVideoThumb.xaml"
            this.deleteBtn.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.Delete_MouseLeftButtonDown);
            
            #line default
            #line hidden
            return;
            }
            this._contentLoaded = true;
        }
    }
}
#pragma warning restore 1591
