/*
 * Contract exposing one settable flag, BindByName, for implementing types.
 */
namespace WelveVio
{
    public interface IAutoBinding
    {
        bool BindByName { get; set; }
    }
}
