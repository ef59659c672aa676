// Stand-in for the Infragistics text and date editors UltraMaskedEdit (a TextBox),
// UltraFormattedTextEditor (a multiline TextBox) and UltraCalendarCombo (a DateTimePicker).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Win.UltraWinSchedule.CalendarCombo;

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum EditAsType { UseSpecifiedMask, Date }

    /// <summary>A text box; the mask is kept but not enforced (the forms only show text in it).</summary>
    public class UltraMaskedEdit : TextBox
    {
        public EditAsType EditAs { get; set; }
        public string InputMask { get; set; }
    }
}

namespace Infragistics.Win.FormattedLinkLabel
{
    /// <summary>A multiline text box whose Value is its text.</summary>
    public class UltraFormattedTextEditor : TextBox
    {
        public UltraFormattedTextEditor()
        {
            Multiline = true;
        }

        public object Value
        {
            get { return Text; }
            set { Text = Convert.ToString(value); }
        }
    }
}

namespace Infragistics.Win.UltraWinSchedule.CalendarCombo
{
    public class DateButton
    {
    }
}

namespace Infragistics.Win.UltraWinSchedule
{
    public class DateButtonsCollection
    {
        private readonly List<DateButton> buttons = new List<DateButton>();
        internal DateButtonsCollection() { }

        public int Add(DateButton button)
        {
            buttons.Add(button);
            return buttons.Count - 1;
        }
    }

    /// <summary>
    /// A date picker. Text is the date in Format; it may be set in Format or as eight digits,
    /// ddMMyyyy. Dates are written and read with the invariant culture, so "/" stays "/".
    /// </summary>
    public class UltraCalendarCombo : DateTimePicker, ISupportInitialize
    {
        public UltraCalendarCombo()
        {
            DateButtons = new DateButtonsCollection();
            Format = "dd/MM/yyyy";
        }

        public DateButtonsCollection DateButtons { get; }
        public int NonAutoSizeHeight { get; set; }

        public new string Format
        {
            get { return CustomFormat; }
            set
            {
                CustomFormat = value;
                base.Format = DateTimePickerFormat.Custom;
            }
        }

        public override string Text
        {
            get { return Value.ToString(CustomFormat ?? "dd/MM/yyyy", CultureInfo.CurrentCulture); }
            set
            {
                if (string.IsNullOrEmpty(value) || CustomFormat == null) return;
                string format = value.Length == 8 && long.TryParse(value, out long digits) ? "ddMMyyyy" : CustomFormat;
                Value = DateTime.ParseExact(value, format, CultureInfo.CurrentCulture);
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
