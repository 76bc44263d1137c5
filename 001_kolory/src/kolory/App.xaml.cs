using Windows.ApplicationModel;
using Windows.ApplicationModel.Activation;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;

namespace kolory
{
    /// <summary>
    /// Zapewnia zachowanie specyficzne dla aplikacji, uzupełniające domyślną klasę Application.
    /// </summary>
    public sealed partial class App : Application
    {
        /// <summary>
        /// Inicjuje pojedynczy obiekt aplikacji. Jest to pierwszy wiersz napisanego kodu
        /// wykonywanego i jest logicznym odpowiednikiem main() lub WinMain().
        /// </summary>
        public App()
        {
            // Loads the markup-defined resources of the application before any window content is
            // created.
            this.InitializeComponent();
        }

        /// <summary>
        /// Wywoływane po uruchomieniu aplikacji przez użytkownika końcowego. Inne punkty wejścia 
        /// są używane, gdy aplikacja jest uruchamiana w celu otwarcia określonego pliku.
        /// </summary>
        /// <param name="args">Szczegóły dotyczące żądania uruchomienia i procesu.</param>
        protected override void OnLaunched(LaunchActivatedEventArgs args)
        {
            // Every launch builds a new MainPage and replaces the window content, so slider
            // positions are not restored on a relaunch.
            Window.Current.Content = new MainPage();
            // Without Activate the window is never shown, even though its content is set.
            Window.Current.Activate();
        }
    }
}
