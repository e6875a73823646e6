// Stand-in for a FeatureManager view of the CAD host, which cannot run here: it holds a control
// and a window handle, and marks itself active, inactive or deleted.
namespace SldWorks.Stubs
{
    public sealed class FeatMgrView : IFeatMgrView
    {
        private readonly object m_control;
        private readonly int m_wnd;

        public FeatMgrView(object control, int wnd)
        {
            m_control = control;
            m_wnd = wnd;
        }

        public string State { get; private set; } = "inactive";

        public int GetFeatMgrViewWnd() => m_wnd;
        public object GetControl() => m_control;
        public object IGetControl() => m_control;

        /// <summary>
        /// Answers 1 for success, as the Boolean members below answer true.
        /// </summary>
        public int ActivateView()
        {
            State = "active";
            return 1;
        }

        public bool DeActivateView()
        {
            State = "inactive";
            return true;
        }

        public bool DeleteView()
        {
            State = "deleted";
            return true;
        }
    }
}
