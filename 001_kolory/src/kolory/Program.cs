/*
 * Creates the App, whose constructor runs InitializeComponent, then Run starts it so OnLaunched
 * shows MainPage.
 */
using Windows.ApplicationModel;
using Windows.ApplicationModel.Activation;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Input;
using Windows.UI.Notifications;
using Windows.Data.Xml.Dom;

namespace kolory
{
    public class Program
    {
        static void Main(string[] args)
        {
            var app = new App();
            app.Run();
        }
    }
}
