/*
 * Stores the view given at construction so that derived controllers can forward commands through
 * it.
 */
namespace MonetEngine.Controller
{
    public class ControllerBase
    {
        internal ControllerBase(MonetView view)
        {
            _theView = view;
        }

        protected MonetView View { get { return _theView; } }

        private MonetView _theView;
    }
}
