/*
 * Contract for objects that run an action taking one untyped parameter.
 */
namespace WelveVio
{
    public interface IExecuteWithObject
    {
        void ExecuteWithObject(object parameter);
    }
}
