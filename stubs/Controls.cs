// Stand-in for the Windows Runtime, so that the apps run here: the controls that the apps' markup
// and code use, with the events that the generated Connect methods wire. Nothing is drawn.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Storage.Streams;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;

namespace Windows.UI.Xaml.Markup
{
    public interface IComponentConnector
    {
        void Connect(int connectionId, object target);
    }

    public interface IXamlMetadataProvider
    {
    }

    public interface IXamlType
    {
    }

    public interface IXamlMember
    {
    }

    public struct XmlnsDefinition
    {
    }
}

namespace Windows.UI.Xaml.Media
{
    public struct Color
    {
        public byte A { get; set; }
        public byte R { get; set; }
        public byte G { get; set; }
        public byte B { get; set; }
    }

    public class SolidColorBrush
    {
        public Color Color { get; set; }
    }
}

namespace Windows.UI.Xaml.Shapes
{
    public class Rectangle : FrameworkElement
    {
        /// <summary>
        /// Fill takes only a SolidColorBrush in this stub, where the platform's Shape.Fill takes
        /// any Brush.
        /// </summary>
        public SolidColorBrush Fill { get; set; }
    }
}

namespace Windows.UI.Xaml.Input
{
    public class DoubleTappedRoutedEventArgs : RoutedEventArgs
    {
    }

    public delegate void DoubleTappedEventHandler(object sender, DoubleTappedRoutedEventArgs e);
}

namespace Windows.UI.Xaml.Controls.Primitives
{
    public class RangeBase : FrameworkElement
    {
        private double value;
        private RoutedPropertyChangedEventHandler valueChanged;

        public double Minimum { get; set; }
        public double Maximum { get; set; } = 100;

        public double Value
        {
            get { return value; }
            set
            {
                var old = this.value;
                this.value = Math.Clamp(value, Minimum, Maximum);
                // The event is raised with empty arguments in this stub, while the platform's
                // ValueChanged arguments carry the old and new values.
                if (this.value != old)
                    valueChanged?.Invoke(this, new RoutedPropertyChangedEventArgs());
            }
        }

        public EventRegistrationToken add_ValueChanged(RoutedPropertyChangedEventHandler handler)
        {
            valueChanged += handler;
            return new EventRegistrationToken(handler);
        }

        public void remove_ValueChanged(EventRegistrationToken token)
        {
            valueChanged -= (RoutedPropertyChangedEventHandler)token.Handler;
        }

        internal override void Input(string value)
        {
            Value = double.Parse(value, CultureInfo.InvariantCulture);
        }
    }

    public class ButtonBase : FrameworkElement
    {
        private RoutedEventHandler click;

        public object Content { get; set; }

        public EventRegistrationToken add_Click(RoutedEventHandler handler)
        {
            click += handler;
            return new EventRegistrationToken(handler);
        }

        public void remove_Click(EventRegistrationToken token)
        {
            click -= (RoutedEventHandler)token.Handler;
        }

        internal override void Input(string value)
        {
            click?.Invoke(this, new RoutedEventArgs());
        }
    }
}

namespace Windows.UI.Xaml.Controls
{
    public class UserControl : FrameworkElement
    {
    }

    public class Grid : FrameworkElement
    {
    }

    public class StackPanel : FrameworkElement
    {
    }

    public class Slider : RangeBase
    {
    }

    public class Button : ButtonBase
    {
    }

    public class ListBox : FrameworkElement
    {
        private DoubleTappedEventHandler doubleTapped;

        public List<object> Items { get; } = new List<object>();

        public int SelectedIndex { get; set; } = -1;

        public EventRegistrationToken add_DoubleTapped(DoubleTappedEventHandler handler)
        {
            doubleTapped += handler;
            return new EventRegistrationToken(handler);
        }

        public void remove_DoubleTapped(EventRegistrationToken token)
        {
            doubleTapped -= (DoubleTappedEventHandler)token.Handler;
        }

        /// <summary>
        /// Selects the item at the index given, if any, then double-taps the list.
        /// </summary>
        internal override void Input(string value)
        {
            if (value != null)
                SelectedIndex = int.Parse(value, CultureInfo.InvariantCulture);
            doubleTapped?.Invoke(this, new DoubleTappedRoutedEventArgs());
        }
    }

    /// <summary>
    /// Plays nothing: audio output is a device. Setting a source prints one line and closes the
    /// source it replaces, and an input line aimed at the element ends the media that plays.
    /// </summary>
    public class MediaElement : FrameworkElement
    {
        private RoutedEventHandler mediaEnded;
        private IRandomAccessStream source;

        public bool AutoPlay { get; set; }

        /// <summary>
        /// A stream that this stub's own file opening did not return fails the cast below with
        /// InvalidCastException, whereas the platform accepts any IRandomAccessStream.
        /// </summary>
        public void SetSource(IRandomAccessStream stream, string mimeType)
        {
            (source as RandomAccessStream)?.File.Dispose();
            source = stream;
            Console.WriteLine("media: " + Path.GetFileName(((RandomAccessStream)stream).File.Name) + " " + mimeType);
        }

        public EventRegistrationToken add_MediaEnded(RoutedEventHandler handler)
        {
            mediaEnded += handler;
            return new EventRegistrationToken(handler);
        }

        public void remove_MediaEnded(EventRegistrationToken token)
        {
            mediaEnded -= (RoutedEventHandler)token.Handler;
        }

        /// <summary>
        /// MediaEnded is raised only by an input line, and only with AutoPlay on and a source set;
        /// the platform raises it when playback reaches the end.
        /// </summary>
        internal override void Input(string value)
        {
            if (AutoPlay && source != null)
                mediaEnded?.Invoke(this, new RoutedEventArgs());
        }
    }
}
