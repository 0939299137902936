/*
 * Drives the TakeTest window end to end through its private handlers and fields. Before each test
 * a fixed 27-word, three-question Science file is written, and afterwards the folder, open forms
 * and user registry key are removed. Handlers are called directly, so a disabled button never
 * stops a step, and button states are asserted on their own. Time advances by calling timer1_Tick,
 * each call adding 100 ms as the 150-tick, 15-second runs show, or by setting millaSeconds
 * outright. A full run moves from the list to the reading, questions and results panels, and Back
 * and main-menu handlers return to the list or close the window.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using ZedGraph;
using Xunit;
using static ionReaderPro.Tests.TestFiles;

namespace ionReaderPro.Tests
{
    public class TakeTestTests : IDisposable
    {
        // 27 words, 98 characters.
        private static readonly string Body = string.Join(" ", Enumerable.Range(1, 27).Select(i => "w" + i));

        // Question 1 has four options, question 2 no C, question 3 only A and B.
        private static readonly string[] Questions =
        {
            "What is first?", "w1", "w2", "w3", "w4", "1",
            "What is second?", "w1", "w2", "", "w4", "2",
            "What is last?", "w1", "w27", "", "", "2"
        };

        public TakeTestTests()
        {
            // Counting, Science, level 3: the row the list tests look for, and the file
            // OpenTest("Science") reaches while it is the only Science file.
            Write(Folder, "Counting", "Science", 3, Body, Questions);
        }

        public void Dispose()
        {
            // Also deletes the user's registry key, so saved window settings and test records from
            // one test never reach the next.
            CleanUp();
        }

        /// <summary>
        /// Reads a private control field by name and returns its Text.
        /// </summary>
        private static string Text(TakeTest form, string control)
        {
            return Get<Control>(form, control).Text;
        }

        /// <summary>
        /// A panel counts as shown when it is enabled and first in the form's Controls z-order,
        /// index 0 being the front; Visible is not checked.
        /// </summary>
        private static bool InFront(TakeTest form, Panel panel)
        {
            return panel.Enabled && form.Controls.GetChildIndex(panel) == 0;
        }

        [Fact]
        public void LoadCountsTestFilesByCategoryAndPassesOverOthers()
        {
            // With Counting from the constructor, Science ends up with two files, History with one
            // and Misc with none.
            Write(Folder, "Kings", "History", 1, "Short.", Questions);
            Write(Folder, "Stars", "Science", 2, "Short.", Questions);
            // A .txt file adds to no category, even one whose text contains the marker words.
            File.WriteAllText(Path.Combine(Folder, "notes.txt"), "ionReader Pro is not written as a marker here");

            var form = Open();

            Assert.Equal("Science (2)", Text(form, "scienceLB"));
            Assert.Equal("History (1)", Text(form, "historyLB"));
            Assert.Equal("Misc (0)", Text(form, "miscLB"));
        }

        [Fact]
        public void NoFolderOrNoFilesShowsError1020AndCloses()
        {
            // Removes the Tests folder the constructor made, so the first Open finds no folder at
            // all.
            CleanUp();
            TakeTest form = null;
            // Error 1020 is the caption of the box raised while the form loads; Open sits inside
            // CloseMessageBox because the modal box would otherwise keep Show from returning.
            Assert.Equal("Error 1020", CloseMessageBox(() => form = Open()));
            // The window closes itself after the error, so it is not visible once Open returns.
            Assert.False(form.Visible);

            Directory.CreateDirectory(Folder);
            // An existing but empty folder gives the same error.
            Assert.Equal("Error 1020", CloseMessageBox(() => form = Open()));
            Assert.False(form.Visible);
        }

        [Fact]
        public void CategoryListsItsTestsAndNextNeedsASelection()
        {
            Write(Folder, "Stars", "Science", 2, "Short.", Questions);
            var form = Open();
            Call(form, "scienceLB_LinkClicked", null, null);

            var rows = Get<ListView>(form, "listView1").Items;
            Assert.Equal("Category: Science", Text(form, "label1"));
            // Two Science rows: Counting from the constructor and Stars.
            Assert.Equal(2, rows.Count);
            var row = rows.Cast<ListViewItem>().Single(r => r.SubItems[1].Text == "Counting");
            // Columns after the row number: name, the body cut to its first 15 words plus "...",
            // level, and word count (27).
            Assert.Equal(new[] {"Counting", "w1 w2 w3 w4 w5 w6 w7 w8 w9 w10 w11 w12 w13 w14 w15...", "3", "27"},
                row.SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(s => s.Text));
            // A body shorter than the cut-off is shown whole, with no ellipsis.
            Assert.Equal("Short.", rows.Cast<ListViewItem>().Single(r => r.SubItems[1].Text == "Stars").SubItems[2].Text);
            // The first column numbers the rows from 1 in list order.
            Assert.Equal(new[] {"1", "2"}, rows.Cast<ListViewItem>().Select(r => r.Text));

            var next = Get<Button>(form, "next1");
            // Next stays disabled until a row is selected; selecting one enables it without any
            // click.
            Assert.False(next.Enabled);
            row.Selected = true;
            Assert.True(next.Enabled);
        }

        [Fact]
        public void NextOpensTheTestAndReportsError1011ForADamagedFile()
        {
            var form = OpenTest("Science");

            // Next brings the reading panel to the front and holds the file's 18 decrypted
            // question strings, six per question, and its body.
            Assert.True(InFront(form, form.mainPanelReading));
            Assert.Equal(Questions, Get<string[]>(form, "selectedQuestions"));
            // Element 6 of selectedTest holds the decrypted body.
            Assert.Equal(Body, Get<string[]>(form, "selectedTest")[6]);
            // Disposed so the second OpenTest builds a fresh window.
            form.Dispose();

            // Its list row is read, but its questions are cut off.
            Write(Folder, "Broken", "History", 1, Body, Questions);
            var path = Path.Combine(Folder, "Broken.irp");
            var bytes = File.ReadAllBytes(path);
            // 30 bytes is more than the last length-prefixed string, since "2" encrypts to one
            // 16-byte block, 24 Base64 characters plus one length byte, so reading the questions
            // runs off the end.
            File.WriteAllBytes(path, bytes.Take(bytes.Length - 30).ToArray());
            Assert.Equal("Error 1011", CloseMessageBox(() => form = OpenTest("History")));
            // After the error the list panel is back in front, not the reading panel.
            Assert.True(InFront(form, form.mainPanelCreateTest));
        }

        [Fact]
        public void StopShowsWordsWpmTimeAndLevel()
        {
            var form = OpenTest("Science");
            Call(form, "Start_Click", null, null);
            Assert.Equal(Body, Text(form, "richTextBox1"));

            // Stop is enabled once the timer has counted 10 seconds.
            var stop = Get<Button>(form, "Stop");
            // 9800 plus two ticks reaches 10000 ms; the first tick, at 9900, leaves Stop disabled.
            Set(form, "millaSeconds", 9800);
            Call(form, "timer1_Tick", null, null);
            Assert.False(stop.Enabled);
            Call(form, "timer1_Tick", null, null);
            Assert.True(stop.Enabled);

            // 15000 ms: 27 words in 15 s is 27 × 60 / 15 = 108 WPM, below 200, so level 1.
            Set(form, "millaSeconds", 15000);
            Call(form, "Stop_Click", null, null);

            Assert.Equal("You Read 27 Words at 108 WPM", Text(form, "ResultsLBL"));
            // Hours, minutes and seconds are joined with "::" and not padded.
            Assert.Equal("Time: 0::0::15", Text(form, "timeLBL"));
            Assert.Equal("Level: 1", Text(form, "level"));
            // Stop enables the button that goes on to the questions.
            Assert.True(Get<Button>(form, "takeTestBtn").Enabled);
        }

        [Fact]
        public void LevelBandsAndHoursInTheTime()
        {
            var form = Open();
            // Boundary pairs show the bands: 199 is level 1 and 200 level 2, 349 is 2 and 350 is
            // 3, 800 is 3 and 801 is 4.
            Assert.Equal(new[] {1, 2, 2, 3, 3, 4},
                new[] {199, 200, 349, 350, 800, 801}.Select(wpm => (int) Call(form, "ComputeLevel", wpm)));
            // 3725000 ms is 3725 s: 1 hour, 2 minutes and 5 seconds.
            Set(form, "millaSeconds", 3725000);
            Call(form, "UpdateTimeLabel");
            Assert.Equal("Time: 1::2::5", Text(form, "timeLBL"));
        }

        [Fact]
        public void QuestionsHideEmptyOptionsAndAPassedOverQuestionHasNoAnswer()
        {
            var form = OpenTest("Science");
            Call(form, "takeTestBtn_Click", null, null);
            var answers = new[] {"answer1RD", "answer2RD", "answer3RD", "answer4RD"}
                .Select(name => Get<RadioButton>(form, name)).ToArray();
            Assert.True(InFront(form, form.mainPanelQuestions));
            Assert.Equal("Question 1 of 3", Text(form, "groupBox1"));
            Assert.Equal("1. What is first?", Text(form, "QuestionLBL"));
            // Each option is labelled with its letter, as "C. w3" for the third.
            Assert.Equal("C. w3", answers[2].Text);
            Assert.All(answers, answer => Assert.True(answer.Visible));

            answers[0].Checked = true;
            // Question 2 has an empty C option, which the next step hides.
            Call(form, "nextQuestion_Click", null, null);
            Assert.Equal("Question 2 of 3", Text(form, "groupBox1"));
            Assert.False(answers[2].Visible);
            // D moves up into the row C leaves.
            Assert.True(answers[3].Visible);
            Assert.Equal(answers[1].Top - answers[0].Top, answers[3].Top - answers[1].Top);

            // Calling the handler passes over question 2 with nothing checked, which the disabled
            // button would not allow.
            Call(form, "nextQuestion_Click", null, null);
            // Only question 1 has an answer, stored as its option number "1"; question 2, passed
            // over, and question 3, not yet answered, stay null.
            Assert.Equal(new[] {"1", null, null}, Get<string[]>(form, "AnswersArray"));
            // Question 3 has only A and B, so C and D are both hidden.
            Assert.False(answers[2].Visible || answers[3].Visible);
            var finish = Get<Button>(form, "finish");
            // On the last question Next Question is hidden, and Finish waits for a checked option.
            Assert.False(Get<Button>(form, "nextQuestion").Visible);
            Assert.False(finish.Enabled);
            answers[1].Checked = true;
            Assert.True(finish.Enabled);
        }

        private static TakeTest TakeCountingTest(params string[] choices)
        {
            // Opens the first Science row, which is Counting as long as no other Science file was
            // written.
            return TakeCountingTest(OpenTest("Science"), choices);
        }

        // Reads the opened test for 15 s, answers questions 1 to 3 with the given options, each
        // time once Next Question or Results waits for it, and asks for the results.
        private static TakeTest TakeCountingTest(TakeTest form, params string[] choices)
        {
            // Start must be showing and the results label hidden, which also checks that a reused
            // window was reset.
            Assert.True(Get<Button>(form, "Start").Visible && !Get<Control>(form, "ResultsLBL").Visible);
            Call(form, "Start_Click", null, null);
            // 150 ticks of 100 ms make 15 s, so every run reads at 108 WPM.
            for (var tick = 0; tick < 150; tick++)
                Call(form, "timer1_Tick", null, null);
            Call(form, "Stop_Click", null, null);
            Assert.True(Get<Button>(form, "back1").Enabled);
            Call(form, "takeTestBtn_Click", null, null);
            for (var i = 0; i < choices.Length; i++)
            {
                // The last choice goes to finish rather than nextQuestion.
                var next = Get<Button>(form, i + 1 < choices.Length ? "nextQuestion" : "finish");
                // Each button is visible but disabled until its option is checked.
                Assert.True(next.Visible && !next.Enabled);
                Get<RadioButton>(form, choices[i]).Checked = true;
                Call(form, i + 1 < choices.Length ? "nextQuestion_Click" : "finish_Click", null, null);
            }
            return form;
        }

        [Fact]
        public void ResultsScoreEffectiveWpmRatingChartAndRecord()
        {
            // The right answers are A, B and B, so A, A, B gets questions 1 and 3 right.
            var form = TakeCountingTest("answer1RD", "answer1RD", "answer2RD");

            Assert.True(InFront(form, form.mainPanelResults));
            Assert.Equal(new[] {"1. A - Correct", "2. A - Incorrect", "3. B - Correct"},
                Get<ListView>(form, "resultsLV").Items.Cast<ListViewItem>().Select(item => item.Text));
            // 2 of 3 shows as 66 percent, truncated, but 72 is exactly two thirds of 108; it is
            // not 108 × 0.66 = 71.28.
            Assert.Equal(
                "You got 2 out of 3 correct for 66 percent score.  This gives you an effective reading rate of 72 WPM.",
                Text(form, "resultsLabel"));
            Assert.Equal("Effective Speed: 72", Text(form, "effectiveSpeed"));
            Assert.Equal("Rating: 1", Text(form, "rating"));
            var bars = Get<ZedGraphControl>(form, "zedGraphControl1").GraphPane.CurveList;
            // The first bar holds the effective speed of 72.
            Assert.Equal(new[] {72.0, 240.0}, bars.Select(bar => bar.Points[0].Y));

            // Closing leaves the first run recorded as Test1; the second run, all answers right,
            // becomes Test2.
            form.Close();
            TakeCountingTest("answer1RD", "answer2RD", "answer2RD");
            using (var tests = Registry.CurrentUser.OpenSubKey(UserKey + "\\Tests"))
            {
                Assert.Equal(2, tests.SubKeyCount);
                var names = new[] {"InitialSpeed", "EffectiveWPM", "Comprehension", "Level", "TestName"};
                using (var first = tests.OpenSubKey("Test1"))
                    Assert.Equal(new[] {"108", "72", "66", "1", "Counting"},
                        names.Select(name => Convert.ToString(first.GetValue(name))));
                // All correct: 100 percent, and an effective rate equal to the initial 108.
                using (var second = tests.OpenSubKey("Test2"))
                    Assert.Equal(new[] {"108", "108", "100", "1", "Counting"},
                        names.Select(name => Convert.ToString(second.GetValue(name))));
            }
        }

        [Fact]
        public void SettingsAreSavedOnCloseAndLoadedBack()
        {
            var form = Open();
            // Prefs set the text colours and font and SetBounds sets the window's place and size;
            // Close then writes both to the registry key.
            form.SetPrefs(Color.Red, Color.Yellow, new Font(FontFamily.GenericSerif, 14, FontStyle.Bold | FontStyle.Italic));
            form.SetBounds(40, 50, 700, 560);
            form.Close();

            // The new window reads them back through LoadFormSettings in Open.
            form = Open();
            var text = Get<RichTextBox>(form, "richTextBox1");
            Assert.Equal(new[] {40, 50, 700, 560}, new[] {form.Left, form.Top, form.Width, form.Height});
            // Compared as ARGB values because a named Color such as Color.Red does not equal the
            // same colour read back from its number.
            Assert.Equal(Color.Red.ToArgb(), text.ForeColor.ToArgb());
            Assert.Equal(Color.Yellow.ToArgb(), text.BackColor.ToArgb());
            // Font equality covers family, size and style.
            Assert.Equal(new Font(FontFamily.GenericSerif, 14, FontStyle.Bold | FontStyle.Italic), text.Font);
        }

        [Fact]
        public void BackReturnsToTheListAndMainMenuCloses()
        {
            var form = OpenTest("Science");
            // Back from the reading panel returns to the test list.
            Call(form, "back1_Click", null, null);
            Assert.True(InFront(form, form.mainPanelCreateTest));

            form = TakeCountingTest("answer1RD", "answer1RD", "answer1RD");
            // button1 on the results panel does the same.
            Call(form, "button1_Click", null, null);
            Assert.True(InFront(form, form.mainPanelCreateTest));

            // A second test in the same window starts afresh.
            Get<ListView>(form, "listView1").Items[0].Selected = true;
            // Next reopens the test, and the start checks in TakeCountingTest confirm the reading
            // panel was reset.
            Call(form, "next1_Click", null, null);
            TakeCountingTest(form, "answer1RD", "answer2RD", "answer2RD");
            // Only this run's answers show: question 2 is now B and right, so 3 of 3 and 108.
            Assert.Equal(new[] {"1. A - Correct", "2. B - Correct", "3. B - Correct"},
                Get<ListView>(form, "resultsLV").Items.Cast<ListViewItem>().Select(item => item.Text));
            Assert.Equal("Effective Speed: 108", Text(form, "effectiveSpeed"));

            // button14 closes the window, so it is no longer visible.
            Call(form, "button14_Click", null, null);
            Assert.False(form.Visible);
        }
    }
}
