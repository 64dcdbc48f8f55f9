/*
 * Checks Form1, Setting, RandomResponder and Csharpchan against the CSV files under src/. The
 * constructor moves the current directory so that the "../../" paths used by the tests and the
 * code reach src/, and Entries reads one file back for comparison. Setting values persist between
 * tests, so each test sets the mode, detail or name it depends on before it asks for a response.
 */
using System;
using System.IO;
using System.Text;
using Xunit;

// Setting keeps its values in static fields and the tests change the current directory, so the
// tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace test2
{
    public class Test2Tests
    {
        /// <summary>
        /// The file of each play mode and detail, as RandomResponder numbers them.
        /// </summary>
        private static readonly string[][] files =
        {
            new string[] { "greeting_morning", "greeting_noon", "greeting_night" },
            new string[] { "love_easy", "love_hard" },
            new string[] { "anime90", "anime00", "anime11" },
            new string[] { "comic90", "comic00", "comic11" },
            new string[] { "houga", "youga" },
            new string[] { "monomane_easy", "monomane" },
            new string[] { "fast_speak_easy", "fast_speak" },
            new string[] { "Oogiri_easy", "Oogiri" },
            new string[] { "Ghost_easy", "Ghost" },
            new string[] { "English_easy", "English" },
            new string[] { "Kanji_easy", "Kanji" },
            new string[] { "Geinou_easy", "Geinou" },
            new string[] { "IT_easy", "IT" },
            new string[] { "Teacher", "Seiyu", "Idle", "model", "Announcer", "Musical_actor", "Umpire", "Uranai", "host", "conbini" },
        };

        private Setting setting = new Setting();

        /// <summary>
        /// The program runs in src/bin/Debug, where the code's ..\..\ paths reach src/.
        /// </summary>
        public Test2Tests()
        {
            // BaseDirectory plus four ../ steps must reach the folder that holds src, so changing
            // the test output layout breaks every file read.
            Directory.SetCurrentDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../src/bin/Debug"));
        }

        private static string[] Entries(string name)
        {
            // Trim drops the trailing line break so the last entry matches, and entries are split
            // on commas, e.g. "a,b\r\n" gives {"a","b"}.
            return File.ReadAllText("../../" + name + ".csv", Encoding.GetEncoding("Shift_JIS")).Trim().Split(',');
        }

        [Fact]
        public void Form1AddsAViewersCommentForTheChosenModeAndDetail()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                Assert.Equal("C#ちゃん", form.Text);
                form.nameTextBox.Text = "Alice";
                // Switching to mode 13 and then to mode 5 checks that the detail box is refilled
                // each time: ten entries, then two.
                form.modeComboBox.SelectedIndex = 13;
                Assert.Equal(10, form.detailComboBox.Items.Count);
                form.modeComboBox.SelectedIndex = 5;
                Assert.Equal(2, form.detailComboBox.Items.Count);
                form.detailComboBox.SelectedIndex = 0;
                form.commentButton.PerformClick();

                Assert.Single(form.commentListBox.Items);
                // The line is name, ": ", request and entry, so splitting on ": " plus the request
                // leaves exactly two parts, the viewer's name and the entry.
                string[] parts = ((string)form.commentListBox.Items[0]).Split(new string[] { ": Alice さん、モノマネおねがいします～　" }, StringSplitOptions.None);
                Assert.Equal(2, parts.Length);
                Assert.Contains(parts[0], Entries("user_name"));
                Assert.Contains(parts[1], Entries("monomane_easy"));
            }
        }

        [Fact]
        public void SettingValuesAreSharedAndANewInstanceResetsDisplay()
        {
            setting.PlayerName("Bob");
            setting.PlayMode(13);
            setting.ModeDetail(9);
            setting.Display(1);
            Setting other = new Setting();
            Assert.Equal("Bob", other.GetName());
            Assert.Equal(13, other.GetMode());
            Assert.Equal(9, other.GetModeDetail());
            // The first instance is read here, so constructing other reset the shared display
            // value from 1 to 0.
            Assert.Equal(0, setting.GetDisplay());
        }

        [Fact]
        public void RandomResponderPicksFromTheFileOfEachModeAndDetail()
        {
            setting.PlayerName("Bob");
            // Covers every mode and detail pair, 39 in all.
            for (int mode = 0; mode < files.Length; mode++)
            {
                for (int detail = 0; detail < files[mode].Length; detail++)
                {
                    setting.PlayMode(mode);
                    setting.ModeDetail(detail);
                    string text = new RandomResponder("viewer").Response();
                    Assert.False(string.IsNullOrEmpty(text), mode + "/" + detail);
                    // EndsWith is used because the entry follows a request prefix.
                    Assert.Contains(Entries(files[mode][detail]), entry => text.EndsWith(entry));
                    // The reader is closed, so nothing holds the file any more.
                    using (new FileStream("../../" + files[mode][detail] + ".csv", FileMode.Open, FileAccess.Read, FileShare.None)) { }
                }
            }
        }

        [Fact]
        public void RandomResponderPutsThePlayerAndTheRequestBeforeATongueTwister()
        {
            setting.PlayerName("Bob");
            setting.PlayMode(6);
            setting.ModeDetail(1);
            // The expected request ends with a full-width space, which must match exactly.
            string request = "Bob さん、早口言葉おねがいします～(3回連続で)　";
            string text = new RandomResponder("viewer").Response();
            Assert.StartsWith(request, text);
            // The text after the request must be one whole entry of the file.
            Assert.Contains(text.Substring(request.Length), Entries("fast_speak"));
        }

        [Fact]
        public void CsharpchanNamesAViewerFromUserName()
        {
            // Mode 0 and detail 0 are set so Dialogue reads a known file whatever an earlier test
            // left in Setting.
            setting.PlayMode(0);
            setting.ModeDetail(0);
            Csharpchan csharpchan = new Csharpchan("C#ちゃん");
            Assert.NotEmpty(csharpchan.Dialogue());
            Assert.Contains(csharpchan.GetName(), Entries("user_name"));
        }
    }
}
