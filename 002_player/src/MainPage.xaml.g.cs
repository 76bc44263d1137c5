#pragma warning disable 1591

namespace player
{
    partial class MainPage : 
        global::Windows.UI.Xaml.Controls.UserControl, 
        global::Windows.UI.Xaml.Markup.IComponentConnector
    {
        private global::Windows.UI.Xaml.Controls.Grid LayoutRoot;
        private global::Windows.UI.Xaml.Controls.MediaElement Player;

        private global::Windows.UI.Xaml.Controls.Button AddButton;

        private global::Windows.UI.Xaml.Controls.ListBox PlaylistListBox;

        private bool _contentLoaded;

        /// <summary>
        /// InitializeComponent()
        /// </summary>
        public void InitializeComponent()
        {
            if (_contentLoaded)
                return;

            _contentLoaded = true;
            global::Windows.UI.Xaml.Application.LoadComponent(this, new global::System.Uri("ms-appx:///MainPage.xaml"));

            LayoutRoot = (global::Windows.UI.Xaml.Controls.Grid)this.FindName("LayoutRoot");
            Player = (global::Windows.UI.Xaml.Controls.MediaElement)this.FindName("Player");
            AddButton = (global::Windows.UI.Xaml.Controls.Button)this.FindName("AddButton");
            PlaylistListBox = (global::Windows.UI.Xaml.Controls.ListBox)this.FindName("PlaylistListBox");
        }

        /// <summary>
        /// Connect()
        /// </summary>
        public void Connect(int connectionId, object target)
        {
            switch(connectionId)
            {
                case 1:
                    {
                        global::Windows.UI.Xaml.Controls.MediaElement element1 = (global::Windows.UI.Xaml.Controls.MediaElement)(target);
                        global::System.Runtime.InteropServices.WindowsRuntime.WindowsRuntimeMarshal.AddEventHandler<global::Windows.UI.Xaml.RoutedEventHandler>(element1.add_MediaEnded, element1.remove_MediaEnded, Player_MediaEnded);
                    }
                    break;
                case 2:
                    {
                        global::Windows.UI.Xaml.Controls.Primitives.ButtonBase element2 = (global::Windows.UI.Xaml.Controls.Primitives.ButtonBase)(target);
                        global::System.Runtime.InteropServices.WindowsRuntime.WindowsRuntimeMarshal.AddEventHandler<global::Windows.UI.Xaml.RoutedEventHandler>(element2.add_Click, element2.remove_Click, AddButton_Click);
                    }
                    break;
                case 3:
                    {
                        global::Windows.UI.Xaml.Controls.Primitives.ButtonBase element3 = (global::Windows.UI.Xaml.Controls.Primitives.ButtonBase)(target);
                        global::System.Runtime.InteropServices.WindowsRuntime.WindowsRuntimeMarshal.AddEventHandler<global::Windows.UI.Xaml.RoutedEventHandler>(element3.add_Click, element3.remove_Click, Button_Click);
                    }
                    break;
                case 4:
                    {
                        global::Windows.UI.Xaml.Controls.ListBox element4 = (global::Windows.UI.Xaml.Controls.ListBox)(target);
                        global::System.Runtime.InteropServices.WindowsRuntime.WindowsRuntimeMarshal.AddEventHandler<global::Windows.UI.Xaml.Input.DoubleTappedEventHandler>(element4.add_DoubleTapped, element4.remove_DoubleTapped, PlaylistListBox_DoubleTapped);
                    }
                    break;
                default:
                    break;
            }
            _contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
