// Stand-in for the Infragistics UltraTabControl (Infragistics.Win.UltraWinTabControl): a row of
// tab buttons (RadioButtons drawn as buttons) above the tab pages; the chosen tab's page shows.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    public class UltraTabPageControl : Panel
    {
    }

    /// <summary>Holds controls shared by every tab; the forms put none in it, so it stays hidden.</summary>
    public class UltraTabSharedControlsPage : Panel
    {
    }

    public class UltraTab
    {
        public UltraTab()
        {
            Visible = true;
        }

        public UltraTabPageControl TabPage { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// Visible is read only when AddRange rebuilds the buttons, so a later change shows or
        /// hides nothing, unlike Infragistics.
        /// </summary>
        public bool Visible { get; set; }
    }

    public class UltraTabsCollection
    {
        internal readonly List<UltraTab> List = new List<UltraTab>();
        private readonly UltraTabControl owner;

        internal UltraTabsCollection(UltraTabControl owner) { this.owner = owner; }

        public void AddRange(UltraTab[] tabs)
        {
            List.AddRange(tabs);
            owner.ShowTabs();
        }
    }

    public class UltraTabControl : Control, ISupportInitialize
    {
        private const int HeaderHeight = 30;
        private readonly FlowLayoutPanel header = new FlowLayoutPanel { WrapContents = false, Height = HeaderHeight };

        public UltraTabControl()
        {
            Tabs = new UltraTabsCollection(this);
            Controls.Add(header);
        }

        public UltraTabsCollection Tabs { get; }
        public UltraTabSharedControlsPage SharedControlsPage { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        internal void ShowTabs()
        {
            header.Controls.Clear();
            foreach (UltraTab tab in Tabs.List.Where(t => t.Visible))
            {
                RadioButton button = new RadioButton { Appearance = System.Windows.Forms.Appearance.Button, AutoSize = true, Text = tab.Text, Tag = tab };
                button.CheckedChanged += (s, e) => { if (button.Checked) ShowPage(tab); };
                header.Controls.Add(button);
            }
            RadioButton first = header.Controls.OfType<RadioButton>().FirstOrDefault();
            if (first != null) first.Checked = true;
            else ShowPage(null);
        }

        private void ShowPage(UltraTab chosen)
        {
            // Every child except the header is hidden unless it is the chosen page, and that
            // includes shared controls, which Infragistics shows on every tab.
            foreach (Control control in Controls)
                if (control != header) control.Visible = chosen != null && control == chosen.TabPage;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            header.SetBounds(0, 0, Width, HeaderHeight);
            foreach (Control control in Controls)
                if (control != header) control.SetBounds(0, HeaderHeight, Width, Math.Max(Height - HeaderHeight, 0));
        }
    }
}
