// Stand-in for the Infragistics XamDataGrid, which no registry serves: WPF's DataGrid with only the
// members that ConverterSlow's XAML uses.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://infragistics.com/DataPresenter", "Infragistics.Windows.DataPresenter")]
[assembly: XmlnsDefinition("http://infragistics.com/Editors", "Infragistics.Windows.Editors")]

namespace Infragistics.Windows.DataPresenter
{
    public class XamDataGrid : DataGrid
    {
        public static readonly DependencyProperty DataSourceProperty = DependencyProperty.Register(
            "DataSource", typeof(IEnumerable), typeof(XamDataGrid),
            new PropertyMetadata((d, e) => ((XamDataGrid)d).ItemsSource = (IEnumerable)e.NewValue));

        public static readonly DependencyProperty ActiveDataItemProperty = DependencyProperty.Register(
            "ActiveDataItem", typeof(object), typeof(XamDataGrid),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                (d, e) => ((XamDataGrid)d).SelectedItem = e.NewValue));

        public IEnumerable DataSource
        {
            get { return (IEnumerable)GetValue(DataSourceProperty); }
            set { SetValue(DataSourceProperty, value); }
        }

        public object ActiveDataItem
        {
            get { return GetValue(ActiveDataItemProperty); }
            set { SetValue(ActiveDataItemProperty, value); }
        }

        public List<FieldLayout> FieldLayouts { get; } = new List<FieldLayout>();

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            SetCurrentValue(ActiveDataItemProperty, SelectedItem);
        }

        // A generated column whose field names an editor shows that editor in each cell.
        protected override void OnAutoGeneratingColumn(DataGridAutoGeneratingColumnEventArgs e)
        {
            base.OnAutoGeneratingColumn(e);
            var field = FieldLayouts.SelectMany(layout => layout.Fields)
                .FirstOrDefault(f => f.Name == e.PropertyName && f.Settings != null && f.Settings.EditorType != null);
            if (field != null)
            {
                e.Column = new FieldEditorColumn(field) { Header = e.Column.Header };
            }
        }
    }
}
