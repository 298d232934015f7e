// Stand-in for the SqlSugar package, which no package registry here serves. Sb_bank_orderEO imports
// the namespace and uses none of its members; a namespace exists in a referenced assembly only
// through a type.
namespace SqlSugar
{
    internal static class NamespaceMarker { }
}
