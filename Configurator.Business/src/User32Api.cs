/*
 * Exposes the Win32 FindWindow function through platform invoke.
 */
using System.Runtime.InteropServices;

namespace Configurator.Business
{
public class User32Api
{
    [DllImport("user32.dll", EntryPoint = "FindWindow")]
    public static extern int FindWindow(string strclassName, string strWindowName);

    public User32Api()
    {
    }
}
}
