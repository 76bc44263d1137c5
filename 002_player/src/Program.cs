/*
 * Entry point that creates the App object and hands control to its Run method.
 */
using Windows.ApplicationModel;
using Windows.ApplicationModel.Activation;
using Windows.UI.Xaml;

namespace player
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
