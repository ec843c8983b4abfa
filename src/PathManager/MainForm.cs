/*
 * Lets the user view and edit the system and user PATH lists as rows of one typed DataSet, then
 * write them back to the registry. RefreshPaths clears the DataSet, loads system rows and then
 * user rows from the registry and from saved settings, and accepts the changes. Edits only mark
 * rows: Order fixes the position inside each scope, IsActive keeps a row out of PATH while still
 * storing it, and IsDeleted drops it at the next save. Every path change goes through AnalyzePath,
 * which sets IsValid and fills the child Execs rows. Save deletes the marked rows, stores the
 * inactive entries in settings and writes the active ones to both registry keys.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using Microsoft.Win32;

namespace PathManager
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// File extensions used by AnalyzePath to list a directory's executables: the PATHEXT
        /// entries split on ';', or four default extensions when PATHEXT is missing or has no
        /// entries.
        /// </summary>
        string[] m_PathExts;
        public MainForm()
        {
            InitializeComponent();
            Application.Idle += new EventHandler(Application_Idle);
            // ColumnChanged returns early for detached rows, so rows filled before AddPathsRow
            // skip this handler; that is why every loader calls AnalyzePath itself after adding a
            // row.
            pathDataSet.Paths.ColumnChanged += new DataColumnChangeEventHandler(Paths_ColumnChanged);

            string pathExts = Environment.GetEnvironmentVariable("PATHEXT");

            if (pathExts != null)
                m_PathExts = pathExts.Split(";".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

            if (m_PathExts == null || m_PathExts.Length == 0)
            {
                m_PathExts = new string[] { ".exe", ".com", ".bat", ".cmd" };
            }

            RefreshPaths();
        }

        /// <summary>
        /// Keeps derived data in step with edits to rows already in the table. A new Path value
        /// rebuilds IsValid and the file list. A new IsSystem value moves the row into the other
        /// scope's order sequence.
        /// </summary>
        void Paths_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Row.RowState == DataRowState.Deleted
                || e.Row.RowState == DataRowState.Detached)
                return;

            PathDataSet.PathsRow pathRow = (PathDataSet.PathsRow)e.Row;

            if (e.Column == pathDataSet.Paths.PathColumn)
            {
                AnalyzePath(pathRow);
            }
            else if (e.Column == pathDataSet.Paths.IsSystemColumn)
            {
                // New System/user path
                // 1. Set priority to default
                if (pathRow.IsSystem)
                {
                    // int.MaxValue makes the row sort last. For example, with system orders 0, 1
                    // and 2, a user row switched to system ends up with 3 after renumbering.
                    pathRow.Order = int.MaxValue;
                }
                else
                {
                    // -1 makes the row sort first. With user orders 0 and 1, a row switched to
                    // user gets 0 and the others become 1 and 2; the scope it left keeps its
                    // numbers, and the gap there does not change relative order.
                    pathRow.Order = -1;
                }

                // 2. Normalize order
                int order = 0;
                foreach (PathDataSet.PathsRow row in GetSortedPaths(pathRow.IsSystem))
                {
                    // Each assignment raises ColumnChanged for the Order column, which matches
                    // neither branch, so renumbering does not recurse.
                    row.Order = order++;
                }
            }
        }

        void NormalizeOrder(bool system)
        {
        }

        void Application_Idle(object sender, EventArgs e)
        {
            // GetChanges returns null when no Paths row is added, modified or deleted, so Save is
            // enabled only while there are unsaved edits.
            buttonSave.Enabled = (pathDataSet.Paths.GetChanges() != null);
        }

        #region Load existing PATH
        /// <summary>
        /// Adds the rows of one scope. Inactive entries come first, because their saved orders must
        /// be reserved before the active registry entries are numbered around them.
        /// </summary>
        void LoadPATH(bool system)
        {
            string inactivePath
                = system
                    ? Properties.Settings.Default.InactiveSystemPaths
                    : Properties.Settings.Default.InactiveUserPaths;
            // Orders already taken by inactive entries; only the keys are used.
            var paths = new Dictionary<int, bool>();
            // 1. Load inactive paths
            foreach (string item in inactivePath.Split(";".ToCharArray(), StringSplitOptions.RemoveEmptyEntries))
            {
                // Path?Order
                string[] props = item.Split("?".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                PathDataSet.PathsRow pathRow = pathDataSet.Paths.NewPathsRow();
                // Each setting item has the form Path?Order, which is the format SaveInactivePaths
                // writes.
                pathRow.Order = int.Parse(props[1]);
                pathRow.Path = props[0];
                pathRow.IsSystem = system;
                pathRow.IsActive = false;
                // IsValid is preset, then recomputed by AnalyzePath once the row is in the table.
                pathRow.IsValid = true;

                pathDataSet.Paths.AddPathsRow(pathRow);
                AnalyzePath(pathRow);

                paths[pathRow.Order] = true;
            }

            string path;
            if (system)
            {
                RegistryKey key = Registry.LocalMachine.OpenSubKey(
                    @"SYSTEM\CurrentControlSet\Control\Session Manager\Environment"
                    );
                // DoNotExpandEnvironmentNames keeps %VAR% references unexpanded, so they are
                // written back unchanged on save; AnalyzePath expands them only for its checks.
                path = (string)key.GetValue("Path", "", RegistryValueOptions.DoNotExpandEnvironmentNames);
            }
            else
            {
                RegistryKey key = Registry.CurrentUser.OpenSubKey("Environment");
                path = (string)key.GetValue("Path", "", RegistryValueOptions.DoNotExpandEnvironmentNames);
            }

            // Load active paths
            string[] activePaths = path.Split(";".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            // Active entries take the next free order. For example, with the inactive item
            // C:\Old?1 and the registry value A;B;C, the orders are A=0, B=2 and C=3.
            int order = 0;
            foreach (string activePath in activePaths)
            {
                while (paths.ContainsKey(order)) order++;

                PathDataSet.PathsRow pathRow = pathDataSet.Paths.NewPathsRow();
                pathRow.Order = order++;
                pathRow.Path = activePath;
                pathRow.IsSystem = system;
                pathRow.IsActive = true;
                pathRow.IsValid = true;

                pathDataSet.Paths.AddPathsRow(pathRow);
                AnalyzePath(pathRow);
            }
        }
        #endregion Load existing PATH

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            RefreshPaths();
        }

        /// <summary>
        /// Discards every row, saved or not, and rebuilds the list. AcceptChanges marks the loaded
        /// rows as unchanged so Save stays disabled, and UpdateFilter applies the current check box
        /// filter again.
        /// </summary>
        private void RefreshPaths()
        {
            pathDataSet.Clear();
            CheckAutoexecBat();
            LoadPATH(true);
            LoadPATH(false);
            pathDataSet.AcceptChanges();
            UpdateFilter();
        }

        #region Autoexec.Bat section
        string m_AutoexecBat = "";
        /// <summary>
        /// Autoexec.bat parsing.
        /// If found path instruction show button for call external editor.
        /// </summary>
        private void CheckAutoexecBat()
        {
            bool found = false;

            try
            {
                // Looks at the root of the drive that holds the system folder; for example,
                // C:\Windows\System32 gives C:\autoexec.bat.
                m_AutoexecBat
                    = Path.Combine(Path.GetPathRoot(
                        Environment.GetFolderPath(Environment.SpecialFolder.System)), "autoexec.bat"
                        );
                if (File.Exists(m_AutoexecBat))
                {
                    // Matches a set path command in any case, such as SET PATH=... ; set pathext
                    // does not match because \b needs a word boundary right after path.
                    Regex rx = new Regex(@"\bset[ \t]+path\b", RegexOptions.Compiled | RegexOptions.IgnoreCase);
                    foreach (string line in File.ReadAllLines(m_AutoexecBat))
                    {
                        if (rx.IsMatch(line))
                        {
                            found = true;
                            break;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // A read or path error counts as no PATH line, so the button stays hidden.
                found = false;
            }

            buttonAutoexec.Visible = found;
            if (found)
            {
                // Wen show, decrease size of main list
                int height = buttonAutoexec.Top - dataGridViewPaths.Top - dataGridViewPaths.Margin.Bottom - buttonAutoexec.Margin.Top;
                // Shortens the grid so its bottom stops above the now visible button.
                dataGridViewPaths.Size = new Size(dataGridViewPaths.Size.Width, height);
            }
            else
            {
                // Without the button, the grid reaches down to 9 pixels above the bottom of the
                // client area.
                int height = ClientSize.Height - dataGridViewPaths.Top - dataGridViewPaths.Margin.Bottom - 9;
                dataGridViewPaths.Size = new Size(dataGridViewPaths.Size.Width, height);
            }
        }

        private void buttonAutoexec_Click(object sender, EventArgs e)
        {
            // Call external editor with autoexec.bat included
            ProcessStartInfo info = new ProcessStartInfo();
            // The edit verb makes the shell open the file in the editor registered for its type,
            // not run it.
            info.Verb = "edit";
            info.FileName = m_AutoexecBat;
            Process.Start(info);
        }
        #endregion Autoexec.Bat section

        /// <summary>
        /// Rewrites each rooted path with the on-disk spelling of every directory name. Paths that
        /// are not rooted, such as ones starting with %VAR%, are left as they are, and so is any
        /// path with a component that cannot be found.
        /// </summary>
        private void buttonNormalize_Click(object sender, EventArgs e)
        {
            // 1. Case-sensetive look at folder names
            foreach (PathDataSet.PathsRow path in pathDataSet.Paths)
            {
                bool isOk = false;
                if (Path.IsPathRooted(path.Path))
                {
                    // For example, c:/tools/bin/ becomes the parts c:, tools and bin after the
                    // slashes are replaced and the trailing backslash is trimmed.
                    string[] dirs
                        = path.Path.Replace('/', '\\')
                            .TrimEnd("\\".ToCharArray())
                            .Split("\\".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

                    string dir;
                    int count;
                    if (path.Path.StartsWith(@"\\"))
                    {
                        // Network path
                        if (dirs.Length < 2)
                        {
                            isOk = false;
                            continue;
                        }
                        // A UNC path keeps server and share in lower case, and looking up the
                        // names starts after them.
                        dir = @"\\" + dirs[0].ToLower() + @"\" + dirs[1].ToLower() + @"\";
                        count = 2;
                    }
                    else
                    {
                        // The drive part is only upper-cased; C: alone normalizes to C:\.
                        dir = dirs[0].ToUpper() + @"\";
                        count = 1;
                    }

                    string normalized = dir;
                    isOk = true;
                    for (int i = count; i < dirs.Length; i++)
                    {
                        // dir follows the user's spelling so each lookup can find the entry, while
                        // normalized collects the names that FindFirstFile returns.
                        dir = Path.Combine(dir, dirs[i]);
                        WIN32_FIND_DATA findFileData = new WIN32_FIND_DATA();
                        IntPtr hFind
                            = Kernel32.FindFirstFile(dir, findFileData);
                        if (hFind == (IntPtr)(-1))
                        {
                            isOk = false;
                            break;
                        }
                        // The handle is closed only after a successful lookup, which is the only
                        // case where a valid handle exists.
                        normalized = Path.Combine(normalized, findFileData.FileName);
                        Kernel32.FindClose(hFind);
                    }

                    if (isOk)
                    {
                        // Assigning Path raises ColumnChanged, so AnalyzePath runs again for the
                        // row.
                        path.Path = normalized;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the BindingSource row filter from the four three-state check boxes: Checked shows
        /// only true values, Unchecked shows only false values, and Indeterminate adds no
        /// condition. The 1 = 1 start lets every clause begin with AND; for example, System Checked
        /// and Deleted Unchecked give 1 = 1 AND IsSystem = true AND IsDeleted = false.
        /// </summary>
        private void UpdateFilter()
        {
            StringBuilder filter = new StringBuilder("1 = 1");
            if (checkBoxShowSystemPaths.CheckState == CheckState.Checked)
            {
                filter.Append(" AND IsSystem = true");
            }
            else if (checkBoxShowSystemPaths.CheckState == CheckState.Unchecked)
            {
                filter.Append(" AND IsSystem = false");
            }

            if (checkBoxShowValidPaths.CheckState == CheckState.Checked)
            {
                filter.Append(" AND IsValid = true");
            }
            else if (checkBoxShowValidPaths.CheckState == CheckState.Unchecked)
            {
                filter.Append(" AND IsValid = false");
            }

            if (checkBoxShowActivePaths.CheckState == CheckState.Checked)
            {
                filter.Append(" AND IsActive = true");
            }
            else if (checkBoxShowActivePaths.CheckState == CheckState.Unchecked)
            {
                filter.Append(" AND IsActive = false");
            }

            if (checkBoxShowDeletedPaths.CheckState == CheckState.Checked)
            {
                filter.Append(" AND IsDeleted = true");
            }
            else if (checkBoxShowDeletedPaths.CheckState == CheckState.Unchecked)
            {
                filter.Append(" AND IsDeleted = false");
            }

            bindingSourcePaths.Filter = filter.ToString();
        }

        /// <summary>
        /// All four filter check boxes share this handler.
        /// </summary>
        private void checkBoxShowSystemPaths_CheckStateChanged(object sender, EventArgs e)
        {
            UpdateFilter();
        }

        /// <summary>
        /// Check for duplicate items
        /// </summary>
        private void buttonRemoveDuplicates_Click(object sender, EventArgs e)
        {
            // Maps a normalized path to the first row seen with it, in table order, so the first
            // occurrence is kept and later ones are marked.
            Dictionary<string, PathDataSet.PathsRow> paths
                = new Dictionary<string, PathDataSet.PathsRow>();

            foreach (PathDataSet.PathsRow pathRow in pathDataSet.Paths)
            {
                // The key expands variables, resolves the full name, lower-cases it and trims
                // trailing backslashes; for example, %SystemRoot%\system32 and
                // C:\Windows\System32\ give the same key when SystemRoot is C:\Windows.
                string path
                    = new DirectoryInfo(Environment.ExpandEnvironmentVariables(pathRow.Path)).FullName.ToLower().Replace('/', '\\').TrimEnd("\\".ToCharArray());
                if (paths.ContainsKey(path))
                {
                    // The row is only marked here; it is removed at the next save.
                    pathRow.IsDeleted = true;
                }
                else
                {
                    paths[path] = pathRow;
                }
            }
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Application.Idle is static, so the handler has to be removed or the closed form
            // would stay referenced. A new delegate with the same target and method counts as
            // equal, so it removes the one added earlier.
            Application.Idle -= new EventHandler(Application_Idle);
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            // Close still raises FormClosing, which asks about unsaved changes.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #region Save changes
        /// <summary>
        /// Stores every inactive row in settings, one string per scope, as Path?Order items joined
        /// with ';', for example D:\old?3;E:\x?5. LoadPATH parses the same format.
        /// </summary>
        private void SaveInactivePaths()
        {
            StringBuilder system = new StringBuilder();
            StringBuilder user = new StringBuilder();
            foreach (PathDataSet.PathsRow pathRow in pathDataSet.Paths)
            {
                if (pathRow.RowState != DataRowState.Deleted && !pathRow.IsActive)
                {
                    if (pathRow.IsSystem)
                    {
                        if (system.Length != 0)
                        {
                            system.Append(";");
                        }
                        system.AppendFormat("{0}?{1}", pathRow.Path, pathRow.Order);
                    }
                    else
                    {
                        if (user.Length != 0)
                        {
                            user.Append(";");
                        }
                        user.AppendFormat("{0}?{1}", pathRow.Path, pathRow.Order);

                    }
                }
            }
            Properties.Settings.Default.InactiveUserPaths = user.ToString();
            Properties.Settings.Default.InactiveSystemPaths = system.ToString();
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Writes the active rows of each scope to the registry in Order sequence, joined with ';'.
        /// Inactive rows are left out here and live only in settings.
        /// </summary>
        private void SavePaths()
        {
            StringBuilder path = new StringBuilder();

            // User PATH
            foreach (PathDataSet.PathsRow pathRow in GetSortedPaths(false))
            {
                if (pathRow.IsActive)
                {
                    if (path.Length != 0)
                    {
                        path.Append(";");
                    }
                    path.Append(pathRow.Path);
                }
            }

            using (RegistryKey key = Registry.CurrentUser.OpenSubKey("Environment", RegistryKeyPermissionCheck.ReadWriteSubTree))
            {
                // ExpandString keeps the value as REG_EXPAND_SZ, so %VAR% parts are expanded when
                // PATH is read.
                key.SetValue("Path", path.ToString(), RegistryValueKind.ExpandString);
                key.Flush();
            }

            // System PATH
            path.Length = 0;
            foreach (PathDataSet.PathsRow pathRow in GetSortedPaths(true))
            {
                if (pathRow.IsActive)
                {
                    if (path.Length != 0)
                    {
                        path.Append(";");
                    }
                    path.Append(pathRow.Path);
                }
            }

            new RegistryPermission(RegistryPermissionAccess.Write, @"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Control\Session Manager\Environment");
            // The user key is written first, so if opening or writing this machine-wide key
            // throws, the user PATH has already been saved.
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Control\Session Manager\Environment", RegistryKeyPermissionCheck.ReadWriteSubTree))
            {
                key.SetValue("Path", path.ToString(), RegistryValueKind.ExpandString);
                key.Flush();
            }
        }
        #endregion Save changes

        #region Save button click
        /// <summary>
        /// Runs the steps in this order: delete and accept the marked rows so neither store ever
        /// sees them, then write settings, then write the registry. AcceptChanges also clears the
        /// change state, which disables Save on the next idle.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            // 1. Remove deleted rows
            Array.ForEach<DataRow>(
                pathDataSet.Paths.Select("IsDeleted = true"),
                delegate(DataRow row) { row.Delete(); }
                );
            pathDataSet.AcceptChanges();
            // 2. Save Inactive Paths
            SaveInactivePaths();

            // 3. Save to registry
            SavePaths();
        }
        #endregion Save button click

        #region Form on close stuff
        /// <summary>
        /// Yes saves and then lets the form close; No closes without saving; Cancel keeps the form
        /// open.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (pathDataSet.Paths.GetChanges() != null)
            {
                DialogResult dr
                    = MessageBox.Show(
                        "Unsaved changes present.\nSave it ?",
                        "Path Manager",
                        MessageBoxButtons.YesNoCancel,
                        MessageBoxIcon.Question
                        );
                if (dr == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                else if (dr == DialogResult.Yes)
                {
                    buttonSave_Click(null, null);
                }
            }
        }
        #endregion Form on close stuff

        #region Button Add
        /// <summary>
        /// Appends the chosen folder at the end of the user list as an active row. Its order is one
        /// more than the highest user order, or 0 when there are no user rows; for example, user
        /// orders 0, 1 and 4 give 5.
        /// </summary>
        private void buttonAddPath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                PathDataSet.PathsRow pathRow = pathDataSet.Paths.NewPathsRow();

                // Locate order that don't cover any other
                int order = 0;
                foreach (PathDataSet.PathsRow row in pathDataSet.Paths)
                {
                    if (!row.IsSystem)
                    {
                        order = Math.Max(row.Order + 1, order);
                    }
                }

                pathRow.Order = order;
                pathRow.Path = dlg.SelectedPath;
                pathRow.IsSystem = false;
                pathRow.IsActive = true;
                pathRow.IsValid = true;

                pathDataSet.Paths.AddPathsRow(pathRow);
                // Called explicitly because the row was detached when Path was set, so
                // ColumnChanged did nothing.
                AnalyzePath(pathRow);
            }
        }
        #endregion Button Add

        #region Button Remove
        private void buttonRemovePaths_Click(object sender, EventArgs e)
        {
            if (dataGridViewPaths.SelectedRows.Count == 0)
            {
                MessageBox.Show("Nothing Selected !", "Path Manager", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            foreach (DataGridViewRow row in dataGridViewPaths.SelectedRows)
            {
                PathDataSet.PathsRow pathRow
                    = ((row.DataBoundItem as DataRowView).Row as PathDataSet.PathsRow);

                // The row only gets marked; if the Deleted filter is Unchecked it disappears from
                // the grid but stays in the table until Save.
                pathRow.IsDeleted = true;
            }
        }
        #endregion Button Remove

        /// <summary>
        /// Moves each selected row of one scope one place up or down in that scope's sorted list,
        /// then renumbers the whole list from 0. For example, [A, B, C] with B moving up becomes
        /// [B, A, C], with B=0, A=1 and C=2. A row already at the edge stays where it is.
        /// </summary>
        private void MoveItems(bool up, bool system)
        {
            List<PathDataSet.PathsRow> paths
                = GetSortedPaths(system);

            foreach (DataGridViewRow row in dataGridViewPaths.SelectedRows)
            {
                PathDataSet.PathsRow pathRow
                    = ((row.DataBoundItem as DataRowView).Row as PathDataSet.PathsRow);

                if (pathRow.IsSystem == system)
                {
                    int index = paths.IndexOf(pathRow);
                    if (up && index > 0)
                    {
                        paths.RemoveAt(index);
                        paths.Insert(index - 1, pathRow);
                    }
                    else if (!up && index < (paths.Count - 1))
                    {
                        paths.RemoveAt(index);
                        paths.Insert(index + 1, pathRow);
                    }
                }
            }

            for (int i = 0; i < paths.Count; ++i)
            {
                paths[i].Order = i;
            }
        }

        /// <summary>
        /// Returns the rows of one scope in ascending Order. List.Sort is not stable, so rows with
        /// equal Order may come out in either order.
        /// </summary>
        private List<PathDataSet.PathsRow> GetSortedPaths(bool system)
        {
            List<PathDataSet.PathsRow> paths = new List<PathDataSet.PathsRow>();
            foreach (PathDataSet.PathsRow pathRow in pathDataSet.Paths)
            {
                if (pathRow.IsSystem == system)
                {
                    paths.Add(pathRow);
                }
            }
            paths.Sort((PathDataSet.PathsRow r1, PathDataSet.PathsRow r2) => r1.Order - r2.Order);
            return paths;
        }

        private void buttonDown_Click(object sender, EventArgs e)
        {
            // Both scopes are processed, so a selection that spans system and user rows moves
            // within each scope separately.
            MoveItems(false, true);
            MoveItems(false, false);
        }

        private void buttonUp_Click(object sender, EventArgs e)
        {
            MoveItems(true, true);
            MoveItems(true, false);
        }

        /// <summary>
        /// Builds a map from executable name to every active, valid directory that holds it, taking
        /// system paths before user paths as the grid sorts them, and shows it in a dialog. A name
        /// listed under more than one directory is shadowed by the first one.
        /// </summary>
        private void buttonShowExecs_Click(object sender, EventArgs e)
        {
            List<PathDataSet.PathsRow> paths = GetSortedPaths(true);
            paths.AddRange(GetSortedPaths(false));

            ExecsDataSet execDataSet = new ExecsDataSet();

            foreach (PathDataSet.PathsRow pathRow in paths)
            {
                if (pathRow.IsActive && pathRow.IsValid)
                {
                    // This list is fixed here, while AnalyzePath uses m_PathExts.
                    foreach (string pattern in new string[] { "*.exe", "*.com", "*.bat", "*.cmd" })
                    {
                        foreach (string fileName in Directory.GetFiles(Environment.ExpandEnvironmentVariables(pathRow.Path), pattern))
                        {
                            string visName = Path.GetFileName(fileName);
                            // The lower-case name is the key, so Foo.EXE and foo.exe count as one
                            // executable; the shown name keeps the spelling seen first.
                            string intName = visName.ToLower();

                            ExecsDataSet.ExecutablesRow execRow = execDataSet.Executables.FindByName(intName);
                            if (execRow == null)
                            {
                                execRow = execDataSet.Executables.AddExecutablesRow(intName, visName);
                            }

                            execDataSet.Paths.AddPathsRow(execRow, fileName);
                        }
                    }
                }
            }
            new Executables(execDataSet).ShowDialog();
        }

        /// <summary>
        /// Rebuilds the file list of one row: it drops the old Execs children, sets IsValid from
        /// whether the expanded path exists, and adds one child per file matching each extension,
        /// for example *.EXE for .EXE.
        /// </summary>
        private void AnalyzePath(PathDataSet.PathsRow pathRow)
        {
            foreach (DataRow row in pathRow.GetExecsRows())
            {
                // Delete detaches a child added since the last AcceptChanges and marks any other
                // one as deleted.
                row.Delete();
            }
            string path = Environment.ExpandEnvironmentVariables(pathRow.Path);
            pathRow.IsValid = Directory.Exists(path);

            if (pathRow.IsValid)
            {
                foreach (string filter in m_PathExts)
                {
                    foreach (string fileName in Directory.GetFiles(path, "*" + filter))
                    {
                        pathDataSet.Execs.AddExecsRow(pathRow, Path.GetFileName(fileName));
                    }
                }
            }
        }

        #region WIN32 API
        /// <summary>
        /// Managed mirror of the native find data, filled by FindFirstFile. Field order and the
        /// fixed 260 and 14 character buffers must match the native layout; only FileName is read
        /// here.
        /// </summary>
        [BestFitMapping(false)]
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        [Serializable]
        public class WIN32_FIND_DATA
        {
            public FileAttributes FileAttributes = 0;
            public int CreationTime_dwLowDateTime = 0;
            public int CreationTime_dwHighDateTime = 0;
            public int LastAccessTime_dwLowDateTime = 0;
            public int LastAccessTime_dwHighDateTime = 0;
            public int LastWriteTime_dwLowDateTime = 0;
            public int LastWriteTime_dwHighDateTime = 0;
            public int FileSizeHigh = 0;
            public int FileSizeLow = 0;
            public int dwReserved0 = 0;
            public int dwReserved1 = 0;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string FileName = null;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 14)]
            public string AlternateFileName = null;
        }

        /// <summary>
        /// FindFirstFile returns -1 when nothing matches; a handle it does return has to be
        /// released with FindClose.
        /// </summary>
        public static class Kernel32
        {
            [DllImport("kernel32.dll", EntryPoint = "FindFirstFile", CharSet = CharSet.Auto, SetLastError = true)]
            public static extern IntPtr FindFirstFile(string fileName, [In, Out] WIN32_FIND_DATA data);

            [DllImport("kernel32.dll", EntryPoint = "FindClose", CharSet = CharSet.Auto, SetLastError = true)]
            public static extern bool FindClose(IntPtr hFindFile);
        }
        #endregion WIN32 API
    }
}
