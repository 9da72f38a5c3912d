// Stand-in for the shared control library's temperature ramp editor: a table of rate, value and
// hold time, one row a step after the initial hold, with each row's run time.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.UIShared
{
    /// <summary>The grid of a Ramp.</summary>
    public class RampTable : DataGridView
    {
        public class RampChangeEventArgs : EventArgs
        {
        }
    }

    public class Ramp : UserControl
    {
        private readonly RampTable table = new RampTable();
        private SetpointAndActual linkedField;
        private bool loading;

        public event EventHandler<RampTable.RampChangeEventArgs> RampChanged;

        public DataGridViewColumn Rates { get; private set; }
        public DataGridViewColumn Values { get; private set; }
        public DataGridViewColumn HoldTimes { get; private set; }
        public DataGridViewColumn RunTimes { get; private set; }

        /// <summary>The time the ramp starts at, in minutes.</summary>
        public double RunTime { get; set; }

        public bool PostRunExists { get; set; }

        internal RampTable Table
        {
            get { return table; }
        }

        public Ramp()
        {
            Rates = AddColumn("Rate", "°C/min");
            Values = AddColumn("Value", "°C");
            HoldTimes = AddColumn("HoldTime", "Hold min");
            RunTimes = AddColumn("RunTime", "Run min");
            RunTimes.ReadOnly = true;
            table.Dock = DockStyle.Fill;
            table.AllowUserToAddRows = false;
            table.AllowUserToDeleteRows = false;
            table.AllowUserToResizeRows = false;
            table.RowHeadersWidth = 70;
            table.ColumnHeadersHeight = 22;
            table.CellValueChanged += table_CellValueChanged;
            Controls.Add(table);
            Size = new Size(300, 70);
        }

        public bool ReadOnly
        {
            get { return table.ReadOnly; }
            set
            {
                table.ReadOnly = value;
                RunTimes.ReadOnly = true;
            }
        }

        /// <summary>The field that holds the ramp's initial value.</summary>
        public void SetLinkedField(SetpointAndActual field)
        {
            linkedField = field;
            field.EditedByUser += delegate { UpdateRunTimes(); };
        }

        /// <summary>Loads a ramp: its initial value into the linked field, its initial hold, and at most maxRamps steps.</summary>
        public void SetRamps(RampControl ramp, int maxRamps)
        {
            loading = true;
            try
            {
                table.Rows.Clear();
                if (linkedField != null) linkedField.Setpoint = ramp.InitialValue;
                int row = table.Rows.Add(null, null, ramp.InitialHoldTime, null);
                table.Rows[row].HeaderCell.Value = "Initial";
                table.Rows[row].Cells[Rates.Index].ReadOnly = true;
                table.Rows[row].Cells[Values.Index].ReadOnly = true;
                for (int i = 0; i < maxRamps; i++)
                {
                    RampStep step = (ramp.Ramp != null && i < ramp.Ramp.Length) ? ramp.Ramp[i] : new RampStep();
                    row = table.Rows.Add(step.Rate, step.Value, step.HoldTime, null);
                    table.Rows[row].HeaderCell.Value = "Ramp " + (i + 1);
                }
                UpdateRunTimes();
            }
            finally
            {
                loading = false;
            }
        }

        /// <summary>A new ramp built from the table and the linked field.</summary>
        public RampControl ReadWSDLRamps()
        {
            RampControl ramp = new RampControl();
            if (linkedField != null)
            {
                ramp.InitialValue = linkedField.Setpoint;
                ramp.State = linkedField.SetpointTurnedOn ? OnOffState.On : OnOffState.Off;
            }
            if (table.Rows.Count > 0) ramp.InitialHoldTime = Number(0, HoldTimes);
            List<RampStep> steps = new List<RampStep>();
            for (int row = 1; row < table.Rows.Count; row++)
            {
                steps.Add(new RampStep { Rate = Number(row, Rates), Value = Number(row, Values), HoldTime = Number(row, HoldTimes) });
            }
            ramp.Ramp = steps.ToArray();
            return ramp;
        }

        /// <summary>The number in a cell, or null when it holds none.</summary>
        internal double? CellNumber(int row, DataGridViewColumn column)
        {
            double value;
            object cell = table.Rows[row].Cells[column.Index].Value;
            if (cell == null || !double.TryParse(Convert.ToString(cell, CultureInfo.CurrentCulture), NumberStyles.Float, CultureInfo.CurrentCulture, out value))
            {
                return null;
            }
            return value;
        }

        private double Number(int row, DataGridViewColumn column)
        {
            return CellNumber(row, column) ?? 0;
        }

        private DataGridViewColumn AddColumn(string name, string header)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn { Name = name, HeaderText = header, Width = 55 };
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            table.Columns.Add(column);
            return column;
        }

        private void table_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (loading || e.ColumnIndex == RunTimes.Index) return;
            UpdateRunTimes();
            RampChanged?.Invoke(this, new RampTable.RampChangeEventArgs());
        }

        /// <summary>Each row's end time: the start of the ramp plus every hold and every heating time up to that row.</summary>
        private void UpdateRunTimes()
        {
            bool wasLoading = loading;
            loading = true;
            double time = RunTime;
            double previous = linkedField != null ? linkedField.Setpoint : 0;
            bool ended = false;
            for (int row = 0; row < table.Rows.Count; row++)
            {
                double rate = row == 0 ? 0 : Number(row, Rates);
                if (row > 0 && (ended || rate <= 0))
                {
                    ended = true;
                    table.Rows[row].Cells[RunTimes.Index].Value = null;
                    continue;
                }
                if (row > 0)
                {
                    time += Math.Abs(Number(row, Values) - previous) / rate;
                    previous = Number(row, Values);
                }
                time += Number(row, HoldTimes);
                table.Rows[row].Cells[RunTimes.Index].Value = time.ToString("0.00", CultureInfo.CurrentCulture);
            }
            loading = wasLoading;
        }
    }
}
