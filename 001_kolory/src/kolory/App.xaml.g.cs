#pragma warning disable 1591

namespace kolory
{
    /// <summary>
    /// Zapewnia zachowanie specyficzne dla aplikacji, uzupełniające domyślną klasę Application.
    /// </summary>
    partial class App : 
        global::Windows.UI.Xaml.Markup.IComponentConnector, 
        global::Windows.UI.Xaml.Markup.IXamlMetadataProvider

    {

        private bool _contentLoaded;

        /// <summary>
        /// InitializeComponent()
        /// </summary>
        public void InitializeComponent()
        {
            if (_contentLoaded)
                return;

            _contentLoaded = true;
        }

        /// <summary>
        /// Connect()
        /// </summary>
        public void Connect(int connectionId, object target)
        {
            _contentLoaded = true;
        }

        private kolory.XamlTypeInfo.XamlTypeInfoProvider _provider;

        /// <summary>
        /// GetXamlType(Type)
        /// </summary>
        public global::Windows.UI.Xaml.Markup.IXamlType GetXamlType(string typeName)
        {
            if (_provider == null)
            {
                _provider = new kolory.XamlTypeInfo.XamlTypeInfoProvider();
            }
            return _provider.GetXamlTypeByName(typeName);
        }

        /// <summary>
        /// GetXmlnsDefinitions()
        /// </summary>
        public global::Windows.UI.Xaml.Markup.XmlnsDefinition[] GetXmlnsDefinitions() 
        {
            return new global::Windows.UI.Xaml.Markup.XmlnsDefinition[0];
        }
    }
}

#pragma warning restore 1591
