using System;
using System.Text;
using System.Windows.Forms;

namespace PathManager
{
    public partial class Executables : Form
    {
        string m_OverlappingFilter;
        bool m_SetFilter;       // set while filter needs to be set

        /// <param name="dataSet">The dataset to view.</param>
        public Executables(ExecsDataSet dataSet)
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates execsDataSet.
            execsDataSet.Merge(dataSet);

            // Enable the filter that checks if the ExecutableFile is found multiple

            StringBuilder OverlappingNames
                = new StringBuilder(@"( 1 = 0");      // 1 = 0 is needed to be able to do the sequent ORs

            foreach (ExecsDataSet.ExecutablesRow row in dataSet.Executables.Rows)
            {
                // The ExecutablesFile could be in more directories
                if (row.GetPathsRows().Length > 1)
                {
                    // Doubling the quote keeps a name like O'Neil from ending the string literal
                    // early.
                    OverlappingNames.AppendFormat(" OR Name='{0}'", row.Name.Replace("'", "''"));
                }
            }
            OverlappingNames.Append(")");

            m_OverlappingFilter = OverlappingNames.ToString();
        }

        private static string EscapeLikeValue(string value)
        {
            StringBuilder escaped = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                {
                    // Brackets make LIKE match these wildcard characters literally, so "a*b"
                    // becomes "a[*]b".
                    escaped.Append('[').Append(c).Append(']');
                }
                else if (c == '\'')
                {
                    escaped.Append("''");
                }
                else
                {
                    escaped.Append(c);
                }
            }
            return escaped.ToString();
        }

        private void textBoxFilter_TextChanged(object sender, EventArgs e)
        {
            m_SetFilter = true;
        }

        private void timerSetFilter_Tick(object sender, EventArgs e)
        {
            // Only when the textbox has changed or checkbox to show overlapping outputs
            // for efficiency reasons
            if (m_SetFilter)
            {
                // The 500 ms timer batches keystrokes into one filter update.
                m_SetFilter = false;
                // Starting with "1 = 1" lets each condition begin with AND; with no conditions
                // every row shows.
                StringBuilder filter = new StringBuilder("1 = 1");
                if (textBoxFilter.Text != "")
                {
                    filter.AppendFormat(" AND Name LIKE '*{0}*'", EscapeLikeValue(textBoxFilter.Text));
                }
                // Overlapped has either be unchecked or True, if true check is the
                // Exec is multiple found in the directories
                if (checkBoxOverlapped.Checked)
                {
                    // The overlapping filter is parenthesized so its ORs stay inside this AND. If
                    // no executable has more than one path, it is "( 1 = 0)" and nothing is shown.
                    filter.AppendFormat(" AND {0}", m_OverlappingFilter);
                }
                bindingSource.Filter = filter.ToString();
            }
        }

        private void checkBoxOverlapped_CheckedChanged(object sender, EventArgs e)
        {
            m_SetFilter = true;
        }
    }
}
