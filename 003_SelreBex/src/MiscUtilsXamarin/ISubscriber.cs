/*
 * Receives a change notification giving the changed path and its new value.
 */
namespace SelreBex.MiscUtilsXamarin
{
    public interface ISubscriber
    {
        void onValueChanged(string path, object newVal);
    }
}
