// Stand-in for Infragistics NetAdvantage for Windows Forms: the Infragistics.Win.UltraWinDataSource
// namespace, an in-memory table (one band of typed columns and its rows) that grids bind to.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

namespace Infragistics.Win.UltraWinDataSource
{
    public delegate void InitializeDataRowEventHandler(object sender, InitializeDataRowEventArgs e);

    public class InitializeDataRowEventArgs : EventArgs
    {
        public InitializeDataRowEventArgs(UltraDataRow row) { Row = row; }
        public UltraDataRow Row { get; private set; }
    }

    /// <summary>What changed in a data source: everything (row null), one row added or removed, or one cell.</summary>
    internal enum DataChange { Reset, Added, Removed, Cell }

    internal class DataChangeEventArgs : EventArgs
    {
        public DataChangeEventArgs(DataChange change, UltraDataRow row, int column)
        {
            Change = change;
            Row = row;
            Column = column;
        }
        public DataChange Change { get; private set; }
        public UltraDataRow Row { get; private set; }
        public int Column { get; private set; }
    }

    /// <summary>A column of the data source: its key, type and the value new rows start with.</summary>
    public class UltraDataColumn
    {
        public UltraDataColumn(string key)
        {
            Key = key;
            DataType = typeof(string);
        }

        public string Key { get; set; }
        public Type DataType { get; set; }
        public object DefaultValue { get; set; }
        public DefaultableBoolean AllowDBNull { get; set; }
        public DefaultableBoolean ReadOnly { get; set; }

        /// <summary>A value turned into the column's type where it converts; null and DBNull stay.</summary>
        internal object Convert(object value)
        {
            if (value == null || value is DBNull || DataType == null || DataType.IsInstanceOfType(value)) return value;
            try
            {
                if (value is string && ((string)value).Length == 0 && DataType != typeof(string)) return DBNull.Value;
                return System.Convert.ChangeType(value, DataType, CultureInfo.CurrentCulture);
            }
            catch (Exception)
            {
                return value;
            }
        }
    }

    public class UltraDataColumnsCollection : IEnumerable
    {
        private readonly List<UltraDataColumn> m_columns = new List<UltraDataColumn>();

        public int Count { get { return m_columns.Count; } }
        public UltraDataColumn this[int index] { get { return m_columns[index]; } }
        public UltraDataColumn this[string key] { get { return m_columns[IndexOf(key)]; } }

        public void AddRange(object[] columns)
        {
            foreach (UltraDataColumn column in columns) m_columns.Add(column);
        }

        /// <summary>The index of the column with this key (any case), or -1.</summary>
        public int IndexOf(string key)
        {
            for (int i = 0; i < m_columns.Count; i++)
            {
                if (String.Equals(m_columns[i].Key, key, StringComparison.OrdinalIgnoreCase)) return i;
            }
            return -1;
        }

        public IEnumerator GetEnumerator() { return m_columns.GetEnumerator(); }
    }

    /// <summary>The band of a data source: its key and its columns.</summary>
    public class UltraDataBand
    {
        private readonly UltraDataColumnsCollection m_columns = new UltraDataColumnsCollection();

        public string Key { get; set; }
        public UltraDataColumnsCollection Columns { get { return m_columns; } }
        /// <summary>
        /// The band's AllowAdd, AllowDelete and ReadOnly, like those of UltraDataSource, are only
        /// stored here: Rows.Add, RemoveAt and the cell setters never check them, whereas in
        /// Infragistics they decide whether rows may be added, deleted or edited through bound
        /// controls.
        /// </summary>
        public DefaultableBoolean AllowAdd { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public DefaultableBoolean ReadOnly { get; set; }
    }

    /// <summary>A row of the data source: its values by column key or index.</summary>
    public class UltraDataRow
    {
        private readonly UltraDataSource m_owner;
        private object[] m_values;

