// Stand-in for the shared control library's setpoint field: a caption, an optional on/off box, a
// setpoint box and the actual reading, with optional column headers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Agilent.Analytical.UIShared
{
    public delegate void SetpointOnOffEvent(object sender, EventArgs e);

    public class SetpointAndActual : UserControl
    {
        private const int HeaderHeight = 16;

        private readonly Label caption = new Label { Location = new Point(0, 3), Size = new Size(150, 18) };
        private readonly CheckBox onOff = new CheckBox { Location = new Point(152, 2), Size = new Size(16, 18), Visible = false };
        private readonly TextBox setpointBox = new TextBox { Location = new Point(170, 0), Size = new Size(60, 20), TextAlign = HorizontalAlignment.Right };
        private readonly Label actualLabel = new Label { Location = new Point(236, 3), Size = new Size(60, 18), TextAlign = ContentAlignment.TopRight };
        private readonly Label setpointHeader = new Label { Text = "Setpoint", Location = new Point(170, 0), Size = new Size(60, HeaderHeight), Visible = false };
        private readonly Label actualHeader = new Label { Text = "Actual", Location = new Point(236, 0), Size = new Size(60, HeaderHeight), TextAlign = ContentAlignment.TopRight, Visible = false };
        private bool settingByCode;
        private bool setpointEnabled = true;
        private bool hasActual = true;
        private bool showHeaders;
        private bool showActualHeader;
        private double actual;
        private bool actualTurnedOn = true;

        /// <summary>Raised when the on/off box changes, by the user or by code.</summary>
        public event SetpointOnOffEvent SetpointOnOff;

        /// <summary>Raised when the user edits the setpoint or turns it on or off.</summary>
        internal event EventHandler EditedByUser;

        internal string Format = "0.##";
        internal double RangeMinimum = double.MinValue;
        internal double RangeMaximum = double.MaxValue;

        public SetpointAndActual()
        {
            Size = new Size(300, 22);
            Controls.AddRange(new Control[] { caption, onOff, setpointBox, actualLabel, setpointHeader, actualHeader });
            setpointBox.TextChanged += delegate { if (!settingByCode) EditedByUser?.Invoke(this, EventArgs.Empty); };
            onOff.CheckedChanged += delegate
            {
                UpdateSetpointBox();
                SetpointOnOff?.Invoke(this, EventArgs.Empty);
                if (!settingByCode) EditedByUser?.Invoke(this, EventArgs.Empty);
            };
            onOff.Checked = true;
            UpdateLayout();
        }

        [Browsable(true)]
        public override string Text
        {
            get { return caption.Text; }
            set { caption.Text = value; }
        }

        internal TextBox SetpointBox
        {
            get { return setpointBox; }
        }

        public double Setpoint
        {
            get
            {
                double value;
                return double.TryParse(setpointBox.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out value) ? value : 0;
            }
            set { SetByCode(() => setpointBox.Text = value.ToString(Format, CultureInfo.CurrentCulture)); }
        }

        public bool SetpointTurnedOn
        {
            get { return onOff.Checked; }
            set { SetByCode(() => onOff.Checked = value); }
        }

        /// <summary>Whether the setpoint box can be edited (it also needs the setpoint turned on).</summary>
        public bool SetpointEnabled
        {
            get { return setpointEnabled; }
            set { setpointEnabled = value; UpdateSetpointBox(); }
        }

        public bool CanTurnOff
        {
            get { return onOff.Visible; }
            set { onOff.Visible = value; }
        }

        public double Actual
        {
            get { return actual; }
            set { actual = value; UpdateActual(); }
        }

        public bool ActualTurnedOn
        {
            get { return actualTurnedOn; }
            set { actualTurnedOn = value; UpdateActual(); }
        }

        public bool HasActual
        {
            get { return hasActual; }
            set { hasActual = value; UpdateLayout(); }
        }

        public bool ShowHeaders
        {
            get { return showHeaders; }
            set { showHeaders = value; UpdateLayout(); }
        }

        public bool ShowActualHeader
        {
            get { return showActualHeader; }
            set { showActualHeader = value; UpdateLayout(); }
        }

        public Color SetpointBackColor { get { return setpointBox.BackColor; } set { setpointBox.BackColor = value; } }
        public Color SetpointForeColor { get { return setpointBox.ForeColor; } set { setpointBox.ForeColor = value; } }
        public BorderStyle SetpointBorderStyle { get { return setpointBox.BorderStyle; } set { setpointBox.BorderStyle = value; } }
        public Color ActualBackColor { get { return actualLabel.BackColor; } set { actualLabel.BackColor = value; } }
        public Color ActualForeColor { get { return actualLabel.ForeColor; } set { actualLabel.ForeColor = value; } }
        public BorderStyle ActualBorderStyle { get { return actualLabel.BorderStyle; } set { actualLabel.BorderStyle = value; } }

        /// <summary>The range the setpoint must lie in.</summary>
        public void SetSetpointRange(double min, double max)
        {
            RangeMinimum = min;
            RangeMaximum = max;
        }

        private void SetByCode(Action change)
        {
            settingByCode = true;
            try { change(); }
            finally { settingByCode = false; }
        }

        private void UpdateSetpointBox()
        {
            setpointBox.Enabled = setpointEnabled && onOff.Checked;
        }

        private void UpdateActual()
        {
            actualLabel.Text = actualTurnedOn ? actual.ToString(Format, CultureInfo.CurrentCulture) : "Off";
        }

        private void UpdateLayout()
        {
            int top = showHeaders ? HeaderHeight : 0;
            setpointHeader.Visible = showHeaders;
            actualHeader.Visible = showHeaders && showActualHeader && hasActual;
            actualLabel.Visible = hasActual;
            caption.Top = top + 3;
            onOff.Top = top + 2;
            setpointBox.Top = top;
            actualLabel.Top = top + 3;
        }
    }
}
