/*
 * Feeds the kolory app scripted input lines that move its three sliders and press its button, then
 * checks the rectangle's fill and the one tile line printed.
 */
using Windows.UI.Xaml;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Shapes;
using Xunit;

public class KoloryTests
{
    const string Sliders = "Slider1 10\nSlider2 255\nSlider3 0\n";

    [Fact]
    public void Sliders_paint_the_rectangle()
    {
        Host.Run(new kolory.App(), Sliders);

        var rectangle = (Rectangle)((FrameworkElement)Window.Current.Content).FindName("Rectangle1");
        Assert.Equal(new Color { R = 10, G = 255, B = 0, A = 100 }, rectangle.Fill.Color);
    }

    [Fact]
    public void Button_updates_the_tile()
    {
        var output = Host.Run(new kolory.App(), Sliders + "Kafelek\n");

        var tile = Assert.Single(output.Split('\n'), line => line.StartsWith("tile: "));
        Assert.Contains(">Kolory:<", tile);
        Assert.Contains(">R=10, G=255, B=0, A=100<", tile);
        // The hex form gives R, G and B as two digits each: 10, 255 and 0 become 0A, FF and 00.
        Assert.Contains(">HEX: #0AFF00<", tile);
    }
}
