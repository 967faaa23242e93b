/*
 * Static helpers that show text in a modal MessageBox; the error variants prefix a fixed header.
 */
using System;
using System.Windows.Forms;

namespace com._belbenex_software.download_software
{
     public class Module
     {
          public static void ShowMessage(string str)
          {
               MessageBox.Show(str);
          }

          public static void ShowError(string str)
          {
               MessageBox.Show("Error !\n\n" + str);
          }

          public static void ShowError(string str, Exception ex)
          {
               // ex.Message is read directly, so ex must not be null.
               MessageBox.Show("Error !\n\n" + str + "\n\n" + ex.Message);
          }
     }
}
