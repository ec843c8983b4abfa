/*
 * Holds the PATH directories as Paths rows, each with an auto-numbered ID, flags and a position,
 * and holds the executable names found in each directory as Execs rows that point back to that ID.
 * Rows are made with NewPathsRow, filled through the typed PathsRow properties, then added with
 * AddPathsRow. Execs rows are added afterwards from the PathsRow they belong to. The relation
 * FK_Paths_Execs ties the two tables, and GetExecsRows follows it from a directory to its files.
 * The Paths table can also be enumerated directly to yield its rows.
 */
using System;
using System.Collections;
using System.Data;

namespace PathManager
{
    /// <summary>
    /// Directories of the system and user PATH (table Paths) with the executable
    /// files found in each of them (table Execs).
    /// </summary>
    public class PathDataSet : DataSet
    {
        PathsDataTable m_Paths = new PathsDataTable();
        ExecsDataTable m_Execs = new ExecsDataTable();

        public PathDataSet()
        {
            Tables.Add(m_Paths);
            Tables.Add(m_Execs);
            // Deleting a path row drops its files
            Relations.Add("FK_Paths_Execs", m_Paths.Columns["ID"], m_Execs.Columns["PathID"]);
        }

        public PathsDataTable Paths
        {
            get { return m_Paths; }
        }

        public ExecsDataTable Execs
        {
            get { return m_Execs; }
        }

        public class PathsDataTable : DataTable, IEnumerable
        {
            public PathsDataTable()
                : base("Paths")
            {
                DataColumn id = Columns.Add("ID", typeof(int));
                // With the default seed 0 and step 1, IDs run 0, 1, 2 in the order rows are
                // created.
                id.AutoIncrement = true;
                PrimaryKey = new DataColumn[] { id };
                Columns.Add("Path", typeof(string));
                // Only IsDeleted has a default, so IsSystem, IsActive, IsValid and Order start as
                // DBNull and their typed getters throw InvalidCastException until a value is set.
                Columns.Add("IsSystem", typeof(bool));
                Columns.Add("IsActive", typeof(bool));
                Columns.Add("IsValid", typeof(bool));
                // IsDeleted is only a stored flag; calling Delete on the row is a separate step,
                // and that is what cascades to Execs.
                Columns.Add("IsDeleted", typeof(bool)).DefaultValue = false;
                Columns.Add("Order", typeof(int));
            }

            public DataColumn PathColumn
            {
                get { return Columns["Path"]; }
            }

            public DataColumn IsSystemColumn
            {
                get { return Columns["IsSystem"]; }
            }

            public PathsRow NewPathsRow()
            {
                return (PathsRow)NewRow();
            }

            public void AddPathsRow(PathsRow row)
            {
                // The row must come from NewPathsRow of this table, and adding it a second time
                // throws.
                Rows.Add(row);
            }

            public IEnumerator GetEnumerator()
            {
                // Enumerates Rows directly, so each item is a PathsRow and rows with IsDeleted set
                // are not skipped.
                return Rows.GetEnumerator();
            }

            protected override Type GetRowType()
            {
                return typeof(PathsRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new PathsRow(builder);
            }
        }

        public class ExecsDataTable : DataTable
        {
            public ExecsDataTable()
                : base("Execs")
            {
                Columns.Add("PathID", typeof(int));
                Columns.Add("Name", typeof(string));
            }

            public void AddExecsRow(PathsRow pathRow, string name)
            {
                // Stores the parent's ID as PathID, and the foreign key rejects an ID that is not
                // in Paths, so the path row must be added first.
                Rows.Add(pathRow["ID"], name);
            }
        }

        public class PathsRow : DataRow
        {
            internal PathsRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public string Path
            {
                get { return (string)this["Path"]; }
                set { this["Path"] = value; }
            }

            public bool IsSystem
            {
                get { return (bool)this["IsSystem"]; }
                set { this["IsSystem"] = value; }
            }

            public bool IsActive
            {
                get { return (bool)this["IsActive"]; }
                set { this["IsActive"] = value; }
            }

            public bool IsValid
            {
                get { return (bool)this["IsValid"]; }
                set { this["IsValid"] = value; }
            }

            public bool IsDeleted
            {
                get { return (bool)this["IsDeleted"]; }
                set { this["IsDeleted"] = value; }
            }

            public int Order
            {
                get { return (int)this["Order"]; }
                set { this["Order"] = value; }
            }

            public DataRow[] GetExecsRows()
            {
                // Returns the Execs rows whose PathID equals this row's ID, or an empty array when
                // the directory has none.
                return GetChildRows("FK_Paths_Execs");
            }
        }
    }
}
