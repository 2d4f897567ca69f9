// Stand-in for the control suite's Infragistics.Win core: appearances and the shared enums the designers set.
using System.Drawing;

namespace Infragistics.Win
{
    /// <summary>
    /// Holds the look a designer gives a control or tool. Image is an image list index or an Image.
    /// </summary>
    public class Appearance
    {
        public object Image { get; set; }
        public Color ForeColorDisabled { get; set; }
    }

    public enum DefaultableBoolean { Default, True, False }

    public enum AutoCompleteMode { Default, None, Suggest, Append, SuggestAppend }

    public enum UIElementBorderStyle { Default, None, Solid, Rounded1 }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum AutoFillDate { None, Month, Year }
}
