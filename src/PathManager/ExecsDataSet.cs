/*
 * Groups the files found under PATH by file name: one Executables row per distinct name, keyed by
 * Name, and one Paths row per location, linked to it through the relation FK_Executables_Paths on
 * the Name column. An Executables row is added first, then its Paths rows via AddPathsRow, and
 * they are read back with GetPathsRows. The typed row classes let the results of Rows.Find and
 * Rows.Add be cast to ExecutablesRow.
 */
using System;
using System.Data;

namespace PathManager
{
    /// <summary>
    /// Executable file names (table Executables) with every file of that name
    /// found in the PATH directories (table Paths).
    /// </summary>
    public class ExecsDataSet : DataSet
    {
        ExecutablesDataTable m_Executables = new ExecutablesDataTable();
        PathsDataTable m_Paths = new PathsDataTable();

        public ExecsDataSet()
        {
            Tables.Add(m_Executables);
            Tables.Add(m_Paths);
            // With the default constraints, this relation puts a unique constraint on
            // Executables.Name and a foreign key on Paths.Name, so a Paths row whose Name has no
            // Executables row is rejected with an exception.
            Relations.Add("FK_Executables_Paths", m_Executables.Columns["Name"], m_Paths.Columns["Name"]);
        }

        public ExecutablesDataTable Executables
        {
            get { return m_Executables; }
        }

        public PathsDataTable Paths
        {
            get { return m_Paths; }
        }

        public class ExecutablesDataTable : DataTable
        {
            public ExecutablesDataTable()
                : base("Executables")
            {
                // Name: lower-cased file name; DisplayName: the name as found
                PrimaryKey = new DataColumn[] { Columns.Add("Name", typeof(string)) };
                Columns.Add("DisplayName", typeof(string));
            }

            public ExecutablesRow FindByName(string name)
            {
                // Looks up by the primary key and returns null when no row has that name, since
                // casting null succeeds.
                return (ExecutablesRow)Rows.Find(name);
            }

            public ExecutablesRow AddExecutablesRow(string name, string displayName)
            {
                // A name that is already present violates the primary key and throws a
                // ConstraintException.
                return (ExecutablesRow)Rows.Add(name, displayName);
            }

            protected override Type GetRowType()
            {
                // Together with NewRowFromBuilder, this makes every row the table creates an
                // ExecutablesRow, which the casts in FindByName and AddExecutablesRow rely on.
                return typeof(ExecutablesRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ExecutablesRow(builder);
            }
        }

        public class PathsDataTable : DataTable
        {
            public PathsDataTable()
                : base("Paths")
            {
                Columns.Add("Name", typeof(string));
                Columns.Add("Path", typeof(string));
            }

            public void AddPathsRow(ExecutablesRow executablesRow, string path)
            {
                // Copies the parent's Name key rather than holding the row, so the link exists
                // only through that Name value in Executables.
                Rows.Add(executablesRow.Name, path);
            }
        }

        public class ExecutablesRow : DataRow
        {
            internal ExecutablesRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public string Name
            {
                get { return (string)this["Name"]; }
            }

            public DataRow[] GetPathsRows()
            {
                // Returns the Paths rows whose Name equals this row's Name, or an empty array when
                // there are none.
                return GetChildRows("FK_Executables_Paths");
            }
        }
    }
}
