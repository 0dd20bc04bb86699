// A program that places the 3D scene control and uses it, with the stand-in Super3D control from stubs/.
using System;
using System.Reflection;
using System.Windows.Forms;
using AxSuper3DLib;

namespace Example
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            string scene = args.Length > 0 ? args[0] : "City";
            string picture = args.Length > 1 ? args[1] : "scene.bmp";

            // The host's part, which COM activation does on Windows and Mono's AxHost does not: the control into
            // AxHost's instance, then the control's own AttachInterfaces.
            AxSuper3D control = new AxSuper3D();
            typeof(AxHost).GetField("instance", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(control, new Super3DLib.Super3D());
            typeof(AxSuper3D).GetMethod("AttachInterfaces", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, null);

            control.MouseDownEvent += (sender, e) => Console.WriteLine("MouseDown: button {0}, shift {1}, at ({2}, {3})", e.button, e.shift, e.x, e.y);
            new AxSuper3DEventMulticaster(control).MouseDown(1, 0, 120, 80);

            Console.WriteLine("Connect: " + control.Connect(new object()));
            Console.WriteLine("OpenScene " + scene + ": " + control.OpenScene(scene));
            control.Zoom(2);
            Console.WriteLine("Pan: " + control.Pan(150, -40));
            Super3DLib.Point3D center = (Super3DLib.Point3D)control.CenterPosition;
            Console.WriteLine("Centre: ({0}, {1}, {2}), altitude {3}", center.X, center.Y, center.Z, ((Super3DLib.Camera)control.Camera).Altitude);
            control.Flood(25);
            Console.WriteLine("FloodEnable: " + control.FloodEnable);
            Console.WriteLine("OutputToFile " + picture + ": " + control.OutputToFile(picture));
            Console.WriteLine(control.ToXML());
            Console.WriteLine("RegisterForRuntime: " + control.RegisterForRuntime("user", "company", "0000-0000"));
        }
    }
}
