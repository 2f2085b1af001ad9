/*
 * Map naming contract: read-only base path, object and suggested names, plus a settable name.
 */
namespace WelveVio
{
    public interface IMapSupport
    {
        string Map_BasePath { get; }
        string Map_Name { get; set; }
        string Map_ObjectName { get; }
        string Map_SuggestedName { get; }
    }
}
