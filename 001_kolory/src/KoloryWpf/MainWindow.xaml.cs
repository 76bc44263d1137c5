/*
 * Lets the user mix a colour with three sliders and keeps it between runs in an XML file. The
 * constructor loads the saved colour into the sliders, the slider handler repaints the rectangle
 * and labels, and closing the window saves the rectangle's colour.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Xml.Linq;

namespace Kolory
{
    public partial class MainWindow : Window
    {
        const string filename = "kolor.xml";
        public MainWindow()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the sliders are only created there.
            var kolor = czytajKolor();
            sRed.Value = kolor.R;
            sGreen.Value = kolor.G;
            sBlue.Value = kolor.B;
        }

        private void Slider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // The cast truncates the fraction, so a slider value of 127.8 becomes 127.
            Byte red = (byte)sRed.Value;
            Byte green = (byte)sGreen.Value;
            Byte blue = (byte)sBlue.Value;

            rectangle.Fill = new SolidColorBrush(Color.FromRgb(red, green, blue));
            lRed.Content = red.ToString();
            lGreen.Content = green.ToString();
            lBlue.Content = blue.ToString();

        }

        private static void zapiszKolor(Color kolor)
        {
            var root = new XDocument(
                new XElement("kolor",
                new XElement("r", kolor.R),
                new XElement("g", kolor.G),
                new XElement("b", kolor.B)));
            root.Save(filename);
        }
        private static Color czytajKolor()
        {
            // A missing file, a missing element or text that is not a byte, such as "300", all end
            // in the catch and give black.
            try
            {
                XDocument root = XDocument.Load(filename);
                byte r = byte.Parse(root.Root.Element("r").Value);
                byte g = byte.Parse(root.Root.Element("g").Value);
                byte b = byte.Parse(root.Root.Element("b").Value);
                return Color.FromRgb(r, g, b);
            }
            catch (Exception)
            {
                return Colors.Black;
            }
        }

        private void Window_Closed(object sender, EventArgs e)
        {
           // If the fill is not a SolidColorBrush, the as gives null and black is saved.
           zapiszKolor((rectangle.Fill as SolidColorBrush)?.Color ?? Colors.Black);
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Either Ctrl key counts, and zeroing all three sliders gives black.
            if (e.Key == Key.R && (e.KeyboardDevice.IsKeyDown(Key.LeftCtrl) || e.KeyboardDevice.IsKeyDown(Key.RightCtrl)))
            {
                sRed.Value = 0;
                sGreen.Value = 0;
                sBlue.Value = 0;
            }
        }
    }
}
