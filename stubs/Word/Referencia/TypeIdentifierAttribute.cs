// Part of the Word stand-in's compile-time reference (see RalleTecWordReferencia.csproj): Word.cs's
// [TypeIdentifier] attributes bind to this class instead of the interop one.
namespace Microsoft.Office.Interop.Word
{
    internal sealed class TypeIdentifierAttribute : System.Attribute
    {
        public TypeIdentifierAttribute() { }
        public TypeIdentifierAttribute(string scope, string identifier) { }
    }
}
