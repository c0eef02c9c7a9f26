// Stand-in for the native engine's stacking order controller of the editing view: commands do nothing, queries say yes.
namespace EngineInterop
{
    public class ObjectZOrderControllerInterop
    {
        public void DoBringToFront()
        {
        }

        public void DoSendToBack()
        {
        }

        public void DoBringForward()
        {
        }

        public void DoSendBackward()
        {
        }

        public bool CanBringToFront()
        {
            return true;
        }

        public bool CanSendToBack()
        {
            return true;
        }

        public bool CanBringForward()
        {
            return true;
        }

        public bool CanSendBackward()
        {
            return true;
        }
    }
}
