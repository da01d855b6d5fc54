/*
 * Lets the user pick a file and shows what mplayer reports about it: GetMediaInfo runs mplayer on
 * the path, feeds each output line to the shared mediaInfo object and returns its display text.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace CyveRel
{
    public partial class Form1 : Form
    {
        MediaInfo mediaInfo = new MediaInfo();

        public Form1()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox1.Text = GetMediaInfo(openFileDialog1.FileName);
            }
        }

        /// <summary>
        /// 用 mplayer -identify 读取媒体文件的信息，返回要显示的文本。
        /// </summary>
        public string GetMediaInfo(string FileName)
        {
            // Drops the previous file's values, so a file mplayer cannot read shows only the empty
            // result.
            mediaInfo.Clear();
            Process p = new Process();
            p.StartInfo.FileName = "mplayer";
            p.StartInfo.Arguments = "-identify -frames 0 -vo null -ao null \"" + FileName + "\"";
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.CreateNoWindow = true;
            p.StartInfo.RedirectStandardOutput = true;
            p.OutputDataReceived += (sender, e) => mediaInfo.AutoSetValue(e.Data);
            p.Start();
            p.BeginOutputReadLine();
            // Without a timeout this also waits for the output events to finish before the text is
            // read.
            p.WaitForExit();
            p.Close();
            return mediaInfo.ShowMediaInfo;
        }
    }
}
