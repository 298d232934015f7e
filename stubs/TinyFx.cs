// Stand-in for the TinyFx framework package (namespaces TinyFx, TinyFx.Text, TinyFx.Reflection), which
// no package registry here serves. It holds only what the DAL calls: JSON serialization of the key
// dictionaries, done by System.Text.Json.
using System.Text.Json;

namespace TinyFx
{
    public static class SerializeExtensions
    {
        public static string SerializeJson(this object value) => Text.SerializerUtil.SerializeJson(value);
    }
}

namespace TinyFx.Text
{
    public static class SerializerUtil
    {
        public static string SerializeJson(object value) => JsonSerializer.Serialize(value);
    }
}

namespace TinyFx.Reflection
{
    // Sb_bank_orderEO imports this namespace and uses none of its members; a namespace exists in a
    // referenced assembly only through a type.
    internal static class NamespaceMarker { }
}
