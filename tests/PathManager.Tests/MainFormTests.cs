/*
 * Tests the real MainForm end to end, reaching its private controls, data set and click handlers
 * through reflection. SetUp builds a temporary directory tree, writes system and user Path values
 * into the registry and stores one inactive entry in the settings. Each test then calls Start,
 * which closes any earlier form and opens a new one, so registry changes made before Start are
 * what the form loads. The helpers reduce rows to names relative to the temporary directory, so
 * results can be compared as short strings such as "sys1:0 off:1". TearDown accepts pending
 * changes, closes the form and deletes the tree.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;

namespace PathManager.Tests
{
    /// <summary>
    /// Each test seeds the registry and the settings, starts the real MainForm and acts
    /// through its own handlers and controls.
    /// </summary>
    [TestFixture]
    public class MainFormTests
    {
        const string SystemKey = @"SYSTEM\CurrentControlSet\Control\Session Manager\Environment";
        /// <summary>
        /// Fresh random directory for each test; Name strips this prefix from every path.
        /// </summary>
        string m_Dir;
        /// <summary>
        /// Null while no form is open, which Close checks.
        /// </summary>
        MainForm m_Form;

        [SetUp]
        public void SetUp()
        {
            m_Dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // tool.exe exists in both sys1 and sys2 to give an overlapping name; user2 holds only
            // a text file, and "missing" is never created.
            foreach (string file in new string[] { "sys1/tool.exe", "sys1/a.bat", "sys2/tool.exe", "sys2/other.cmd", "user1/u.exe", "user2/readme.txt", "off/off.exe" })
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Dir(file)));
                File.WriteAllText(Dir(file), "");
            }
            // "missing" gets a Path entry but no directory, so its row is expected to be invalid.
            SetPath(true, "sys1", "sys2", "missing");
            SetPath(false, "user1", "user2");
            // The "?1" suffix is the entry's order, so "off" sits between sys1 and sys2 in the
            // system group.
            Settings["InactiveSystemPaths"] = Dir("off") + "?1";
            Settings["InactiveUserPaths"] = "";
            // Persisted so that Settings.Reload in later tests reads these values back.
            Settings.Save();
        }

        [TearDown]
        public void TearDown()
        {
            // Close accepts pending changes first, so closing raises no question before the files
            // are removed.
            Close();
            Directory.Delete(m_Dir, true);
        }

        [Test]
        public void LoadReadsBothPathsAndInactiveEntriesWithTheirFiles()
        {
            Start();
            // The inactive entry keeps its order 1; active ones fill the orders around it
            Assert.AreEqual("sys1:0 off:1 sys2:2 missing:3", Group(true));
            Assert.AreEqual("user1:0 user2:1", Group(false));
            Assert.AreEqual("sys1 sys2 missing user1 user2", Names(Data.Paths.Select("IsActive = true")));
            // "off" is valid although inactive; "missing" is the only invalid row.
            Assert.AreEqual("off sys1 sys2 user1 user2", Names(Data.Paths.Select("IsValid = true")));
            Assert.AreEqual("tool.exe a.bat", Files(Row("sys1")));
            Assert.AreEqual("off.exe", Files(Row("off")));
            // readme.txt is expected not to be listed, so user2 shows no files.
            Assert.AreEqual("", Files(Row("user2")));
            Assert.AreEqual("", Files(Row("missing")));
            // A fresh load must leave no pending changes.
            Assert.IsNull(Data.Paths.GetChanges());

            // The Files pane follows the current directory
            BindingSource paths = Get<BindingSource>(m_Form, "bindingSourcePaths");
            // Find returns the index of the sys2 row, and setting Position makes it current.
            paths.Position = paths.Find("Path", Dir("sys2"));
            Assert.AreEqual("tool.exe other.cmd", Column(Get<BindingSource>(m_Form, "fKPathsExecsBindingSource"), "Name"));

            // An entry kept with an environment variable stands for the directory it names
            Key(false).SetValue("Path", VarDir("user1"), RegistryValueKind.ExpandString);
            // Restarted so the form reads the changed user key.
            Start();
            PathDataSet.PathsRow row = Data.Paths.Cast<PathDataSet.PathsRow>().Single(r => !r.IsSystem);
            Assert.IsTrue(row.IsValid);
            Assert.AreEqual("u.exe", Files(row));
        }

        [Test]
        public void FiltersNarrowTheShownRows()
        {
            Start();
            Assert.AreEqual("sys1 off sys2 missing user1 user2", Shown());
            Filter("checkBoxShowSystemPaths", CheckState.Checked, "sys1 off sys2 missing");
            Filter("checkBoxShowSystemPaths", CheckState.Unchecked, "user1 user2");
            Filter("checkBoxShowActivePaths", CheckState.Unchecked, "off");
            Filter("checkBoxShowActivePaths", CheckState.Checked, "sys1 sys2 missing user1 user2");
            Filter("checkBoxShowValidPaths", CheckState.Unchecked, "missing");
            Filter("checkBoxShowValidPaths", CheckState.Checked, "sys1 off sys2 user1 user2");
            Row("user1").IsDeleted = true;
            Filter("checkBoxShowDeletedPaths", CheckState.Checked, "user1");
            Filter("checkBoxShowDeletedPaths", CheckState.Unchecked, "sys1 off sys2 missing user2");
        }

        [Test]
        public void RemoveMarksSelectedRowsDeletedAndSaveDropsThem()
        {
            Start();
            Select("sys2", "user1");
            Call(m_Form, "buttonRemovePaths_Click");
            Assert.AreEqual("sys2 user1", Names(Data.Paths.Select("IsDeleted = true")));

            Call(m_Form, "buttonSave_Click");
            Assert.AreEqual("sys1:0 off:1 missing:3", Group(true));
            Assert.AreEqual("user2:1", Group(false));
            Assert.AreEqual(Dir("sys1") + ";" + Dir("missing"), GetPath(true));
            Assert.AreEqual(Dir("user2"), GetPath(false));
        }

        [Test]
        public void UpAndDownMoveWithinTheirOwnGroupAndStopAtItsEnds()
        {
            Start();
            for (int i = 0; i < 3; i++)
            {
                Select("sys2", "user2");
                Call(m_Form, "buttonUp_Click");
            }
            Assert.AreEqual("sys2:0 sys1:1 off:2 missing:3", Group(true));
            Assert.AreEqual("user2:0 user1:1", Group(false));

            Select("sys1", "user1");
            Call(m_Form, "buttonDown_Click");
            Assert.AreEqual("sys2:0 off:1 sys1:2 missing:3", Group(true));
            Assert.AreEqual("user2:0 user1:1", Group(false));
        }

        [Test]
        public void RemoveDuplicatesMarksEveryLaterEntryOfTheSameDirectory()
        {
            SetPath(false, "user1", "User1", "user2", "user1/", "sys1");
            // User1 differs only by case, user1/ only by a trailing separator, and sys1 already
            // appears in the system group; all three are expected to count as later duplicates.
            Start();
            Call(m_Form, "buttonRemoveDuplicates_Click");
            Assert.AreEqual("User1 user1/ sys1", Names(Data.Paths.Select("IsDeleted = true")));

            // Both entries resolve to the same directory once %PM_TEST_DIR% is expanded, so only
            // the second, variable entry is expected to be marked.
            Key(false).SetValue("Path", Dir("user1") + ";" + VarDir("user1"), RegistryValueKind.ExpandString);
            Start();
            Call(m_Form, "buttonRemoveDuplicates_Click");
            Assert.AreEqual(VarDir("user1"), Data.Paths.Select("IsDeleted = true").Single()["Path"]);
        }

        [Test]
        public void ViewFileToPathListsEachNameWithAllItsFiles()
        {
            Key(false).SetValue("Path", VarDir("user1"), RegistryValueKind.ExpandString);
            Start();
            string all = null, toolFiles = null, overlapped = null, filtered = null;
            Exception error = null;
            EventHandler inspect = null;
            // The asserts after the handler call rely on it not returning until the dialog closes,
            // so the checks run from Application.Idle inside the dialog's message loop.
            inspect = delegate
            {
                Executables dialog = Application.OpenForms.OfType<Executables>().FirstOrDefault();
                if (dialog == null)
                    return;
                // Unsubscribed first so the checks run only once, even if Idle fires again while
                // they run.
                Application.Idle -= inspect;
                try
                {
                    BindingSource execs = Get<BindingSource>(dialog, "bindingSource");
                    all = Column(execs, "DisplayName");
                    execs.Position = execs.Find("Name", "tool.exe");
                    toolFiles = Column(Get<BindingSource>(dialog, "bindingSourcePaths"), "Path");

                    Get<CheckBox>(dialog, "checkBoxOverlapped").Checked = true;
                    // Calling the tick handler directly applies the filter without waiting for the
                    // timer.
                    Call(dialog, "timerSetFilter_Tick");
                    overlapped = Column(execs, "DisplayName");

                    Get<CheckBox>(dialog, "checkBoxOverlapped").Checked = false;
                    Get<TextBox>(dialog, "textBoxFilter").Text = "oth";
                    Call(dialog, "timerSetFilter_Tick");
                    filtered = Column(execs, "DisplayName");
                }
                catch (Exception ex)
                {
                    // Kept rather than thrown, because an exception here would surface inside the
                    // dialog's loop; Assert.IsNull reports it afterwards.
                    error = ex;
                }
                // Closed in every case so buttonShowExecs_Click can return.
                dialog.Close();
            };
            Application.Idle += inspect;
            Call(m_Form, "buttonShowExecs_Click");

            Assert.IsNull(error);
            // Active and valid directories only, system PATH first
            Assert.AreEqual("tool.exe a.bat other.cmd u.exe", all);
            // sys1 is listed before sys2, the same order as in PATH.
            Assert.AreEqual(Dir("sys1/tool.exe") + " " + Dir("sys2/tool.exe"), toolFiles);
            // With Overlapped checked, only names found in more than one directory remain.
            Assert.AreEqual("tool.exe", overlapped);
            Assert.AreEqual("other.cmd", filtered);
        }

        [Test]
        public void SaveWritesActivePathsInOrderAndKeepsInactiveOnesInSettings()
        {
            Start();
            // sys2 becomes inactive at order 2, so the save is expected to move it into the
            // settings as "?2".
            Row("sys2").IsActive = false;
            Select("user2");
            Call(m_Form, "buttonUp_Click");
            Call(m_Form, "buttonSave_Click");

            Assert.AreEqual(Dir("sys1") + ";" + Dir("missing"), GetPath(true));
            Assert.AreEqual(Dir("user2") + ";" + Dir("user1"), GetPath(false));
            // The user Path stays REG_EXPAND_SZ, so any %VAR% entries keep expanding.
            Assert.AreEqual(RegistryValueKind.ExpandString, Registry.CurrentUser.OpenSubKey("Environment").GetValueKind("Path"));
            // Inactive entries are written as "path?order" joined by ';', in order: off at 1, then
            // sys2 at 2.
            Assert.AreEqual(Dir("off") + "?1;" + Dir("sys2") + "?2", Settings["InactiveSystemPaths"]);
            Assert.AreEqual("", Settings["InactiveUserPaths"]);
            Assert.IsNull(Data.Paths.GetChanges());

            // A new start reads the same back
            Settings.Reload();
            Start();
            Assert.AreEqual("sys1:0 off:1 sys2:2 missing:3", Group(true));
            Assert.AreEqual("user2:0 user1:1", Group(false));
            Assert.AreEqual("off sys2", Names(Data.Paths.Select("IsActive = false")));
        }

        [Test]
        public void RefreshDropsUnsavedChanges()
        {
            Start();
            Select("sys1");
            Call(m_Form, "buttonRemovePaths_Click");
            // Moving a row to the other group is also an unsaved change that Refresh must drop.
            Row("user1").IsSystem = true;
            Call(m_Form, "buttonRefresh_Click");

            Assert.IsNull(Data.Paths.GetChanges());
            Assert.AreEqual("sys1:0 off:1 sys2:2 missing:3", Group(true));
            Assert.AreEqual("user1:0 user2:1", Group(false));
            Assert.AreEqual("", Names(Data.Paths.Select("IsDeleted = true")));
        }

        [Test]
        public void EditingPathRechecksValidAndFiles()
        {
            Start();
            PathDataSet.PathsRow row = Row("user2");
            // Setting Path alone is expected to recheck validity and reload the files, without a
            // restart.
            row.Path = Dir("sys2");
            Assert.IsTrue(row.IsValid);
            Assert.AreEqual("tool.exe other.cmd", Files(row));

            row.Path = Dir("nowhere");
            Assert.IsFalse(row.IsValid);
            Assert.AreEqual("", Files(row));
        }

        [Test]
        public void SwitchingSystemMovesRowIntoTheOtherGroupAndRenumbersIt()
        {
            Start();
            // sys2 is expected to take order 0 in the user group, with user1 and user2 moving up
            // by one.
            Row("sys2").IsSystem = false;
            Assert.AreEqual("sys2:0 user1:1 user2:2", Group(false));

            Row("user1").IsSystem = true;
            // user1 is expected at the end of the system group at 3, after the system rows are
            // renumbered 0 to 2.
            Assert.AreEqual("sys1:0 off:1 missing:2 user1:3", Group(true));
            Assert.AreEqual("sys2:0 user2:2", Group(false));
        }

        string Dir(string name)
        {
            return Path.Combine(m_Dir, name);
        }

        /// <summary>The entry of a directory written with an environment variable, as PATH may hold it.</summary>
        string VarDir(string name)
        {
            // Set in this process so that expanding the entry finds the directory; the returned
            // entry is left unexpanded.
            Environment.SetEnvironmentVariable("PM_TEST_DIR", m_Dir);
            return Path.Combine("%PM_TEST_DIR%", name);
        }

        static ApplicationSettingsBase Settings
        {
            get
            {
                // Read through reflection because the Settings class is internal to the
                // application assembly.
                Type settings = typeof(MainForm).Assembly.GetType("PathManager.Properties.Settings");
                return (ApplicationSettingsBase)settings.GetProperty("Default").GetValue(null, null);
            }
        }

        static RegistryKey Key(bool system)
        {
            // CreateSubKey opens the key, or creates it in a store that lacks it.
            return system ? Registry.LocalMachine.CreateSubKey(SystemKey) : Registry.CurrentUser.CreateSubKey("Environment");
        }

        void SetPath(bool system, params string[] names)
        {
            // Each name becomes a full path under m_Dir, and the value is stored as REG_EXPAND_SZ
            // like a Windows Path.
            Key(system).SetValue("Path", string.Join(";", names.Select(Dir).ToArray()), RegistryValueKind.ExpandString);
        }

        static string GetPath(bool system)
        {
            return (string)Key(system).GetValue("Path");
        }

        void Start()
        {
            Close();
            m_Form = new MainForm();
            m_Form.Show();
            // Lets the form finish loading and handle pending messages before the test checks
            // anything.
            Application.DoEvents();
        }

        void Close()
        {
            if (m_Form != null)
            {
                Data.AcceptChanges();   // no unsaved-changes question
                m_Form.Close();
                m_Form = null;
            }
        }

        static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        static void Call(object target, string handler)
        {
            // Handlers get a null sender and EventArgs.Empty, so they must not depend on either.
            target.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { null, EventArgs.Empty });
        }

        PathDataSet Data
        {
            get { return Get<PathDataSet>(m_Form, "pathDataSet"); }
        }

        string Name(DataRow row)
        {
            // The path must start with m_Dir and a separator; for example, with m_Dir "/tmp/abc",
            // "/tmp/abc/sys1" gives "sys1". Rows held as variable entries are reached in other
            // ways.
            return ((string)row["Path"]).Substring(m_Dir.Length + 1);
        }

        string Names(IEnumerable rows)
        {
            return string.Join(" ", rows.Cast<DataRow>().Select(Name).ToArray());
        }

        PathDataSet.PathsRow Row(string name)
        {
            // Single throws when a name matches no row or more than one, so duplicate entries are
            // checked with Select instead.
            return Data.Paths.Cast<PathDataSet.PathsRow>().Single(row => Name(row) == name);
        }

        /// <summary>The rows of one group in their order, as "name:order".</summary>
        string Group(bool system)
        {
            // Sorted by Order, so the text follows the group order rather than the table order.
            return string.Join(" ", Data.Paths.Cast<PathDataSet.PathsRow>()
                .Where(row => row.IsSystem == system).OrderBy(row => row.Order)
                .Select(row => Name(row) + ":" + row.Order).ToArray());
        }

        static string Files(PathDataSet.PathsRow row)
        {
            // The directory's file rows, through the relation to the Execs table.
            return string.Join(" ", row.GetExecsRows().Select(file => (string)file["Name"]).ToArray());
        }

        static string Column(BindingSource list, string column)
        {
            // Walks the BindingSource in view order, so its current filter and sort apply.
            return string.Join(" ", list.Cast<DataRowView>().Select(item => (string)item[column]).ToArray());
        }

        string Shown()
        {
            // Only the rows left by the current check box filters.
            return Names(Get<BindingSource>(m_Form, "bindingSourcePaths").Cast<DataRowView>().Select(item => item.Row));
        }

        void Filter(string checkBox, CheckState state, string shown)
        {
            Get<CheckBox>(m_Form, checkBox).CheckState = state;
            Assert.AreEqual(shown, Shown(), checkBox + " " + state);
            // Put back to Indeterminate so the next call starts from an unfiltered view.
            Get<CheckBox>(m_Form, checkBox).CheckState = CheckState.Indeterminate;
        }

        void Select(params string[] names)
        {
            DataGridView grid = Get<DataGridView>(m_Form, "dataGridViewPaths");
            // Cleared first so only the named rows end up selected.
            grid.ClearSelection();
            foreach (DataGridViewRow row in grid.Rows)
            {
                // Each grid row is bound to a DataRowView, which leads back to its data row.
                row.Selected = names.Contains(Name(((DataRowView)row.DataBoundItem).Row));
            }
        }
    }
}