        internal UltraDataRow(UltraDataSource owner, object[] values)
        {
            m_owner = owner;
            UltraDataColumnsCollection columns = owner.Band.Columns;
            m_values = new object[columns.Count];
            for (int i = 0; i < columns.Count; i++)
            {
                m_values[i] = values != null && i < values.Length ? columns[i].Convert(values[i]) : columns[i].Convert(columns[i].DefaultValue);
            }
        }

        public object Tag { get; set; }
        public int Index { get { return m_owner.Rows.IndexOf(this); } }
        internal UltraDataSource Owner { get { return m_owner; } }

        public object this[int column]
        {
            get { return column < m_values.Length ? m_values[column] : null; }
            set
            {
                if (column >= m_values.Length) Array.Resize(ref m_values, m_owner.Band.Columns.Count);
                m_values[column] = m_owner.Band.Columns[column].Convert(value);
                m_owner.OnDataChanged(DataChange.Cell, this, column);
            }
        }

        public object this[string key]
        {
            get { return this[ColumnIndex(key)]; }
            set { this[ColumnIndex(key)] = value; }
        }

        private int ColumnIndex(string key)
        {
            int index = m_owner.Band.Columns.IndexOf(key);
            if (index < 0) throw new ArgumentException("No column " + key, "key");
            return index;
        }
    }

    public class UltraDataRowsCollection : IEnumerable
    {
        private readonly UltraDataSource m_owner;
        private readonly List<UltraDataRow> m_rows = new List<UltraDataRow>();

        internal UltraDataRowsCollection(UltraDataSource owner) { m_owner = owner; }

        public int Count { get { return m_rows.Count; } }
        public UltraDataRow this[int index] { get { return m_rows[index]; } }

        public UltraDataRow Add() { return Add(true, null); }
        public UltraDataRow Add(params object[] values) { return Add(true, values); }

        /// <summary>Adds a row with these values; the rest take their column's default value.</summary>
        public UltraDataRow Add(bool raiseInitializeDataRow, object[] values)
        {
            UltraDataRow row = new UltraDataRow(m_owner, values);
            m_rows.Add(row);
            if (raiseInitializeDataRow) m_owner.OnInitializeDataRow(row);
            m_owner.OnDataChanged(DataChange.Added, row, -1);
            return row;
        }

        public void RemoveAt(int index)
        {
            UltraDataRow row = m_rows[index];
            m_rows.RemoveAt(index);
            m_owner.OnDataChanged(DataChange.Removed, row, -1);
        }

        public void Remove(UltraDataRow row)
        {
            int index = m_rows.IndexOf(row);
            if (index >= 0) RemoveAt(index);
        }

        public void Clear()
        {
            m_rows.Clear();
            m_owner.OnDataChanged(DataChange.Reset, null, -1);
        }

        public int IndexOf(UltraDataRow row) { return m_rows.IndexOf(row); }
        public IEnumerator GetEnumerator() { return m_rows.GetEnumerator(); }
    }

    /// <summary>An in-memory data source with one band; grids bound to it follow its changes.</summary>
    public class UltraDataSource : Component, ISupportInitialize
    {
        private readonly UltraDataBand m_band = new UltraDataBand();
        private readonly UltraDataRowsCollection m_rows;

        public event InitializeDataRowEventHandler InitializeDataRow;
        internal event EventHandler<DataChangeEventArgs> DataChanged;

        public UltraDataSource()
        {
            m_rows = new UltraDataRowsCollection(this);
        }

        public UltraDataSource(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public UltraDataBand Band { get { return m_band; } }
        public UltraDataRowsCollection Rows { get { return m_rows; } }
        public bool AllowAdd { get; set; }
        public bool AllowDelete { get; set; }
        public bool ReadOnly { get; set; }

        internal void OnInitializeDataRow(UltraDataRow row)
        {
            if (InitializeDataRow != null) InitializeDataRow(this, new InitializeDataRowEventArgs(row));
        }

        internal void OnDataChanged(DataChange change, UltraDataRow row, int column)
        {
            if (DataChanged != null) DataChanged(this, new DataChangeEventArgs(change, row, column));
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
