// Stand-in for the Syncfusion.Collections namespace: the program imports it (FrmDetalleFilaPallet.cs) but uses nothing in it.
namespace Syncfusion.Collections
{
    // The namespace only exists for the compiler when it holds a public type; this one has no members.
    public static class NamespaceMarker
    {
    }
}
