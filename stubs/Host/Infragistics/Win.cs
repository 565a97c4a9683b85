// Stand-in for the third-party control suite's shared types: plain values that the designer code sets.
namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum UIElementBorderStyle { Default, None, Dashed }
    public enum AutoCompleteMode { Default, Append }

    public class Appearance
    {
        public object Image { get; set; }
    }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle { Default, Excel }
}
