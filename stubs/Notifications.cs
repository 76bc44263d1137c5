// Stand-in for the Windows Runtime, so that the apps run here: the XML of tiles and toasts, done by
// System.Xml, and the shell that shows them, which prints each one as a line.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Windows.Data.Xml.Dom;

namespace Windows.Data.Xml.Dom
{
    public interface IXmlNode
    {
        IXmlNode AppendChild(IXmlNode newChild);
    }

    public sealed class XmlDocument
    {
        internal readonly System.Xml.XmlDocument Document = new System.Xml.XmlDocument();

        public XmlNodeList GetElementsByTagName(string tagName)
        {
            return new XmlNodeList(Document.GetElementsByTagName(tagName));
        }

        public IXmlNode CreateTextNode(string data)
        {
            return new XmlNode(Document.CreateTextNode(data));
        }

        /// <summary>
        /// &lt;kind&gt;&lt;visual&gt;&lt;binding template="name"&gt; with empty text elements, ids from 1.
        /// </summary>
        internal static XmlDocument Template(string kind, string name, int texts)
        {
            var template = new XmlDocument();
            template.Document.LoadXml("<" + kind + "><visual><binding template=\"" + name + "\">"
                + string.Concat(Enumerable.Range(1, texts).Select(id => "<text id=\"" + id + "\"/>"))
                + "</binding></visual></" + kind + ">");
            return template;
        }
    }

    public sealed class XmlNodeList : IEnumerable<IXmlNode>
    {
        private readonly System.Xml.XmlNodeList nodes;

        internal XmlNodeList(System.Xml.XmlNodeList nodes)
        {
            this.nodes = nodes;
        }

        public IXmlNode Item(int index)
        {
            var node = nodes.Item(index);
            return node == null ? null : new XmlNode(node);
        }

        public IEnumerator<IXmlNode> GetEnumerator()
        {
            return nodes.Cast<System.Xml.XmlNode>().Select(node => (IXmlNode)new XmlNode(node)).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    internal sealed class XmlNode : IXmlNode
    {
        private readonly System.Xml.XmlNode node;

        internal XmlNode(System.Xml.XmlNode node)
        {
            this.node = node;
        }

        public IXmlNode AppendChild(IXmlNode newChild)
        {
            return new XmlNode(node.AppendChild(((XmlNode)newChild).node));
        }
    }
}

namespace Windows.UI.Notifications
{
    public enum TileTemplateType
    {
        TileWideText01,
        TileWidePeekImageCollection05,
    }

    public enum ToastTemplateType
    {
        ToastText01,
    }

    public static class TileUpdateManager
    {
        public static TileUpdater CreateTileUpdaterForApplication()
        {
            return new TileUpdater();
        }

        public static XmlDocument GetTemplateContent(TileTemplateType type)
        {
            // Templates built here hold only text elements, whereas the platform's
            // TileWidePeekImageCollection05 template also holds image elements.
            return XmlDocument.Template("tile", type.ToString(), type == TileTemplateType.TileWideText01 ? 5 : 2);
        }
    }

    public sealed class TileNotification
    {
        internal readonly XmlDocument Content;

        public TileNotification(XmlDocument content)
        {
            Content = content;
        }
    }

    public sealed class TileUpdater
    {
        public void Update(TileNotification notification)
        {
            Console.WriteLine("tile: " + notification.Content.Document.OuterXml);
        }
    }

    public static class ToastNotificationManager
    {
        public static XmlDocument GetTemplateContent(ToastTemplateType type)
        {
            return XmlDocument.Template("toast", type.ToString(), 1);
        }

        public static ToastNotifier CreateToastNotifier()
        {
            return new ToastNotifier();
        }
    }

    public sealed class ToastNotification
    {
        internal readonly XmlDocument Content;

        public ToastNotification(XmlDocument content)
        {
            Content = content;
        }
    }

    public sealed class ToastNotifier
    {
        public void Show(ToastNotification notification)
        {
            Console.WriteLine("toast: " + notification.Content.Document.OuterXml);
        }
    }
}
