/*
 * Before showing the main window, checks that the startup folder is writable by creating and
 * deleting a temporary file, and exits with an error box if that fails.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace CyveRel
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            try //尝试读写文件，以检查磁盘报错
            {
                File.Create(Application.StartupPath + @"\temp.txt").Close();
                File.Delete(Application.StartupPath + @"\temp.txt");
            }
            catch
            {
                MessageBox.Show("程序无法启动，可能原因是：无写入权限或磁盘已满。请使用管理员身份运行。", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
