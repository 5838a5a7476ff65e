// Stand-in for WPF System.Windows.Controls.ListBoxItem (not served here; no PresentationFramework under Mono): a plain item holder with Tag and Content.
namespace System.Windows.Controls
{
    public class ListBoxItem
    {
        public object Tag { get; set; }
        public object Content { get; set; }

        public override string ToString() => Content?.ToString() ?? "";
    }
}
