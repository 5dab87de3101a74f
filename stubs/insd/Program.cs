// Stand-in for insd5.exe, insd6.exe and insd7.exe, other programs of the suite that the voucher
// launches with arguments. It appends its name and arguments to insd.log beside it and shows them.
using System;
using System.IO;
using System.Windows.Forms;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        string exe = System.Reflection.Assembly.GetEntryAssembly().Location;
        string line = Path.GetFileName(exe) + " " + string.Join(" ", args);
        File.AppendAllText(Path.Combine(Path.GetDirectoryName(exe), "insd.log"), line + Environment.NewLine);
        Form f = new Form();
        f.Text = Path.GetFileNameWithoutExtension(exe);
        f.Controls.Add(new Label { Text = line, Dock = DockStyle.Fill });
        Application.Run(f);
    }
}
