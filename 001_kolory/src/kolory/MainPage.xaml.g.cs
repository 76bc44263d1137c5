#pragma warning disable 1591

namespace kolory
{
    partial class MainPage : 
        global::Windows.UI.Xaml.Controls.UserControl, 
        global::Windows.UI.Xaml.Markup.IComponentConnector
    {
        private global::Windows.UI.Xaml.Controls.Grid LayoutRoot;
        private global::Windows.UI.Xaml.Shapes.Rectangle Rectangle1;

        private global::Windows.UI.Xaml.Controls.Slider Slider1;

        private global::Windows.UI.Xaml.Controls.Slider Slider2;

        private global::Windows.UI.Xaml.Controls.Slider Slider3;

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
            Rectangle1 = (global::Windows.UI.Xaml.Shapes.Rectangle)this.FindName("Rectangle1");
            Slider1 = (global::Windows.UI.Xaml.Controls.Slider)this.FindName("Slider1");
            Slider2 = (global::Windows.UI.Xaml.Controls.Slider)this.FindName("Slider2");
            Slider3 = (global::Windows.UI.Xaml.Controls.Slider)this.FindName("Slider3");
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
                        global::Windows.UI.Xaml.Controls.Primitives.RangeBase element1 = (global::Windows.UI.Xaml.Controls.Primitives.RangeBase)(target);
                        global::System.Runtime.InteropServices.WindowsRuntime.WindowsRuntimeMarshal.AddEventHandler<global::Windows.UI.Xaml.RoutedPropertyChangedEventHandler>(element1.add_ValueChanged, element1.remove_ValueChanged, Slider_ValueChanged);
                    }
                    break;
                case 2:
                    {
                        global::Windows.UI.Xaml.Controls.Primitives.RangeBase element2 = (global::Windows.UI.Xaml.Controls.Primitives.RangeBase)(target);
                        global::System.Runtime.InteropServices.WindowsRuntime.WindowsRuntimeMarshal.AddEventHandler<global::Windows.UI.Xaml.RoutedPropertyChangedEventHandler>(element2.add_ValueChanged, element2.remove_ValueChanged, Slider_ValueChanged);
                    }
                    break;
                case 3:
                    {
                        global::Windows.UI.Xaml.Controls.Primitives.RangeBase element3 = (global::Windows.UI.Xaml.Controls.Primitives.RangeBase)(target);
                        global::System.Runtime.InteropServices.WindowsRuntime.WindowsRuntimeMarshal.AddEventHandler<global::Windows.UI.Xaml.RoutedPropertyChangedEventHandler>(element3.add_ValueChanged, element3.remove_ValueChanged, Slider_ValueChanged);
                    }
                    break;
                case 4:
                    {
                        global::Windows.UI.Xaml.Controls.Primitives.ButtonBase element4 = (global::Windows.UI.Xaml.Controls.Primitives.ButtonBase)(target);
                        global::System.Runtime.InteropServices.WindowsRuntime.WindowsRuntimeMarshal.AddEventHandler<global::Windows.UI.Xaml.RoutedEventHandler>(element4.add_Click, element4.remove_Click, Button_Click);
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
