/*
 * Contract for passing a status text string through SetStatus.
 */
namespace WelveVio
{
    public interface ILayoutStatus
    {
        void SetStatus(string txt);
    }
}
