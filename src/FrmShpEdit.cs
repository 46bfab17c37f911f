/*
 * Reads and rewrites the three colour bytes kept in each frame header of a SHP file, through a
 * fixed-size form. A file picked in the dialog or dropped on the form goes through RefreshFile,
 * where CheckFile reads the frame count and one colour triple per frame into frames and sets
 * m_ValidSHP. UpdateGUI then shows the current frame's triple beside the edit colour m_Colour,
 * which the text boxes and the colour dialog change. The save buttons write m_Colour into a range
 * of frames through SaveColour, and Store/Restore copy every triple from one file into another.
 * After each write the file is read again so the display matches the disk.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace ShpColour
{
    public partial class FrmShpEdit : Form
    {
        #region Internal variables and constants
        /// <summary>
        /// Shown in the file box in place of the path when CheckFile rejects the chosen file.
        /// </summary>
        private static string _InvalidFileString = "Invalid file";
        /// <summary>
        /// Starting value of the edit colour; the constructor clones it so later edits to m_Colour
        /// leave this shared array untouched.
        /// </summary>
        private static byte[] _Defgreen = { 0x16, 0x9d, 0x16 };

        /// <summary>
        /// Byte length of one frame header record; frame index i starts at _Framestart + _Framelen
        /// * i.
        /// </summary>
        private static int _Framelen = 24;

        /// <summary>
        /// Offset of the first frame header record, right after the file header.
        /// </summary>
        private static int _Framestart = 16;

        /// <summary>
        /// Set only by CheckFile; UpdateGUI and RefreshFile show or hide the editing controls on
        /// it.
        /// </summary>
        private bool m_ValidSHP = false;
        private string m_Filename = "";
        private int m_NrOfFrames;
        private int m_CurFrame;
        /// <summary>
        /// The colour dialog's custom colour list, kept between dialog openings so the user's
        /// choices persist.
        /// </summary>
        private int[] m_Customcols;
        /// <summary>
        /// Edit colour as red, green, blue bytes; written by the text boxes, the dialog and Reset,
        /// and read by SaveColour.
        /// </summary>
        private byte[] m_Colour;
        /// <summary>
        /// One three-byte triple per frame, in file order, rebuilt as new arrays on every CheckFile
        /// call.
        /// </summary>
        private List<byte[]> frames;
        /// <summary>
        /// Triples captured by Store; null until Store is first pressed, which UpdateGUI uses to
        /// disable Restore.
        /// </summary>
        private byte[][] savedframes;
        #endregion

        public FrmShpEdit()
        {
            InitializeComponent();
            // Hides the editing controls until a valid file is loaded.
            DisableGUI();
            // Frame numbers are 1-based; code indexes frames with m_CurFrame - 1.
            m_CurFrame = 1;
            m_NrOfFrames = 1;
            m_Colour = (byte[])_Defgreen.Clone();
            // Sixteen slots, the size the colour dialog's custom colour list uses.
            m_Customcols = new int[16];
            for (int i = 0; i < 16; i++)
                m_Customcols[i] = 0xffffff;
        }

        private void btnChangeFile_Click(object sender, EventArgs e)
        {
            OpenFile();
            UpdateGUI();
        }

        private void frmShpEdit_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops are accepted; other dragged data gets no effect, so no drop follows.
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false))
                e.Effect = DragDropEffects.Copy;
        }

        private void frmShpEdit_DragDrop(object sender, DragEventArgs e)
        {
            // Only the first of several dropped files is opened.
            m_Filename = ((string[])e.Data.GetData(DataFormats.FileDrop))[0];
            RefreshFile();
        }

        private void btnPickColour_Click(object sender, EventArgs e)
        {
            getColour();
        }

        private void btnResetColour_Click(object sender, EventArgs e)
        {
            ResetColour();
        }

        private void txtRed_TextChanged(object sender, EventArgs e)
        {
            // The second argument picks the m_Colour byte: 0 red, 1 green, 2 blue.
            ColourChanged(txtRed, 0);
            SetColour();
        }

        private void txtGreen_TextChanged(object sender, EventArgs e)
        {
            ColourChanged(txtGreen, 1);
            SetColour();
        }

        private void txtBlue_TextChanged(object sender, EventArgs e)
        {
            ColourChanged(txtBlue, 2);
            SetColour();
        }

        private void txtRed_Leave(object sender, EventArgs e)
        {
            // An emptied box counts as zero inside ColourChanged; leaving it writes the zero back
            // so the box and m_Colour agree.
            if (string.IsNullOrEmpty(txtRed.Text)) 
                txtRed.Text = "0";
        }

        private void txtBlue_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtBlue.Text))
                txtBlue.Text = "0";
        }

        private void txtGreen_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtGreen.Text))
                txtGreen.Text = "0";
        }

        private void btnPrevFrame_Click(object sender, EventArgs e)
        {
            // Steps stop at frame 1 and at the last frame instead of wrapping.
            if (m_CurFrame > 1)
                m_CurFrame--;
            UpdateGUI();
        }

        private void btnNextFrame_Click(object sender, EventArgs e)
        {
            if (m_CurFrame < m_NrOfFrames)
                m_CurFrame++;
            UpdateGUI();
        }
        private void btnFirstFrame_Click(object sender, EventArgs e)
        {
            // Jumps to the start of the current half. With 10 frames the second half starts at 10
            // / 2 + 1 = 6, so from frame 8 this goes to 6, and from frame 4 it goes to 1.
            if (m_CurFrame <= (m_NrOfFrames / 2 + 1))
                m_CurFrame = 1;
            else
                m_CurFrame = m_NrOfFrames / 2 + 1;
            UpdateGUI();
        }
        private void btnLastFrame_Click(object sender, EventArgs e)
        {
            // Jumps to the end of the current half. With 10 frames, from frame 3 this goes to 6,
            // the start of the second half, and from frame 6 or later it goes to 10.
            if (m_CurFrame < (m_NrOfFrames / 2 + 1))
                m_CurFrame = m_NrOfFrames / 2 + 1;
            else
                m_CurFrame = m_NrOfFrames;
            UpdateGUI();
        }
        private void btnSaveAndGo_Click(object sender, EventArgs e)
        {
            SaveColour(m_CurFrame, m_CurFrame);
        }

        private void btnSaveHalf_Click(object sender, EventArgs e)
        {
            // Writes to the half that holds the current frame. With 10 frames, from frame 3 this
            // writes frames 1 to 5, and from frame 7 it writes frames 6 to 10.
            if (m_CurFrame <= (m_NrOfFrames / 2))
                SaveColour(1, (m_NrOfFrames / 2));
            else
                SaveColour((m_NrOfFrames / 2) + 1, m_NrOfFrames);
        }

        private void btnSaveAll_Click(object sender, EventArgs e)
        {
            SaveColour(1, m_NrOfFrames);
        }
        
        private void btnStore_Click(object sender, EventArgs e)
        {
            // Copies only the array references; the stored triples stay as they were because
            // CheckFile later builds fresh arrays instead of changing these.
            savedframes = new byte[frames.Count][];
            frames.CopyTo(savedframes, 0);
            UpdateGUI();
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            RestoreColours();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Dispose(); // close form
        }

        #region f(x) Update GUI from info, and vice-versa
        private void UpdateGUI()
        {
            if (m_ValidSHP)
            {
                // Visibility of lblFrame stands in for the whole group shown by EnableGUI.
                if(!lblFrame.Visible)
                    EnableGUI();
                lblNrOfFrames.Text = m_NrOfFrames.ToString();
                lblCurFrame.Text = m_CurFrame.ToString();

                // The label names the same half that btnSaveHalf_Click will write to.
                if (m_CurFrame <= (m_NrOfFrames / 2))
                    btnSaveHalf.Text = "Save to first " + (m_NrOfFrames / 2) + " frames";
                else
                    btnSaveHalf.Text = "Save to last " + (m_NrOfFrames / 2) + " frames";

                if (savedframes == null)
                {
                    btnRestore.Text = "No data stored";
                    btnRestore.Enabled = false;
                }
                else
                {
                    btnRestore.Text = "Save stored colours (" + savedframes.GetLength(0) + ")";
                    btnRestore.Enabled = true;
                }
                // Shows the frame's colour; the new colour in m_Colour stays until the user changes
                // it.
                byte[] curColour = frames[(m_CurFrame - 1)];
                lblCurRed.Text = curColour[0].ToString();
                lblCurGreen.Text = curColour[1].ToString();
                lblCurBlue.Text = curColour[2].ToString();
                lblCurColour.BackColor = Color.FromArgb(curColour[0], curColour[1], curColour[2]);
                // Pushes m_Colour into the preview and text boxes; the edit colour is not replaced
                // when frames change.
                SetColour();
            }
            else
                DisableGUI();
        }

        private void OpenFile()
        {
            OpenFileDialog OFD = new OpenFileDialog();
            OFD.Filter = "TS/RA2 SHP file (*.shp,*.tem,*.sno,*.urb,*.ubn,*.des,*.lun)|*.shp;*.tem;*.sno;*.urb;*.ubn;*.des;*.lun|All Files|*.*";
            if (OFD.ShowDialog() == DialogResult.OK)
            {
                m_Filename = OFD.FileName;
                // A cancelled dialog leaves the current file and state alone.
                RefreshFile();
            }
        }

        private void ResetColour()
        {
            // Copies the stored triple of the shown frame into the edit colour, dropping any
            // unsaved edits.
            m_Colour[0] = frames[m_CurFrame - 1][0];
            m_Colour[1] = frames[m_CurFrame - 1][1];
            m_Colour[2] = frames[m_CurFrame - 1][2];
            SetColour();
        }

        private void getColour()
        {
            ColorDialog CD = new ColorDialog();
            CD.Color = Color.FromArgb(m_Colour[0], m_Colour[1], m_Colour[2]); // set current color
            CD.FullOpen = true;
            // Gives the dialog the last custom colours so they survive between openings.
            CD.CustomColors = m_Customcols;
            if (CD.ShowDialog() != DialogResult.OK)    // open dialog; Cancel keeps the colour
                return;
            // Only R, G and B are kept; the frame holds no alpha byte.
            m_Colour[0] = CD.Color.R; // ignore 4th part of mycolour var (transparency)
            m_Colour[1] = CD.Color.G;
            m_Colour[2] = CD.Color.B;
            m_Customcols = CD.CustomColors;
            SetColour();
        }

        /// <summary>
        /// Checks one text box and updates one byte of m_Colour. A number from 0 to 255 is stored;
        /// an out-of-range number, such as 300, puts the previous byte back in the box. Text that
        /// will not parse lands in the catch, where an empty box becomes 0 and anything else is
        /// reverted.
        /// </summary>
        private void ColourChanged(TextBox txtCol, int valcol)
        {
            try
            {
                if((Convert.ToInt32(txtCol.Text) >= 256)
                || (Convert.ToInt32(txtCol.Text) < 0))
                    txtCol.Text = m_Colour[valcol].ToString();
                else
                    m_Colour[valcol] = Convert.ToByte(txtCol.Text); 
            }
            catch (Exception)
            {
                // An empty box sets the byte to 0 but stays empty, so the user can type a fresh
                // value.
                if (string.IsNullOrEmpty(txtCol.Text))
                    m_Colour[valcol] = 0;
                else
                    txtCol.Text = m_Colour[valcol].ToString();
            }
            SetColour();
        }

        /// <summary>
        /// Shows m_Colour in the preview label and writes each byte back into its text box. Setting
        /// Text raises TextChanged again, but with the same digits ColourChanged leaves the value
        /// alone.
        /// </summary>
        private void SetColour()
        {
            lblColour.BackColor = Color.FromArgb(m_Colour[0], m_Colour[1], m_Colour[2]);
            // Empty boxes are left empty so that clearing a box while typing is not undone.
            if(!string.IsNullOrEmpty(txtRed.Text))
                txtRed.Text = m_Colour[0].ToString();
            if (!string.IsNullOrEmpty(txtGreen.Text))
                txtGreen.Text = m_Colour[1].ToString();
            if (!string.IsNullOrEmpty(txtBlue.Text))
                txtBlue.Text = m_Colour[2].ToString();
        }

        /// <summary>
        /// Validates the file and loads its frame colours. The first two bytes must be zero and the
        /// frame count, read at offset 6, must be nonzero. One triple is then read for each frame.
        /// </summary>
        private void CheckFile()
        {
            // A missing file, a folder or an empty name is invalid.
            m_ValidSHP = File.Exists(m_Filename);
            if (!string.IsNullOrEmpty(m_Filename) && File.Exists(m_Filename))
            {
                byte[] infobuffer = new byte[50];
                FileStream SHPFile = new FileStream(m_Filename, FileMode.Open, FileAccess.Read);
                // magic nr check
                SHPFile.Seek(0, SeekOrigin.Begin);
                // Both bytes must be zero or the file is marked invalid, though reading goes on.
                SHPFile.Read(infobuffer, 0, 2);
                for (int cnt = 0; cnt < 2; cnt++)
                    if (infobuffer[cnt] != 0)
                        m_ValidSHP = false;
                // nr of frames
                SHPFile.Seek(6, SeekOrigin.Begin);
                SHPFile.Read(infobuffer, 0, 2);
                // Little-endian 16-bit count: bytes 0x2C, 0x01 give 1 * 256 + 44 = 300 frames.
                m_NrOfFrames = (infobuffer[1] * 256) + infobuffer[0];
                if (m_NrOfFrames == 0)
                    m_ValidSHP = false;
                else
                {
                    // frame colours
                    frames = new List<byte[]>();
                    for (int frcnt = 0; frcnt < m_NrOfFrames; frcnt++)
                    {
                        // Colour bytes sit 4 bytes into each frame record. Frame 3 (index 2) reads
                        // from 16 + 24 * 2 + 4 = 68, bytes 68 to 70.
                        SHPFile.Seek(_Framestart + (_Framelen * frcnt) + 4, SeekOrigin.Begin);
                        SHPFile.Read(infobuffer, 0, 3);
                        frames.Add(new byte[] { infobuffer[0], infobuffer[1], infobuffer[2] });
                    }
                }
                SHPFile.Close();
            }
        }

        private void RefreshFile()
        {
            CheckFile();
            if (m_ValidSHP)
            {
                txtFileToEdit.Text = m_Filename;
                // A newly loaded file always starts at its first frame.
                m_CurFrame = 1;
                EnableGUI();
            }
            else
            {
                DisableGUI();
                txtFileToEdit.Text = _InvalidFileString;
            }
            // Also fills the frame labels and colours, or hides the controls for an invalid file.
            UpdateGUI();
        }

        /// <summary>
        /// Writes m_Colour into frames frame1 through frame2, both 1-based and inclusive, at the
        /// same offsets CheckFile reads. Each byte is written with its own seek so the rest of
        /// every record is left as it was.
        /// </summary>
        private void SaveColour(int frame1, int frame2)
        {
            try
            {
                using (FileStream SHPFile = new FileStream(m_Filename, FileMode.Open, FileAccess.Write))
                {
                    // Converts the 1-based first frame to a 0-based index; frame2 works as the
                    // exclusive 0-based end.
                    for (int frcnt = (frame1 - 1); frcnt < frame2; frcnt++)
                    {
                        // seek to the R value of this frame in file.
                        for (int col = 0; col < 3; col++)
                        {
                            SHPFile.Seek(_Framestart + (_Framelen * frcnt) + 4 + col, SeekOrigin.Begin);
                            SHPFile.WriteByte(m_Colour[col]);
                        }
                    }
                    SHPFile.Close();
                }
            }
            catch
            {
                // A failed write shows a message and still goes on to re-read the file.
                MessageBox.Show(this, "Error saving file!", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            // Re-reading makes the shown current colour match what is now on disk.
            CheckFile();
            UpdateGUI();
        }

        /// <summary>
        /// Writes the stored triples into the open file, which may not be the file they came from,
        /// pairing frames by index.
        /// </summary>
        private void RestoreColours()
        {
            try
            {
                // Automatically overwrites, since I tell it to Seek to exact position to write.
                FileStream SHPFile = new FileStream(m_Filename, FileMode.Open, FileAccess.Write);
                // check if there's enough frames to save the stored info to.
                int minframes = savedframes.GetLength(0);
                // The count written is the smaller of the stored and current frame counts; extra
                // frames on either side are left alone.
                if (m_NrOfFrames < savedframes.GetLength(0))
                    minframes = m_NrOfFrames;

                for (int frcnt = 0; frcnt < minframes; frcnt++)
                {
                    // seek to the R value of this frame in file.
                    for (int col = 0; col < 3; col++)
                    {
                        SHPFile.Seek(_Framestart + (_Framelen * frcnt) + 4 + col, SeekOrigin.Begin);
                        SHPFile.WriteByte(savedframes[frcnt][col]);
                    }
                }
                SHPFile.Close();
            }
            catch
            {
                MessageBox.Show(this, "Error saving file!", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            // Re-reads the file so frames and the display show the restored colours.
            CheckFile();
            UpdateGUI();
        }

        /// <summary>
        /// Shows every control that needs a loaded file; DisableGUI hides the same set.
        /// </summary>
        private void EnableGUI()
        {
            lblFrame.Visible = true;
            btnFirstFrame.Visible = true;
            btnPrevFrame.Visible = true;
            lblCurFrame.Visible = true;
            lblSlash.Visible = true;
            lblNrOfFrames.Visible = true;
            btnNextFrame.Visible = true;
            btnLastFrame.Visible = true;
            lblRed.Visible = true;
            lblCurRed.Visible = true;
            txtRed.Visible = true;
            lblGreen.Visible = true;
            lblCurGreen.Visible = true;
            txtGreen.Visible = true;
            lblBlue.Visible = true;
            lblCurBlue.Visible = true;
            txtBlue.Visible = true;
            lblColour.Visible = true;
            btnResetColour.Visible = true;
            lblCurColour.Visible = true;
            btnPickColour.Visible = true;
            btnSaveAndGo.Visible = true;
            btnSaveAll.Visible = true;
            btnSaveHalf.Visible = true;
            btnStore.Visible = true;
            btnRestore.Visible = true;
        }

        private void DisableGUI()
        {
            lblFrame.Visible = false;
            btnFirstFrame.Visible = false;
            btnPrevFrame.Visible = false;
            lblCurFrame.Visible = false;
            lblSlash.Visible = false;
            lblNrOfFrames.Visible = false;
            btnNextFrame.Visible = false;
            btnLastFrame.Visible = false;
            lblRed.Visible = false;
            lblCurRed.Visible = false;
            txtRed.Visible = false;
            lblGreen.Visible = false;
            lblCurGreen.Visible = false;
            txtGreen.Visible = false;
            lblBlue.Visible = false;
            lblCurBlue.Visible = false;
            txtBlue.Visible = false;
            lblColour.Visible = false;
            btnResetColour.Visible = false;
            lblCurColour.Visible = false;
            btnPickColour.Visible = false;
            btnSaveAndGo.Visible = false;
            btnSaveAll.Visible = false;
            btnSaveHalf.Visible = false;
            btnStore.Visible = false;
            btnRestore.Visible = false;
        }
        #endregion
    }
}
