// Stand-in for the Syncfusion XP menu types: a bar manager that gives its form a working menu
// bar, built on a plain MenuStrip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Tools.XPMenus
{
    /// <summary>One menu command: Text, Checked and Click.</summary>
    public class BarItem : Component
    {
        internal readonly ToolStripMenuItem MenuItem = new ToolStripMenuItem();

        public BarItem()
        {
            MenuItem.Click += (sender, e) => { if (Click != null) Click(this, e); };
        }

        public event EventHandler Click;

        public string Text
        {
            get { return MenuItem.Text; }
            set { MenuItem.Text = value; }
        }

        public bool Checked
        {
            get { return MenuItem.Checked; }
            set { MenuItem.Checked = value; }
        }

        public bool Enabled
        {
            get { return MenuItem.Enabled; }
            set { MenuItem.Enabled = value; }
        }
    }

    /// <summary>A menu that holds other items.</summary>
    public class ParentBarItem : BarItem
    {
        public ParentBarItem()
        {
            Items = new BarItemCollection(MenuItem.DropDownItems);
        }

        public BarItemCollection Items { get; private set; }
    }

    public class BarItemCollection
    {
        private readonly ToolStripItemCollection target;

        internal BarItemCollection(ToolStripItemCollection target)
        {
            this.target = target;
        }

        public void AddRange(BarItem[] items)
        {
            foreach (BarItem item in items) target.Add(item.MenuItem);
        }
    }

    /// <summary>One bar of menus; its manager shows it on the form.</summary>
    public class Bar
    {
        internal readonly MenuStrip Strip = new MenuStrip();

        public Bar(MainFrameBarManager manager, string name)
        {
            Strip.Name = name;
            BarName = name;
            Items = new BarItemCollection(Strip.Items);
        }

        public string BarName { get; private set; }

        public BarItemCollection Items { get; private set; }
    }

    /// <summary>Shows each bar added to it as the form's menu bar.</summary>
    public class MainFrameBarManager : Component
    {
        private readonly Form form;

        public MainFrameBarManager(IContainer container, Form form)
        {
            container.Add(this);
            this.form = form;
            Bars = new List<Bar>();
        }

        public List<Bar> Bars { get; private set; }

        /// <summary>Puts the bars on the form; the designer calls it once they are filled.</summary>
        public void EndInit()
        {
            foreach (Bar bar in Bars)
            {
                if (form.Controls.Contains(bar.Strip)) continue;
                bar.Strip.Dock = DockStyle.Top;
                form.Controls.Add(bar.Strip);
                if (form.MainMenuStrip == null) form.MainMenuStrip = bar.Strip;
            }
        }
    }
}
