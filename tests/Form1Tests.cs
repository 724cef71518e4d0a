/*
 * These tests drive Form1 through its controls. They seed rows directly in PostgreSQL, then check
 * both what the form shows and what it writes back. Each test gets a fresh form and a unique code,
 * and disposing the test disposes the form. Rows are added before Show because the form fills its
 * lists when shown, and later changes appear only after a refresh click. MessagesOf lets a test
 * run an action that would block on a message box: it collects the box texts and closes them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using C1.Win.Input;
using C1.Win.List;
using Npgsql;
using Xunit;

// Forms are not thread-safe under Mono.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RouterBits.Tests
{
    // Each test drives Form1 as a user does, on the database that App.config names, and adds bits of
    // its own with a unique code.
    public class Form1Tests : IDisposable
    {
        readonly Form1 form = new Form1();
        /// <summary>
        /// This is "T" plus the first eight hex digits of a new GUID, in upper case, such as
        /// "T1A2B3C4D". Rows and descriptions that a test creates can be told apart from every
        /// other run's.
        /// </summary>
        readonly string code = "T" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();

        public void Dispose() { form.Dispose(); }

        /// <summary>
        /// Searches nested controls too. Single throws unless exactly one control has the name, and
        /// the cast throws if its type differs.
        /// </summary>
        T Find<T>(string name) where T : Control { return (T)form.Controls.Find(name, true).Single(); }

        static NpgsqlConnection Database()
        {
            // Connects over the local socket as the OS user, so the tests read and seed data
            // without going through the form's own data classes.
            var db = new NpgsqlConnection("Host=/var/run/postgresql;Database=dbo.RouterBits;Username=" + Environment.UserName);
            db.Open();
            return db;
        }

        static DataTable Query(string sql, params object[] values)
        {
            using (var db = Database())
            using (var cmd = new NpgsqlCommand(sql, db))
            {
                // Value i is bound as parameter pi, so the SQL must refer to the values as @p0,
                // @p1 and so on, in order.
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("p" + i, values[i]);
                var table = new DataTable();
                // Load reads every row the command returns, including the row that INSERT …
                // RETURNING gives back.
                table.Load(cmd.ExecuteReader());
                return table;
            }
        }

        int AddBit(string description, string imageFile, int group)
        {
            // Gives the new row's counter. Size 8, notes "two flutes" and image description
            // "StraightBitDims" are fixed, and later tests assert these values.
            return (int)Query("INSERT INTO tbRouterBits(txtCode, intSize, txtDescription, txtNotes, txtImageFile, txtImageDescription, intGroup) " +
                "VALUES (@p0, 8, @p1, 'two flutes', @p2, 'StraightBitDims', @p3) RETURNING counter;",
                code, description, imageFile, group).Rows[0][0];
        }

        // Runs the action and closes each message box that it shows; gives their texts.
        static List<string> MessagesOf(Action action)
        {
            var texts = new List<string>();
            // A Windows Forms timer ticks on the UI thread. A modal message box keeps pumping
            // messages, so the ticks still fire while action is blocked inside it.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // ToList takes a copy first, because closing a form changes OpenForms while it
                    // is being walked.
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        // Reads the message box's private text field by reflection. GetField
                        // returns null if no such field exists, so this line would then throw.
                        texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        box.Close();
                    }
                };
                timer.Start();
                // Boxes shown after action returns are not closed, because the timer is disposed
                // when the using block ends.
                action();
            }
            return texts;
        }

        /// <summary>
        /// The test fails if showing the form raises any message box.
        /// </summary>
        void Show() { Assert.Empty(MessagesOf(form.Show)); }

        List<string> DoubleClickBit(string description)
        {
            var list = Find<C1List>("lstBits");
            // Selects the row by its shown text. IndexOf gives -1 for a missing description, and
            // the assert catches that.
            list.SelectedIndex = list.Items.Cast<object>().Select(list.GetItemText).ToList().IndexOf(description);
            Assert.True(list.SelectedIndex >= 0);
            // OnDoubleClick is protected, so it is invoked by reflection to raise DoubleClick the
            // way a user's double-click would.
            return MessagesOf(() => typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { EventArgs.Empty }));
        }

        void Click(string button) { Assert.Empty(MessagesOf(Find<C1Button>(button).PerformClick)); }

        [Fact]
        public void StartListsGroupsByNameAndBitsByDescription()
        {
            AddBit(code + " straight", "StraightBit", 1);
            Show();
            var combo = Find<C1Combo>("drpGroup");
            var names = Query("SELECT txtDescription FROM tbGroups ORDER BY txtDescription").Rows.Cast<DataRow>().Select(r => (string)r[0]);
            // The combo must hold every group name, in the same alphabetical order the query
            // returns them.
            Assert.Equal(names, combo.Items.Cast<object>().Select(combo.GetItemText));
            // The second bound column is expected to be hidden.
            Assert.False(combo.Splits[0].DisplayColumns[1].Visible);
            var list = Find<C1List>("lstBits");
            Assert.Contains(code + " straight", list.Items.Cast<object>().Select(list.GetItemText));
        }

        [Fact]
        public void DoubleClickShowsTheBitAndSelectsItsGroup()
        {
            int counter = AddBit(code + " cove", "StraightBit", 4);
            // A group whose ID begins with Cove's and whose name sorts before it.
            Query("INSERT INTO tbGroups (ID, txtDescription) VALUES (40, 'Beading') ON CONFLICT (ID) DO NOTHING");
            Show();
            Assert.Empty(DoubleClickBit(code + " cove"));
            Assert.Equal(code, Find<C1TextBox>("txtCode").Text);
            Assert.Equal(code + " cove", Find<C1TextBox>("txtDescription").Text);
            Assert.Equal("two flutes", Find<RichTextBox>("txtNotes").Text);
            Assert.Equal("StraightBit", Find<C1TextBox>("txtImageFile").Text);
            Assert.Equal("StraightBitDims", Find<C1TextBox>("txtImageDescription").Text);
            Assert.Equal(8m, Find<C1NumericEdit>("numSize").Value);
            Assert.Equal(4m, Find<C1NumericEdit>("numGroup").Value);
            Assert.Equal((decimal)counter, Find<C1NumericEdit>("numCounter").Value);
            Assert.NotNull(Find<C1PictureBox>("imgBitImage").Image);
            Assert.NotNull(Find<C1PictureBox>("imgBitDims").Image);
            // Group 4 must show Cove, not Beading, so the form must match the whole ID rather than
            // the first ID that starts with "4".
            Assert.Equal("Cove", Find<C1Combo>("drpGroup").Text);
        }

        [Fact]
        public void MissingImageShowsError5000AndLeavesNotesAndGroup()
        {
            AddBit(code + " missing", "NoSuchImage", 2);
            Show();
            var group = Find<C1Combo>("drpGroup");
            group.SelectedIndex = group.FindStringExact("1", 0, 1);
            Find<RichTextBox>("txtNotes").Text = "kept";
            var messages = DoubleClickBit(code + " missing");
            // Exactly one box is expected. Code is already filled in, while Notes and the group
            // keep the values set before the double-click.
            Assert.StartsWith("Error 5000", messages.Single());
            Assert.Equal(code, Find<C1TextBox>("txtCode").Text);
            Assert.Equal("kept", Find<RichTextBox>("txtNotes").Text);
            Assert.Equal("Straight", group.Text);
        }

        [Fact]
        public void ChoosingAGroupPutsItsIdInGroup()
        {
            Show();
            var group = Find<C1Combo>("drpGroup");
            // The one-argument overload matches the shown name. Choosing the group should set
            // numGroup through the combo's change handling.
            group.SelectedIndex = group.FindStringExact("Chamfer");
            Assert.Equal(3m, Find<C1NumericEdit>("numGroup").Value);
        }

        [Fact]
        public void SaveInsertsABitAndRefreshListsIt()
        {
            Show();
            Find<C1TextBox>("txtCode").Text = code;
            Find<C1TextBox>("txtDescription").Text = code + " saved";
            Find<RichTextBox>("txtNotes").Text = "new notes";
            Find<C1NumericEdit>("numSize").Value = 12;
            var group = Find<C1Combo>("drpGroup");
            group.SelectedIndex = group.FindStringExact("Round Over");
            // c1Button1 fills in the image names before c1Button2 saves, which is why the row
            // holds StraightBit values.
            Click("c1Button1");
            Click("c1Button2");
            var row = Query("SELECT * FROM tbRouterBits WHERE txtCode = @p0", code).Rows.Cast<DataRow>().Single();
            Assert.Equal(code + " saved", row["txtDescription"]);
            Assert.Equal("new notes", row["txtNotes"]);
            Assert.Equal(12, row["intSize"]);
            Assert.Equal(2, row["intGroup"]);
            Assert.Equal("StraightBit", row["txtImageFile"]);
            Assert.Equal("StraightBitDims", row["txtImageDescription"]);

            var list = Find<C1List>("lstBits");
            // Saving does not refresh the list. c1Button3 does.
            Assert.DoesNotContain(code + " saved", list.Items.Cast<object>().Select(list.GetItemText));
            Click("c1Button3");
            Assert.Contains(code + " saved", list.Items.Cast<object>().Select(list.GetItemText));

            // A Save that the database rejects leaves the list's refresh working.
            Find<C1TextBox>("txtCode").Text = new string('X', 51);
            // A 51-character code is expected to be refused, giving one box that starts with
            // "Error 20000"; the next refresh must then run without any message.
            Assert.StartsWith("Error 20000", MessagesOf(Find<C1Button>("c1Button2").PerformClick).Single());
            Click("c1Button3");
        }

        [Fact]
        public void ImageNamesButtonFillsBothNames()
        {
            Show();
            Click("c1Button1");
            Assert.Equal("StraightBit", Find<C1TextBox>("txtImageFile").Text);
            Assert.Equal("StraightBitDims", Find<C1TextBox>("txtImageDescription").Text);
        }

        [Fact]
        public void UpdateWritesTheShownBitOnly()
        {
            int shown = AddBit(code + " shown", "StraightBit", 1);
            // Both rows share a code and notes, so only matching on counter can pick the shown
            // one.
            int other = AddBit(code + " other", "StraightBit", 1);
            Show();
            Assert.Empty(DoubleClickBit(code + " shown"));
            Find<RichTextBox>("txtNotes").Text = "changed";
            Click("c1Button4");
            Assert.Equal("changed", Query("SELECT txtNotes FROM tbRouterBits WHERE counter = @p0", shown).Rows[0][0]);
            Assert.Equal("two flutes", Query("SELECT txtNotes FROM tbRouterBits WHERE counter = @p0", other).Rows[0][0]);

            // An Update that the database rejects leaves the list's refresh working.
            Find<C1TextBox>("txtCode").Text = new string('X', 51);
            Assert.StartsWith("Error 20000", MessagesOf(Find<C1Button>("c1Button4").PerformClick).Single());
            Click("c1Button3");
            // Puts a valid code back, so the next Update is not refused on that ground.
            Find<C1TextBox>("txtCode").Text = code;

            // With Counter 0 no row is changed.
            Find<C1NumericEdit>("numCounter").Value = 0;
            // The notes are set to the unique code so that any row changed by this Update can be
            // found; none should be, because no row has counter 0.
            Find<RichTextBox>("txtNotes").Text = code;
            Click("c1Button4");
            Assert.Empty(Query("SELECT 1 FROM tbRouterBits WHERE txtNotes = @p0", code).Rows);
        }
    }
}
