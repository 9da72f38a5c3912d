/*
 * Drives a real method editor panel through its controls and asserts what each action does to the
 * controls and to the station method and supplement held by a GasChromatograph. Each test builds a
 * fresh model and panel, mostly through Join, and finds child controls by name with Find, Field
 * and Table. It then changes them the way a user would and reads the results back through Method
 * and Supplement, often after Extract or ValidateChildren has pushed the control values into the
 * model. Tests run one at a time because the overlap validation test closes every form in the
 * process-wide Application.OpenForms.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Agilent.Analytical.GC7890;
using Agilent.Analytical.GC7890.GCModel;
using Agilent.Analytical.UIShared;
using Agilent.Analytical.WS7890.Client;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each job of the panel, joined as the example joins it.</summary>
public class PanelTests
{
    /// <summary>
    /// Replaced by each test. Method and Supplement read through it, so they always reflect the
    /// model joined last.
    /// </summary>
    private GasChromatograph gc;
    /// <summary>
    /// Find searches this panel, so reassigning it, as after the second load in the online extract
    /// test, redirects every later lookup.
    /// </summary>
    private NewMSSMethodEditor panel;

    /// <summary>
    /// theMethodEditor is assigned before GC, the same order every inline build in this class uses.
    /// A null model gives a GasChromatograph with no station.
    /// </summary>
    private void Join(string model, double runTime = 30, double inletPressure = 20)
    {
        // Going by the carrier test's comments, inlet pressure 4 gives a total flow of 10 and 1
        // gives 2.5, so the default of 20 gives the 50 that the basic load test expects.
        gc = new GasChromatograph(model, runTime, inletPressure);
        panel = new NewMSSMethodEditor();
        panel.theMethodEditor = new MethodEditor();
        panel.GC = gc;
    }

    private void JoinEnhanced(double runTime = 30, double inletPressure = 20)
    {
        Join(MINISampleStation.ENHANCED_ONESTAGE_TD, runTime, inletPressure);
    }

    private T Find<T>(string name) where T : Control
    {
        // Searching all children reaches fields nested in group boxes. Single throws if the name
        // is missing or duplicated, and the cast throws on the wrong type, so a renamed control
        // fails the test at once.
        return (T)panel.Controls.Find(name, true).Single();
    }

    private SetpointAndActual Field(string name)
    {
        return Find<SetpointAndActual>(name);
    }

    /// <summary>Types text into a field's setpoint box, or into a text box.</summary>
    private void Type(string name, string text)
    {
        Control control = Find<Control>(name);
        // A field such as SetpointAndActual is a composite that holds exactly one TextBox. Setting
        // Text raises the same change events as typing, which the StateChanged test counts as a
        // user edit.
        TextBox box = control as TextBox ?? control.Controls.OfType<TextBox>().Single();
        box.Text = text;
    }

    private void Check(string name, bool check)
    {
        // CheckedChanged fires only when the value actually changes, so checking a box that is
        // already checked triggers nothing.
        Find<CheckBox>(name).Checked = check;
    }

    private void Mode(MSSOperationModeEnum mode)
    {
        // Selects by the enum value rather than by the displayed text.
        Find<ComboBox>("cboMode").SelectedValue = mode;
    }

    private DataGridView Table()
    {
        // Row 0 holds the initial value and hold. Row 1 is the first ramp step, which matches
        // Method.TubeTemp.Ramp[0] in the pressurize test.
        return Find<Ramp>("tubeRamp").Controls.OfType<DataGridView>().Single();
    }

    private MSSMethodSetpoints Method
    {
        // Read on every access, so it sees a method that the panel creates during load, as in the
        // test that nulls it first.
        get { return gc.MSS.Method.Setpoints; }
    }

    private MethodSupplement Supplement
    {
        // Holds the overlap mode and delay, which live outside the station setpoints.
        get { return gc.ContextualMethod.supplement; }
    }

    [Fact]
    public void LoadEnhancedFillsEveryControlFromTheStationMethod()
    {
        JoinEnhanced();
        ComboBox modes = Find<ComboBox>("cboMode");
        // GetItemText returns the displayed text of each item, so the test checks the labels and
        // their order.
        Assert.Equal(new[] { "Online", "Offline", "Condition" }, modes.Items.Cast<object>().Select(modes.GetItemText));
        Assert.Equal(MSSOperationModeEnum.ONLINE, modes.SelectedValue);
        Assert.Equal("One-stage thermal desorption system [ Model: MSS-1E ]", Find<Label>("lblMSSName").Text);
        Assert.True(Find<Label>("lblMSSName").Visible);
        Assert.False(Find<Label>("lblMSSNotPresent").Visible);
        // Each expected number pairs with the field name at the same position, for example 50 with
        // spactSamplingFlow and 30 with spactTubeTemp.
        Assert.Equal(new double[] { 50, 5, 0.5, 40, 1, 30, 60, 1, 300, 80, 10, 320, 150, 100, 20, 0.5, 30 },
            new[] { "spactSamplingFlow", "spactSamplingTime", "spactPreSamplingTime", "spactPurgingFlow", "spactPurgingTime",
                    "spactPurgingTemp", "spactCleaningFlow", "spactCleaningTime", "spactCleaningTemp", "spactConditionFlow",
                    "spactConditionTime", "spactConditionTube", "spactXferLineTemp", "spactValveBoxTemp", "spactCarrierFlow",
                    "spactStopFlowTime", "spactTubeTemp" }.Select(n => Field(n).Setpoint));
        Assert.True(Find<CheckBox>("cB_Pump").Checked);
        Assert.False(Field("spactStopFlowTime").SetpointTurnedOn);
        // 280 is the first ramp step's target value.
        Assert.Equal("280", Table().Rows[1].Cells["Value"].Value.ToString());
        Assert.True(Find<CheckBox>("checkEnableOverlappedDesorbing").Enabled);
        // Ranges come from the metadata: purge flow up to 200.
        Type("spactPurgingFlow", "200");
        // ValidateChildren returns false if any child fails. 200 passes and 201 fails, so the
        // maximum is inclusive.
        Assert.True(panel.ValidateChildren());
        Type("spactPurgingFlow", "201");
        Assert.False(panel.ValidateChildren());
    }

    [Fact]
    public void LoadBasicOffersNoOnlineModeAndShowsTheInletFlowAsCarrier()
    {
        // On the basic model only two modes are offered, sampling is disabled and the carrier
        // field shows the inlet's total flow (50) without being editable.
        Join("MSS-1");
        ComboBox modes = Find<ComboBox>("cboMode");
        Assert.Equal(2, modes.Items.Count);
        Assert.Equal(MSSOperationModeEnum.OFFLINE, modes.SelectedValue);
        Assert.False(Find<GroupBox>("grpSample").Enabled);
        Assert.Equal(50, Field("spactCarrierFlow").Setpoint);
        Assert.False(Field("spactCarrierFlow").SetpointEnabled);
        Assert.False(Find<CheckBox>("checkEnableOverlappedDesorbing").Enabled);
    }

    [Fact]
    public void LoadWithoutStationShowsNotPresent()
    {
        Join(null);
        Assert.True(Find<Label>("lblMSSNotPresent").Visible);
        Assert.False(Find<Label>("lblMSSName").Visible);
        // The tab label differs from the "Sample Station" that an enhanced station shows.
        Assert.Equal("_Sample Station", panel.Label);
        // With nothing behind them, the boxes still take a click.
        Check("cB_Leak", true);
        Check("checkEnableOverlappedDesorbing", true);
        Field("spactStopFlowTime").SetpointTurnedOn = false;
        Field("spactStopFlowTime").SetpointTurnedOn = true;
    }

    [Fact]
    public void LoadStationWithoutMethodGivesItTheDefaultMethod()
    {
        gc = new GasChromatograph(MINISampleStation.ENHANCED_ONESTAGE_TD, 30, 20);
        // With the method removed before the panel joins, loading must create a default one for
        // Extract to write into.
        gc.MSS.Method = null;
        panel = new NewMSSMethodEditor { theMethodEditor = new MethodEditor(), GC = gc };
        Field("spactStopFlowTime").SetpointTurnedOn = true;
        Type("spactPurgingFlow", "45");
        // Extract writes into that new method. Its DeterminesReadiness comes out false.
        panel.Extract();
        Assert.Equal(45, Method.PurgeFlow);
        Assert.False(gc.MSS.Method.DeterminesReadiness);
    }

    [Fact]
    public void ModeShowsItsGroupsAndRestoresLeakAndOverlapChoices()
    {
        JoinEnhanced();
        Check("cB_Leak", true);
        Check("checkEnableOverlappedDesorbing", true);
        // Condition shows only the condition and idle groups, hides leak detection and clears both
        // the leak and overlap checks.
        Mode(MSSOperationModeEnum.CONDITION);
        Assert.Equal(new[] { false, false, false, false, true, true },
            new[] { "grpSample", "grpPurge", "grpDesorb", "grpClean", "grpCondition", "grpIdle" }.Select(n => Find<GroupBox>(n).Visible));
        Assert.False(Find<CheckBox>("cB_Leak").Visible);
        Assert.False(Find<CheckBox>("cB_Leak").Checked);
        Assert.False(Find<CheckBox>("checkEnableOverlappedDesorbing").Checked);
        // Offline restores the leak check chosen earlier but keeps overlap hidden. Online then
        // restores the overlap check and its group.
        Mode(MSSOperationModeEnum.OFFLINE);
        Assert.Equal(new[] { false, true, true, true, false, true },
            new[] { "grpSample", "grpPurge", "grpDesorb", "grpClean", "grpCondition", "grpIdle" }.Select(n => Find<GroupBox>(n).Visible));
        Assert.True(Find<CheckBox>("cB_Leak").Checked);
        Assert.False(Find<CheckBox>("checkEnableOverlappedDesorbing").Visible);
        Mode(MSSOperationModeEnum.ONLINE);
        Assert.True(Find<GroupBox>("grpSample").Visible);
        Assert.True(Find<CheckBox>("checkEnableOverlappedDesorbing").Checked);
        Assert.True(Find<GroupBox>("grpOverlap").Visible);
    }

    [Fact]
    public void StageBoxesEnableTheirSetpoints()
    {
        JoinEnhanced();
        string[] purge = { "spactPurgingFlow", "spactPurgingTime", "spactPurgingTemp" };
        string[] clean = { "spactCleaningFlow", "spactCleaningTime", "spactCleaningTemp" };
        // Both boxes are cleared first so the test starts from a known state, whatever the loaded
        // method enabled.
        Check("cB_Purge", false);
        Check("cB_Clean", false);
        Assert.All(purge.Concat(clean), n => Assert.False(Field(n).SetpointEnabled));
        Check("cB_Purge", true);
        Assert.All(purge, n => Assert.True(Field(n).SetpointEnabled));
        Assert.All(clean, n => Assert.False(Field(n).SetpointEnabled));
        Check("cB_Clean", true);
        Assert.All(clean, n => Assert.True(Field(n).SetpointEnabled));
    }

    [Fact]
    public void TubeHeatingEnablesTheRampAndPressurizeForcesIt()
    {
        JoinEnhanced();
        Ramp ramp = Find<Ramp>("tubeRamp");
        // Turning tube heating off disables the whole ramp editor.
        Field("spactTubeTemp").SetpointTurnedOn = false;
        Assert.False(ramp.Enabled);
        Field("spactTubeTemp").SetpointTurnedOn = true;
        Assert.True(ramp.Enabled);

        // Turning on the stop-flow field, which Extract writes as EnablePressurize, forces an
        // initial hold of 0 and a first rate of 500 into the method and the table, and hides the
        // run-time column.
        Field("spactStopFlowTime").SetpointTurnedOn = true;
        Assert.Equal(0, Method.TubeTemp.InitialHoldTime);
        Assert.Equal(500, Method.TubeTemp.Ramp[0].Rate);
        Assert.Equal("500", Table().Rows[1].Cells["Rate"].Value.ToString());
        Assert.Equal("0", Table().Rows[0].Cells["HoldTime"].Value.ToString());
        Assert.False(ramp.RunTimes.Visible);
        Field("spactStopFlowTime").SetpointTurnedOn = false;
        Assert.True(ramp.RunTimes.Visible);
    }

    [Fact]
    public void RampEditRaisesRampChangedAndIsWrittenToTheMethod()
    {
        JoinEnhanced();
        int changes = 0;
        Find<Ramp>("tubeRamp").RampChanged += delegate { changes++; };
        // A single cell edit raises RampChanged exactly once and writes the value straight into
        // the method, with no Extract.
        Table().Rows[1].Cells["Value"].Value = "250";
        Assert.Equal(1, changes);
        Assert.Equal(250, Method.TubeTemp.Ramp[0].Value);
        // The last argument is the number of decimal places compared after rounding, not an
        // absolute tolerance.
        Assert.Equal(2.2 + 1.5, double.Parse(Table().Rows[1].Cells["RunTime"].Value.ToString()), 6);
    }

    [Fact]
    public void OverlapShowsItsGroupMovesThePanelAndValidatesTheDelayOnEnter()
    {
        JoinEnhanced();
        Control container = Find<Control>("flPanelContainer");
        int top = container.Top;
        Check("checkEnableOverlappedDesorbing", true);
        Assert.True(Find<GroupBox>("grpOverlap").Visible);
        // Showing the overlap group pushes the container down by 55 pixels. Hiding it moves the
        // container back.
        Assert.Equal(top + 55, container.Top);
        Assert.True(Find<RadioButton>("radioOverlappedImmediate").Checked);
        Assert.False(Find<TextBox>("textOverlapDelayBefore").Enabled);
        Find<RadioButton>("radioOverlapTimeBefore").Checked = true;
        Assert.True(Find<TextBox>("textOverlapDelayBefore").Enabled);

        bool validated = false;
        panel.Validated += delegate { validated = true; };
        // OnKeyDown is protected, so reflection calls it to simulate pressing Return without focus
        // or a message loop. The panel's Validated event proves that Enter triggers validation.
        typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(Find<TextBox>("textOverlapDelayBefore"), new object[] { new KeyEventArgs(Keys.Return) });
        Assert.True(validated);

        Check("checkEnableOverlappedDesorbing", false);
        Assert.False(Find<GroupBox>("grpOverlap").Visible);
        Assert.Equal(top, container.Top);
    }

    [Fact]
    public void ExtractOnlineWritesEveryValueAndTheOverlapSupplement()
    {
        JoinEnhanced();
        Type("spactSamplingFlow", "60");
        Type("spactSamplingTime", "4");
        Check("cB_Pump", false);
        Check("cB_Leak", true);
        Check("cB_Purge", false);
        Field("spactStopFlowTime").SetpointTurnedOn = true;
        Type("spactStopFlowTime", "0.7");
        Type("spactCleaningTemp", "310");
        Type("spactValveBoxTemp", "110");
        Field("spactXferLineTemp").SetpointTurnedOn = false;
        Type("spactTubeTemp", "40");
        Check("checkEnableOverlappedDesorbing", true);
        Find<RadioButton>("radioOverlapTimeBefore").Checked = true;
        Type("textOverlapDelayBefore", "2");
        // Pressurize is on here, so the tube's first rate is forced to 500 as in the ramp test.
        panel.Extract();

        Assert.True(Method.EnableSample);
        Assert.Equal(60, Method.SamplingFlow);
        Assert.Equal(4, Method.SamplingTime);
        Assert.False(Method.PumpOnOff);
        Assert.True(Method.EnableLeakDetection);
        Assert.False(Method.EnablePurge);
        Assert.True(Method.EnablePressurize);
        Assert.Equal(0.7, Method.PressurizeTime);
        Assert.Equal(310, Method.CleaningTemp);
        Assert.Equal(110, Method.ValveBoxTemp);
        Assert.Equal(OnOffState.Off, Method.XferLineState);
        Assert.Equal(40, Method.TubeTemp.InitialValue);
        Assert.Equal(500, Method.TubeTemp.Ramp[0].Rate);
        // 20 is the default carrier flow, which no step here changed.
        Assert.Equal(20, Method.CarrierFlow);
        Assert.Equal(MethodSupplement.OverlappedInjectionMode.beforeRunEnd, Supplement.overlappedInjectionMode);
        // A delay before the run end is stored as a negative number of minutes, so 2 becomes -2.
        Assert.Equal(-2, Supplement.overlappedInjectionDelay);

        // The stored delay loads back as the positive minutes.
        NewMSSMethodEditor again = new NewMSSMethodEditor { theMethodEditor = new MethodEditor(), GC = gc };
        panel = again;
        Assert.True(Find<RadioButton>("radioOverlapTimeBefore").Checked);
        Assert.Equal("2.00", Find<TextBox>("textOverlapDelayBefore").Text);
    }

    [Fact]
    public void ExtractOfflineAndConditionWriteTheirModes()
    {
        JoinEnhanced();
        Check("cB_Leak", true);
        Check("checkEnableOverlappedDesorbing", true);
        // The first extract, online with overlap on, stores an overlap mode. The offline extract
        // must then reset it to off.
        panel.Extract();
        Mode(MSSOperationModeEnum.OFFLINE);
        panel.Extract();
        Assert.Equal(MSSOperationModeEnum.OFFLINE, Method.OperationMode);
        Assert.Equal(MethodSupplement.OverlappedInjectionMode.off, Supplement.overlappedInjectionMode);
        Assert.False(Method.EnableSample);
        Assert.True(Method.EnablePurge);
        Assert.True(Method.EnableLeakDetection);

        Mode(MSSOperationModeEnum.CONDITION);
        Type("spactConditionFlow", "90");
        Type("spactConditionTime", "12");
        Type("spactConditionTube", "330");
        panel.Extract();
        Assert.Equal(MSSOperationModeEnum.CONDITION, Method.OperationMode);
        // Condition mode writes every stage flag off, including the leak detection checked
        // earlier.
        Assert.False(Method.EnablePurge || Method.EnableClean || Method.EnableLeakDetection || Method.EnablePressurize);
        Assert.Equal(new double[] { 90, 12, 330 }, new[] { Method.ConditionFlow, Method.ConditionTime, Method.ConditionTemp });
        Assert.Equal(MethodSupplement.OverlappedInjectionMode.off, Supplement.overlappedInjectionMode);
    }

    [Fact]
    public void ExtractBasicZeroesSamplingAndTurnsCarrierAndOverlapOff()
    {
        Join("MSS-1");
        // Preset so the test can show that Extract on a basic station forces the mode back to off.
        Supplement.overlappedInjectionMode = MethodSupplement.OverlappedInjectionMode.immediatelyAfterInjection;
        Type("spactPurgingTime", "2");
        panel.Extract();
        Assert.Equal(MSSOperationModeEnum.OFFLINE, Method.OperationMode);
        Assert.Equal(new double[] { 0, 0, 0 }, new[] { Method.SamplingFlow, Method.SamplingTime, Method.PreSamplingTime });
        Assert.False(Method.EnableSample || Method.PumpOnOff);
        Assert.Equal(0, Method.CarrierFlow);
        Assert.Equal(OnOffState.Off, Method.CarrierFlowState);
        Assert.Equal(2, Method.PurgeTime);
        Assert.True(Method.KeyboardLock);
        Assert.Equal(MethodSupplement.OverlappedInjectionMode.off, Supplement.overlappedInjectionMode);
    }

    [Fact]
    public void ValidateCapsCarrierFlowAtTheInletFlowButNotBelowTheMinimum()
    {
        // With pressure 4 the inlet gives 10, so the default carrier of 20 is over the cap.
        JoinEnhanced(inletPressure: 4); // total flow 10
        Assert.False(panel.ValidateChildren());
        Type("spactCarrierFlow", "10");
        Assert.True(panel.ValidateChildren());
        // The inlet's total flow reads 10 once the carrier passes validation.
        Assert.Equal(10, gc.ContextualMethod.method.GC.Inlet[0].Setpoints.TotalFlow);

        // When the inlet flow is below the minimum of 5, the cap becomes the minimum. So 5 passes,
        // 5.5 fails, and an empty box also fails.
        JoinEnhanced(inletPressure: 1); // total flow 2.5, below the minimum of 5
        Type("spactCarrierFlow", "5");
        Assert.True(panel.ValidateChildren());
        Type("spactCarrierFlow", "5.5");
        Assert.False(panel.ValidateChildren());
        Type("spactCarrierFlow", "");
        Assert.False(panel.ValidateChildren());
    }

    [Fact]
    public void ValidateTurnsOverlapOffWhenTheCycleDoesNotFitTheRunTime()
    {
        // Cycle: sample 5 + purge 1 + pressurize 0.5 + ramp 4 + clean 1 = 11.5 min.
        JoinEnhanced(runTime: 13.5);
        Check("checkEnableOverlappedDesorbing", true);
        Assert.True(panel.ValidateChildren());
        Assert.True(Find<CheckBox>("checkEnableOverlappedDesorbing").Checked);

        // With a 2-minute delay before the run end, validation warns, turns overlap off and resets
        // both the box and the supplement to zero.
        Find<RadioButton>("radioOverlapTimeBefore").Checked = true;
        Type("textOverlapDelayBefore", "2");
        bool warned = false;
        // The warning is a modal form that blocks ValidateChildren. The WinForms Timer still ticks
        // on the UI thread inside the modal loop, so it can close the form and record that a
        // warning was shown.
        Timer closer = new Timer { Interval = 200 };
        closer.Tick += delegate
        {
            // ToList takes a copy, because closing a form removes it from OpenForms while the loop
            // runs.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) { warned = true; form.Close(); }
        };
        closer.Start();
        Assert.True(panel.ValidateChildren());
        closer.Stop();
        Assert.True(warned);
        Assert.False(Find<CheckBox>("checkEnableOverlappedDesorbing").Checked);
        Assert.Equal("0.00", Find<TextBox>("textOverlapDelayBefore").Text);
        Assert.Equal(MethodSupplement.OverlappedInjectionMode.off, Supplement.overlappedInjectionMode);
        Assert.Equal(0, Supplement.overlappedInjectionDelay);
    }

    [Fact]
    public void LiveReadingsFollowTheWorkingState()
    {
        JoinEnhanced();
        // No reading is shown until the first status arrives.
        Assert.False(Field("spactXferLineTemp").HasActual);
        panel.DistributeStatusInfo(gc.ReadStatus(MSSRunStateEnum.SAMPLING));
        Assert.True(Field("spactXferLineTemp").HasActual);
        Assert.Equal(new double[] { 150, 100, 50, 0, 20, 30 }, new[] { "spactXferLineTemp", "spactValveBoxTemp",
            "spactSamplingFlow", "spactPurgingFlow", "spactCarrierFlow", "spactTubeTemp" }.Select(n => Field(n).Actual));
        // A flow outside its active stage reads 0: purge flow is 0 while sampling and sampling
        // flow is 0 while purging.
        panel.DistributeStatusInfo(gc.ReadStatus(MSSRunStateEnum.PURGING));
        Assert.Equal(new double[] { 0, 40 }, new[] { Field("spactSamplingFlow").Actual, Field("spactPurgingFlow").Actual });
        panel.DistributeStatusInfo(gc.ReadStatus(MSSRunStateEnum.CLEANING));
        Assert.Equal(new double[] { 0, 60, 300 }, new[] { "spactPurgingFlow", "spactCleaningFlow", "spactCleaningTemp" }.Select(n => Field(n).Actual));
        panel.DistributeStatusInfo(gc.ReadStatus(MSSRunStateEnum.CONDITIONING));
        Assert.Equal(new double[] { 80, 320 }, new[] { Field("spactConditionFlow").Actual, Field("spactConditionTube").Actual });

        StatusEx absent = gc.ReadStatus(MSSRunStateEnum.SAMPLING);
        // A status that reports no station present is ignored, so the transfer line keeps 150
        // rather than showing 99.
        absent.status.MSS.MiniSampleStationPresent = false;
        absent.status.MSS.XferLineTemp = 99;
        panel.DistributeStatusInfo(absent);
        Assert.Equal(150, Field("spactXferLineTemp").Actual);
    }

    [Fact]
    public void BasicShowsACarrierActualOfZero()
    {
        Join("MSS-1");
        panel.DistributeStatusInfo(gc.ReadStatus(MSSRunStateEnum.SAMPLING));
        Assert.True(Field("spactCarrierFlow").HasActual);
        // The basic model shows a carrier reading of 0 rather than hiding it.
        Assert.Equal(0, Field("spactCarrierFlow").Actual);
        Assert.Equal(0, Field("spactSamplingFlow").Actual);
    }

    [Fact]
    public void TabLabelHelpAndEditing()
    {
        JoinEnhanced();
        Assert.Equal("Sample Station", panel.Label);
        Assert.Equal("Acquisition/minisamplestation/mss.htm", panel.HelpTopic);
        // Disabling editing disables every top-level control and also fields nested inside groups.
        panel.EnableEditing(false);
        Assert.All(panel.Controls.Cast<Control>(), c => Assert.False(c.Enabled));
        Assert.False(Field("spactPurgingFlow").Enabled);
        panel.EnableEditing(true);
        Assert.All(panel.Controls.Cast<Control>(), c => Assert.True(c.Enabled));
    }

    [Fact]
    public void SettingTheMethodEditorHidesTheActuals()
    {
        panel = new NewMSSMethodEditor();
        // A panel with no method editor shows readings. Assigning one hides all ten readout fields
        // listed below.
        Assert.True(Field("spactTubeTemp").HasActual);
        panel.theMethodEditor = new MethodEditor();
        Assert.All(new[] { "spactXferLineTemp", "spactCarrierFlow", "spactPurgingFlow", "spactSamplingFlow", "spactValveBoxTemp",
            "spactTubeTemp", "spactCleaningFlow", "spactCleaningTemp", "spactConditionFlow", "spactConditionTube" },
            n => Assert.False(Field(n).HasActual));
    }

    [Fact]
    public void UserEditsRaiseStateChangedAndCodeChangesDoNot()
    {
        JoinEnhanced();
        int changes = 0;
        panel.StateChanged += delegate { changes++; };
        // A setpoint assigned in code raises no StateChanged event. Only the typed edit below
        // counts.
        Field("spactPurgingFlow").Setpoint = 45;
        Assert.Equal(0, changes);
        Type("spactPurgingFlow", "46");
        Assert.Equal(1, changes);
    }
}
