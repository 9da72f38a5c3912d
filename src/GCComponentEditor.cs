using System;
using System.Windows.Forms;
using Agilent.Analytical.GC7890.GCModel;
using Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.GC7890
{
    /// <summary>
    /// Base of a method editor tab. The method editor window sets theMethodEditor and GC, calls
    /// Extract to write the controls back, hands status to DistributeStatusInfo and re-validates
    /// the tab when StateChanged is raised.
    /// </summary>
    public abstract class GCComponentEditor : UserControl
    {
        protected GasChromatograph m_GC;
        private GCModel.MethodEditor m_MethodEditor;

        public event EventHandler<EventArgs> StateChanged;

        public virtual GCModel.MethodEditor theMethodEditor
        {
            get { return m_MethodEditor; }
            set { m_MethodEditor = value; }
        }

        public virtual GasChromatograph GC
        {
            get { return m_GC; }
            set { m_GC = value; }
        }

        public abstract string Label { get; }

        public abstract string HelpTopic { get; }

        public abstract void Extract();

        public abstract void DistributeStatusInfo(StatusEx statusEx);

        public abstract void EnableEditing(bool bEnabled);

        protected virtual void OnStateChanged(EventArgs e)
        {
            StateChanged?.Invoke(this, e);
        }
    }
}
