/*
 * Mixes a colour from three sliders: moving any slider recolours Rectangle1 at once, and the
 * button sends the same channels, as decimal and hex text, to the app's wide tile. Both handlers
 * build the colour from Slider1–3 the same way with alpha fixed at 100, so tile and rectangle
 * agree only while those builds match.
 */
using System;
using System.Linq;
using Windows.Data.Xml.Dom;
using Windows.UI.Notifications;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Shapes;

namespace kolory
{
    public sealed partial class MainPage : UserControl
    {
        TileUpdater tu = TileUpdateManager.CreateTileUpdaterForApplication();

        public MainPage()
        {
            this.InitializeComponent();
        }
        private static String SkładoweKoloruDec(Color kolor)
        {
            // Lists all four channels, alpha included, e.g. "R=255, G=128, B=0, A=100".
            return "R=" + kolor.R.ToString() + ", G=" + kolor.G.ToString() + ", B=" + kolor.B.ToString() + ", A=" + kolor.A.ToString();
        }
        private static String SkładoweKoloruHex(Color kolor)
        {
            // X2 pads each byte to two uppercase hex digits and alpha is left out, so R=255,
            // G=128, B=0 gives "#FF8000".
            return "#" + kolor.R.ToString("X2") + kolor.G.ToString("X2") + kolor.B.ToString("X2");
        }
        public void zmienWygladKafelka(Color kolor)
        {
            // TileWideText01 has five text elements, a heading and four lines; Item(1) and Item(2)
            // below would return null if the template had fewer.
            var szablon = TileUpdateManager.GetTemplateContent(TileTemplateType.TileWideText01);

            IXmlNode węzeł = szablon.GetElementsByTagName("text").First();
            węzeł.AppendChild(szablon.CreateTextNode("Kolory:"));
            węzeł = szablon.GetElementsByTagName("text").Item(1);
            węzeł.AppendChild(szablon.CreateTextNode(SkładoweKoloruDec(kolor)));
            węzeł = szablon.GetElementsByTagName("text").Item(2);
            węzeł.AppendChild(szablon.CreateTextNode("HEX: " + SkładoweKoloruHex(kolor)));

            TileNotification tileNotification = new TileNotification(szablon);
            tu.Update(tileNotification);
        }
        private void Slider_ValueChanged(object sender, Windows.UI.Xaml.RoutedPropertyChangedEventArgs e)
        {
            // The byte cast drops any fraction of a slider value, e.g. 127.9 becomes 127; the as
            // cast needs Rectangle1.Fill to be a SolidColorBrush, otherwise it yields null.
            var kolor = new Color { R = (byte)Slider1.Value, G = (byte)Slider2.Value, B = (byte)Slider3.Value, A = 100 };
            (Rectangle1.Fill as SolidColorBrush).Color = kolor;

        }

        private void Button_Click(object sender, Windows.UI.Xaml.RoutedEventArgs e)
        {
            var kolor = new Color { R = (byte)Slider1.Value, G = (byte)Slider2.Value, B = (byte)Slider3.Value, A = 100 };
            zmienWygladKafelka(kolor);
        }
    }
}
