// Stand-ins for framework namespaces that the screen imports but takes no type from.
namespace Ice.Lib.ExtendedProps
{
    internal static class ExtendedProps { }
}

namespace Ice.Lib.ExtendedProperties
{
    internal static class ExtendedProperties { }
}

namespace Ice.Lib.Customization
{
    internal static class Customization { }
}
