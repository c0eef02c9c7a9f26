// Stand-in for the native engine's align controller of the editing view: commands do nothing, queries say yes.
namespace EngineInterop
{
    public class ObjectAlignControllerInterop
    {
        public void DoCenterBoth()
        {
        }

        public void DoCenterHorizontally()
        {
        }

        public void DoCenterVertically()
        {
        }

        public void DoAlignHorizontally()
        {
        }

        public void DoAlignVertically()
        {
        }

        public bool CanCenterBoth()
        {
            return true;
        }

        public bool CanCenterHorizontally()
        {
            return true;
        }

        public bool CanCenterVertically()
        {
            return true;
        }

        public bool CanAlignHorizontally()
        {
            return true;
        }

        public bool CanAlignVertically()
        {
            return true;
        }
    }
}
