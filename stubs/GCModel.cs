// Stand-in for the gas chromatograph with its sample-collection station, and for the host's method
// editor window. Plain models that let the panel run; readings are computed from the GC's own method.
using Agilent.Analytical.UIShared;
using Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.GC7890.GCModel
{
    public class GasChromatograph
    {
        private readonly double runTime;

        public MINISampleStation MSS { get; private set; }
        public Inlet[] Inlets { get; private set; }
        public GCColumns GCColumns { get; private set; }
        public ContextualMethod ContextualMethod { get; private set; }

        /// <summary>A GC with one inlet at the given pressure and, unless mssModel is null, a station of that model.</summary>
        public GasChromatograph(string mssModel, double runTime, double inletPressure)
        {
            this.runTime = runTime;
            Inlet inlet = new Inlet(inletPressure);
            Inlets = new Inlet[] { inlet };
            GCColumns = new GCColumns();
            ContextualMethod = new ContextualMethod();
            ContextualMethod.method = new Method { GC = new GCMethod { Inlet = new InletMethod[] { inlet.Method } } };
            ContextualMethod.configuration = new Configuration { GCConfiguration = new GCConfiguration { Fixed = new FixedConfiguration() } };
            if (mssModel != null)
            {
                MSS = new MINISampleStation(inlet);
                ContextualMethod.configuration.GCConfiguration.Fixed.MSS = new MSSInfo { Model = mssModel };
            }
        }

        public double RunTime()
        {
            return runTime;
        }

        /// <summary>The status the GC reports while its station is in the given working state.</summary>
        public StatusEx ReadStatus(MSSRunStateEnum workingState)
        {
            StatusMSS stat = new StatusMSS { MiniSampleStationPresent = MSS != null, WorkingState = workingState };
            if (MSS != null)
            {
                MSSMethodSetpoints sp = MSS.Method.Setpoints;
                stat.XferLineTemp = sp.XferLineTemp;
                stat.ValveBoxTemp = sp.ValveBoxTemp;
                stat.CarrierFlow = MSS.CarrierFlow;
                stat.TubeTemp = sp.TubeTemp.InitialValue;
                switch (workingState)
                {
                    case MSSRunStateEnum.SAMPLING:
                        stat.SamplingFlow = sp.SamplingFlow;
                        break;
                    case MSSRunStateEnum.PURGING:
                        stat.PurgingFlow = sp.PurgeFlow;
                        break;
                    case MSSRunStateEnum.CLEANING:
                        stat.PurgingFlow = sp.CleaningFlow;
                        stat.TubeTemp = sp.CleaningTemp;
                        break;
                    case MSSRunStateEnum.CONDITIONING:
                        stat.PurgingFlow = sp.ConditionFlow;
                        stat.TubeTemp = sp.ConditionTemp;
                        break;
                }
            }
            return new StatusEx { status = new Status { MSS = stat } };
        }
    }

    public class Inlet
    {
        /// <summary>Total flow through the inlet for each psi at its head.</summary>
        public const double FlowPerPsi = 2.5;

        private readonly double pressure;

        public InletMethod Method { get; private set; }

        public Inlet(double pressure)
        {
            this.pressure = pressure;
            Method = new InletMethod { Setpoints = new InletSetpoints { TotalFlow = pressure * FlowPerPsi } };
        }

        public int ConnectionId(int position)
        {
            return position;
        }

        public int GetConnectedColumn(int connectionId)
        {
            return connectionId + 1;
        }

        public double GetPressure(int position)
        {
            return pressure;
        }

        public void UpdatePneumatics(Pneumatics pneumatics, int position)
        {
            Method.Setpoints.TotalFlow = pneumatics.Pin * FlowPerPsi;
        }
    }

    public class GCColumns
    {
        public Pneumatics GetPneumatics(int column, int a, int b, char c)
        {
            return new Pneumatics();
        }
    }

    public class MINISampleStation
    {
        public const string ENHANCED_ONESTAGE_TD = "MSS-1E";

        private readonly Inlet inlet;

        public MSSMethod Method { get; set; }

        /// <summary>The carrier flow the station reports.</summary>
        public double CarrierFlow { get; private set; }

        public MINISampleStation(Inlet inlet)
        {
            this.inlet = inlet;
            Method = new MSSMethod
            {
                DeterminesReadiness = true,
                Setpoints = new MSSMethodSetpoints
                {
                    OperationMode = MSSOperationModeEnum.ONLINE,
                    EnableSample = true, SamplingFlow = 50, SamplingTime = 5, PreSamplingTime = 0.5, PumpOnOff = true,
                    EnablePurge = true, PurgeFlow = 40, PurgeTime = 1, PurgeTemp = 30,
                    EnableClean = true, CleaningFlow = 60, CleaningTime = 1, CleaningTemp = 300,
                    ConditionFlow = 80, ConditionTime = 10, ConditionTemp = 320,
                    XferLineTemp = 150, XferLineState = OnOffState.On, ValveBoxTemp = 100, ValveBoxState = OnOffState.On,
                    CarrierFlow = 20, CarrierFlowState = OnOffState.On, PressurizeTime = 0.5, KeyboardLock = true,
                    TubeState = OnOffState.On,
                    TubeTemp = new RampControl
                    {
                        InitialValue = 30, InitialHoldTime = 0.5, State = OnOffState.On,
                        Ramp = new RampStep[] { new RampStep { Rate = 100, Value = 280, HoldTime = 1 } }
                    }
                }
            };
            CarrierFlow = Method.Setpoints.CarrierFlow;
        }

        public MetadataMSS Metadata()
        {
            return new MetadataMSS
            {
                SamplePurgeTime = new Range { Minimum = 0, Maximum = 999.99 },
                SamplePurgeFlow = new Range { Minimum = 0, Maximum = 200 },
                Temperature = new Range { Minimum = 0, Maximum = 200 },
                RampTempLimit = new Range { Minimum = 0, Maximum = 350 },
                CarrierFlow = new Range { Minimum = 5, Maximum = 100 },
                RampTempRate = new Range { Minimum = 0, Maximum = 900 }
            };
        }

        public void UpdateTotalFlow()
        {
            CarrierFlow = inlet.Method.Setpoints.TotalFlow;
        }
    }

    public class ContextualMethod
    {
        public Method method;
        public Configuration configuration;
        public MethodSupplement supplement = new MethodSupplement();
    }

    public class MethodSupplement
    {
        public enum OverlappedInjectionMode { off, immediatelyAfterInjection, beforeRunEnd }

        public OverlappedInjectionMode overlappedInjectionMode;
        public double overlappedInjectionDelay;
    }

    /// <summary>The host's method editor window.</summary>
    public class MethodEditor
    {
        /// <summary>Offline the fields show no actual reading; online they show it.</summary>
        public void SetActualsLookAndFeel(bool isOnline, SetpointAndActual[] fields, QuantityProvider provider)
        {
            foreach (SetpointAndActual field in fields)
            {
                field.HasActual = isOnline;
            }
        }
    }
}
