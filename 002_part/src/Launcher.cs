/*
 * Start marks its thread single-threaded apartment and hands control to Program.Main.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

internal static class Launcher {
    [STAThread]
    private static void Start() {
        Program.Main();
    }

}
