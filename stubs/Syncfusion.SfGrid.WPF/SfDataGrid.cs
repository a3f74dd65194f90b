// Stand-in for the paid Syncfusion.SfGrid.WPF library: only the types and properties that
// MainWindow.xaml sets. It holds the settings and draws no cells; no summary is computed.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using Syncfusion.Data;

namespace Syncfusion.UI.Xaml.Grid
{
    /// <summary>
    /// Only Cell exists in this stub; Syncfusion's NavigationMode also has Row.
    /// </summary>
    public enum NavigationMode
    {
        Cell
    }

    /// <summary>
    /// Only Star exists here; Syncfusion's ColumnSizer also offers None, Auto, SizeToCells and
    /// SizeToHeader.
    /// </summary>
    public enum ColumnSizer
    {
        Star
    }

    public enum SummaryType
    {
        CustomAggregate
    }

    public class SfDataGrid : ItemsControl
    {
        public SfDataGrid()
        {
            this.Columns = new Collection<GridColumn>();
            this.TableSummaryRows = new Collection<GridSummaryRow>();
        }

        public bool AutoGenerateColumns { get; set; }
        public bool AllowEditing { get; set; }
        public bool AllowResizingColumns { get; set; }
        public bool ShowGroupDropArea { get; set; }
        public SelectionMode SelectionMode { get; set; }
        public NavigationMode NavigationMode { get; set; }
        public double HeaderRowHeight { get; set; }
        public Collection<GridColumn> Columns { get; set; }
        public Collection<GridSummaryRow> TableSummaryRows { get; set; }
    }

    public class GridColumn
    {
        public string MappingName { get; set; }
        public object Header { get; set; }
        public double MinimumWidth { get; set; }
        public double Width { get; set; }
        public ColumnSizer ColumnSizer { get; set; }
        public TextAlignment TextAlignment { get; set; }
    }

    /// <summary>
    /// This class and GridNumericColumn add nothing to GridColumn here, whereas Syncfusion's
    /// versions format and edit date and numeric cell values.
    /// </summary>
    public class GridDateTimeColumn : GridColumn
    {
    }

    public class GridNumericColumn : GridColumn
    {
    }

    public class GridSummaryRow
    {
        public GridSummaryRow()
        {
            this.SummaryColumns = new Collection<SummaryColumn>();
        }

        public string Name { get; set; }
        public string Title { get; set; }
        public bool ShowSummaryInRow { get; set; }
        public Collection<SummaryColumn> SummaryColumns { get; set; }
    }

    public class GridTableSummaryRow : GridSummaryRow
    {
        public int ColumnGap { get; set; }
        public VerticalAlignment VerticalContentAlignment { get; set; }
    }

    public class SummaryColumn
    {
        public string Name { get; set; }
        public string ColumnName { get; set; }
        public SummaryType SummaryType { get; set; }
        public string MappingName { get; set; }
        public string Format { get; set; }
        public double SummaryColumnWidth { get; set; }
        public double Width { get; set; }
        public ISummaryAggregate CustomAggregate { get; set; }
    }
}
