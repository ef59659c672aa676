// Stand-in for the Infragistics.Win.Misc controls UltraButton, UltraLabel, UltraPanel and
// UltraGroupBox, built on the Windows Forms Button, Label, Panel and GroupBox.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinScrollBar;

namespace Infragistics.Win.Misc
{
    /// <summary>A button that shows the image of its Appearance before its text.</summary>
    public class UltraButton : Button
    {
        private Appearance appearance;

        public UltraButton()
        {
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public Appearance Appearance
        {
            get
            {
                if (appearance == null) Appearance = new Appearance();
                return appearance;
            }
            set
            {
                if (appearance != null) appearance.Changed -= AppearanceChanged;
                appearance = value;
                if (appearance != null) appearance.Changed += AppearanceChanged;
                AppearanceChanged(this, EventArgs.Empty);
            }
        }

        private void AppearanceChanged(object sender, EventArgs e)
        {
            Image = appearance?.Image as Image;
            appearance?.ApplyColors(this);
            Invalidate();
        }
    }

    public class UltraLabel : Label
    {
        private Appearance appearance;

        public Appearance Appearance
        {
            // This getter returns null until an Appearance is set, unlike Infragistics, whose
            // getter creates one on first access, as UltraButton here does.
            get { return appearance; }
            set
            {
                appearance = value;
                if (value == null) return;
                value.ApplyColors(this);
                Image = value.Image as Image;
                ImageAlign = ContentAlignment.MiddleLeft;
            }
        }
    }

    /// <summary>A panel whose children go into its ClientArea, a panel that fills it.</summary>
    public class UltraPanel : Panel
    {
        private Appearance appearance;

        public UltraPanel()
        {
            ClientArea = new UltraPanelClientArea { Dock = DockStyle.Fill };
            Controls.Add(ClientArea);
        }

        public UltraPanelClientArea ClientArea { get; }
        /// <summary>
        /// These three are only stored and change nothing on screen.
        /// </summary>
        public ScrollBarLook ScrollBarLook { get; set; }
        public string StyleLibraryName { get; set; }
        public string StyleSetName { get; set; }

        public Appearance Appearance
        {
            get { return appearance; }
            set
            {
                appearance = value;
                value?.ApplyColors(this);
            }
        }
    }

    public class UltraPanelClientArea : Panel
    {
        internal UltraPanelClientArea()
        {
        }
    }

    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
