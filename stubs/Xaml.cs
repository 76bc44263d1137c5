// Stand-in for the Windows Runtime, so that the apps run here: the XAML host, which loads the
// markup, shows the window as one printed line and takes the user's input from standard input.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Windows.ApplicationModel.Activation;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Markup;
using Windows.UI.Xaml.Media;

namespace System.Runtime.InteropServices.WindowsRuntime
{
    public struct EventRegistrationToken
    {
        internal readonly Delegate Handler;

        internal EventRegistrationToken(Delegate handler)
        {
            Handler = handler;
        }
    }

    public static class WindowsRuntimeMarshal
    {
        /// <summary>
        /// The remove method is ignored and the token is dropped in this stub, so handlers wired
        /// here can't be removed; the platform's marshal keeps the token for later removal.
        /// </summary>
        public static void AddEventHandler<T>(Func<T, EventRegistrationToken> addMethod, Action<EventRegistrationToken> removeMethod, T handler)
        {
            addMethod(handler);
        }
    }
}

namespace Windows.ApplicationModel.Activation
{
    public class LaunchActivatedEventArgs
    {
    }
}

namespace Windows.UI.Xaml
{
    public class RoutedEventArgs
    {
    }

    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public class RoutedPropertyChangedEventArgs : RoutedEventArgs
    {
    }

    public delegate void RoutedPropertyChangedEventHandler(object sender, RoutedPropertyChangedEventArgs e);

    public class FrameworkElement
    {
        internal readonly List<FrameworkElement> Children = new List<FrameworkElement>();

        public string Name { get; set; }

        public object FindName(string name)
        {
            return Find(element => element.Name == name);
        }

        internal FrameworkElement Find(Func<FrameworkElement, bool> match)
        {
            return match(this) ? this : Children.Select(child => child.Find(match)).FirstOrDefault(found => found != null);
        }

        /// <summary>
        /// One line of the user's input aimed at this element; the value is what followed its name.
        /// </summary>
        internal virtual void Input(string value)
        {
        }
    }

    public sealed class Window
    {
        public static Window Current { get; } = new Window();

        public FrameworkElement Content { get; set; }

        public void Activate()
        {
            Console.WriteLine("window: " + Content.GetType().FullName);
        }
    }

    public abstract class Application
    {
        static readonly XNamespace XamlNamespace = "http://schemas.microsoft.com/winfx/2006/xaml";
        static readonly Dictionary<string, Type> ElementTypes = typeof(FrameworkElement).Assembly.GetTypes()
            .Where(type => type.IsSubclassOf(typeof(FrameworkElement))).ToDictionary(type => type.Name);

        protected virtual void OnLaunched(LaunchActivatedEventArgs args)
        {
        }

        /// <summary>
        /// Launches the app, then reads standard input until it ends: each line is
        /// "&lt;x:Name or Content of an element&gt; [value]".
        /// </summary>
        public void Run()
        {
            OnLaunched(new LaunchActivatedEventArgs());
            string line;
            while ((line = Console.In.ReadLine()) != null)
            {
                var input = line.Split(' ', 2);
                var target = Window.Current.Content.Find(element => element.Name == input[0] || element is ButtonBase button && Equals(button.Content, input[0]));
                if (target == null)
                    Console.WriteLine("no element named " + input[0]);
                else
                    target.Input(input.Length > 1 ? input[1] : null);
            }
        }

        public static void LoadComponent(object component, Uri resourceLocator)
        {
            using (var markup = component.GetType().Assembly.GetManifestResourceStream(resourceLocator.AbsolutePath.TrimStart('/')))
            {
                var connectionId = 0;
                Load(XDocument.Load(markup).Root, (FrameworkElement)component, (IComponentConnector)component, ref connectionId);
            }
        }

        static void Load(XElement markup, FrameworkElement parent, IComponentConnector connector, ref int connectionId)
        {
            // Property elements such as Grid.RowDefinitions, like attached properties such as
            // Grid.Row, only serve the layout.
            foreach (var child in markup.Elements().Where(child => !child.Name.LocalName.Contains('.')))
            {
                var type = ElementTypes[child.Name.LocalName];
                var element = (FrameworkElement)Activator.CreateInstance(type);
                element.Name = (string)child.Attribute(XamlNamespace + "Name");
                var connects = false;
                foreach (var attribute in child.Attributes().Where(attribute => attribute.Name.Namespace == XNamespace.None && !attribute.Name.LocalName.Contains('.')))
                {
                    var property = type.GetProperty(attribute.Name.LocalName);
                    if (type.GetMethod("add_" + attribute.Name.LocalName) != null)
                    {
                        connects = true;
                    }
                    else if (property?.PropertyType == typeof(SolidColorBrush))
                    {
                        // Only hex colors work here. A named color such as Red throws
                        // FormatException, and six digits give alpha 0: #FF0000 reads as
                        // 0x00FF0000, so A is 0 and R is 255, where XAML would make it opaque.
                        var argb = Convert.ToUInt32(attribute.Value.TrimStart('#'), 16);
                        property.SetValue(element, new SolidColorBrush { Color = new Color { A = (byte)(argb >> 24), R = (byte)(argb >> 16), G = (byte)(argb >> 8), B = (byte)argb } });
                    }
                    else
                    {
                        property?.SetValue(element, Convert.ChangeType(attribute.Value, property.PropertyType, CultureInfo.InvariantCulture));
                    }
                }
                parent.Children.Add(element);
                if (connects)
                    connector.Connect(++connectionId, element);
                Load(child, element, connector, ref connectionId);
            }
        }
    }
}
