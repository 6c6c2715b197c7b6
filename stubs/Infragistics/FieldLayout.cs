// Part of the stand-in for the Infragistics grid: the field layout that XamDataGrid reads when it
// generates its columns, and the record that a cell's editor sees.
using System;
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Windows.DataPresenter
{
    public class FieldLayout
    {
        public List<Field> Fields { get; } = new List<Field>();
    }

    public class Field
    {
        public string Name { get; set; }

        public FieldSettings Settings { get; set; }
    }

    public class FieldSettings
    {
        public Type EditorType { get; set; }

        public Style EditorStyle { get; set; }
    }

    /// <summary>
    /// The record behind a cell's editor; DataItem is the row's own object.
    /// </summary>
    public class DataRecord
    {
        public DataRecord(object dataItem)
        {
            DataItem = dataItem;
        }

        public object DataItem { get; private set; }
    }
}
