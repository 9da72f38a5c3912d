using System;
using System.Linq;
using System.Windows.Forms;
using Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.GC7890
{
    public static class Utility
    {
        /// <summary>Gives the controls in each container a tab order that follows the layout: top to bottom, then left to right.</summary>
        public static void ReorderControls(Control container)
        {
            int tabIndex = 0;
            foreach (Control control in container.Controls.Cast<Control>().OrderBy(c => c.Top).ThenBy(c => c.Left).ToList())
            {
                control.TabIndex = tabIndex++;
                ReorderControls(control);
            }
        }

        /// <summary>
        /// The ramp's length in minutes: the initial hold, then for each step up to the first rate
        /// of 0 the time to reach its value from the previous one plus its hold.
        /// </summary>
        public static double TotalRampTime(RampControl ramp)
        {
            double total = ramp.InitialHoldTime;
            double previous = ramp.InitialValue;
            foreach (RampStep step in ramp.Ramp ?? new RampStep[0])
            {
                if (step.Rate == 0) break;
                total += Math.Abs(step.Value - previous) / step.Rate + step.HoldTime;
                previous = step.Value;
            }
            return total;
        }
    }
}
