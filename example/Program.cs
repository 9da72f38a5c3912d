// The start: the method editor window's part, reduced to what shows the station method panel.
// Usage: Example.exe [enhanced|basic|none]
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Agilent.Analytical.GC7890;
using Agilent.Analytical.GC7890.GCModel;
using Agilent.Analytical.WS7890.Client;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        // Without an argument the enhanced station is used.
        string kind = args.Length > 0 ? args[0] : "enhanced";
        // enhanced gives the ENHANCED_ONESTAGE_TD model and basic gives MSS-1; any other text,
        // such as none, gives null, which builds a GC with no station.
        string model = kind == "enhanced" ? MINISampleStation.ENHANCED_ONESTAGE_TD : kind == "basic" ? "MSS-1" : null;
        GasChromatograph gc = new GasChromatograph(model, 30, 20);

        NewMSSMethodEditor editor = new NewMSSMethodEditor();
        editor.theMethodEditor = new MethodEditor();
        editor.GC = gc;

        // Leaves a 40-pixel strip under the panel for the OK button, which sits 8 pixels below the
        // panel and 90 pixels in from its right edge.
        Form form = new Form { Text = editor.Label, ClientSize = new Size(editor.Width, editor.Height + 40) };
        Button ok = new Button { Text = "OK", Location = new Point(editor.Width - 90, editor.Height + 8) };
        form.Controls.Add(editor);
        form.Controls.Add(ok);

        // OK stays enabled only while every child of the panel validates.
        editor.StateChanged += delegate { ok.Enabled = editor.ValidateChildren(); };
        ok.Click += delegate
        {
            if (!editor.ValidateChildren()) return;
            editor.Extract();
            // With no station gc.MSS is null.
            if (gc.MSS != null) Print(gc.MSS.Method.Setpoints);
            Console.WriteLine("Overlap = {0}, delay = {1}", gc.ContextualMethod.supplement.overlappedInjectionMode,
                              gc.ContextualMethod.supplement.overlappedInjectionDelay);
        };

        // Hands the GC's status to the panel once a second, stepping through the working states.
        MSSRunStateEnum[] states = (MSSRunStateEnum[])Enum.GetValues(typeof(MSSRunStateEnum));
        int tick = 0;
        // This Windows Forms timer ticks on the UI thread, so the handler can update the panel
        // directly.
        Timer timer = new Timer { Interval = 1000 };
        // The index wraps, so the states repeat in declaration order.
        timer.Tick += delegate { editor.DistributeStatusInfo(gc.ReadStatus(states[tick++ % states.Length])); };
        timer.Start();

        Application.Run(form);
    }

    static void Print(MSSMethodSetpoints setpoints)
    {
        // TubeTemp's class has no ToString of its own, so its line here shows only the type name;
        // its values are printed below.
        foreach (FieldInfo field in typeof(MSSMethodSetpoints).GetFields())
        {
            Console.WriteLine("{0} = {1}", field.Name, field.GetValue(setpoints));
        }
        RampControl tube = setpoints.TubeTemp;
        Console.WriteLine("TubeTemp: initial {0} hold {1} {2}", tube.InitialValue, tube.InitialHoldTime, tube.State);
        foreach (RampStep step in tube.Ramp)
        {
            Console.WriteLine("  rate {0} value {1} hold {2}", step.Rate, step.Value, step.HoldTime);
        }
    }
}
