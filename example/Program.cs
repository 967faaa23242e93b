using System;
using System.Windows.Forms;
using com._belbenex_software.download_software;

namespace com._belbenex_software.download_software.Example
{
     /// <summary>
     /// A host program: a form whose menu strip holds the library's menu item.
     /// </summary>
     static class Program
     {
          [STAThread]
          static void Main()
          {
               Form form = new Form();
               MenuStrip menuStrip = new MenuStrip();
               menuStrip.Items.Add(new DownloadSoftwareToolStripMenuItem());
               form.Controls.Add(menuStrip);
               Application.Run(form);
          }
     }
}
