/*
 * Declares an internal class with no members.
 */
namespace RegelneefShared
{
    class ModelFactory
    {
    }
}
