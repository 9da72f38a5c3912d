/*
 * Edits the method of a sample station attached to a gas chromatograph: it loads the station
 * method into setpoint controls, lets the user change them per operation mode, writes them back
 * and shows live actuals from instrument status. Setting GC picks the station, fills missing
 * method parts with defaults, decides enhanced versus basic model, builds the mode list and calls
 * SetEditor, which sets ranges and copies method values into the controls. Extract copies the
 * controls back into the station's setpoints and into the method supplement's overlapped-injection
 * fields. ValidateChildren recomputes the carrier-flow limit and checks that one desorption cycle
 * fits in the GC run before returning the quantity provider's verdict. The mode handler, SetEditor
 * and Extract share the model flag and the remembered per-mode checkbox states, so the mode must
 * be applied before method values are copied in.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Agilent.Analytical.GC7890.GCModel;
using Agilent.Analytical.UIShared;
using Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.GC7890
{
    /// <summary>
    /// Most members depend on GC having been set, because that setter supplies m_Mss, the model
    /// flag and the mode list.
    /// </summary>
    public class NewMSSMethodEditor : GCComponentEditor
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds units, limits and validity state for the numeric controls; ValidateChildren
        /// returns its AreOK result, and its StateChanged event is relayed as the editor's own
        /// state change.
        /// </summary>
        private QuantityProvider qtyProvider;
        private System.Windows.Forms.Label lblMSSName;
        private System.Windows.Forms.Label lblMSSNotPresent;
        private System.Windows.Forms.GroupBox grpSample;
        private SetpointAndActual spactSamplingTime;
        private SetpointAndActual spactSamplingFlow;
        private System.Windows.Forms.GroupBox grpPurge;
        private System.Windows.Forms.CheckBox cB_Purge;
        private SetpointAndActual spactPurgingFlow;
        private SetpointAndActual spactPurgingTime;
        private System.Windows.Forms.GroupBox grpDesorb;
        private SetpointAndActual spactTubeTemp;
        private System.Windows.Forms.GroupBox grpClean;
        private SetpointAndActual spactCleaningFlow;
        private SetpointAndActual spactCleaningTime;
        private System.Windows.Forms.GroupBox grpIdle;
        private SetpointAndActual spactXferLineTemp;
        private SetpointAndActual spactValveBoxTemp;
        private SetpointAndActual spactCarrierFlow;
        private SetpointAndActual spactCleaningTemp;
        private System.Windows.Forms.GroupBox grpCondition;
        private SetpointAndActual spactConditionFlow;
        private SetpointAndActual spactConditionTube;
        private SetpointAndActual spactConditionTime;
        private System.Windows.Forms.ComboBox cboMode;
        private System.Windows.Forms.Label lblSelectMode;
        private System.Windows.Forms.FlowLayoutPanel flPanelContainer;
        /// <summary>
        /// Temperature program for the tube, linked to spactTubeTemp; it is enabled only while that
        /// setpoint is on, and each edit to it runs Extract.
        /// </summary>
        private Ramp tubeRamp;
        private SetpointAndActual spactPurgingTemp;
        private System.Windows.Forms.CheckBox cB_Clean;
        private System.Windows.Forms.TextBox textOverlapDelayBefore;
        private System.Windows.Forms.Label labelOverlapMinBefore;
        private System.Windows.Forms.RadioButton radioOverlapTimeBefore;
        private System.Windows.Forms.RadioButton radioOverlappedImmediate;
        private System.Windows.Forms.CheckBox checkEnableOverlappedDesorbing;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.GroupBox grpOverlap;
        private System.Windows.Forms.CheckBox cB_Pump;
        private System.Windows.Forms.CheckBox cB_Leak;
        private SetpointAndActual spactStopFlowTime;
        private SetpointAndActual spactPreSamplingTime;

        /// <summary>
        /// Station taken from the GC when GC is set; while it is null, Extract does nothing and the
        /// stop-flow handler leaves the ramp alone.
        /// </summary>
        private MINISampleStation m_Mss;
        /// <summary>
        /// True when the configured model equals the enhanced one-stage model; it decides whether
        /// the ONLINE mode, the sample group, carrier flow and overlapped desorbing are offered.
        /// </summary>
        private bool b_EnhancedVersion;
        /// <summary>
        /// Overlap checkbox state saved while ONLINE is selected, and restored when the user
        /// returns to ONLINE from another mode.
        /// </summary>
        private bool b_overlapEnabledInOnline;
        /// <summary>
        /// Leak checkbox state saved in ONLINE and OFFLINE and restored when either is selected;
        /// CONDITION clears the box without overwriting this value.
        /// </summary>
        private bool b_leakEnalbedInOnline;
        /// <summary>
        /// Working values for the overlap check in ValidateChildren, in the setpoints' time units:
        /// the GC run time less any chosen delay, the length of one desorption cycle, and the ramp
        /// length.
        /// </summary>
        private double gc_runTime;
        private double td_cycleTime;
        private double td_rampTime;

        /// <summary>
        /// Created with SourceLevels.Off, so its events are dropped unless the level is raised, for
        /// example through configuration.
        /// </summary>
        private static TraceSource tsME = new TraceSource("ME7890:", SourceLevels.Off);

        /// <summary>
        /// Maps each mode's display text to its enum value and serves as the combo box's data
        /// source, so DisplayMember is Key and ValueMember is Value. Display texts must be
        /// distinct, because Dictionary.Add throws on a duplicate key.
        /// </summary>
        private Dictionary<string, MSSOperationModeEnum> MSSOpDic = new Dictionary<string, MSSOperationModeEnum>();

        /// <summary>
        /// Builds the controls, reorders them and starts the quantity bindings before any handler
        /// below is attached, so none of them runs during that setup. The leak, overlap checkbox
        /// and overlap radio handlers are attached in InitializeComponent instead.
        /// </summary>
        public NewMSSMethodEditor()
        {
			InitializeComponent();
            Utility.ReorderControls(this);
			qtyProvider.StartupBinding();

            tubeRamp.SetLinkedField(spactTubeTemp);

            qtyProvider.StateChanged += new EventHandler<EventArgs>(qtyProvider_StateChanged);
            spactTubeTemp.SetpointOnOff += new SetpointOnOffEvent(spactTubeTemp_SetpointOnOff);
            spactStopFlowTime.SetpointOnOff += new SetpointOnOffEvent(spactStopFlowTime_SetpointOnOff);
            tubeRamp.RampChanged += new EventHandler<RampTable.RampChangeEventArgs>(tubeRamp_RampChanged);
            cB_Purge.CheckedChanged += new EventHandler(cB_Purge_CheckedChanged);
            cB_Clean.CheckedChanged += new EventHandler(cB_Clean_CheckedChanged);
            textOverlapDelayBefore.KeyDown += new KeyEventHandler(textOverlapDelayBefore_KeyDown);
		}

        /// <summary>
        /// Enter in the delay box validates the editor and, only if that passes, raises Validated,
        /// so a new delay takes effect without leaving the field.
        /// </summary>
        private void textOverlapDelayBefore_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) && this.Validate())
            {
                this.OnValidated(new EventArgs());
            }
        }

        /// <summary>
        /// Sets setpoint limits from the station metadata. Sampling flow, cleaning and conditioning
        /// temperatures and transfer-line temperature use fixed limits instead. The basic model's
        /// carrier flow gets 0 to the metadata maximum here, while the enhanced model's carrier
        /// range is set in ValidateChildren from the inlet's total flow. The ramp's rate and value
        /// columns get their maxima through the quantity provider.
        /// </summary>
        private void SetupRange(Agilent.Analytical.WS7890.Client.MetadataMSS metadata)
        {
            // sample flow
            spactSamplingFlow.SetSetpointRange(5, 150); //     Must be 5-150 based on hardware        
            //sample time
            spactSamplingTime.SetSetpointRange(metadata.SamplePurgeTime.Minimum , metadata.SamplePurgeTime.Maximum);
            //presampling
            spactPreSamplingTime.SetSetpointRange(metadata.SamplePurgeTime.Minimum , metadata.SamplePurgeTime.Maximum );
            // purge flow
            spactPurgingFlow.SetSetpointRange(metadata.SamplePurgeFlow.Minimum , metadata.SamplePurgeFlow.Maximum );
            // purge time
            spactPurgingTime.SetSetpointRange(metadata.SamplePurgeTime.Minimum , metadata.SamplePurgeTime.Maximum );
            // clean flow
            spactCleaningFlow.SetSetpointRange(metadata.SamplePurgeFlow.Minimum , metadata.SamplePurgeFlow.Maximum );
            // clean time
            spactCleaningTime.SetSetpointRange(metadata.SamplePurgeTime.Minimum , metadata.SamplePurgeTime.Maximum);
            // clean temp            
            spactCleaningTemp.SetSetpointRange(0.0f, 325);  //     Must be 0-325 based on hardware 
            // condition flow
            spactConditionFlow.SetSetpointRange(metadata.SamplePurgeFlow.Minimum, metadata.SamplePurgeFlow.Maximum);
            // condition time
            spactConditionTime.SetSetpointRange(metadata.SamplePurgeTime.Minimum, metadata.SamplePurgeTime.Maximum);
            // condition temp            
            spactConditionTube.SetSetpointRange(0.0f, 325);  //     Must be 0-325 based on hardware
            // xfer line temp
            spactXferLineTemp.SetSetpointRange(0.0f, 200.0f);
            // Valve box temp
            spactValveBoxTemp.SetSetpointRange(metadata.Temperature.Minimum, metadata.Temperature.Maximum);
            // Tube temp
            spactTubeTemp.SetSetpointRange(metadata.RampTempLimit.Minimum, metadata.RampTempLimit.Maximum);
            // // carrier flow
            if (!b_EnhancedVersion)
            {
                spactCarrierFlow.SetSetpointRange(0, metadata.CarrierFlow.Maximum);
            }
            qtyProvider.SetDGMaximumValue(tubeRamp.Rates, metadata.RampTempRate.Maximum);
            qtyProvider.SetDGMaximumValue(tubeRamp.Values, metadata.RampTempLimit.Maximum);

            // pressurize time?
            spactStopFlowTime.SetSetpointRange(metadata.SamplePurgeTime.Minimum, metadata.SamplePurgeTime.Maximum);
        }

        /// <summary>
        /// Purge flow, time and temperature can be edited only while purge is checked; the values
        /// stay in the controls either way, and Extract still writes them.
        /// </summary>
        private void cB_Purge_CheckedChanged(object sender, EventArgs e)
        {
            spactPurgingFlow.SetpointEnabled = cB_Purge.Checked;
            spactPurgingTime.SetpointEnabled = cB_Purge.Checked;
            spactPurgingTemp.SetpointEnabled = cB_Purge.Checked;
        }

        /// <summary>
        /// Same rule for the three cleaning setpoints and the clean checkbox.
        /// </summary>
        private void cB_Clean_CheckedChanged(object sender, EventArgs e)
        {
            spactCleaningFlow.SetpointEnabled = cB_Clean.Checked;
            spactCleaningTime.SetpointEnabled = cB_Clean.Checked;
            spactCleaningTemp.SetpointEnabled = cB_Clean.Checked;
        }

        /// <summary>
        /// Each ramp edit is written at once into the station's setpoints, which also refreshes
        /// td_rampTime.
        /// </summary>
        void tubeRamp_RampChanged(object sender, RampTable.RampChangeEventArgs e)
        {
            Extract();
        }

        /// <summary>
        /// The ramp table is enabled and disabled together with the tube temperature's on/off
        /// switch.
        /// </summary>
        void spactTubeTemp_SetpointOnOff(object sender, EventArgs e)
        {
            tubeRamp.Enabled = spactTubeTemp.SetpointTurnedOn;
        }

        /// <summary>
        /// Turning the stop-flow (pressurize) time on makes the tube ramp start at once: initial
        /// hold 0 and a first-segment rate of 500, after which the table is reloaded from the
        /// method. The run-time column is hidden while it is on and shown when it is off; turning
        /// it off does not bring back the earlier hold or rate.
        /// </summary>
        void spactStopFlowTime_SetpointOnOff(object sender, EventArgs e)
        {
            if (spactStopFlowTime.SetpointTurnedOn && m_Mss != null)
            {
                this.m_Mss.Method.Setpoints.TubeTemp.InitialHoldTime = 0;
					 if (this.m_Mss.Method.Setpoints.TubeTemp.Ramp != null && this.m_Mss.Method.Setpoints.TubeTemp.Ramp.Length > 0)
					 {
                    this.m_Mss.Method.Setpoints.TubeTemp.Ramp[0].Rate = 500;
					 }

                this.tubeRamp.SetRamps(this.m_Mss.Method.Setpoints.TubeTemp, 1);
            }
            tubeRamp.RunTimes.Visible = !spactStopFlowTime.SetpointTurnedOn;
        }

        /// <summary>
        /// The enhanced model with at least one inlet gets two extra steps before the quantity
        /// provider's verdict is returned. The carrier maximum is clamped to the inlet's total
        /// flow: with a metadata range of 0 to 100, a total flow of 50 gives a maximum of 50, 150
        /// leaves it at 100, and a total below the minimum gives the minimum. Then, while
        /// overlapped desorbing is on, the cycle length is compared with the run time.
        /// </summary>
        public override bool ValidateChildren()
        {
            if (m_Mss != null)
            {
                if (b_EnhancedVersion && m_GC.Inlets != null && m_GC.Inlets.Length > 0)
                {
                    // correct max CarrierFlow according to inlet flow
                    int colIndex = m_GC.Inlets[0].GetConnectedColumn(m_GC.Inlets[0].ConnectionId(0));
                    // Column pneumatics are updated with the inlet's pressure before the inlet's
                    // total flow is read from the method.
                    UIShared.Pneumatics colPneum = m_GC.GCColumns.GetPneumatics(colIndex, 0, 0, '*');
                    colPneum.Pin = m_GC.Inlets[0].GetPressure(0);
                    m_GC.Inlets[0].UpdatePneumatics(colPneum, 0);
                    double totalFlow = m_GC.ContextualMethod.method.GC.Inlet[0].Setpoints.TotalFlow;

                    double cFlow = Math.Min(m_Mss.Metadata().CarrierFlow.Maximum, totalFlow);
                    cFlow = Math.Max(cFlow, m_Mss.Metadata().CarrierFlow.Minimum);

                    spactCarrierFlow.SetSetpointRange(m_Mss.Metadata().CarrierFlow.Minimum, cFlow);
                    spactCarrierFlow.Refresh();

                    m_Mss.UpdateTotalFlow();

                    if (checkEnableOverlappedDesorbing.Checked)
                    {
                        gc_runTime = m_GC.RunTime();
                        // Sum of one desorption cycle. Purge and clean count only when their boxes
                        // are checked. The ramp time is read from the table as it stands. Example:
                        // sample 5 + purge 1 + pressurize 0.5 + ramp 2 + clean 1 = 9.5 min.
                        td_rampTime = Utility.TotalRampTime(tubeRamp.ReadWSDLRamps());
                        td_cycleTime = spactSamplingTime.Setpoint +
                                        (cB_Purge.Checked ? spactPurgingTime.Setpoint : 0) +
                                        spactStopFlowTime.Setpoint + //presurize time
                                        td_rampTime + //sum of ramp time
                                        (cB_Clean.Checked ? spactCleaningTime.Setpoint : 0);
                        // With the before-end option the delay shortens the usable run: a run of
                        // 20 with delay 3 leaves 17, more than a 9.5 cycle, so overlap stays; a
                        // run of 10 with delay 1 leaves 9, which is not more than 9.5.
                        if (radioOverlapTimeBefore.Checked)
                        {
                            gc_runTime = gc_runTime - qtyProvider.GetRawValue(textOverlapDelayBefore);
                        }
                        // When the cycle does not fit, the user is warned and overlap is switched
                        // off on screen and in the method supplement, with the delay reset to 0.
                        // Unchecking the box also fires its handler, which hides the overlap group
                        // and moves the panel back up.
                        if (gc_runTime <= td_cycleTime)
                        {
                            MessageBox.Show(MSSResource.Msg_Overlapdisabled,
                                            MSSResource.Msg_Title_Overlapdisabled,
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning,
                                            MessageBoxDefaultButton.Button1);
                            checkEnableOverlappedDesorbing.Checked = false;
                            qtyProvider.SetRawValue(textOverlapDelayBefore, 0);
                            m_GC.ContextualMethod.supplement.overlappedInjectionMode = MethodSupplement.OverlappedInjectionMode.off;
                            m_GC.ContextualMethod.supplement.overlappedInjectionDelay = 0;
                        }
                    }
                }
                else
                {
                    // Reached when the model is not enhanced or no inlet exists; its only effect
                    // is a trace entry, which the source's Off level drops.
                    tsME.TraceEvent(TraceEventType.Error, 1, "No inet present, mini sample station requires a SS front inlet");
                }
            }

            return this.qtyProvider.AreOK();
        }

        

        /// <summary>
        /// Setting the method editor also applies the offline look to the actual columns, because
        /// SetupActuals goes through theMethodEditor.
        /// </summary>
        public override GCModel.MethodEditor theMethodEditor
        {
            get
            {
                return base.theMethodEditor;
            }
            set
            {
                base.theMethodEditor = value;
                SetupActuals(false);
            }
        }

        /// <summary>
        /// A null GC is ignored. base.GC has to be set first, because the lines after it read m_GC.
        /// </summary>
        public override GasChromatograph GC
        {
            set
            {
                if (value != null)
                {
                    base.GC = value;
                    m_Mss = m_GC.MSS;

                    // Station info from the fixed configuration decides whether the editor is
                    // filled at all, while m_Mss comes from the GC object itself.
                    MSSInfo theMSS = m_GC.ContextualMethod.configuration.GCConfiguration.Fixed.MSS;
                    MSSMethod theMssMethod = (m_Mss != null) ? m_Mss.Method : null;
                    // Fills in missing method parts. A station without a method is given the new
                    // one; if m_Mss is null, it exists only in this local variable.
                    SetDefaultSetpoints(ref theMssMethod);
                    if (m_Mss != null) m_Mss.Method = theMssMethod;

                    // Without configured station info only the not-present label is shown and
                    // SetEditor is not called.
                    if (theMSS == null)
                    {
                        this.lblMSSNotPresent.Visible = true;
                        this.lblMSSName.Visible = false;
                    }
                    else
                    {
                        this.lblMSSNotPresent.Visible = false;
                        this.lblMSSName.Visible = true;

                        b_EnhancedVersion = theMSS.Model.Equals(MINISampleStation.ENHANCED_ONESTAGE_TD);

                        // The mode list is rebuilt on each GC change, and ONLINE is left out
                        // unless the model is enhanced.
                        MSSOpDic.Clear();
                        foreach (MSSOperationModeEnum opMode in Enum.GetValues(typeof(MSSOperationModeEnum)))
                        {
                            if (b_EnhancedVersion || opMode != MSSOperationModeEnum.ONLINE)
                            {
                                this.MSSOpDic.Add(GCLists.MSSOpModes.Display(opMode), opMode);
                            }
                        }

                        // The mode handler is detached while the data source is replaced, so
                        // binding the new list does not run it; SetEditor applies the mode
                        // explicitly afterwards.
                        this.cboMode.SelectedValueChanged -= new EventHandler(cboMode_SelectedValueChanged);
                        this.cboMode.DisplayMember = "Key";
                        this.cboMode.ValueMember = "Value";
                        this.cboMode.DataSource = new BindingSource(MSSOpDic, null);
                        this.cboMode.SelectedValueChanged += new EventHandler(cboMode_SelectedValueChanged);

                        // Overlapped desorbing can be switched on only for the enhanced model.
                        checkEnableOverlappedDesorbing.Enabled = b_EnhancedVersion;

                        lblMSSName.Text = GCLists.MSSConfigModes.Display(MSSConfigEnum.One_Stage_TD_System) + " [ " + u18N.MODEL_NUMBER + ": " + theMSS.Model + " ]";
                        SetEditor(theMssMethod);
                    }
                }
            }
        }

        /// <summary>
        /// Waits 50 ms on the calling thread, then raises the editor's state change. The overlap
        /// handlers call it directly so the state is re-evaluated after a radio or checkbox change.
        /// </summary>
        void qtyProvider_StateChanged(object sender, EventArgs e)
        {
            System.Threading.Thread.Sleep(50);
            OnStateChanged(e);
        }

        /// <summary>
        /// Fills in only the parts that are null and keeps existing values: a new method does not
        /// determine readiness, new setpoints are zero, off or disabled with keyboard lock on and
        /// ONLINE mode, and a new tube ramp starts at 30, with no hold and switched off. The method
        /// is passed by reference so that a newly made one reaches the caller.
        /// </summary>
        private void SetDefaultSetpoints(ref Agilent.Analytical.WS7890.Client.MSSMethod mss)
        {
            if (mss == null)
            {
                mss = new MSSMethod();
                mss.DeterminesReadiness = false;
            }
            if (mss.Setpoints == null)
            {
                mss.Setpoints = new MSSMethodSetpoints();
                mss.Setpoints.CarrierFlow = 0;
                mss.Setpoints.CarrierFlowState = OnOffState.Off;
                mss.Setpoints.CleaningFlow = 0;
                mss.Setpoints.CleaningTemp = 0;
                mss.Setpoints.CleaningTime = 0;
                mss.Setpoints.ConditionFlow = 0;
                mss.Setpoints.ConditionTemp = 0;
                mss.Setpoints.ConditionTime = 0;
                mss.Setpoints.EnableClean = false;
                mss.Setpoints.EnableLeakDetection = false;
                mss.Setpoints.EnablePressurize = false;
                mss.Setpoints.EnablePurge = false;
                mss.Setpoints.EnableSample = false;
                mss.Setpoints.KeyboardLock = true;
                mss.Setpoints.OperationMode = MSSOperationModeEnum.ONLINE;
                mss.Setpoints.PreSamplingTime = 0;
                mss.Setpoints.PressurizeTime = 0;
                mss.Setpoints.PumpOnOff = false;
                mss.Setpoints.PurgeFlow = 0;
                mss.Setpoints.PurgeTemp = 0;
                mss.Setpoints.PurgeTime = 0;
                mss.Setpoints.SamplePurgeFlowState = OnOffState.Off;
                mss.Setpoints.SamplingFlow = 0;
                mss.Setpoints.SamplingTemp = 0;
                mss.Setpoints.SamplingTime = 0;
                mss.Setpoints.TubeState = OnOffState.Off;
                mss.Setpoints.ValveBoxState = OnOffState.Off;
                mss.Setpoints.ValveBoxTemp = 0;
                mss.Setpoints.XferLineState = OnOffState.Off;
                mss.Setpoints.XferLineTemp = 0;
            }
            if (mss.Setpoints.TubeTemp == null)
            {
                mss.Setpoints.TubeTemp = new RampControl();  // initialHoldTime -- see StopFlowTime_SetpointOnOff
                mss.Setpoints.TubeTemp.InitialValue = 30; // room temp?
                mss.Setpoints.TubeTemp.InitialHoldTime = 0;
                mss.Setpoints.TubeTemp.State = OnOffState.Off;
            }
        }

        /// <summary>
        /// Copies a method into the controls. Ranges are set first, then the mode is applied, which
        /// shows the matching groups and restores remembered checkbox states; the method's own
        /// flags are written after that, so they take precedence over the remembered ones.
        /// </summary>
        private void SetEditor(MSSMethod method)
        {            
            SetupRange(m_Mss.Metadata());

            // Setting SelectedValue raises the handler only when the value changes, so it is also
            // called directly to make the groups match the mode in every case.
            this.cboMode.SelectedValue = method.Setpoints.OperationMode;
            this.cboMode_SelectedValueChanged(cboMode, null);

            // These assignments fire the checkbox handlers, which enable or disable the purge and
            // cleaning setpoints.
            cB_Purge.Checked = method.Setpoints.EnablePurge;
            cB_Clean.Checked = method.Setpoints.EnableClean;
            
            // On the basic model the sample group is disabled and carrier flow has neither an
            // editable setpoint nor an actual.
            grpSample.Enabled = b_EnhancedVersion;
            spactCarrierFlow.SetpointEnabled = b_EnhancedVersion;
            spactCarrierFlow.HasActual = b_EnhancedVersion;


            if (b_EnhancedVersion)
            {
                spactSamplingFlow.Setpoint = method.Setpoints.SamplingFlow;
                spactSamplingTime.Setpoint = method.Setpoints.SamplingTime;
                spactPreSamplingTime.Setpoint = method.Setpoints.PreSamplingTime;

                spactCarrierFlow.Setpoint = method.Setpoints.CarrierFlow;
                spactCarrierFlow.SetpointTurnedOn = (method.Setpoints.CarrierFlowState == OnOffState.On);
                cB_Pump.Checked = method.Setpoints.PumpOnOff;

                // In ONLINE the overlap choice comes from the method supplement:
                // immediatelyAfterInjection selects the immediate option, and beforeRunEnd with a
                // delay of 0 or less selects the before-end option and shows the delay negated, so
                // a stored -2 shows as 2. A positive stored delay leaves the radios as they were.
                // In other modes the supplement is reset to off with no delay.
                if (method.Setpoints.OperationMode == MSSOperationModeEnum.ONLINE)
                {
                    MethodSupplement.OverlappedInjectionMode oim = m_GC.ContextualMethod.supplement.overlappedInjectionMode;
                    double delay = m_GC.ContextualMethod.supplement.overlappedInjectionDelay;

                    // There is not checkbox linked to state in IMS SW readiness/state checker.
                    // I had to use MSS method supplement data structure to hold this configuration.
                    if (oim != MethodSupplement.OverlappedInjectionMode.off)
                    {
                        checkEnableOverlappedDesorbing.Checked = true;
                        if (oim == MethodSupplement.OverlappedInjectionMode.immediatelyAfterInjection)
                        {
                            radioOverlappedImmediate.Checked = true;
                        }
                        else if ((oim == MethodSupplement.OverlappedInjectionMode.beforeRunEnd) && (delay <= 0))
                        {
                            radioOverlapTimeBefore.Checked = true;
                            qtyProvider.SetRawValue(textOverlapDelayBefore, -delay);
                        }
                }
                }
                else
                {
                    m_GC.ContextualMethod.supplement.overlappedInjectionMode = MethodSupplement.OverlappedInjectionMode.off;
                    m_GC.ContextualMethod.supplement.overlappedInjectionDelay = 0;
                }
            }
            else if (m_GC != null && m_GC.Inlets.Length > 0)
            {
                spactCarrierFlow.Setpoint = m_GC.Inlets[0].Method.Setpoints.TotalFlow;
            }
            else
            {
                spactCarrierFlow.Setpoint = 0;
            }

            spactPurgingFlow.Setpoint = method.Setpoints.PurgeFlow;
            spactPurgingTime.Setpoint = method.Setpoints.PurgeTime;
            spactPurgingTemp.Setpoint = method.Setpoints.PurgeTemp;
            spactCleaningFlow.Setpoint = method.Setpoints.CleaningFlow;
            spactCleaningTime.Setpoint = method.Setpoints.CleaningTime;
            spactCleaningTemp.Setpoint = method.Setpoints.CleaningTemp;
            spactConditionFlow.Setpoint = method.Setpoints.ConditionFlow;
            spactConditionTime.Setpoint = method.Setpoints.ConditionTime;
            spactConditionTube.Setpoint = (double)method.Setpoints.ConditionTemp;

            spactXferLineTemp.Setpoint = method.Setpoints.XferLineTemp;
            spactXferLineTemp.SetpointTurnedOn = (method.Setpoints.XferLineState == OnOffState.On);

            spactValveBoxTemp.Setpoint = method.Setpoints.ValveBoxTemp;
            spactValveBoxTemp.SetpointTurnedOn = (method.Setpoints.ValveBoxState == OnOffState.On);

            spactTubeTemp.SetpointTurnedOn = (method.Setpoints.TubeState == OnOffState.On);
            
            spactStopFlowTime.SetpointTurnedOn = method.Setpoints.EnablePressurize;
            spactStopFlowTime.Setpoint = method.Setpoints.PressurizeTime;

            cB_Leak.Checked = method.Setpoints.EnableLeakDetection;

            // Same adjustment as the stop-flow handler, made to the method before the ramp table
            // is loaded from it, so with pressurize on the table shows a hold of 0 and a first
            // rate of 500.
            if (spactStopFlowTime.SetpointTurnedOn)
            {
                 method.Setpoints.TubeTemp.InitialHoldTime = 0;
					  if (method.Setpoints.TubeTemp.Ramp != null && method.Setpoints.TubeTemp.Ramp.Length > 0)
					  {
						method.Setpoints.TubeTemp.Ramp[0].Rate = 500;
					  }
            }
            tubeRamp.RunTimes.Visible = !spactStopFlowTime.SetpointTurnedOn;

            tubeRamp.SetRamps(method.Setpoints.TubeTemp, 1);
        }

		/// <summary>
		/// Writes the controls back into the station's setpoints and does nothing without a station
		/// or method. Enable flags are set per mode, while purge, cleaning, idle and pressurize
		/// values and the tube ramp are copied in every mode, whatever their checkboxes show.
		/// </summary>
		public override void Extract()
		{
            MSSMethodSetpoints datum = (m_Mss != null && m_Mss.Method != null) ? m_Mss.Method.Setpoints : null;
            if (datum == null) return;
            
            datum.OperationMode = (MSSOperationModeEnum)cboMode.SelectedValue;
            // Enhanced model: sampling fields and the overlap choice are written only in ONLINE;
            // OFFLINE and CONDITION set overlap to off.
            if (b_EnhancedVersion)
            {
                if (datum.OperationMode == MSSOperationModeEnum.ONLINE)
                {
                    datum.EnableSample = true;
                    datum.SamplingFlow = spactSamplingFlow.Setpoint;
                    datum.SamplingTime = spactSamplingTime.Setpoint;
                    datum.PreSamplingTime = spactPreSamplingTime.Setpoint;
                    datum.PumpOnOff = cB_Pump.Checked;
                    datum.EnablePurge = cB_Purge.Checked;
                    datum.EnableLeakDetection = cB_Leak.Checked;
                    datum.EnablePressurize = spactStopFlowTime.SetpointTurnedOn;        // spec says SR IMS system requires this be turned on
                    datum.EnableClean = cB_Clean.Checked;

                    // store setup in supplement struct since there is no checkbox in Tab
                    if (!checkEnableOverlappedDesorbing.Checked)
                    {
                        m_GC.ContextualMethod.supplement.overlappedInjectionMode = MethodSupplement.OverlappedInjectionMode.off;
                    }
                    else if (radioOverlappedImmediate.Checked)
                    {
                        m_GC.ContextualMethod.supplement.overlappedInjectionMode = MethodSupplement.OverlappedInjectionMode.immediatelyAfterInjection;
                    }
                    else if (radioOverlapTimeBefore.Checked)
                    {
                        // The before-end delay is stored negated, so 2 in the box becomes -2; the
                        // off and immediate branches leave the stored delay as it was.
                        m_GC.ContextualMethod.supplement.overlappedInjectionMode = MethodSupplement.OverlappedInjectionMode.beforeRunEnd;
                        m_GC.ContextualMethod.supplement.overlappedInjectionDelay = -qtyProvider.GetRawValue(textOverlapDelayBefore);
                    }
                }
                else if (datum.OperationMode == MSSOperationModeEnum.OFFLINE)
                {
                    datum.EnableSample = false;
                    datum.EnablePurge = cB_Purge.Checked;
                    datum.EnableLeakDetection = cB_Leak.Checked;
                    datum.EnablePressurize = spactStopFlowTime.SetpointTurnedOn;        // spec says SR IMS system requires this be turned on
                    datum.EnableClean = cB_Clean.Checked;
                    m_GC.ContextualMethod.supplement.overlappedInjectionMode = MethodSupplement.OverlappedInjectionMode.off;
                }
                else if (datum.OperationMode == MSSOperationModeEnum.CONDITION)
                {
                    datum.EnableSample = false;
                    datum.EnablePurge = false;
                    datum.EnablePressurize = false;
                    datum.EnableLeakDetection = false;
                    datum.EnableClean = false;
                    datum.ConditionFlow = spactConditionFlow.Setpoint;
                    datum.ConditionTime = spactConditionTime.Setpoint;
                    datum.ConditionTemp = spactConditionTube.Setpoint;
                    m_GC.ContextualMethod.supplement.overlappedInjectionMode = MethodSupplement.OverlappedInjectionMode.off;
                }

                datum.PurgeFlow = spactPurgingFlow.Setpoint;
                datum.PurgeTime = spactPurgingTime.Setpoint;
                datum.PurgeTemp = spactPurgingTemp.Setpoint;
                datum.CleaningFlow = spactCleaningFlow.Setpoint;
                datum.CleaningTime = spactCleaningTime.Setpoint;
                datum.CleaningTemp = spactCleaningTemp.Setpoint;
                datum.ValveBoxTemp = spactValveBoxTemp.Setpoint;
                datum.ValveBoxState = (spactValveBoxTemp.SetpointTurnedOn) ? OnOffState.On : OnOffState.Off;
                datum.XferLineTemp = spactXferLineTemp.Setpoint;
                datum.XferLineState = (spactXferLineTemp.SetpointTurnedOn) ? OnOffState.On : OnOffState.Off;
                datum.KeyboardLock = true;
                datum.PressurizeTime = spactStopFlowTime.Setpoint;

                // Carrier flow is taken from the control only here; the basic branch writes 0 and
                // off.
                datum.CarrierFlow = spactCarrierFlow.Setpoint;
                datum.CarrierFlowState = spactCarrierFlow.SetpointTurnedOn ? OnOffState.On : OnOffState.Off;
                datum.TubeState = (spactTubeTemp.SetpointTurnedOn) ? OnOffState.On : OnOffState.Off;
                datum.TubeTemp = tubeRamp.ReadWSDLRamps();

                // The ramp's length; ValidateChildren reads it afresh from the table.
                td_rampTime = Utility.TotalRampTime(datum.TubeTemp);
            }
            else   // Basic
            {
                // Basic model: ONLINE is not offered, so only OFFLINE and CONDITION set flags,
                // sampling values are zeroed in OFFLINE, and overlap is always written as off with
                // no delay.
                if (datum.OperationMode == MSSOperationModeEnum.OFFLINE)
                {
                    datum.EnableSample = false;
                    datum.SamplingFlow = 0;
                    datum.SamplingTime = 0;
                    datum.SamplingTemp = 0;
                    datum.PreSamplingTime = 0;
                    datum.PumpOnOff = false;
                    datum.EnablePurge = cB_Purge.Checked;
                    datum.EnableLeakDetection = cB_Leak.Checked;
                    datum.EnablePressurize = spactStopFlowTime.SetpointTurnedOn;
                    datum.EnableClean = cB_Clean.Checked;
                }
                else if (datum.OperationMode == MSSOperationModeEnum.CONDITION)
                {
                    datum.EnableSample = false;
                    datum.EnablePurge = false;
                    datum.EnablePressurize = false;
                    datum.EnableLeakDetection = false;
                    datum.EnableClean = false;
                    datum.ConditionFlow = spactConditionFlow.Setpoint;
                    datum.ConditionTime = spactConditionTime.Setpoint;
                    datum.ConditionTemp = spactConditionTube.Setpoint;
                }

                m_GC.ContextualMethod.supplement.overlappedInjectionMode = MethodSupplement.OverlappedInjectionMode.off;
                m_GC.ContextualMethod.supplement.overlappedInjectionDelay = 0;

                datum.PurgeFlow = spactPurgingFlow.Setpoint;
                datum.PurgeTime = spactPurgingTime.Setpoint;
                datum.PurgeTemp = spactPurgingTemp.Setpoint;
                datum.CleaningFlow = spactCleaningFlow.Setpoint;
                datum.CleaningTime = spactCleaningTime.Setpoint;
                datum.CleaningTemp = spactCleaningTemp.Setpoint;
                datum.ValveBoxTemp = spactValveBoxTemp.Setpoint;
                datum.ValveBoxState = (spactValveBoxTemp.SetpointTurnedOn) ? OnOffState.On : OnOffState.Off;
                datum.XferLineTemp = spactXferLineTemp.Setpoint;
                datum.XferLineState = (spactXferLineTemp.SetpointTurnedOn) ? OnOffState.On : OnOffState.Off;
                datum.KeyboardLock = true;
                datum.PressurizeTime = spactStopFlowTime.Setpoint;

                datum.CarrierFlow = 0;
                datum.CarrierFlowState = OnOffState.Off;
                datum.TubeState = (spactTubeTemp.SetpointTurnedOn) ? OnOffState.On : OnOffState.Off;
                datum.TubeTemp = tubeRamp.ReadWSDLRamps();

                // The ramp's length; ValidateChildren reads it afresh from the table.
                td_rampTime = Utility.TotalRampTime(datum.TubeTemp);
			}
		}

        /// <summary>
        /// Fills the actual columns from instrument status. While the transfer-line control reports
        /// no actual, the actuals are first switched to the online look; when the status says no
        /// station is present, no value is changed.
        /// </summary>
        public override void DistributeStatusInfo(StatusEx statusEx)
        {
            if (!spactXferLineTemp.HasActual) SetupActuals(true);

            if (statusEx.status.MSS != null && statusEx.status.MSS.MiniSampleStationPresent)
            {
                StatusMSS stat = statusEx.status.MSS;

                spactXferLineTemp.Actual = stat.XferLineTemp;
                spactValveBoxTemp.Actual = stat.ValveBoxTemp;
                // Only the flow that belongs to the current working state shows a live value and
                // the others show 0; cleaning flow and temperature take the status purge flow and
                // tube temperature. CONDITIONING sets only the condition flow and leaves the other
                // actuals as they were.
                switch (stat.WorkingState)
                {
                    case MSSRunStateEnum.SAMPLING:
                        if (b_EnhancedVersion)
                        {
                            spactSamplingFlow.Actual = stat.SamplingFlow;
                        }
                        spactPurgingFlow.Actual = 0;
                        spactCleaningFlow.Actual = 0;
                        spactCleaningTemp.Actual = 0;
                        break;
                    case MSSRunStateEnum.PURGING:
                        spactSamplingFlow.Actual = 0;
                        spactPurgingFlow.Actual = stat.PurgingFlow;
                        spactCleaningFlow.Actual = 0;
                        spactCleaningTemp.Actual = 0;
                        break;
                    case MSSRunStateEnum.CLEANING:
                        spactSamplingFlow.Actual = 0;
                        spactPurgingFlow.Actual = 0;
                        spactCleaningFlow.Actual = stat.PurgingFlow;
                        spactCleaningTemp.Actual = stat.TubeTemp;
                        break;
                    case MSSRunStateEnum.CONDITIONING:
                        spactConditionFlow.Actual = stat.PurgingFlow;
                        break;
                    default:
                        spactSamplingFlow.Actual = 0;
                        spactPurgingFlow.Actual = 0;
                        spactCleaningFlow.Actual = 0;
                        spactCleaningTemp.Actual = 0;
                        break;
                }
                // Tube temperatures are shown whatever the state; carrier flow shows 0 on the
                // basic model.
                spactConditionTube.Actual = stat.TubeTemp;
                spactCarrierFlow.Actual = b_EnhancedVersion ? stat.CarrierFlow : 0;
                spactTubeTemp.Actual = stat.TubeTemp;
            }
        }

        /// <summary>
        /// Applies the online or offline look to the controls that carry actuals; the time
        /// setpoints are not in the list.
        /// </summary>
        private void SetupActuals(bool isOnline)
        {
            theMethodEditor.SetActualsLookAndFeel(isOnline,
                                            new SetpointAndActual[] { spactXferLineTemp, 
                                                                        spactCarrierFlow,
                                                                        spactPurgingFlow, 
                                                                        spactSamplingFlow,
                                                                        spactValveBoxTemp, 
                                                                        spactTubeTemp,
                                                                        spactCleaningFlow, 
                                                                        spactCleaningTemp,
                                                                        spactConditionFlow, 
                                                                        spactConditionTube},
                                            this.qtyProvider);
        }

        /// <summary>
        /// Without a station the label gets an underscore prefix.
        /// </summary>
        public override string Label
        {
            get
            {
                return (m_GC != null && m_GC.MSS != null) ? u18N.MiniSampleStation : "_" + u18N.MiniSampleStation;
            }
        }

        public override string HelpTopic
        {
            get { return @"Acquisition/minisamplestation/mss.htm"; }
        }

        /// <summary>
        /// Sets Enabled on each top-level control; a control that throws is traced at Information
        /// level and the loop goes on with the rest.
        /// </summary>
        public override void EnableEditing(bool bEnabled)
        {
            foreach (Control c in Controls)
            {
                try
                {
                    c.Enabled = bEnabled;
                }
                catch (Exception Ex)
                {
                    tsME.TraceEvent(TraceEventType.Information, 1,
                        "Setting MSS Tab Enabled = {{{0}}} failed with error {{{1}}}", bEnabled, Ex.Message);
                }

            }
        }

        /// <summary>
        /// Shows the groups for the chosen mode and restores saved checkbox states, replacing a
        /// null selection with OFFLINE first. ONLINE shows every group but conditioning, OFFLINE
        /// also hides sampling, and CONDITION shows only conditioning and idle. On the enhanced
        /// model, OFFLINE and CONDITION hide and uncheck overlapped desorbing; on the basic model
        /// that checkbox is left as it is.
        /// </summary>
        private void cboMode_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cboMode.SelectedValue == null)
            {
                cboMode.SelectedValue = MSSOperationModeEnum.OFFLINE;
            }

            switch ((MSSOperationModeEnum)cboMode.SelectedValue)
            {
                case MSSOperationModeEnum.ONLINE:
                    grpSample.Visible = true;
                    grpPurge.Visible = true;
                    grpDesorb.Visible = true;
                    grpClean.Visible = true;
                    grpCondition.Visible = false;
                    grpIdle.Visible = true;

                    checkEnableOverlappedDesorbing.Visible = true;
                    checkEnableOverlappedDesorbing.Checked = b_overlapEnabledInOnline;

                    cB_Leak.Visible = true;
                    cB_Leak.Checked = b_leakEnalbedInOnline;
                    break;

                case MSSOperationModeEnum.OFFLINE:
                    grpSample.Visible = false;
                    grpPurge.Visible = true;
                    grpDesorb.Visible = true;
                    grpClean.Visible = true;
                    grpCondition.Visible = false;
                    grpIdle.Visible = true;

                    if (b_EnhancedVersion)
                    {
                        checkEnableOverlappedDesorbing.Visible = false;
                        checkEnableOverlappedDesorbing.Checked = false;
                    }
                    cB_Leak.Visible = true;
                    cB_Leak.Checked = b_leakEnalbedInOnline;
                    break;

                case MSSOperationModeEnum.CONDITION:
                    grpSample.Visible = false;
                    grpPurge.Visible = false;
                    grpDesorb.Visible = false;
                    grpClean.Visible = false;
                    grpCondition.Visible = true;
                    grpIdle.Visible = true;

                    if (b_EnhancedVersion)
                    {
                        checkEnableOverlappedDesorbing.Visible = false;
                        checkEnableOverlappedDesorbing.Checked = false;
                    }
                    cB_Leak.Visible = false;
                    cB_Leak.Checked = false;
                    break;
            }

            // Focus goes to the transfer-line temperature, which is visible in all three modes.
            spactXferLineTemp.Focus();
        }

        /// <summary>
        /// Shows or hides the overlap group, then re-evaluates whether the delay box may be edited.
        /// </summary>
        private void EnableOverlapFields(bool bEnabled)
        {
            grpOverlap.Visible = bEnabled;
            EnableOverlapText();
        }

        /// <summary>
        /// The delay box is editable only when overlap is on and the before-end option is chosen.
        /// </summary>
        private void EnableOverlapText()
        {
            textOverlapDelayBefore.Enabled = (radioOverlapTimeBefore.Checked && checkEnableOverlappedDesorbing.Checked);
        }

        /// <summary>
        /// Saves the overlap state only in ONLINE, so the forced uncheck in other modes does not
        /// overwrite the saved value.
        /// </summary>
        private void checkEnableOverlappedDesorbing_CheckedChanged(object sender, EventArgs e)
        {
            // save old setting for in case mode change back and forward
            if (MSSOperationModeEnum.ONLINE.Equals(cboMode.SelectedValue))
            {
                b_overlapEnabledInOnline = checkEnableOverlappedDesorbing.Checked;
            }

            // Turning overlap on shows its group and moves the panel 55 pixels down; turning it
            // off moves it 55 up. The moves balance because CheckedChanged fires only when the
            // value really changes.
            if (checkEnableOverlappedDesorbing.Checked)
            {
                EnableOverlapFields(true);

                int offset = 55; // in pixel
                flPanelContainer.Location = new Point(flPanelContainer.Location.X, flPanelContainer.Location.Y + offset);

                // Unless the supplement already says before-end, the immediate option is selected;
                // if it was already selected, the state change is raised directly, since no radio
                // event would follow.
                if (m_GC.ContextualMethod.supplement.overlappedInjectionMode != MethodSupplement.OverlappedInjectionMode.beforeRunEnd)
                {
                    if (!radioOverlappedImmediate.Checked)
                    {
                        radioOverlappedImmediate.Checked = true;
                    }
                    else
                    {
                        qtyProvider_StateChanged(null, new EventArgs());
                    }
                }
            }
            else
            {
                EnableOverlapFields(false);

                int offset = 55; // in pixel
                flPanelContainer.Location = new Point(flPanelContainer.Location.X, flPanelContainer.Location.Y - offset);
            }
        }

        /// <summary>
        /// ONLINE and OFFLINE share one saved leak value; CONDITION's forced uncheck is not
        /// recorded.
        /// </summary>
        private void cB_Leak_CheckedChanged(object sender, EventArgs e)
        {
            // save old settting for in case mode change back and forward
            if (!MSSOperationModeEnum.CONDITION.Equals(cboMode.SelectedValue))
            {
                b_leakEnalbedInOnline = cB_Leak.Checked;
            }
        }

        /// <summary>
        /// Fires for both the radio that is selected and the one that is cleared; only the selected
        /// case raises a state change.
        /// </summary>
        private void radioOverlappedImmediate_CheckedChanged(object sender, EventArgs e)
        {
            EnableOverlapText();

            // this is a workaround to make qtyProvider to re-check GC run time
            if (radioOverlappedImmediate.Checked) qtyProvider_StateChanged(null, new EventArgs());
        }

        /// <summary>
        /// A state change is raised only when the before-end option becomes selected with a delay
        /// of exactly 0; a nonzero delay raises nothing here.
        /// </summary>
        private void radioOverlapDelayed_CheckedChanged(object sender, EventArgs e)
        {
            EnableOverlapText();

            // this is a workaround to make qtyProvider to re-check GC run time
            if (radioOverlapTimeBefore.Checked)
            {
                if (qtyProvider.GetRawValue(textOverlapDelayBefore).Equals(0.0f))
                {
                    qtyProvider_StateChanged(null, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Only refreshes whether the delay box may be edited.
        /// </summary>
        private void radioOverlapTimeAfter_CheckedChanged(object sender, EventArgs e)
        {
            EnableOverlapText();
        }

        /// <summary>
        /// Disposes the designer container, which owns the quantity provider and the tooltip,
        /// before the base control is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, gives each numeric one its units and limits in the quantity
        /// provider, places the step groups in flPanelContainer and the mode combo, leak and
        /// overlap controls outside it. Purge and clean start checked. The leak, overlap checkbox
        /// and overlap radio handlers are attached here, not in the constructor; SetupRange later
        /// sets setpoint ranges from the metadata.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewMSSMethodEditor));
            this.qtyProvider = new QuantityProvider(this.components);
            this.spactSamplingTime = new SetpointAndActual();
            this.spactSamplingFlow = new SetpointAndActual();
            this.spactPurgingFlow = new SetpointAndActual();
            this.spactPurgingTime = new SetpointAndActual();
            this.spactTubeTemp = new SetpointAndActual();
            this.spactConditionFlow = new SetpointAndActual();
            this.spactConditionTube = new SetpointAndActual();
            this.spactConditionTime = new SetpointAndActual();
            this.spactCleaningFlow = new SetpointAndActual();
            this.spactCleaningTemp = new SetpointAndActual();
            this.spactCleaningTime = new SetpointAndActual();
            this.spactXferLineTemp = new SetpointAndActual();
            this.spactValveBoxTemp = new SetpointAndActual();
            this.spactCarrierFlow = new SetpointAndActual();
            this.tubeRamp = new Ramp();
            this.spactPurgingTemp = new SetpointAndActual();
            this.textOverlapDelayBefore = new System.Windows.Forms.TextBox();
            this.spactStopFlowTime = new SetpointAndActual();
            this.spactPreSamplingTime = new SetpointAndActual();
            this.cboMode = new System.Windows.Forms.ComboBox();
            this.lblMSSName = new System.Windows.Forms.Label();
            this.lblMSSNotPresent = new System.Windows.Forms.Label();
            this.grpSample = new System.Windows.Forms.GroupBox();
            this.cB_Pump = new System.Windows.Forms.CheckBox();
            this.cB_Leak = new System.Windows.Forms.CheckBox();
            this.grpPurge = new System.Windows.Forms.GroupBox();
            this.cB_Purge = new System.Windows.Forms.CheckBox();
            this.grpDesorb = new System.Windows.Forms.GroupBox();
            this.grpCondition = new System.Windows.Forms.GroupBox();
            this.grpClean = new System.Windows.Forms.GroupBox();
            this.cB_Clean = new System.Windows.Forms.CheckBox();
            this.grpIdle = new System.Windows.Forms.GroupBox();
            this.lblSelectMode = new System.Windows.Forms.Label();
            this.flPanelContainer = new System.Windows.Forms.FlowLayoutPanel();
            this.labelOverlapMinBefore = new System.Windows.Forms.Label();
            this.radioOverlapTimeBefore = new System.Windows.Forms.RadioButton();
            this.radioOverlappedImmediate = new System.Windows.Forms.RadioButton();
            this.checkEnableOverlappedDesorbing = new System.Windows.Forms.CheckBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.grpOverlap = new System.Windows.Forms.GroupBox();
            this.grpSample.SuspendLayout();
            this.grpPurge.SuspendLayout();
            this.grpDesorb.SuspendLayout();
            this.grpCondition.SuspendLayout();
            this.grpClean.SuspendLayout();
            this.grpIdle.SuspendLayout();
            this.flPanelContainer.SuspendLayout();
            this.grpOverlap.SuspendLayout();
            this.SuspendLayout();
            // 
            // qtyProvider
            // 
            this.qtyProvider.Errors = null;
            this.qtyProvider.Tools = null;
            // 
            // spactSamplingTime
            // 
            this.qtyProvider.SetA0_UnitsType(this.spactSamplingTime, UnitsTypes.Time);
            this.spactSamplingTime.Actual = 0D;
            this.spactSamplingTime.ActualBackColor = System.Drawing.SystemColors.Control;
            this.spactSamplingTime.ActualBorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.spactSamplingTime, "spactSamplingTime");
            this.spactSamplingTime.ActualForeColor = System.Drawing.SystemColors.WindowText;
            this.spactSamplingTime.ActualTurnedOn = true;
            this.spactSamplingTime.CanTurnOff = false;
            this.spactSamplingTime.HasActual = false;
            this.qtyProvider.SetMaximumValue(this.spactSamplingTime, 999.99D);
            this.qtyProvider.SetMinimumValue(this.spactSamplingTime, 0D);
            this.spactSamplingTime.Name = "spactSamplingTime";
            this.spactSamplingTime.Setpoint = 0D;
            this.spactSamplingTime.SetpointBackColor = System.Drawing.SystemColors.Window;
            this.spactSamplingTime.SetpointBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.spactSamplingTime.SetpointForeColor = System.Drawing.SystemColors.WindowText;
            this.spactSamplingTime.SetpointTurnedOn = true;
            this.spactSamplingTime.ShowActualHeader = true;
            this.spactSamplingTime.ShowHeaders = false;
            // 
            // spactSamplingFlow
            // 
            this.qtyProvider.SetA0_UnitsType(this.spactSamplingFlow, UnitsTypes.Flow);
            this.spactSamplingFlow.Actual = 0D;
            this.spactSamplingFlow.ActualBackColor = System.Drawing.SystemColors.Control;
            this.spactSamplingFlow.ActualBorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.spactSamplingFlow, "spactSamplingFlow");
            this.spactSamplingFlow.ActualForeColor = System.Drawing.SystemColors.WindowText;
            this.spactSamplingFlow.ActualTurnedOn = true;
            this.spactSamplingFlow.CanTurnOff = false;
            this.qtyProvider.SetMaximumValue(this.spactSamplingFlow, 1000D);
            this.qtyProvider.SetMinimumValue(this.spactSamplingFlow, 0D);
            this.spactSamplingFlow.Name = "spactSamplingFlow";
            this.spactSamplingFlow.Setpoint = 0D;
            this.spactSamplingFlow.SetpointBackColor = System.Drawing.SystemColors.Window;
            this.spactSamplingFlow.SetpointBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.spactSamplingFlow.SetpointForeColor = System.Drawing.SystemColors.WindowText;
            this.spactSamplingFlow.SetpointTurnedOn = true;
            this.spactSamplingFlow.ShowActualHeader = true;
            this.spactSamplingFlow.ShowHeaders = true;
            // 
            // spactPurgingFlow
            // 
            this.qtyProvider.SetA0_UnitsType(this.spactPurgingFlow, UnitsTypes.Flow);
            this.spactPurgingFlow.Actual = 0D;
            this.spactPurgingFlow.ActualBackColor = System.Drawing.SystemColors.Control;
            this.spactPurgingFlow.ActualBorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.spactPurgingFlow, "spactPurgingFlow");
            this.spactPurgingFlow.ActualForeColor = System.Drawing.SystemColors.WindowText;
            this.spactPurgingFlow.ActualTurnedOn = true;
            this.spactPurgingFlow.CanTurnOff = false;
            this.qtyProvider.SetMaximumValue(this.spactPurgingFlow, 1000D);
            this.qtyProvider.SetMinimumValue(this.spactPurgingFlow, 0D);
            this.spactPurgingFlow.Name = "spactPurgingFlow";
            this.spactPurgingFlow.Setpoint = 0D;
            this.spactPurgingFlow.SetpointBackColor = System.Drawing.SystemColors.Window;
            this.spactPurgingFlow.SetpointBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.spactPurgingFlow.SetpointForeColor = System.Drawing.SystemColors.WindowText;
            this.spactPurgingFlow.SetpointTurnedOn = true;
            this.spactPurgingFlow.ShowActualHeader = true;
            this.spactPurgingFlow.ShowHeaders = true;
            // 
            // spactPurgingTime
            // 
            this.qtyProvider.SetA0_UnitsType(this.spactPurgingTime, UnitsTypes.Time);
            this.spactPurgingTime.Actual = 0D;
            this.spactPurgingTime.ActualBackColor = System.Drawing.SystemColors.Control;
            this.spactPurgingTime.ActualBorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.spactPurgingTime, "spactPurgingTime");
            this.spactPurgingTime.ActualForeColor = System.Drawing.SystemColors.WindowText;
            this.spactPurgingTime.ActualTurnedOn = true;
            this.spactPurgingTime.CanTurnOff = false;
            this.spactPurgingTime.HasActual = false;
            this.qtyProvider.SetMaximumValue(this.spactPurgingTime, 999.99D);
            this.qtyProvider.SetMinimumValue(this.spactPurgingTime, 0D);
            this.spactPurgingTime.Name = "spactPurgingTime";
            this.spactPurgingTime.Setpoint = 0D;
            this.spactPurgingTime.SetpointBackColor = System.Drawing.SystemColors.Window;
            this.spactPurgingTime.SetpointBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.spactPurgingTime.SetpointForeColor = System.Drawing.SystemColors.WindowText;
            this.spactPurgingTime.SetpointTurnedOn = true;
            this.spactPurgingTime.ShowActualHeader = true;
            this.spactPurgingTime.ShowHeaders = false;
            // 
            // spactTubeTemp
            // 
            this.qtyProvider.SetA0_UnitsType(this.spactTubeTemp, UnitsTypes.Temperature);
            this.spactTubeTemp.Actual = 0D;
            this.spactTubeTemp.ActualBackColor = System.Drawing.SystemColors.Control;
            this.spactTubeTemp.ActualBorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.spactTubeTemp, "spactTubeTemp");
            this.spactTubeTemp.ActualForeColor = System.Drawing.SystemColors.WindowText;
            this.spactTubeTemp.ActualTurnedOn = true;
            this.spactTubeTemp.CanTurnOff = true;
            this.qtyProvider.SetMaximumValue(this.spactTubeTemp, 400D);
            this.qtyProvider.SetMinimumValue(this.spactTubeTemp, 0D);
            this.spactTubeTemp.Name = "spactTubeTemp";
            this.spactTubeTemp.Setpoint = 0D;
            this.spactTubeTemp.SetpointBackColor = System.Drawing.SystemColors.Window;
            this.spactTubeTemp.SetpointBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.spactTubeTemp.SetpointForeColor = System.Drawing.SystemColors.WindowText;
            this.spactTubeTemp.SetpointTurnedOn = true;
            this.spactTubeTemp.ShowActualHeader = true;
            this.spactTubeTemp.ShowHeaders = true;
            // 
            // spactConditionFlow
            // 
            this.qtyProvider.SetA0_UnitsType(this.spactConditionFlow, UnitsTypes.Flow);
            this.spactConditionFlow.Actual = 0D;
            this.spactConditionFlow.ActualBackColor = System.Drawing.SystemColors.Control;
            this.spactConditionFlow.ActualBorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.spactConditionFlow, "spactConditionFlow");
            this.spactConditionFlow.ActualForeColor = System.Drawing.SystemColors.WindowText;
            this.spactConditionFlow.ActualTurnedOn = true;
            this.spactConditionFlow.CanTurnOff = false;
            this.qtyProvider.SetMaximumValue(this.spactConditionFlow, 1000D);
            this.qtyProvider.SetMinimumValue(this.spactConditionFlow, 0D);
            this.spactConditionFlow.Name = "spactConditionFlow";
            this.spactConditionFlow.Setpoint = 0D;
            this.spactConditionFlow.SetpointBackColor = System.Drawing.SystemColors.Window;
            this.spactConditionFlow.SetpointBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.spactConditionFlow.SetpointForeColor = System.Drawing.SystemColors.WindowText;
            this.spactConditionFlow.SetpointTurnedOn = true;
            this.spactConditionFlow.ShowActualHeader = true;
            this.spactConditionFlow.ShowHeaders = true;
            // 
            // spactConditionTube
            // 
            this.qtyProvider.SetA0_UnitsType(this.spactConditionTube, UnitsTypes.Temperature);
            this.spactConditionTube.Actual = 0D;
            this.spactConditionTube.ActualBackColor = System.Drawing.SystemColors.Control;
            this.spactConditionTube.ActualBorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.spactConditionTube, "spactConditionTube");
            this.spactConditionTube.ActualForeColor = System.Drawing.SystemColors.WindowText;
            this.spactConditionTube.ActualTurnedOn = true;
            this.spactConditionTube.CanTurnOff = false;
            this.qtyProvider.SetMaximumValue(this.spactConditionTube, 400D);
            this.qtyProvider.SetMinimumValue(this.spactConditionTube, 0D);
            this.spactConditionTube.Name = "spactConditionTube";
            this.spactConditionTube.Setpoint = 0D;
            this.spactConditionTube.SetpointBackColor = System.Drawing.SystemColors.Window;
            this.spactConditionTube.SetpointBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.spactConditionTube.SetpointForeColor = System.Drawing.SystemColors.WindowText;
            this.spactConditionTube.SetpointTurnedOn = true;
            this.spactConditionTube.ShowActualHeader = true;
            this.spactConditionTube.ShowHeaders = false;
            // 
            // spactConditionTime
            // 
            this.qtyProvider.SetA0_UnitsType(this.spactConditionTime, UnitsTypes.Time);
            this.spactConditionTime.Actual = 0D;
            this.spactConditionTime.ActualBackColor = System.Drawing.SystemColors.Control;
            this.spactConditionTime.ActualBorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.spactConditionTime, "spactConditionTime");
            this.spactConditionTime.ActualForeColor = System.Drawing.SystemColors.WindowText;
            this.spactConditionTime.ActualTurnedOn = true;
            this.spactConditionTime.CanTurnOff = false;
            this.spactConditionTime.HasActual = false;
            this.qtyProvider.SetMaximumValue(this.spactConditionTime, 999.99D);
            this.qtyProvider.SetMinimumValue(this.spactConditionTime, 0D);
            this.spactConditionTime.Name = "spactConditionTime";
            this.spactConditionTime.Setpoint = 0D;
            this.spactConditionTime.SetpointBackColor = System.Drawing.SystemColors.Window;
            this.spactConditionTime.SetpointBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.spactConditionTime.SetpointForeColor = System.Drawing.SystemColors.WindowText;
            this.spactConditionTime.SetpointTurnedOn = true;
            this.spactConditionTime.ShowActualHeader = true;
            this.spactConditionTime.ShowHeaders = false;
            // 
            // spactCleaningFlow
            // 
            this.qtyProvider.SetA0_UnitsType(this.spactCleaningFlow, UnitsTypes.Flow);
            this.spactCleaningFlow.Actual = 0D;
            this.spactCleaningFlow.ActualBackColor = System.Drawing.SystemColors.Control;
            this.spactCleaningFlow.ActualBorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.spactCleaningFlow, "spactCleaningFlow");
            this.spactCleaningFlow.ActualForeColor = System.Drawing.SystemColors.WindowText;
            this.spactCleaningFlow.ActualTurnedOn = true;
            this.spactCleaningFlow.CanTurnOff = false;
            this.qtyProvider.SetMaximumValue(this.spactCleaningFlow, 1000D);
            this.qtyProvider.SetMinimumValue(this.spactCleaningFlow, 0D);
            this.spactCleaningFlow.Name = "spactCleaningFlow";
            this.spactCleaningFlow.Setpoint = 0D;
            this.spactCleaningFlow.SetpointBackColor = System.Drawing.SystemColors.Window;
            this.spactCleaningFlow.SetpointBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.spactCleaningFlow.SetpointForeColor = System.Drawing.SystemColors.WindowText;
            this.spactCleaningFlow.SetpointTurnedOn = true;
            this.spactCleaningFlow.ShowActualHeader = true;
            this.spactCleaningFlow.ShowHeaders = true;
            // 
            // spactCleaningTemp
            // 
            this.qtyProvider.SetA0_UnitsType(this.spactCleaningTemp, UnitsTypes.Temperature);
            this.spactCleaningTemp.Actual = 0D;
            this.spactCleaningTemp.ActualBackColor = System.Drawing.SystemColors.Control;
            this.spactCleaningTemp.ActualBorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.spactCleaningTemp, "spactCleaningTemp");
            this.spactCleaningTemp.ActualForeColor = System.Drawing.SystemColors.WindowText;
            this.spactCleaningTemp.ActualTurnedOn = true;
            this.spactCleaningTemp.CanTurnOff = false;
            this.qtyProvider.SetMaximumValue(this.spactCleaningTemp, 400D);
            this.qtyProvider.SetMinimumValue(this.spactCleaningTemp, 0D);
            this.spactCleaningTemp.Name = "spactCleaningTemp";
            this.spactCleaningTemp.Setpoint = 0D;
            this.spactCleaningTemp.SetpointBackColor = System.Drawing.SystemColors.Window;
            this.spactCleaningTemp.SetpointBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.spactCleaningTemp.SetpointForeColor = System.Drawing.SystemColors.WindowText;
            this.spactCleaningTemp.SetpointTurnedOn = true;
            this.spactCleaningTemp.ShowActualHeader = true;
            this.spactCleaningTemp.ShowHeaders = false;
            // 
            // spactCleaningTime
            // 
            this.qtyProvider.SetA0_UnitsType(this.spactCleaningTime, UnitsTypes.Time);
            this.spactCleaningTime.Actual = 0D;
            this.spactCleaningTime.ActualBackColor = System.Drawing.SystemColors.Control;
            this.spactCleaningTime.ActualBorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.spactCleaningTime, "spactCleaningTime");
            this.spactCleaningTime.ActualForeColor = System.Drawing.SystemColors.WindowText;
            this.spactCleaningTime.ActualTurnedOn = true;
            this.spactCleaningTime.CanTurnOff = false;
            this.spactCleaningTime.HasActual = false;
            this.qtyProvider.SetMaximumValue(this.spactCleaningTime, 999.99D);
            this.qtyProvider.SetMinimumValue(this.spactCleaningTime, 0D);
            this.spactCleaningTime.Name = "spactCleaningTime";
            this.spactCleaningTime.Setpoint = 0D;
            this.spactCleaningTime.SetpointBackColor = System.Drawing.SystemColors.Window;
            this.spactCleaningTime.SetpointBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.spactCleaningTime.SetpointForeColor = System.Drawing.SystemColors.WindowText;
            this.spactCleaningTime.SetpointTurnedOn = true;
            this.spactCleaningTime.ShowActualHeader = true;
            this.spactCleaningTime.ShowHeaders = false;
            // 
            // spactXferLineTemp
            // 
            this.qtyProvider.SetA0_UnitsType(this.spactXferLineTemp, UnitsTypes.Temperature);
            this.spactXferLineTemp.Actual = 0D;
            this.spactXferLineTemp.ActualBackColor = System.Drawing.SystemColors.Control;
            this.spactXferLineTemp.ActualBorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.spactXferLineTemp, "spactXferLineTemp");
            this.spactXferLineTemp.ActualForeColor = System.Drawing.SystemColors.WindowText;
            this.spactXferLineTemp.ActualTurnedOn = true;
            this.spactXferLineTemp.CanTurnOff = true;
            this.qtyProvider.SetMaximumValue(this.spactXferLineTemp, 400D);
            this.qtyProvider.SetMinimumValue(this.spactXferLineTemp, 0D);
            this.spactXferLineTemp.Name = "spactXferLineTemp";
            this.spactXferLineTemp.Setpoint = 0D;
            this.spactXferLineTemp.SetpointBackColor = System.Drawing.SystemColors.Window;
            this.spactXferLineTemp.SetpointBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.spactXferLineTemp.SetpointForeColor = System.Drawing.SystemColors.WindowText;
            this.spactXferLineTemp.SetpointTurnedOn = true;
            this.spactXferLineTemp.ShowActualHeader = true;
            this.spactXferLineTemp.ShowHeaders = true;
            // 
            // spactValveBoxTemp
            // 
            this.qtyProvider.SetA0_UnitsType(this.spactValveBoxTemp, UnitsTypes.Temperature);
            this.spactValveBoxTemp.Actual = 0D;
            this.spactValveBoxTemp.ActualBackColor = System.Drawing.SystemColors.Control;
            this.spactValveBoxTemp.ActualBorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.spactValveBoxTemp, "spactValveBoxTemp");
            this.spactValveBoxTemp.ActualForeColor = System.Drawing.SystemColors.WindowText;
            this.spactValveBoxTemp.ActualTurnedOn = true;
            this.spactValveBoxTemp.CanTurnOff = true;
            this.qtyProvider.SetMaximumValue(this.spactValveBoxTemp, 400D);
            this.qtyProvider.SetMinimumValue(this.spactValveBoxTemp, 0D);
            this.spactValveBoxTemp.Name = "spactValveBoxTemp";
            this.spactValveBoxTemp.Setpoint = 0D;
            this.spactValveBoxTemp.SetpointBackColor = System.Drawing.SystemColors.Window;
            this.spactValveBoxTemp.SetpointBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.spactValveBoxTemp.SetpointForeColor = System.Drawing.SystemColors.WindowText;
            this.spactValveBoxTemp.SetpointTurnedOn = true;
            this.spactValveBoxTemp.ShowActualHeader = true;
            this.spactValveBoxTemp.ShowHeaders = false;
            // 
            // spactCarrierFlow
            // 
            this.qtyProvider.SetA0_UnitsType(this.spactCarrierFlow, UnitsTypes.Flow);
            this.spactCarrierFlow.Actual = 0D;
            this.spactCarrierFlow.ActualBackColor = System.Drawing.SystemColors.Control;
            this.spactCarrierFlow.ActualBorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.spactCarrierFlow, "spactCarrierFlow");
            this.spactCarrierFlow.ActualForeColor = System.Drawing.SystemColors.WindowText;
            this.spactCarrierFlow.ActualTurnedOn = true;
            this.spactCarrierFlow.CanTurnOff = true;
            this.qtyProvider.SetMaximumValue(this.spactCarrierFlow, 1000D);
            this.qtyProvider.SetMinimumValue(this.spactCarrierFlow, 0D);
            this.spactCarrierFlow.Name = "spactCarrierFlow";
            this.spactCarrierFlow.Setpoint = 0D;
            this.spactCarrierFlow.SetpointBackColor = System.Drawing.SystemColors.Window;
            this.spactCarrierFlow.SetpointBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.spactCarrierFlow.SetpointForeColor = System.Drawing.SystemColors.WindowText;
            this.spactCarrierFlow.SetpointTurnedOn = true;
            this.spactCarrierFlow.ShowActualHeader = true;
            this.spactCarrierFlow.ShowHeaders = false;
            // 
            // tubeRamp
            // 
            this.qtyProvider.SetA0_UnitsType(this.tubeRamp, UnitsTypes.Temperature);
            resources.ApplyResources(this.tubeRamp, "tubeRamp");
            this.qtyProvider.SetMaximumValue(this.tubeRamp, 400D);
            this.qtyProvider.SetMinimumValue(this.tubeRamp, 0D);
            this.tubeRamp.Name = "tubeRamp";
            this.tubeRamp.PostRunExists = false;
            this.tubeRamp.ReadOnly = false;
            this.tubeRamp.RunTime = 0D;
            // 
            // spactPurgingTemp
            // 
            this.spactPurgingTemp.Actual = 0D;
            this.spactPurgingTemp.ActualBackColor = System.Drawing.SystemColors.Control;
            this.spactPurgingTemp.ActualBorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.spactPurgingTemp, "spactPurgingTemp");
            this.spactPurgingTemp.ActualForeColor = System.Drawing.SystemColors.WindowText;
            this.spactPurgingTemp.ActualTurnedOn = true;
            this.spactPurgingTemp.CanTurnOff = false;
            this.spactPurgingTemp.Name = "spactPurgingTemp";
            this.spactPurgingTemp.Setpoint = 0D;
            this.spactPurgingTemp.SetpointBackColor = System.Drawing.SystemColors.Window;
            this.spactPurgingTemp.SetpointBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.spactPurgingTemp.SetpointForeColor = System.Drawing.SystemColors.WindowText;
            this.spactPurgingTemp.SetpointTurnedOn = true;
            this.spactPurgingTemp.ShowActualHeader = true;
            this.spactPurgingTemp.ShowHeaders = false;
            // 
            // textOverlapDelayBefore
            // 
            this.qtyProvider.SetA0_UnitsType(this.textOverlapDelayBefore, UnitsTypes.Time);
            resources.ApplyResources(this.textOverlapDelayBefore, "textOverlapDelayBefore");
            this.qtyProvider.SetMaximumValue(this.textOverlapDelayBefore, 999.99D);
            this.qtyProvider.SetMinimumValue(this.textOverlapDelayBefore, 0D);
            this.textOverlapDelayBefore.Name = "textOverlapDelayBefore";
            // 
            // spactStopFlowTime
            // 
            this.qtyProvider.SetA0_UnitsType(this.spactStopFlowTime, UnitsTypes.Time);
            this.spactStopFlowTime.Actual = 0D;
            this.spactStopFlowTime.ActualBackColor = System.Drawing.SystemColors.Control;
            this.spactStopFlowTime.ActualBorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.spactStopFlowTime, "spactStopFlowTime");
            this.spactStopFlowTime.ActualForeColor = System.Drawing.SystemColors.WindowText;
            this.spactStopFlowTime.ActualTurnedOn = true;
            this.spactStopFlowTime.CanTurnOff = true;
            this.spactStopFlowTime.HasActual = false;
            this.qtyProvider.SetMaximumValue(this.spactStopFlowTime, 999.99D);
            this.qtyProvider.SetMinimumValue(this.spactStopFlowTime, 0D);
            this.spactStopFlowTime.Name = "spactStopFlowTime";
            this.spactStopFlowTime.Setpoint = 0D;
            this.spactStopFlowTime.SetpointBackColor = System.Drawing.SystemColors.Window;
            this.spactStopFlowTime.SetpointBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.spactStopFlowTime.SetpointForeColor = System.Drawing.SystemColors.WindowText;
            this.spactStopFlowTime.SetpointTurnedOn = true;
            this.spactStopFlowTime.ShowActualHeader = true;
            this.spactStopFlowTime.ShowHeaders = false;
            // 
            // spactPreSamplingTime
            // 
            this.qtyProvider.SetA0_UnitsType(this.spactPreSamplingTime, UnitsTypes.Time);
            this.spactPreSamplingTime.Actual = 0D;
            this.spactPreSamplingTime.ActualBackColor = System.Drawing.SystemColors.Control;
            this.spactPreSamplingTime.ActualBorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.spactPreSamplingTime, "spactPreSamplingTime");
            this.spactPreSamplingTime.ActualForeColor = System.Drawing.SystemColors.WindowText;
            this.spactPreSamplingTime.ActualTurnedOn = true;
            this.spactPreSamplingTime.CanTurnOff = false;
            this.spactPreSamplingTime.HasActual = false;
            this.qtyProvider.SetMaximumValue(this.spactPreSamplingTime, 999.99D);
            this.qtyProvider.SetMinimumValue(this.spactPreSamplingTime, 0D);
            this.spactPreSamplingTime.Name = "spactPreSamplingTime";
            this.spactPreSamplingTime.Setpoint = 0D;
            this.spactPreSamplingTime.SetpointBackColor = System.Drawing.SystemColors.Window;
            this.spactPreSamplingTime.SetpointBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.spactPreSamplingTime.SetpointForeColor = System.Drawing.SystemColors.WindowText;
            this.spactPreSamplingTime.SetpointTurnedOn = true;
            this.spactPreSamplingTime.ShowActualHeader = true;
            this.spactPreSamplingTime.ShowHeaders = false;
            // 
            // cboMode
            // 
            this.cboMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMode.FormattingEnabled = true;
            resources.ApplyResources(this.cboMode, "cboMode");
            this.cboMode.Name = "cboMode";
            // 
            // lblMSSName
            // 
            resources.ApplyResources(this.lblMSSName, "lblMSSName");
            this.lblMSSName.Name = "lblMSSName";
            // 
            // lblMSSNotPresent
            // 
            resources.ApplyResources(this.lblMSSNotPresent, "lblMSSNotPresent");
            this.lblMSSNotPresent.Name = "lblMSSNotPresent";
            // 
            // grpSample
            // 
            this.grpSample.Controls.Add(this.cB_Pump);
            this.grpSample.Controls.Add(this.spactPreSamplingTime);
            this.grpSample.Controls.Add(this.spactSamplingTime);
            this.grpSample.Controls.Add(this.spactSamplingFlow);
            resources.ApplyResources(this.grpSample, "grpSample");
            this.grpSample.Name = "grpSample";
            this.grpSample.TabStop = false;
            // 
            // cB_Pump
            // 
            resources.ApplyResources(this.cB_Pump, "cB_Pump");
            this.cB_Pump.Name = "cB_Pump";
            this.cB_Pump.UseVisualStyleBackColor = true;
            // 
            // cB_Leak
            // 
            resources.ApplyResources(this.cB_Leak, "cB_Leak");
            this.cB_Leak.Name = "cB_Leak";
            this.cB_Leak.UseVisualStyleBackColor = true;
            this.cB_Leak.CheckedChanged += new System.EventHandler(this.cB_Leak_CheckedChanged);
            // 
            // grpPurge
            // 
            this.grpPurge.Controls.Add(this.cB_Purge);
            this.grpPurge.Controls.Add(this.spactPurgingFlow);
            this.grpPurge.Controls.Add(this.spactPurgingTemp);
            this.grpPurge.Controls.Add(this.spactPurgingTime);
            resources.ApplyResources(this.grpPurge, "grpPurge");
            this.grpPurge.Name = "grpPurge";
            this.grpPurge.TabStop = false;
            // 
            // cB_Purge
            // 
            resources.ApplyResources(this.cB_Purge, "cB_Purge");
            this.cB_Purge.Checked = true;
            this.cB_Purge.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cB_Purge.Name = "cB_Purge";
            this.cB_Purge.UseVisualStyleBackColor = true;
            // 
            // grpDesorb
            // 
            this.grpDesorb.Controls.Add(this.tubeRamp);
            this.grpDesorb.Controls.Add(this.spactTubeTemp);
            this.grpDesorb.Controls.Add(this.spactCarrierFlow);
            this.grpDesorb.Controls.Add(this.spactStopFlowTime);
            resources.ApplyResources(this.grpDesorb, "grpDesorb");
            this.grpDesorb.Name = "grpDesorb";
            this.grpDesorb.TabStop = false;
            // 
            // grpCondition
            // 
            this.grpCondition.Controls.Add(this.spactConditionFlow);
            this.grpCondition.Controls.Add(this.spactConditionTube);
            this.grpCondition.Controls.Add(this.spactConditionTime);
            resources.ApplyResources(this.grpCondition, "grpCondition");
            this.grpCondition.Name = "grpCondition";
            this.grpCondition.TabStop = false;
            // 
            // grpClean
            // 
            this.grpClean.Controls.Add(this.cB_Clean);
            this.grpClean.Controls.Add(this.spactCleaningFlow);
            this.grpClean.Controls.Add(this.spactCleaningTemp);
            this.grpClean.Controls.Add(this.spactCleaningTime);
            resources.ApplyResources(this.grpClean, "grpClean");
            this.grpClean.Name = "grpClean";
            this.grpClean.TabStop = false;
            // 
            // cB_Clean
            // 
            resources.ApplyResources(this.cB_Clean, "cB_Clean");
            this.cB_Clean.Checked = true;
            this.cB_Clean.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cB_Clean.Name = "cB_Clean";
            this.cB_Clean.UseVisualStyleBackColor = true;
            // 
            // grpIdle
            // 
            this.grpIdle.Controls.Add(this.spactXferLineTemp);
            this.grpIdle.Controls.Add(this.spactValveBoxTemp);
            resources.ApplyResources(this.grpIdle, "grpIdle");
            this.grpIdle.Name = "grpIdle";
            this.grpIdle.TabStop = false;
            // 
            // lblSelectMode
            // 
            resources.ApplyResources(this.lblSelectMode, "lblSelectMode");
            this.lblSelectMode.Name = "lblSelectMode";
            // 
            // flPanelContainer
            // 
            this.flPanelContainer.Controls.Add(this.grpSample);
            this.flPanelContainer.Controls.Add(this.grpPurge);
            this.flPanelContainer.Controls.Add(this.grpDesorb);
            this.flPanelContainer.Controls.Add(this.grpClean);
            this.flPanelContainer.Controls.Add(this.grpCondition);
            this.flPanelContainer.Controls.Add(this.grpIdle);
            resources.ApplyResources(this.flPanelContainer, "flPanelContainer");
            this.flPanelContainer.Name = "flPanelContainer";
            // 
            // labelOverlapMinBefore
            // 
            resources.ApplyResources(this.labelOverlapMinBefore, "labelOverlapMinBefore");
            this.labelOverlapMinBefore.Name = "labelOverlapMinBefore";
            // 
            // radioOverlapTimeBefore
            // 
            resources.ApplyResources(this.radioOverlapTimeBefore, "radioOverlapTimeBefore");
            this.radioOverlapTimeBefore.Name = "radioOverlapTimeBefore";
            this.radioOverlapTimeBefore.TabStop = true;
            this.radioOverlapTimeBefore.UseVisualStyleBackColor = true;
            this.radioOverlapTimeBefore.CheckedChanged += new System.EventHandler(this.radioOverlapDelayed_CheckedChanged);
            // 
            // radioOverlappedImmediate
            // 
            resources.ApplyResources(this.radioOverlappedImmediate, "radioOverlappedImmediate");
            this.radioOverlappedImmediate.Name = "radioOverlappedImmediate";
            this.radioOverlappedImmediate.TabStop = true;
            this.radioOverlappedImmediate.UseVisualStyleBackColor = true;
            this.radioOverlappedImmediate.CheckedChanged += new System.EventHandler(this.radioOverlappedImmediate_CheckedChanged);
            // 
            // checkEnableOverlappedDesorbing
            // 
            resources.ApplyResources(this.checkEnableOverlappedDesorbing, "checkEnableOverlappedDesorbing");
            this.checkEnableOverlappedDesorbing.Name = "checkEnableOverlappedDesorbing";
            this.checkEnableOverlappedDesorbing.UseVisualStyleBackColor = true;
            this.checkEnableOverlappedDesorbing.CheckedChanged += new System.EventHandler(this.checkEnableOverlappedDesorbing_CheckedChanged);
            // 
            // grpOverlap
            // 
            this.grpOverlap.Controls.Add(this.radioOverlappedImmediate);
            this.grpOverlap.Controls.Add(this.radioOverlapTimeBefore);
            this.grpOverlap.Controls.Add(this.labelOverlapMinBefore);
            this.grpOverlap.Controls.Add(this.textOverlapDelayBefore);
            resources.ApplyResources(this.grpOverlap, "grpOverlap");
            this.grpOverlap.Name = "grpOverlap";
            this.grpOverlap.TabStop = false;
            // 
            // NewMSSMethodEditor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpOverlap);
            this.Controls.Add(this.checkEnableOverlappedDesorbing);
            this.Controls.Add(this.cB_Leak);
            this.Controls.Add(this.lblSelectMode);
            this.Controls.Add(this.cboMode);
            this.Controls.Add(this.lblMSSName);
            this.Controls.Add(this.lblMSSNotPresent);
            this.Controls.Add(this.flPanelContainer);
            this.Name = "NewMSSMethodEditor";
            this.grpSample.ResumeLayout(false);
            this.grpSample.PerformLayout();
            this.grpPurge.ResumeLayout(false);
            this.grpPurge.PerformLayout();
            this.grpDesorb.ResumeLayout(false);
            this.grpCondition.ResumeLayout(false);
            this.grpClean.ResumeLayout(false);
            this.grpClean.PerformLayout();
            this.grpIdle.ResumeLayout(false);
            this.flPanelContainer.ResumeLayout(false);
            this.grpOverlap.ResumeLayout(false);
            this.grpOverlap.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
