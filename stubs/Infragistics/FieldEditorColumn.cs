// Part of the stand-in for the Infragistics grid: a column whose cells hold the editor that its
// field's settings name.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace Infragistics.Windows.DataPresenter
{
    internal class FieldEditorColumn : DataGridTemplateColumn
    {
        private readonly Field _field;

        public FieldEditorColumn(Field field)
        {
            _field = field;
        }

        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {
            var editor = (FrameworkElement)Activator.CreateInstance(_field.Settings.EditorType);
            editor.DataContext = new DataRecord(dataItem);
            editor.Style = _field.Settings.EditorStyle;
            // The selected item is bound once the editor is loaded and its style has given it its
            // items, so an item missing from an empty list does not clear the row's value.
            editor.Loaded += (sender, e) => editor.SetBinding(Selector.SelectedItemProperty,
                new Binding("DataItem." + _field.Name) { Mode = BindingMode.TwoWay, ValidatesOnDataErrors = true });
            return editor;
        }

        protected override FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem)
        {
            return GenerateElement(cell, dataItem);
        }
    }
}
