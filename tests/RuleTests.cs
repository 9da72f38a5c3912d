/*
 * Tests the helpers that the panel relies on: ramp duration, tab ordering, range checks and the
 * ramp table, each built directly from bare controls without a GasChromatograph or panel.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Agilent.Analytical.GC7890;
using Agilent.Analytical.UIShared;
using Agilent.Analytical.WS7890.Client;
using Xunit;

/// <summary>The rules the panel's jobs rest on.</summary>
public class RuleTests
{
    [Fact]
    public void TotalRampTimeAddsHoldsAndHeatingUpToTheFirstZeroRate()
    {
        RampControl ramp = new RampControl { InitialValue = 50, InitialHoldTime = 1 };
        // With no steps, only the initial hold counts.
        Assert.Equal(1, Utility.TotalRampTime(ramp));
        // From 50: heating to 100 at 10 takes 5 plus a 2 hold, cooling to 60 at 20 takes 2 plus a
        // 0.5 hold, and the zero rate stops the sum, so 1 + 7 + 2.5 = 10.5.
        ramp.Ramp = new[]
        {
            new RampStep { Rate = 10, Value = 100, HoldTime = 2 },  // 5 + 2
            new RampStep { Rate = 20, Value = 60, HoldTime = 0.5 }, // cooling: 2 + 0.5
            new RampStep { Rate = 0, Value = 300, HoldTime = 9 },
            new RampStep { Rate = 10, Value = 400, HoldTime = 9 }
        };
        Assert.Equal(10.5, Utility.TotalRampTime(ramp), 6);
    }

    [Fact]
    public void ReorderControlsFollowsTheLayout()
    {
        Panel outer = new Panel();
        // Tab order goes by Top, then by Left: left (10, 5) is 0, right (10, 90) is 1, low (50) is
        // 2 and group (80) is 3.
        Button low = new Button { Top = 50, Left = 0 }, right = new Button { Top = 10, Left = 90 }, left = new Button { Top = 10, Left = 5 };
        GroupBox group = new GroupBox { Top = 80 };
        Button second = new Button { Top = 40 }, first = new Button { Top = 20 };
        group.Controls.AddRange(new Control[] { second, first });
        outer.Controls.AddRange(new Control[] { low, group, right, left });
        Utility.ReorderControls(outer);
        Assert.Equal(new[] { 2, 3, 1, 0 }, new Control[] { low, group, right, left }.Select(c => c.TabIndex));
        // Ordering also recurses into the group box: first (Top 20) comes before second (Top 40).
        Assert.Equal(new[] { 1, 0 }, new[] { second.TabIndex, first.TabIndex });
    }

    [Fact]
    public void AreOKChecksEveryEditableFieldAgainstItsRanges()
    {
        QuantityProvider provider = new QuantityProvider(new Container());
        TextBox box = new TextBox { Text = "5" };
        SetpointAndActual field = new SetpointAndActual();
        provider.SetMinimumValue(box, 1);
        provider.SetMaximumValue(box, 10);
        provider.SetMinimumValue(field, 0);
        provider.SetMaximumValue(field, 100);
        field.SetSetpointRange(20, 200);
        field.Setpoint = 50;
        Assert.True(provider.AreOK());

        // Empty, non-numeric, below-minimum and above-maximum text each fail. A disabled box is
        // then skipped.
        foreach (string text in new[] { "", "x", "0.5", "10.5" })
        {
            box.Text = text;
            Assert.False(provider.AreOK());
        }
        box.Enabled = false;
        Assert.True(provider.AreOK());

        // A field must satisfy both the provider's range and its own setpoint range, and a field
        // that is turned off is skipped.
        field.Setpoint = 19; // inside the provider's range, below the field's own
        Assert.False(provider.AreOK());
        field.Setpoint = 101; // inside the field's range, above the provider's
        Assert.False(provider.AreOK());
        field.SetpointTurnedOn = false;
        Assert.True(provider.AreOK());
    }

    [Fact]
    public void RampRoundTripsThroughTheTableAndItsColumnCaps()
    {
        QuantityProvider provider = new QuantityProvider(new Container());
        Ramp ramp = new Ramp();
        SetpointAndActual tube = new SetpointAndActual();
        // The link makes the tube field show the ramp's initial value, and its on/off state become
        // the ramp's State.
        ramp.SetLinkedField(tube);
        provider.SetMinimumValue(ramp, 0);
        provider.SetDGMaximumValue(ramp.Rates, 100);
        RampControl loaded = new RampControl
        {
            InitialValue = 40, InitialHoldTime = 1.5, State = OnOffState.On,
            Ramp = new[] { new RampStep { Rate = 20, Value = 200, HoldTime = 3 }, new RampStep { Rate = 5, Value = 250, HoldTime = 1 } }
        };
        ramp.SetRamps(loaded, 2);
        Assert.Equal(40, tube.Setpoint);

        tube.SetpointTurnedOn = false;
        RampControl read = ramp.ReadWSDLRamps();
        Assert.Equal(new double[] { 40, 1.5 }, new[] { read.InitialValue, read.InitialHoldTime });
        Assert.Equal(OnOffState.Off, read.State);
        Assert.Equal(new double[] { 20, 200, 3, 5, 250, 1 }, read.Ramp.SelectMany(s => new[] { s.Rate, s.Value, s.HoldTime }));

        // The second argument limits the number of steps shown, so only one step is read back.
        ramp.SetRamps(loaded, 1);
        Assert.Single(ramp.ReadWSDLRamps().Ramp);
        Assert.True(provider.AreOK());
        DataGridView table = ramp.Controls.OfType<DataGridView>().Single();
        table.Rows[1].Cells["Rate"].Value = "101";
        Assert.False(provider.AreOK());
        // The minimum of 0 set on the ramp also rejects a negative rate, and an empty cell fails
        // too.
        table.Rows[1].Cells["Rate"].Value = "-1";
        Assert.False(provider.AreOK());
        table.Rows[1].Cells["Rate"].Value = "";
        Assert.False(provider.AreOK());
    }
}
