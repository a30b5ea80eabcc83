/*
 * Migrates user settings once, runs the main form until it closes, then saves settings.
 */
using System;
using System.Windows.Forms;
using ObveZa.Update.Properties;

   internal static class Program
{
       [STAThread]
   internal static void Main()
   {
       try
       {
           // Upgrade pulls settings from a previous application version; the flag stops it running
           // again.
           if (!Settings.Default.StartedTwice)
               Settings.Default.Upgrade();

           Settings.Default.StartedTwice = true;
       }
       catch
       {
           // Any failure while reading or upgrading settings falls back to defaults.
           Settings.Default.Reset();
       }

       Application.EnableVisualStyles();
       Application.SetCompatibleTextRenderingDefault(false);

       Application.Run(new HexUploadForm());

       try
       {
           Settings.Default.Save();
       }
       catch
       {
       }
   }
}
