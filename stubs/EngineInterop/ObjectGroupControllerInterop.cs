// Stand-in for the native engine's group controller of the editing view: commands report success, queries say yes.
namespace EngineInterop
{
    public class ObjectGroupControllerInterop
    {
        public bool DoObjectGroup()
        {
            return true;
        }

        public bool DoObjectUnGroup()
        {
            return true;
        }

        public bool CanObjectGroup()
        {
            return true;
        }

        public bool CanObjectUnGroup()
        {
            return true;
        }
    }
}
