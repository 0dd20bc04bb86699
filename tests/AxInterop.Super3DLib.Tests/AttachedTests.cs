/*
 * Tests the AxSuper3D wrapper against the stub Super3D. Each test gets a fresh stub, which the
 * constructor attaches to a fresh wrapper, then calls the wrapper. It checks either the wrapper's
 * own property reads or the stub's public state fields, and the latter show that the call reached
 * the stub. Attach sets AxHost's private instance field and then runs AttachInterfaces through
 * reflection, so no COM activation is needed. Center and View cast the wrapper's object-typed
 * centre and camera back to the stub's concrete types so that their fields can be read.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using AxSuper3DLib;
using Super3DLib;
using SuperMapLib;
using Xunit;

namespace AxSuper3DLib.Tests
{
    public class AttachedTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from the stub's
        /// constructor state: centre at the origin and camera altitude 1000.
        /// </summary>
        private readonly Super3D control = new Super3D();
        private readonly AxSuper3D host;

        // Stands for the scene objects that SuperMap's other libraries hand in.
        private class SceneObject : soDataset, soColors, soGeoRegion, soDatasetRaster, soLayers, soSelection,
            soFlightControl, so3DLayers, so3DTrackingLayer, soFog, soLights
        {
        }

        public AttachedTests()
        {
            host = Attach(control);
        }

        // The host's part that COM activation does on Windows: the control into AxHost's instance, then AttachInterfaces.
        private static AxSuper3D Attach(object ocx)
        {
            AxSuper3D host = new AxSuper3D();
            typeof(AxHost).GetField("instance", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(host, ocx);
            // AttachInterfaces runs only after the instance is set, since the wrapper takes the
            // control from AxHost there. AttachingSomethingElseLeavesNothingAttached shows that an
            // object which is not a _DSuper3D leaves the wrapper with nothing attached.
            typeof(AxSuper3D).GetMethod("AttachInterfaces", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(host, null);
            return host;
        }

        private Point3D Center
        {
            get { return (Point3D)host.CenterPosition; }
        }

        private Camera View
        {
            get { return (Camera)host.Camera; }
        }

        [Fact]
        public void AttachTakesTheControlAndShowAboutBoxReachesIt()
        {
            // ShowAboutBox on the wrapper lands in the stub's AboutBox, whose counter goes from 0
            // to 1.
            host.ShowAboutBox();
            Assert.Equal(1, control.AboutBoxShown);
        }

        [Fact]
        public void AttachingSomethingElseLeavesNothingAttached()
        {
            AxSuper3D other = Attach(new object());
            // Any wrapper member now throws, here a method call.
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => other.ToXML());
        }

        [Fact]
        public void WorkspaceAndFiles()
        {
            // TakeName refuses any name while no workspace is connected.
            Assert.False(host.OpenScene("city"));
            Assert.True(host.Connect(new object()));
            // Even once connected, an empty name is refused.
            Assert.False(host.OpenMap3D(""));
            Assert.True(host.OpenMap3D("terrain"));
            Assert.True(host.SaveMap3D());
            Assert.True(host.SaveMap3DAs("terrain2"));
            Assert.True(host.OpenScene("city"));
            Assert.True(host.SaveSceneAs("city2"));
            // Each successful open or save-as replaces OpenName, so only the last name, city2,
            // remains.
            Assert.Equal("city2", control.OpenName);
            host.Close();
            // Close cleared OpenName, so SaveScene fails. Disconnect reports whether a workspace
            // was set: true the first time, false the second.
            Assert.False(host.SaveScene());
            Assert.True(host.Disconnect());
            Assert.False(host.Disconnect());
        }

        [Fact]
        public void SceneXmlRestoresTheScales()
        {
            host.Connect(new object());
            host.OpenScene("city");
            host.Xscale = 2;
            host.ScaleZ = 5;
            // This records Name city, Xscale 2, Yscale 1, Zscale 1 and ScaleZ 5.
            string xml = host.ToXML();
            host.Xscale = 3;
            host.ScaleZ = 7;
            // The values 3 and 7 set after saving are overwritten with the saved 2 and 5.
            Assert.True(host.FromXML(xml));
            Assert.Equal(2, host.Xscale);
            Assert.Equal(5, host.ScaleZ);
            host.Zscale = 4;
            // Zscale was 1 when saved, so restoring turns 4 back into 1. The stub ignores the
            // second argument.
            Assert.True(host.FromXML(xml, true));
            Assert.Equal(1, host.Zscale);
            // A root other than Scene is refused. Text that does not parse raises XmlException,
            // which FromXML catches and turns into false.
            Assert.False(host.FromXML("<Layer />", false));
            Assert.False(host.FromXML("not xml"));
        }

        [Fact]
        public void ViewMovesAndRestores()
        {
            Assert.True(host.Pan(10, -5));
            host.Zoom(4);
            host.PanRotate(30, 15);
            Assert.True(host.Rotate(10, 0, 0, 1));
            Assert.False(host.Rotate(10, 0, 0, 0));
            // Pan moved the centre from (0, 0) by (10, -5). Zoom, PanRotate and Rotate touch only
            // the camera.
            Assert.Equal(new[] { 10.0, -5.0 }, new[] { Center.X, Center.Y });
            // Altitude 1000 / 4 = 250. Heading is 0 + 30 from PanRotate + 10 from the Rotate with
            // normal (0, 0, 1) = 40. Pitch is 15. The Rotate with a zero normal returned false and
            // changed nothing.
            Assert.Equal(new[] { 250.0, 40.0, 15.0 }, new[] { View.Altitude, View.Heading, View.Pitch });
            host.RestoreScene();
            Assert.Equal(0, Center.X);
            // RestoreScene puts back the constructor's centre and camera.
            Assert.Equal(1000, View.Altitude);

            // Each setter passes straight to the stub's auto-property. Action takes a plain cast,
            // since the stub's enum has no named values.
            host.CenterPosition = new Point3D(1, 2, 3);
            host.Camera = new Camera(50, 0, 0, 0);
            host.Yscale = 3;
            host.Action = (se3DAction)2;
            Assert.Equal(3, Center.Z);
            Assert.Equal(50, View.Altitude);
            Assert.Equal(3, host.Yscale);
            Assert.Equal((se3DAction)2, host.Action);
        }

        [Fact]
        public void Flying()
        {
            // Fly takes roll, pitch and heading in that order. The checked array therefore reads
            // them back reversed: heading 3, pitch 2, roll 1.
            host.Fly(new Point3D(5, 6, 7), 45, 1, 2, 3);
            Assert.Equal(6, Center.Y);
            Assert.Equal(new[] { 3.0, 2.0, 1.0 }, new[] { View.Heading, View.Pitch, View.Roll });
            Point3Ds route = (Point3Ds)host.CreateSoObject("soPoint3Ds");
            // RouteFly refuses an empty route, and then a period of zero.
            Assert.False(host.RouteFly(route, 10));
            route.Add(new Point3D(1, 1, 1));
            route.Add(new Point3D(9, 8, 7));
            Assert.False(host.RouteFly(route, 0));
            Assert.True(host.RouteFly(route, 10));
            // A successful RouteFly leaves the centre at the route's last point, (9, 8, 7).
            Assert.Equal(9, Center.X);

            // The 5 is dropped because flying is not yet enabled, so FlyTime is 2 + 3 = 5.
            host.AddFlyTime(5);
            host.SetFlyEnabled(true);
            host.AddFlyTime(2);
            host.AddFlyTime(3);
            Assert.Equal(5, control.FlyTime);

            SceneObject flight = new SceneObject();
            host.FlyLoopEnable = true;
            host.FlightControl = flight;
            Assert.True(host.FlyLoopEnable);
            Assert.Same(flight, host.FlightControl);
        }

        [Fact]
        public void Picking()
        {
            host.Pan(100, 200);
            // HitTest adds the window coordinates to the centre: (100 + 3, 200 + 4), with Z always
            // 0.
            Point3D hit = (Point3D)host.HitTest(3, 4);
            Assert.Equal(new[] { 103.0, 204.0, 0.0 }, new[] { hit.X, hit.Y, hit.Z });
            // HitTestEx is true only when both coordinates are at least 0.
            Assert.True(host.HitTestEx(0, 5));
            Assert.False(host.HitTestEx(-1, 5));
            SceneObject selection = new SceneObject();
            host.Selection = selection;
            host.SelectionTolerance = 3;
            Assert.Same(selection, host.Selection);
            Assert.Equal(3, host.SelectionTolerance);
        }

        [Fact]
        public void FloodAnalysis()
        {
            host.Flood(12.5);
            Assert.True(host.FloodEnable);
            Assert.Equal(12.5, control.WaterLevel);
            // FloodEx turns FloodEnable back on after it was cleared here.
            host.FloodEnable = false;
            Point3Ds points = new Point3Ds { new Point3D(1, 2, 3) };
            host.FloodEx(points);
            Assert.True(host.FloodEnable);
            Assert.Same(points, control.FloodPoints);
        }

        [Fact]
        public void SceneContentAndLook()
        {
            // SceneObject implements every one of these interfaces, so one instance fits each
            // property.
            SceneObject content = new SceneObject();
            host.Layers = content;
            host.Layer3Ds = content;
            host.TrackingLayer3D = content;
            host.ActiveDataset = content;
            host.OverlayImage = content;
            host.ClipRegion = content;
            host.Colorset = content;
            host.Fog = content;
            host.Lights = content;
            Assert.Equal(new object[] { content, content, content, content, content, content, content, content, content },
                new object[] { host.Layers, host.Layer3Ds, host.TrackingLayer3D, host.ActiveDataset, host.OverlayImage, host.ClipRegion, host.Colorset, host.Fog, host.Lights });
            host.AltitudeField = "HEIGHT";
            host.Texture = "grass.png";
            host.BackGroundTexture = "sky.png";
            host.RenderMode = (seSceneRenderMode)1;
            host.Appearance = 1;
            Assert.Equal(new object[] { "HEIGHT", "grass.png", "sky.png", (seSceneRenderMode)1, (short)1 },
                new object[] { host.AltitudeField, host.Texture, host.BackGroundTexture, host.RenderMode, host.Appearance });

            Point3D sun = new Point3D(0, 0, 100);
            // LightSource stores the position and reports whether it is non-null.
            Assert.False(host.LightSource(null, true));
            Assert.True(host.LightSource(sun, false));
            Assert.Same(sun, control.LightPosition);
            host.AddResourceLocation("media");
            Assert.Equal(new[] { "media" }, control.ResourceLocations);
            // The optional arguments may be left out. Only the dataset decides the result.
            Assert.True(host.CompileChunkLod(content));
            Assert.False(host.CompileChunkLod(null, 5, 0.1, 2.0, 1.0, 1.0));
        }

        [Fact]
        public void Output()
        {
            // GetTempFileName creates empty files, which OutputToFile overwrites.
            string bmp = Path.GetTempFileName(), png = Path.GetTempFileName();
            Assert.True(host.OutputToFile(bmp));
            Assert.True(host.OutputToFile(png, System.Drawing.Imaging.ImageFormat.Png));
            // A BMP file starts with the bytes BM. A PNG signature carries PNG in bytes 1 to 3.
            Assert.Equal("BM", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(bmp), 0, 2));
            Assert.Equal("PNG", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(png), 1, 3));
            // A path beneath an existing file cannot be written, so Save throws and the stub
            // returns false. A null format would have fallen back to BMP.
            Assert.False(host.OutputToFile(Path.Combine(bmp, "no", "view.bmp"), null));
            File.Delete(bmp);
            File.Delete(png);
            // Output only checks that the handle is not zero.
            Assert.True(host.Output(42));
            Assert.False(host.Output(0));
        }

        [Fact]
        public void RedrawWaitsForTheLock()
        {
            host.Refresh();
            host.LockWindowUpdate();
            host.Refresh();
            host.UnlockWindowUpdate();
            host.Refresh();
            // The Refresh made while the window was locked is not counted, so 2 of the 3 calls
            // count.
            Assert.Equal(2, control.Redraws);
        }

        [Fact]
        public void CreateSoObject()
        {
            Assert.IsType<Point3D>(host.CreateSoObject("soPoint3D"));
            // Any name other than soPoint3D and soPoint3Ds gives null.
            Assert.Null(host.CreateSoObject("soRectangle"));
        }

        [Fact]
        public void RuntimeLicenceIsRefused()
        {
            Assert.False(host.RegisterForRuntime("user", "company", "0000-0000"));
        }

        [Fact]
        public void EventsReachTheHandlers()
        {
            // The multicaster is used through _DSuper3DEvents, as the control would call it. Each
            // call raises the matching event on the wrapper.
            Super3DLib._DSuper3DEvents events = new AxSuper3DEventMulticaster(host);
            string seen = "";
            host.MouseDownEvent += (sender, e) => seen += "down " + e.button + e.shift + e.x + e.y + ";";
            host.MouseMoveEvent += (sender, e) => seen += "move " + e.button + e.shift + e.x + e.y + ";";
            host.MouseUpEvent += (sender, e) => seen += "up " + e.button + e.shift + e.x + e.y + ";";
            host.GeometrySelected += (sender, e) => seen += "selected " + e.nGeometryCount + ";";
            // The handler writes to e.keyCode. Because the interface passes keyCode by ref, the
            // change comes back to the caller: 65 + shift 1 = 66.
            host.KeyDownEvent += (sender, e) => e.keyCode = (short)(e.keyCode + e.shift);
            events.MouseDown(1, 2, 3, 4);
            events.MouseMove(0, 0, 5, 6);
            events.MouseUp(1, 0, 7, 8);
            events.GeometrySelected(9);
            short keyCode = 65;
            events.KeyDown(ref keyCode, 1);
            // Each number is appended as text, so MouseDown(1, 2, 3, 4) gives "down 1234;".
            Assert.Equal("down 1234;move 0056;up 1078;selected 9;", seen);
            Assert.Equal(66, keyCode);
        }
    }
}
