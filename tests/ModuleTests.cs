/*
 * Tests Module's message and error boxes. Each call runs while a WinForms timer waits for the box
 * to open, reads its text through reflection into boxText, and closes it so the modal call
 * returns.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using com._belbenex_software.download_software;
using Xunit;

namespace com._belbenex_software.download_software.Tests
{
     public class ModuleTests
     {
          string boxText;

          /// <summary>
          /// Runs show and returns the text of the message box it opened. Under Mono the timer ticks
          /// inside the box's modal loop, where the box is read and closed.
          /// </summary>
          string BoxText(Action show)
          {
               // Cleared first so that a value from an earlier call can't pass for this one; the
               // null-exception test depends on it.
               boxText = null;
               Timer timer = new Timer { Interval = 100 };
               timer.Tick += (s, e) =>
               {
                    // Takes the first open form as the box, so no other form may be open during a
                    // test.
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault();
                    if (box == null)
                         return;
                    // Stopped before closing so that no later tick acts on another form.
                    timer.Stop();
                    boxText = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                    box.Close();
               };
               timer.Start();
               try
               {
                    show();
               }
               finally
               {
                    timer.Dispose();
               }
               return boxText;
          }

          [Fact]
          public void ShowMessageShowsTheText()
          {
               Assert.Equal("Saved.", BoxText(() => Module.ShowMessage("Saved.")));
          }

          [Fact]
          public void ShowErrorShowsTheTextAndTheExceptionMessage()
          {
               // Without an exception the text is "Error !", a blank line and the message; with an
               // exception, a blank line and the exception's message follow.
               Assert.Equal("Error !\n\nNo file.", BoxText(() => Module.ShowError("No file.")));
               Assert.Equal("Error !\n\nNo file.\n\nAccess denied.", BoxText(() => Module.ShowError("No file.", new Exception("Access denied."))));
          }

          [Fact]
          public void ShowErrorWithNoExceptionThrowsBeforeAnyBox()
          {
               // The exception leaves BoxText after its finally disposes the timer, and since no
               // box was read, boxText stays null.
               Assert.Throws<NullReferenceException>(() => BoxText(() => Module.ShowError("No file.", null)));
               Assert.Null(boxText);
          }
     }
}
