// Stand-in for the instrument web service's client data classes: plain data, no logic.
namespace Agilent.Analytical.WS7890.Client
{
    public enum OnOffState { Off, On }

    public enum MSSOperationModeEnum { ONLINE, OFFLINE, CONDITION }

    public enum MSSRunStateEnum { IDLE, SAMPLING, PURGING, DESORBING, CLEANING, CONDITIONING }

    public enum MSSConfigEnum { One_Stage_TD_System }

    public class MSSMethod
    {
        public MSSMethodSetpoints Setpoints;
        public bool DeterminesReadiness;
    }

    public class MSSMethodSetpoints
    {
        public double CarrierFlow, CleaningFlow, CleaningTemp, CleaningTime, ConditionFlow, ConditionTemp, ConditionTime;
        public double PreSamplingTime, PressurizeTime, PurgeFlow, PurgeTemp, PurgeTime;
        public double SamplingFlow, SamplingTemp, SamplingTime, ValveBoxTemp, XferLineTemp;
        public bool EnableClean, EnableLeakDetection, EnablePressurize, EnablePurge, EnableSample, KeyboardLock, PumpOnOff;
        public OnOffState CarrierFlowState, SamplePurgeFlowState, TubeState, ValveBoxState, XferLineState;
        public MSSOperationModeEnum OperationMode;
        public RampControl TubeTemp;
    }

    public class RampControl
    {
        public double InitialValue, InitialHoldTime;
        public OnOffState State;
        public RampStep[] Ramp;
    }

    public class RampStep
    {
        public double Rate, Value, HoldTime;
    }

    public class Range
    {
        public double Minimum, Maximum;
    }

    public class MetadataMSS
    {
        public Range SamplePurgeTime, SamplePurgeFlow, Temperature, RampTempLimit, CarrierFlow, RampTempRate;
    }

    public class MSSInfo
    {
        public string Model;
    }

    public class StatusEx
    {
        public Status status;
    }

    public class Status
    {
        public StatusMSS MSS;
    }

    public class StatusMSS
    {
        public bool MiniSampleStationPresent;
        public MSSRunStateEnum WorkingState;
        public double XferLineTemp, ValveBoxTemp, SamplingFlow, PurgingFlow, TubeTemp, CarrierFlow;
    }

    /// <summary>The GC method: method.GC.Inlet[i].Setpoints.TotalFlow.</summary>
    public class Method
    {
        public GCMethod GC;
    }

    public class GCMethod
    {
        public InletMethod[] Inlet;
    }

    public class InletMethod
    {
        public InletSetpoints Setpoints;
    }

    public class InletSetpoints
    {
        public double TotalFlow;
    }

    /// <summary>The GC configuration: configuration.GCConfiguration.Fixed.MSS.</summary>
    public class Configuration
    {
        public GCConfiguration GCConfiguration;
    }

    public class GCConfiguration
    {
        public FixedConfiguration Fixed;
    }

    public class FixedConfiguration
    {
        public MSSInfo MSS;
    }
}
