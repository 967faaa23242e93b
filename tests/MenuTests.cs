/*
 * Checks the download menu: its title, its twelve categories with their app counts, the address
 * each app keeps in its Tag, and that clicking an app passes its address to a browser program the
 * test lays out under a temporary directory. Test parallelization is turned off for the whole
 * assembly because the click test changes the process-wide current directory and the message-box
 * tests in ModuleTests read Application.OpenForms.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using com._belbenex_software.download_software;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace com._belbenex_software.download_software.Tests
{
     public class MenuTests
     {
          /// <summary>
          /// Finds an app by category text and item text; Single throws if either text is missing
          /// or appears more than once, which fails the calling test.
          /// </summary>
          static ToolStripMenuItem Item(ToolStripMenuItem menu, string category, string app)
          {
               ToolStripMenuItem submenu = menu.DropDownItems.Cast<ToolStripMenuItem>().Single(c => c.Text == category);
               return submenu.DropDownItems.Cast<ToolStripMenuItem>().Single(i => i.Text == app);
          }

          [Fact]
          public void MenuListsTwelveCategoriesWithTheirApps()
          {
               DownloadSoftwareToolStripMenuItem menu = new DownloadSoftwareToolStripMenuItem();
               ToolStripMenuItem[] categories = menu.DropDownItems.Cast<ToolStripMenuItem>().ToArray();

               Assert.Equal("Other applications from us", menu.Text);
               Assert.Equal(new[] { "Audio Applications", "Video Applications", "Office Applications", "PDF Applications",
                    "File Management Applications", "System Utilities", "Password Recovery", "Webdesign Applications",
                    "Graphics Applications", "Desktop Applications", "Other Applications", "Online Tools" },
                    categories.Select(c => c.Text));
               // These are the item counts per category, in order, and they add up to 107 apps.
               Assert.Equal(new[] { 5, 11, 21, 14, 12, 11, 3, 3, 7, 8, 5, 7 }, categories.Select(c => c.DropDownItems.Count));
               // No entry under any category has the text "-", so the categories hold apps only.
               Assert.DoesNotContain(categories.SelectMany(c => c.DropDownItems.Cast<ToolStripItem>()), i => i.Text == "-");
          }

          [Fact]
          public void EachKindOfEntryGetsItsAddress()
          {
               DownloadSoftwareToolStripMenuItem menu = new DownloadSoftwareToolStripMenuItem();

               // The address is read from Tag; one product page, one online tool and one item from
               // Other Applications are each checked.
               Assert.Equal("https://www.belbenex-software.com/audio-converter-belbenex/", Item(menu, "Audio Applications", "Audio Converter belbenex").Tag);
               Assert.Equal("https://paperworks.example", Item(menu, "Online Tools", "paperworks.example").Tag);
               Assert.Equal("https://www.belbenex-software.com/docustree/", Item(menu, "Other Applications", "DocusTree").Tag);
          }

          [Fact]
          public void ClickingAnAppOpensItsAddressInTheDefaultBrowser()
          {
               DownloadSoftwareToolStripMenuItem menu = new DownloadSoftwareToolStripMenuItem();
               string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
               string[] addresses = { "https://paperworks.example", "https://www.belbenex-software.com/combine-word-documents" };
               foreach (string address in addresses)
               {
                    string browser = Path.Combine(dir, address.Replace("//", "/"));
                    Directory.CreateDirectory(Path.GetDirectoryName(browser));
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "browser"), browser);
               }

               string oldDir = Environment.CurrentDirectory;
               // The clicks run with the temporary directory as the current directory, and the
               // finally restores the old one so later tests are unaffected.
               Environment.CurrentDirectory = dir;
               try
               {
                    Item(menu, "Online Tools", "paperworks.example").PerformClick();
                    Item(menu, "Office Applications", "Combine Word Documents belbenex").PerformClick();
               }
               finally
               {
                    Environment.CurrentDirectory = oldDir;
               }

               string log = Path.Combine(dir, "browser.log");
               // Polls every 100 ms, for up to about 10 seconds, until browser.log holds both
               // lines.
               for (int i = 0; i < 100 && (!File.Exists(log) || File.ReadAllLines(log).Length < 2); i++)
                    Thread.Sleep(100);
               // Sorted ordinally because the two launches may write to the log in either order.
               Assert.Equal(addresses, File.ReadAllLines(log).OrderBy(a => a, StringComparer.Ordinal));
          }
     }
}
