using System.Windows.Forms;
using Agilent.Analytical.GC7890;
using Agilent.Analytical.GC7890.GCModel;
using Agilent.Analytical.UIShared;
using Agilent.Analytical.WS7890.Client;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class PanelTests
{
    /// <summary>The panel joined as the example joins it.</summary>
    internal static NewMSSMethodEditor Panel(GasChromatograph gc)
    {
        NewMSSMethodEditor panel = new NewMSSMethodEditor();
        panel.theMethodEditor = new MethodEditor();
        panel.GC = gc;
        return panel;
    }

    internal static T Find<T>(Control panel, string name) where T : Control
    {
        return (T)panel.Controls.Find(name, true)[0];
    }

    [Fact]
    public void LoadEnhancedFillsControlsFromStationMethod()
    {
        GasChromatograph gc = new GasChromatograph(MINISampleStation.ENHANCED_ONESTAGE_TD, 30, 20);
        NewMSSMethodEditor panel = Panel(gc);
        Assert.Equal(50, Find<SetpointAndActual>(panel, "spactSamplingFlow").Setpoint);
        Assert.Equal(3, Find<ComboBox>(panel, "cboMode").Items.Count);
    }
}
