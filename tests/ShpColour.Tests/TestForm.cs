using System;
using System.IO;
using System.Windows.Forms;

namespace ShpColour.Tests
{
    // The window as the program shows it, with a file dropped the way the designer's DragDrop hook takes it.
    class TestForm : FrmShpEdit
    {
        public TestForm()
        {
            Show();
        }

        public void Drop(params string[] paths)
        {
            var data = new DataObject(DataFormats.FileDrop, paths);
            OnDragDrop(new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
        }

        public string TextOf(string name)
        {
            return Find(name).Text;
        }

        public bool Shows(string name)
        {
            return Find(name).Visible;
        }

        public void Press(string name)
        {
            ((Button)Find(name)).PerformClick();
        }

        public Control Find(string name)
        {
            return Controls.Find(name, true)[0];
        }

        // "Current Colour" as shown, and the new colour as the boxes show it.
        public string CurrentColour()
        {
            return TextOf("lblCurRed") + "," + TextOf("lblCurGreen") + "," + TextOf("lblCurBlue");
        }

        public string NewColour()
        {
            return TextOf("txtRed") + "," + TextOf("txtGreen") + "," + TextOf("txtBlue");
        }

        // A file of the layout the form reads: frame i (from 0) has the colour (i, 100 + i, 200 + i).
        public static string MakeShp(int frames)
        {
            var bytes = new byte[16 + 24 * frames];
            bytes[6] = (byte)(frames % 256);
            bytes[7] = (byte)(frames / 256);
            for (int i = 0; i < frames; i++)
            {
                bytes[16 + 24 * i + 4] = (byte)i;
                bytes[16 + 24 * i + 5] = (byte)(100 + i);
                bytes[16 + 24 * i + 6] = (byte)(200 + i);
            }
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, bytes);
            return path;
        }

        public static string Colour(string path, int frame)
        {
            byte[] bytes = File.ReadAllBytes(path);
            int at = 16 + 24 * (frame - 1) + 4;
            return bytes[at] + "," + bytes[at + 1] + "," + bytes[at + 2];
        }
    }
}
