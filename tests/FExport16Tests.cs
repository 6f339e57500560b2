/*
 * Exercises the FExport16 page against a temporary working directory that holds two recorded
 * sessions, each a .txt and a .wav under 字幕信息. The constructor writes the files, switches the
 * current directory there and shows the page inside a host form, so the page's load lists the
 * sessions; Dispose undoes all three. Click drives the grid's private cell handler by reflection
 * while a timer answers the confirm box, so the delete test can check that the files and the row
 * go only on Yes.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace cylanex.Tests
{
    public class FExport16Tests : IDisposable
    {
        readonly string cwd = Environment.CurrentDirectory;
        /// <summary>
        /// A fresh folder name per instance, so each test gets its own directory.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "fexport16-" + Guid.NewGuid().ToString("N"));
        readonly Form host = new Form();
        readonly FExport16 page = new FExport16();

        // Two sessions, each leaving <S2>.txt and <S2>.wav in 字幕信息 under a temporary current directory.
        public FExport16Tests()
        {
            Directory.CreateDirectory(Path.Combine(dir, "字幕信息"));
            foreach (string s2 in new[] { "20250312093015-7", "20250312101544-11" })
            {
                File.WriteAllText(Path.Combine(dir, "字幕信息", s2 + ".txt"), "00:00:01 你好");
                File.WriteAllBytes(Path.Combine(dir, "字幕信息", s2 + ".wav"), new byte[44]);
            }
            Environment.CurrentDirectory = dir;
            host.Controls.Add(page);
            host.Show();
            page.Show(); // as UIForm.AddPage does: Load raises Initialize, which lists the sessions
        }

        public void Dispose()
        {
            host.Dispose();
            Environment.CurrentDirectory = cwd;
            Directory.Delete(dir, true);
        }

        DataGridView Grid => (DataGridView)page.Controls.Find("uiDataGridView1", true)[0];

        /// <summary>
        /// Column 1 holds the session name, and the tests read the listed sessions from there.
        /// </summary>
        string[] Rows => Grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[1].Value).ToArray();

        string[] Files => Directory.GetFiles(Path.Combine(dir, "字幕信息")).Select(Path.GetFileName).OrderBy(n => n).ToArray();

        // Clicks a cell of the grid; a timer answers the confirm box that the click opens.
        void Click(int column, int row, DialogResult answer)
        {
            // The handler call blocks inside the modal box, and this form timer still ticks in
            // that box's message loop; stopping it after one answer keeps it from closing a later
            // box.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (box != null) { timer.Stop(); box.DialogResult = answer; }
            };
            timer.Start();
            typeof(FExport16).GetMethod("uiDataGridView1_CellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(page, new object[] { Grid, new DataGridViewCellEventArgs(column, row) });
            timer.Dispose();
        }

        [Fact]
        public void ListsTheSessionsNewestFirst()
        {
            // The later name sorts first, so newest first shows as descending order of the names.
            Assert.Equal(new[] { "20250312101544-11", "20250312093015-7" }, Rows);
            Assert.Equal(new[] { "查看", "删除" }, new[] { Grid.Rows[0].Cells[2].Value, Grid.Rows[0].Cells[3].Value });
        }

        [Fact]
        public void DeleteRemovesTheSessionFilesOnlyWhenTheAnswerIsYes()
        {
            // Row 0 is the newest session and column 3 is its 删除 cell; on No all four files and
            // both rows stay.
            Click(3, 0, DialogResult.No);
            Assert.Equal(4, Files.Length);
            Assert.Equal(2, Rows.Length);

            Click(3, 0, DialogResult.Yes);
            Assert.Equal(new[] { "20250312093015-7.txt", "20250312093015-7.wav" }, Files);
            Assert.Equal(new[] { "20250312093015-7" }, Rows);
        }
    }
}
