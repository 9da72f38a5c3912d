// Stand-in for the shared control library's quantity provider: it keeps each registered field's
// units and range, reports user edits as StateChanged, and checks the fields' numbers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace Agilent.Analytical.UIShared
{
    /// <summary>The number format of a field.</summary>
    public enum UnitsTypes { Time, Flow, Temperature }

    public class Pneumatics
    {
        public double Pin;
    }

    public class QuantityProvider : Component
    {
        private class Field
        {
            public UnitsTypes Units;
            public double Minimum = double.MinValue;
            public double Maximum = double.MaxValue;
        }

        private readonly Dictionary<Control, Field> fields = new Dictionary<Control, Field>();
        private readonly Dictionary<DataGridViewColumn, double> columnMaximums = new Dictionary<DataGridViewColumn, double>();
        private bool settingByCode;

        /// <summary>Raised when the user edits a registered field.</summary>
        public event EventHandler<EventArgs> StateChanged;

        public ErrorProvider Errors { get; set; }
        public ToolTip Tools { get; set; }

        public QuantityProvider(IContainer container)
        {
            container.Add(this);
        }

        public void SetA0_UnitsType(Control control, UnitsTypes units)
        {
            FieldOf(control).Units = units;
            SetpointAndActual spact = control as SetpointAndActual;
            if (spact != null) spact.Format = FormatOf(units);
        }

        public void SetMinimumValue(Control control, double minimum)
        {
            FieldOf(control).Minimum = minimum;
        }

        public void SetMaximumValue(Control control, double maximum)
        {
            FieldOf(control).Maximum = maximum;
        }

        /// <summary>Caps the numbers of a ramp column.</summary>
        public void SetDGMaximumValue(DataGridViewColumn column, double maximum)
        {
            columnMaximums[column] = maximum;
        }

        /// <summary>Hooks the registered fields so that a user's edit raises StateChanged.</summary>
        public void StartupBinding()
        {
            foreach (Control control in fields.Keys)
            {
                if (control is SetpointAndActual)
                {
                    ((SetpointAndActual)control).EditedByUser += delegate { OnStateChanged(); };
                }
                else if (control is Ramp)
                {
                    ((Ramp)control).RampChanged += delegate { OnStateChanged(); };
                }
                else
                {
                    control.TextChanged += delegate { if (!settingByCode) OnStateChanged(); };
                }
            }
        }

        public double GetRawValue(Control control)
        {
            SetpointAndActual spact = control as SetpointAndActual;
            if (spact != null) return spact.Setpoint;
            double value;
            return double.TryParse(control.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out value) ? value : 0;
        }

        public void SetRawValue(Control control, double value)
        {
            SetpointAndActual spact = control as SetpointAndActual;
            if (spact != null)
            {
                spact.Setpoint = value;
                return;
            }
            settingByCode = true;
            try { control.Text = value.ToString(FormatOf(FieldOf(control).Units), CultureInfo.CurrentCulture); }
            finally { settingByCode = false; }
        }

        /// <summary>False while an editable registered field holds no number or one outside its range.</summary>
        public bool AreOK()
        {
            foreach (KeyValuePair<Control, Field> entry in fields)
            {
                if (!IsOK(entry.Key, entry.Value)) return false;
            }
            return true;
        }

        private bool IsOK(Control control, Field field)
        {
            SetpointAndActual spact = control as SetpointAndActual;
            Ramp ramp = control as Ramp;
            if (!control.Enabled || (spact != null && !spact.SetpointBox.Enabled) || (ramp != null && ramp.ReadOnly))
            {
                return true;
            }
            if (ramp != null)
            {
                foreach (DataGridViewRow row in ramp.Table.Rows)
                {
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        double cap;
                        if (cell.ReadOnly || cell.OwningColumn == ramp.RunTimes) continue;
                        if (!columnMaximums.TryGetValue(cell.OwningColumn, out cap)) cap = double.MaxValue;
                        if (!InRange(ramp.CellNumber(row.Index, cell.OwningColumn), field.Minimum, cap)) return false;
                    }
                }
                return true;
            }
            double value;
            string text = spact != null ? spact.SetpointBox.Text : control.Text;
            double? parsed = double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out value) ? value : (double?)null;
            if (spact != null)
            {
                return InRange(parsed, Math.Max(field.Minimum, spact.RangeMinimum), Math.Min(field.Maximum, spact.RangeMaximum));
            }
            return InRange(parsed, field.Minimum, field.Maximum);
        }

        private static bool InRange(double? number, double min, double max)
        {
            return number >= min && number <= max;
        }

        private Field FieldOf(Control control)
        {
            Field field;
            if (!fields.TryGetValue(control, out field))
            {
                field = new Field();
                fields.Add(control, field);
            }
            return field;
        }

        private static string FormatOf(UnitsTypes units)
        {
            return units == UnitsTypes.Temperature ? "0" : units == UnitsTypes.Flow ? "0.0" : "0.00";
        }

        private void OnStateChanged()
        {
            StateChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
