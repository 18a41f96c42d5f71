using System.Runtime.InteropServices;
namespace Versatil.Ventas.Tests
{
    // TEMPORARY diagnostic (to be removed): mono thread dump into /tmp/pos-dump.txt.
    static class ZzDiag
    {
        [DllImport("libc")] static extern int open(string p, int f, int m);
        [DllImport("libc")] static extern int dup2(int a, int b);
        [DllImport("libc")] static extern int getpid();
        [DllImport("libc")] static extern int kill(int p, int s);
        public static string Campos() { var sb = new System.Text.StringBuilder(); foreach (System.Windows.Forms.Form f in System.Windows.Forms.Application.OpenForms) { sb.Append(f.GetType().Name + " vis=" + f.Visible + " h=" + f.IsHandleCreated + " "); foreach (var n in new[]{"_dtdettemp","_idcuenta","_idposicion","_idtemporal","_idbascula","_menui"}) { var fi = f.GetType().GetField(n, System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Public); if (fi != null) sb.Append(n + "=" + (fi.GetValue(f) ?? "null") + " "); } } return sb.ToString(); }
        public static void Volcar() { int fd = open("/tmp/pos-dump.txt", 577 | 1024, 420); dup2(fd, 1); kill(getpid(), 3); System.Threading.Thread.Sleep(2000); }
    }
}
