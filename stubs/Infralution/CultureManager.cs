// Stand-in for the Infralution.Localization culture manager: setting ApplicationUICulture changes the UI culture,
// and each manager re-applies its managed form's .resx resources for that culture and raises UICultureChanged.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

namespace Infralution.Localization
{
    public class CultureManager : Component
    {
        public delegate void CultureChangedHandler(CultureInfo newCulture);

        static readonly List<CultureManager> live = new List<CultureManager>();
        CultureInfo uiCulture = Thread.CurrentThread.CurrentUICulture;

        public CultureManager(IContainer container)
        {
            container.Add(this);
            live.Add(this);
        }

        public Control ManagedControl { get; set; }
        public event CultureChangedHandler UICultureChanged;

        public static CultureInfo ApplicationUICulture
        {
            get { return Thread.CurrentThread.CurrentUICulture; }
            set
            {
                Thread.CurrentThread.CurrentUICulture = value;
                foreach (CultureManager m in live.ToArray()) m.ChangeUICulture(value);
            }
        }

        void ChangeUICulture(CultureInfo culture)
        {
            if (culture.Equals(uiCulture)) return;
            uiCulture = culture;
            if (ManagedControl != null) ApplyResources(ManagedControl, culture);
            if (UICultureChanged != null) UICultureChanged(culture);
        }

        // Re-applies the control's resources: itself ("$this", keeping its location and size), its child controls
        // and tool strip items by Name, and the other components in its fields by field name.
        static void ApplyResources(Control target, CultureInfo culture)
        {
            ComponentResourceManager rm = new ComponentResourceManager(target.GetType());
            HashSet<object> done = new HashSet<object>();
            Point location = target.Location;
            Size size = target.Size;
            target.SuspendLayout();
            try
            {
                Apply(rm, target, "$this", culture, done);
                target.Location = location;
                target.Size = size;
                for (Type t = target.GetType(); t != null && t.Assembly != typeof(Control).Assembly; t = t.BaseType)
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (typeof(IComponent).IsAssignableFrom(f.FieldType)) Apply(rm, f.GetValue(target), f.Name, culture, done);
            }
            catch (MissingManifestResourceException) { }
            finally { target.ResumeLayout(); }
        }

        static void Apply(ComponentResourceManager rm, object o, string name, CultureInfo culture, HashSet<object> done)
        {
            if (o == null || string.IsNullOrEmpty(name) || !done.Add(o)) return;
            rm.ApplyResources(o, name, culture);
            Control c = o as Control;
            if (c != null) foreach (Control child in c.Controls) Apply(rm, child, child.Name, culture, done);
            ToolStrip ts = o as ToolStrip;
            if (ts != null) foreach (ToolStripItem item in ts.Items) Apply(rm, item, item.Name, culture, done);
            ToolStripDropDownItem dd = o as ToolStripDropDownItem;
            if (dd != null) foreach (ToolStripItem item in dd.DropDownItems) Apply(rm, item, item.Name, culture, done);
        }

        protected override void Dispose(bool disposing)
        {
            live.Remove(this);
            base.Dispose(disposing);
        }
    }
}
