// Stand-in for the shared Infragistics.Win types (Appearance, ValueListItem and the enums the
// controls take), plus the small namespaces Infragistics.Win.UltraWinScrollBar,
// Infragistics.Win.AppStyling and Infragistics.Win.Printing. Written from what the forms in src/ use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace Infragistics.Win
{
    // 0 is "not set" (the grid then falls back to the next level), so only the named values exist.
    public enum DefaultableBoolean { True = 1, False = 2 }
    public enum DropDownStyle { DropDown, DropDownList }
    public enum HAlign { Left }
    public enum VAlign { Middle }
    public enum UIElementBorderStyle { None, Solid }
    public enum Alpha { Transparent, Opaque }
    public enum GradientStyle { VerticalBump }

    /// <summary>Colours and image of a control, a grid row or a grid cell. Its owner repaints on a change.</summary>
    public class Appearance
    {
        private object image;
        private Color backColor, foreColor;

        internal event EventHandler Changed;

        public object Image { get { return image; } set { image = value; OnChanged(); } }
        public Color BackColor { get { return backColor; } set { backColor = value; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; OnChanged(); } }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public HAlign ImageHAlign { get; set; }
        public VAlign ImageVAlign { get; set; }
        public Alpha ImageBackgroundAlpha { get; set; }
        public Alpha BackColorAlpha { get; set; }
        public GradientStyle BackGradientStyle { get; set; }

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Gives the control the opaque colours that are set (a control may refuse a transparent back colour).</summary>
        internal void ApplyColors(Control control)
        {
            if (backColor.A == 255) control.BackColor = backColor;
            if (!foreColor.IsEmpty) control.ForeColor = foreColor;
        }
    }

    /// <summary>One entry of a combo editor or an option set: the value it stands for and the text shown.</summary>
    public class ValueListItem
    {
        public object DataValue { get; set; }
        public string DisplayText { get; set; }
        public CheckState CheckState { get; set; }
    }

    /// <summary>The items of a combo editor or an option set, filled by the designer or bound to a list.</summary>
    public class ValueListItemsCollection
    {
        internal readonly List<ValueListItem> List = new List<ValueListItem>();
        private readonly Action changed;

        internal ValueListItemsCollection(Action changed)
        {
            this.changed = changed;
        }

        public void AddRange(ValueListItem[] items)
        {
            List.AddRange(items);
            changed();
        }

        /// <summary>Replaces the items with one per element of the source, read through the two member names.</summary>
        internal void Bind(object source, string displayMember, string valueMember)
        {
            List.Clear();
            if (source is IEnumerable elements)
                foreach (object element in elements)
                    List.Add(new ValueListItem { DataValue = Member(element, valueMember), DisplayText = Convert.ToString(Member(element, displayMember)) });
            changed();
        }

        /// <summary>The first item whose value equals the given one once converted to that value's type, or -1.</summary>
        internal int IndexOf(object value)
        {
            for (int i = 0; i < List.Count; i++)
            {
                object itemValue = List[i].DataValue;
                if (Equals(itemValue, value)) return i;
                if (itemValue == null || value == null) continue;
                try
                {
                    if (Equals(itemValue, Convert.ChangeType(value, itemValue.GetType(), CultureInfo.InvariantCulture))) return i;
                }
                catch (Exception ex) when (ex is InvalidCastException || ex is FormatException || ex is OverflowException)
                {
                }
            }
            return -1;
        }

        private static object Member(object element, string name)
        {
            PropertyDescriptor property = string.IsNullOrEmpty(name) ? null : TypeDescriptor.GetProperties(element)[name];
            return property == null ? element : property.GetValue(element);
        }
    }

    public class GlyphInfoBase
    {
        internal GlyphInfoBase()
        {
        }
    }

    public static class UIElementDrawParams
    {
        public static GlyphInfoBase Office2010RadioButtonGlyphInfo { get; } = new GlyphInfoBase();
    }
}

namespace Infragistics.Win.UltraWinScrollBar
{
    public enum ScrollBarViewStyle { WindowsVista }

    public class ScrollBarLook
    {
        public ScrollBarViewStyle ViewStyle { get; set; }
    }
}

namespace Infragistics.Win.AppStyling
{
    /// <summary>Loads a style library (a theme). The stand-in reads it and styles nothing.</summary>
    public static class StyleManager
    {
        public static void Load(Stream stream)
        {
            stream.CopyTo(Stream.Null);
        }
    }
}

namespace Infragistics.Win.Printing
{
    // Program.cs imports this namespace without using anything from it. A namespace exists in a
    // referenced assembly only through a type, so this placeholder keeps that using compiling.
    internal static class NamespacePlaceholder
    {
    }
}
