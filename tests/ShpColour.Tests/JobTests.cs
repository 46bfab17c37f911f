/*
 * Each test builds a fresh editor window, drops temporary SHP files made by TestForm.MakeShp,
 * presses buttons and then checks both the control texts and the colour bytes written back to the
 * file. Colours are compared as "r,g,b" strings, and a file's frames are read through All. The
 * assembly attribute runs the tests one at a time, so only one test's windows and message boxes
 * are open at once.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ShpColour.Tests
{
    public class JobTests
    {
        /// <summary>
        /// The new colour the three boxes hold right after a file loads.
        /// </summary>
        const string Green = "22,157,22";

        [Fact]
        public void StartShowsOnlyOpenAndExit_ExitEndsTheRun()
        {
            var form = new FrmShpEdit();
            bool shown = false, ended = false;
            // The checks run inside Shown, because by then the message loop has started and the
            // controls' visibility is settled.
            form.Shown += (s, e) =>
            {
                shown = form.Text.Contains("SHP Radar Colour Editor")
                    && Find(form, "btnChangeFile").Visible && Find(form, "btnExit").Visible
                    && !Find(form, "lblFrame").Visible && !Find(form, "btnSaveAll").Visible;
                ((Button)Find(form, "btnExit")).PerformClick();
                // Exit counts as ending the run only if it disposed the form; otherwise Close ends
                // Application.Run so the test cannot hang.
                ended = form.IsDisposed;
                if (!ended)
                    form.Close();
            };
            Application.Run(form);
            Assert.True(shown);
            Assert.True(ended);
        }

        static Control Find(Form form, string name)
        {
            // Searches nested containers too; indexing [0] throws if no control has that name.
            return form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void DropLoadsTheFirstFileAtFrameOne()
        {
            var form = new TestForm();
            string path = TestForm.MakeShp(10);
            // The second dropped path is ignored, so the 10-frame file is loaded, and its frame 1
            // (index 0) holds 0,100,200.
            form.Drop(path, TestForm.MakeShp(3));
            Assert.Equal(path, form.TextOf("txtFileToEdit"));
            Assert.Equal("10", form.TextOf("lblNrOfFrames"));
            Assert.Equal("1", form.TextOf("lblCurFrame"));
            Assert.Equal("0,100,200", form.CurrentColour());
            Assert.True(form.Shows("lblFrame") && form.Shows("btnSaveAll"));
        }

        [Theory]
        [InlineData("magic")]
        [InlineData("no frames")]
        [InlineData("folder")]
        [InlineData("missing")]
        public void WhatIsNoShpIsInvalid_BeforeAndAfterAValidFile(string kind)
        {
            // "folder" drops the temp directory itself, and "no frames" writes a header whose
            // frame count is 0.
            string path = kind == "folder" ? Path.GetTempPath() : TestForm.MakeShp(kind == "no frames" ? 0 : 4);
            if (kind == "magic")
                using (var file = File.OpenWrite(path))
                    file.WriteByte(1);
            if (kind == "missing")
                File.Delete(path);
            var form = new TestForm();
            form.Drop(path);
            Assert.Equal("Invalid file", form.TextOf("txtFileToEdit"));
            Assert.False(form.Shows("lblFrame"));
            // A valid file loaded in between shows that a later invalid drop clears the loaded
            // state instead of keeping it.
            form.Drop(TestForm.MakeShp(4));
            form.Drop(path);
            Assert.Equal("Invalid file", form.TextOf("txtFileToEdit"));
            Assert.False(form.Shows("lblFrame") || form.Shows("btnSaveAll"));
        }

        [Fact]
        public void PrevAndNextStopAtTheEnds_CurrentColourFollows()
        {
            var form = new TestForm();
            form.Drop(TestForm.MakeShp(3));
            form.Press("btnPrevFrame");
            Assert.Equal("1", form.TextOf("lblCurFrame"));
            // From frame 1, three presses go 2, 3 and then stay at 3, whose colour is index 2,
            // that is 2,102,202.
            for (int i = 0; i < 3; i++)
                form.Press("btnNextFrame");
            Assert.Equal("3", form.TextOf("lblCurFrame"));
            Assert.Equal("2,102,202", form.CurrentColour());
        }

        [Fact]
        public void FirstAndLastJumpBetweenTheHalvesOfAnOddCount()
        {
            var form = new TestForm();
            form.Drop(TestForm.MakeShp(9));
            var seen = "";
            // With 9 frames, the first press goes from 1 to 5, the start of the second half, and
            // the second goes on to 9; First goes back to 5 and then to 1.
            foreach (string button in new[] { "btnLastFrame", "btnLastFrame", "btnFirstFrame", "btnFirstFrame" })
            {
                form.Press(button);
                seen += form.TextOf("lblCurFrame") + " ";
            }
            Assert.Equal("5 9 5 1 ", seen);
        }

        [Fact]
        public void NewColourStartsGreen_StaysOverFrames_ResetTakesTheFrames()
        {
            var form = new TestForm();
            form.Drop(TestForm.MakeShp(3));
            Assert.Equal(Green, form.NewColour());
            // The typed red survives the frame change, and Reset replaces the boxes with frame 2's
            // stored 1,101,201.
            form.Find("txtRed").Text = "255";
            form.Press("btnNextFrame");
            Assert.Equal("255,157,22", form.NewColour());
            Assert.Equal(Color.FromArgb(255, 157, 22), form.Find("lblColour").BackColor);
            form.Press("btnResetColour");
            Assert.Equal("1,101,201", form.NewColour());
        }

        [Fact]
        public void BoxesPutThePreviousValueBackForOutOfRangeAndNonNumbers()
        {
            var form = new TestForm();
            form.Drop(TestForm.MakeShp(1));
            var red = form.Find("txtRed");
            // Each rejected value puts back the previous 22 rather than keeping the typed text.
            foreach (string typed in new[] { "256", "-1", "x" })
            {
                red.Text = typed;
                Assert.Equal("22", red.Text);
            }
        }

        [Fact]
        public void EmptiedBoxCountsAsZeroAndShowsZeroOnLeaving()
        {
            var form = new TestForm();
            form.Drop(TestForm.MakeShp(1));
            var red = form.Find("txtRed");
            // The box must have focus, because an emptied box keeps showing "" only while it is
            // being edited.
            form.ActiveControl = red;
            red.Text = "";
            Assert.Equal(Color.FromArgb(0, 157, 22), form.Find("lblColour").BackColor);
            Assert.Equal("", red.Text);
            form.ActiveControl = form.Find("txtGreen");
            Assert.Equal("0", red.Text);
        }

        [Fact]
        public void SaveToCurrentFrameWritesOnlyThatFrame()
        {
            var form = new TestForm();
            string path = TestForm.MakeShp(3);
            form.Drop(path);
            // Frame 2 is current, so only the bytes at offset 16 + 24 * 1 + 4 = 44 change, and
            // frames 1 and 3 keep their colours.
            form.Press("btnNextFrame");
            form.Press("btnSaveAndGo");
            Assert.Equal("0,100,200 " + Green + " 2,102,202", All(path, 3));
            Assert.Equal(Green, form.CurrentColour());
            Assert.Equal(Green, form.NewColour());
        }

        [Fact]
        public void SaveHalfWritesTheHalfOfTheCurrentFrame_OddCountPutsTheExtraInTheSecond()
        {
            var form = new TestForm();
            string path = TestForm.MakeShp(5);
            form.Drop(path);
            // Frame 1 of 5 lies in the first half, frames 1 and 2.
            Assert.Equal("Save to first 2 frames", form.TextOf("btnSaveHalf"));
            form.Press("btnSaveHalf");
            Assert.Equal(Green + " " + Green + " 2,102,202 3,103,203 4,104,204", All(path, 5));
            form.Find("txtBlue").Text = "0";
            // Last moves from frame 1 to frame 3, so this save writes frames 3 to 5 with blue set
            // to 0 and leaves the first two frames green.
            form.Press("btnLastFrame");
            Assert.Equal("Save to last 2 frames", form.TextOf("btnSaveHalf"));
            form.Press("btnSaveHalf");
            Assert.Equal(Green + " " + Green + " 22,157,0 22,157,0 22,157,0", All(path, 5));
        }

        [Fact]
        public void SaveAllWritesEveryFrame()
        {
            var form = new TestForm();
            string path = TestForm.MakeShp(3);
            form.Drop(path);
            form.Press("btnSaveAll");
            Assert.Equal(Green + " " + Green + " " + Green, All(path, 3));
        }

        [Fact]
        public void StoredColoursGoIntoAnotherFile_AsFarAsItsFramesReach()
        {
            var form = new TestForm();
            form.Drop(TestForm.MakeShp(4));
            // Restore stays disabled until a colour set has been stored.
            Assert.False(form.Find("btnRestore").Enabled);
            form.Press("btnStore");
            Assert.Equal("Save stored colours (4)", form.TextOf("btnRestore"));
            string other = TestForm.MakeShp(2);
            form.Drop(other);
            // Every frame is made green first, so the check below shows exactly which frames
            // Restore overwrote.
            form.Press("btnSaveAll");
            long length = new FileInfo(other).Length;
            form.Press("btnRestore");
            Assert.Equal("0,100,200 1,101,201", All(other, 2));
            // Only the file's 2 frames get stored colours, and the unchanged length shows the
            // other two stored colours are not appended.
            Assert.Equal(length, new FileInfo(other).Length);
        }

        [Theory]
        [InlineData("btnSaveAll")]
        [InlineData("btnRestore")]
        public void SaveToARemovedFileShowsAnErrorAndGoesOn(string button)
        {
            var form = new TestForm();
            string path = TestForm.MakeShp(2);
            form.Drop(path);
            form.Press("btnStore");
            File.Delete(path);
            string message = null;
            // The message box runs its own modal loop on this thread, and that loop still delivers
            // Tick; closing the box lets Press return.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms)
                    if (open != form && open.Modal)
                    {
                        message = open.GetType().Name;
                        timer.Stop();
                        open.Close();
                        return;
                    }
            };
            timer.Start();
            form.Press(button);
            Assert.Equal("MessageBoxForm", message);
            Assert.False(form.IsDisposed);
            // A later drop still loads, which shows the failed save left the form usable.
            form.Drop(TestForm.MakeShp(2));
            Assert.Equal("2", form.TextOf("lblNrOfFrames"));
        }

        static string All(string path, int frames)
        {
            // Frames are read from 1 upward and joined with single spaces, which is the form the
            // expected strings above use.
            var colours = new string[frames];
            for (int i = 0; i < frames; i++)
                colours[i] = TestForm.Colour(path, i + 1);
            return string.Join(" ", colours);
        }
    }
}
