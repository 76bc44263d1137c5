#pragma warning disable  0612
#pragma warning disable 1591
namespace kolory.XamlTypeInfo {
    using System;
    using System.Collections.Generic;
    internal delegate object Activator();
    internal delegate void AddToCollection(object instance, object item);
    internal delegate void AddToDictionary(object instance, object key, object item);
    internal delegate object Getter(object instance);
    internal delegate void Setter(object instance, object value);
    internal class XamlTypeInfoProvider {
        public Windows.UI.Xaml.Markup.IXamlType GetXamlTypeByName(string typeName) {
            if (string.IsNullOrEmpty(typeName)) 
                return null;
            Windows.UI.Xaml.Markup.IXamlType xamlType;
            if (_xamlTypes.TryGetValue(typeName, out xamlType)) 
                return xamlType;
            xamlType = CreateXamlType(typeName);
            if (xamlType != null) {
                _xamlTypes.Add(typeName, xamlType);
            }
            return xamlType;
        }
        public Windows.UI.Xaml.Markup.IXamlMember GetMemberByLongName(string longMemberName) {
            if (string.IsNullOrEmpty(longMemberName)) 
                return null;
            Windows.UI.Xaml.Markup.IXamlMember xamlMember;
            if (_xamlMembers.TryGetValue(longMemberName, out xamlMember)) 
                return xamlMember;
            xamlMember = CreateXamlMember(longMemberName);
            if (xamlMember != null) {
                _xamlMembers.Add(longMemberName, xamlMember);
            }
            return xamlMember;
        }
        private object Activate_0_MainPage() {
            return new kolory.MainPage();
        }
        private Windows.UI.Xaml.Markup.IXamlType CreateXamlType(string typeName) {
            XamlSystemBaseType xamlType = null;
            switch (typeName) {
            case "Windows.UI.Xaml.Controls.UserControl":
                xamlType = new XamlSystemBaseType(typeName, typeof(global::Windows.UI.Xaml.Controls.UserControl));
            break;
            case "kolory.MainPage":
                xamlType = new XamlUserType(this, typeName, typeof(global::kolory.MainPage), GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                ((XamlUserType)xamlType).Activator = Activate_0_MainPage;
            break;
            }
            return xamlType;
        }
        private Windows.UI.Xaml.Markup.IXamlMember CreateXamlMember(string longMemberName) {
            XamlMember xamlMember = null;
            return xamlMember;
        }
        private Dictionary<string, Windows.UI.Xaml.Markup.IXamlType> _xamlTypes = new Dictionary<string, Windows.UI.Xaml.Markup.IXamlType>();
        private Dictionary<string, Windows.UI.Xaml.Markup.IXamlMember> _xamlMembers = new Dictionary<string, Windows.UI.Xaml.Markup.IXamlMember>();
    }
    internal class XamlSystemBaseType : Windows.UI.Xaml.Markup.IXamlType {
        string _fullName;
        Type _underlyingType;
        public XamlSystemBaseType(string fullName, Type underlyingType) {
            _fullName = fullName;
            _underlyingType = underlyingType;
        }
        public virtual bool IsSystemType {
            get {
                return true;
            }
        }
        public string FullName { get { return _fullName; } }
        public string Name {
            get {
                int indexOfDot = _fullName.LastIndexOf('.');
                if (indexOfDot == -1) {
                    return _fullName;
                }
                return _fullName.Substring(indexOfDot + 1);
            }
        }
        public Type UnderlyingType { get { return _underlyingType; } }
        public virtual bool IsCollection {
            get {
                throw new NotImplementedException();
            }
        }
        public virtual bool IsArray {
            get {
                throw new NotImplementedException();
            }
        }
        public virtual bool IsConstructible {
            get {
                throw new NotImplementedException();
            }
        }
        public virtual bool IsDictionary {
            get {
                throw new NotImplementedException();
            }
        }
        public virtual bool IsMarkupExtension {
            get {
                throw new NotImplementedException();
            }
        }
        public virtual Windows.UI.Xaml.Markup.IXamlType BaseType {
            get {
                throw new NotImplementedException();
            }
        }
        public virtual Windows.UI.Xaml.Markup.IXamlType ItemType {
            get {
                throw new NotImplementedException();
            }
        }
        public virtual Windows.UI.Xaml.Markup.IXamlType KeyType {
            get {
                throw new NotImplementedException();
            }
        }
        public virtual object ActivateInstance() {
            throw new NotImplementedException();
        }
        public virtual Windows.UI.Xaml.Markup.IXamlMember GetMember(string name) {
            throw new NotImplementedException();
        }
        public virtual void AddToVector(object instance, object item) {
            throw new NotImplementedException();
        }
        public virtual void AddToMap(object instance, object key, object item) {
            throw new NotImplementedException();
        }
        public virtual void RunInitializer() {
            throw new NotImplementedException();
        }
        public virtual Windows.UI.Xaml.Markup.IXamlMember ContentProperty {
            get {
                throw new NotImplementedException();
            }
        }
    }
    internal class XamlUserType : XamlSystemBaseType {
        XamlTypeInfoProvider _provider;
        Windows.UI.Xaml.Markup.IXamlType _baseType;
        bool _isArray;
        bool _isMarkupExtension;
        string _contentPropertyName;
        string _itemTypeName;
        string _keyTypeName;
        Dictionary<string, string> _memberNames;
        public XamlUserType(XamlTypeInfoProvider provider, string fullName, Type fullType, Windows.UI.Xaml.Markup.IXamlType baseType) 
            : base(fullName, fullType) {
            _provider = provider;
            _baseType = baseType;
        }
        public override bool IsSystemType {
            get {
                return false;
            }
        }
        public override Windows.UI.Xaml.Markup.IXamlType BaseType {
            get {
                return _baseType;
            }
        }
        public Activator Activator { get; set; }
        public AddToCollection CollectionAdd { get; set; }
        public AddToDictionary DictionaryAdd { get; set; }
        public void SetContentPropertyName(string contentPropertyName) {
            _contentPropertyName = contentPropertyName;
        }
        public override Windows.UI.Xaml.Markup.IXamlMember ContentProperty {
            get {
                return _provider.GetMemberByLongName(_contentPropertyName);
            }
        }
        public void SetIsArray() {
            _isArray = true;
        }
        public override bool IsArray {
            get {
                return _isArray;
            }
        }
        public override bool IsCollection {
            get {
                return CollectionAdd != null;
            }
        }
        public override bool IsConstructible {
            get {
                return Activator != null;
            }
        }
        public override bool IsDictionary {
            get {
                return DictionaryAdd != null;
            }
        }
        public void SetIsMarkupExtension() {
            _isMarkupExtension = true;
        }
        public override bool IsMarkupExtension {
            get {
                return _isMarkupExtension;
            }
        }
        public void SetItemTypeName(string itemTypeName) {
            _itemTypeName = itemTypeName;
        }
        public override Windows.UI.Xaml.Markup.IXamlType ItemType {
            get {
                return _provider.GetXamlTypeByName(_itemTypeName);
            }
        }
        public void SetKeyTypeName(string keyTypeName) {
            _keyTypeName = keyTypeName;
        }
        public override Windows.UI.Xaml.Markup.IXamlType KeyType {
            get {
                return _provider.GetXamlTypeByName(_keyTypeName);
            }
        }
        public void AddMemberName(string shortName, string longName) {
            if (_memberNames == null) {
                _memberNames = new Dictionary<string, string>();
            }
            _memberNames.Add(shortName, longName);
        }
        public override Windows.UI.Xaml.Markup.IXamlMember GetMember(string name) {
            if (_memberNames == null) {
                return null;
            }
            string longMemberName;
            if (_memberNames.TryGetValue(name, out longMemberName)) {
                return _provider.GetMemberByLongName(longMemberName);
            }
            return null;
        }
        public override object ActivateInstance() {
            return Activator();
        }
        public override void AddToMap(object instance, object key, object item) {
            DictionaryAdd(instance, key, item);
        }
        public override void AddToVector(object instance, object item) {
            CollectionAdd(instance, item);
        }
        public override void RunInitializer() {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(UnderlyingType.TypeHandle);
        }
    }
    internal class XamlMember : Windows.UI.Xaml.Markup.IXamlMember {
        XamlTypeInfoProvider _provider;
        string _name;
        bool _isAttachable;
        bool _isDependencyProperty;
        bool _isReadOnly;
        string _typeName;
        string _targetTypeName;
        public XamlMember(XamlTypeInfoProvider provider, string name, string typeName) {
            _name = name;
            _typeName = typeName;
            _provider = provider;
        }
        public string Name { get { return _name; } }
        public Windows.UI.Xaml.Markup.IXamlType Type {
            get {
                return _provider.GetXamlTypeByName(_typeName);
            }
        }
        public void SetTargetTypeName(string targetTypeName) {
            _targetTypeName = targetTypeName;
        }
        public Windows.UI.Xaml.Markup.IXamlType TargetType {
            get {
                return _provider.GetXamlTypeByName(_targetTypeName);
            }
        }
        public void SetIsAttachable() {
           _isAttachable = true;
        }
        public bool IsAttachable {
            get {
                return _isAttachable;
            }
        }
        public void SetIsDependencyProperty() {
            _isDependencyProperty = true;
        }
        public bool IsDependencyProperty {
            get {
                return _isDependencyProperty;
            }
        }
        public void SetIsReadOnly() {
            _isReadOnly = true;
        }
        public bool IsReadOnly {
            get {
                return _isReadOnly;
            }
        }
        public Getter Getter { get; set; }
        public object GetValue(object instance) {
            if (Getter != null)
                return Getter(instance);
            throw new InvalidOperationException("GetValue");
        }
        public Setter Setter { get; set; }
        public void SetValue(object instance, object value) {
            if (Setter != null)
                Setter(instance, value);
            else
                throw new InvalidOperationException("SetValue");
        }
    }
}

#pragma warning restore 1591
