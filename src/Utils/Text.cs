namespace SELRADEX.Utils.Text
{
    // TestEditorForm imports this namespace and uses nothing from it; a namespace exists only
    // through a type.
    internal static class TextNamespace
    {
    }
}
