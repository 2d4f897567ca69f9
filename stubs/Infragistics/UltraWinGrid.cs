// Stand-in for the control suite's grid layout types: bands, columns and headers are plain holders that
// Ice.Lib.Framework.EpiUltraGrid reads when it binds.
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinGrid
{
    public enum UpdateMode { OnUpdate, OnCellChange, OnRowChange }

    public class ColumnHeader
    {
        public int VisiblePosition { get; set; }
        public string Caption { get; set; }
    }

    /// <summary>
    /// A column of a band, by its data column key.
    /// </summary>
    public class UltraGridColumn
    {
        public UltraGridColumn(string key)
        {
            Key = key;
            Header = new ColumnHeader();
        }

        public string Key { get; }
        public ColumnHeader Header { get; }
        public bool Hidden { get; set; }
        public string ForceApplyResources { get; set; }
    }

    public class ColumnsCollection : List<UltraGridColumn>
    {
        public void AddRange(object[] columns)
        {
            foreach (object column in columns)
            {
                Add((UltraGridColumn)column);
            }
        }
    }

    public class UltraGridOverride
    {
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
    }

    /// <summary>
    /// The layout of one table of a grid: which columns show, in what order.
    /// </summary>
    public class UltraGridBand
    {
        public UltraGridBand(string key, int parentIndex)
        {
            Key = key;
        }

        public string Key { get; }
        public ColumnsCollection Columns { get; } = new ColumnsCollection();
        public bool ColHeadersVisible { get; set; } = true;
        public UltraGridOverride Override { get; } = new UltraGridOverride();
    }

    public class UltraGridLayout
    {
        public List<UltraGridBand> BandsSerializer { get; } = new List<UltraGridBand>();
        public int MaxBandDepth { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
    }
}
