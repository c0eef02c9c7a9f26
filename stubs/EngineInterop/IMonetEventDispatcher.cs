// Stand-in for the native engine's interop assembly: a plain replacement that lets the project's code run.
namespace MonetEngine.EngineInterfaces
{
    /// <summary>The callback that the engine calls to hand its events to the managed side.</summary>
    public interface IMonetEventDispatcher
    {
        void Dispatch(MonetData.Event.MonetEvent evt, object arg);
    }
}
