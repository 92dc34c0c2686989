// Stand-in for Telerik OpenAccess: the WinForms binding components of the forms. The form puts its entity into the
// view (DataSource); the provider's Refresh makes the controls bound to the views linked to it read the entity again.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Telerik.OpenAccess
{
    public class ObjectProvider : Component, ISupportInitialize
    {
        internal event EventHandler Refreshed;

        public ObjectProvider() { }
        public ObjectProvider(IContainer container) { container.Add(this); }

        public Type BaseType { get; set; }

        /// <summary>Kept as given: the entities come from the form, not from this statement.</summary>
        public string OQLStatement { get; set; }

        public void Refresh() { Refreshed?.Invoke(this, EventArgs.Empty); }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ObjectView : BindingSource
    {
        private Type _rootType;
        private ObjectProvider _provider;

        public ObjectView() { }
        public ObjectView(IContainer container) : base(container) { }

        /// <summary>Until an entity is put in, the view is typed by this class, so bindings to its properties resolve.</summary>
        public Type RootType
        {
            get { return _rootType; }
            set { _rootType = value; DataSource = value; }
        }

        public ObjectProvider ObjectProvider
        {
            get { return _provider; }
            set
            {
                if (_provider != null) _provider.Refreshed -= OnRefreshed;
                _provider = value;
                if (_provider != null) _provider.Refreshed += OnRefreshed;
            }
        }

        private void OnRefreshed(object sender, EventArgs e) { ResetBindings(false); }
    }
}
