// Stand-in for the Super3D ActiveX control (CLSID 3a89ea87-5cc7-46b0-98a4-72973291930e), SuperMap's 3D scene
// renderer, which can't be had here: it draws nothing and opens no window. Properties keep what is set; each method
// answers from its arguments and the state that earlier calls left. The licence stays in force: RegisterForRuntime
// always refuses.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Xml;
using System.Xml.Linq;

namespace Super3DLib
{
    // A point of the scene, as CreateSoObject("soPoint3D") hands it out.
    public class Point3D : SuperMapLib.soPoint3D
    {
        public double X;
        public double Y;
        public double Z;

        public Point3D(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }
    }

    // A list of points, as CreateSoObject("soPoint3Ds") hands it out.
    public class Point3Ds : List<Point3D>, SuperMapLib.soPoint3Ds
    {
    }

    public class Camera : soCamera
    {
        public double Altitude;
        public double Heading;
        public double Pitch;
        public double Roll;

        public Camera(double altitude, double heading, double pitch, double roll)
        {
            Altitude = altitude;
            Heading = heading;
            Pitch = pitch;
            Roll = roll;
        }
    }

    public class Super3D : _DSuper3D
    {
        public object Workspace;
        public string OpenName;
        public float VisAngle;
        public bool FlyEnabled;
        public double FlyTime;
        public double WaterLevel;
        public object FloodPoints;
        public int Redraws;
        public bool Locked;
        public List<string> ResourceLocations = new List<string>();
        public SuperMapLib.soPoint3D LightPosition;
        public int AboutBoxShown;

        public SuperMapLib.soDataset ActiveDataset { get; set; }
        public uint BackColor { get; set; }
        public bool FloodEnable { get; set; }
        public SuperMapLib.soColors Colorset { get; set; }
        public double ScaleZ { get; set; } = 1;
        public SuperMapLib.soGeoRegion ClipRegion { get; set; }
        public SuperMapLib.soDatasetRaster OverlayImage { get; set; }
        public string Texture { get; set; }
        public string AltitudeField { get; set; }
        public short Appearance { get; set; }
        public string BackGroundTexture { get; set; }
        public SuperMapLib.soLayers Layers { get; set; }
        public soFlightControl FlightControl { get; set; }
        public uint WaterColor { get; set; }
        public SuperMapLib.soSelection Selection { get; set; }
        public int SelectionTolerance { get; set; }
        public se3DAction Action { get; set; }
        public so3DLayers Layer3Ds { get; set; }
        public so3DTrackingLayer TrackingLayer3D { get; set; }
        public soFog Fog { get; set; }
        public soLights Lights { get; set; }
        public soCamera Camera { get; set; }
        public uint LightColor { get; set; }
        public SuperMapLib.soPoint3D CenterPosition { get; set; }
        public double Xscale { get; set; } = 1;
        public double Yscale { get; set; } = 1;
        public double Zscale { get; set; } = 1;
        public seSceneRenderMode RenderMode { get; set; }
        public bool FlyLoopEnable { get; set; }

        public Super3D()
        {
            RestoreScene();
        }

        private Point3D Center
        {
            get { return (Point3D)CenterPosition; }
        }

        private Camera View
        {
            get { return (Camera)Camera; }
        }

        public bool Connect(object objSuperWorkspace)
        {
            Workspace = objSuperWorkspace;
            return Workspace != null;
        }

        public bool Disconnect()
        {
            bool wasConnected = Workspace != null;
            Workspace = null;
            OpenName = null;
            return wasConnected;
        }

        private bool TakeName(string name)
        {
            if (Workspace == null || string.IsNullOrEmpty(name))
            {
                return false;
            }
            OpenName = name;
            return true;
        }

        public bool OpenMap3D(string strMapName)
        {
            return TakeName(strMapName);
        }

        public bool OpenScene(string strName)
        {
            return TakeName(strName);
        }

        public bool SaveMap3DAs(string strMapName)
        {
            return TakeName(strMapName);
        }

        public bool SaveSceneAs(string strName)
        {
            return TakeName(strName);
        }

        public bool SaveMap3D()
        {
            return OpenName != null;
        }

        public bool SaveScene()
        {
            return OpenName != null;
        }

        public void Close()
        {
            OpenName = null;
        }

        public string ToXML()
        {
            return new XElement("Scene",
                new XAttribute("Name", OpenName ?? ""),
                new XAttribute("Xscale", Xscale),
                new XAttribute("Yscale", Yscale),
                new XAttribute("Zscale", Zscale),
                new XAttribute("ScaleZ", ScaleZ)).ToString();
        }

        public bool FromXML(string strXML, object bIgore3DLayerCaption)
        {
            try
            {
                XElement scene = XElement.Parse(strXML);
                if (scene.Name != "Scene")
                {
                    return false;
                }
                double xscale = (double)scene.Attribute("Xscale"), yscale = (double)scene.Attribute("Yscale");
                double zscale = (double)scene.Attribute("Zscale"), scaleZ = (double)scene.Attribute("ScaleZ");
                string name = (string)scene.Attribute("Name");
                OpenName = name == "" ? null : name;
                Xscale = xscale;
                Yscale = yscale;
                Zscale = zscale;
                ScaleZ = scaleZ;
                return true;
            }
            catch (Exception e) when (e is XmlException || e is ArgumentNullException || e is FormatException)
            {
                return false;
            }
        }

        public bool Pan(double dX, double dY)
        {
            CenterPosition = new Point3D(Center.X + dX, Center.Y + dY, Center.Z);
            return dX != 0 || dY != 0;
        }

        public void Zoom(double dRatio)
        {
            Camera = new Camera(View.Altitude / dRatio, View.Heading, View.Pitch, View.Roll);
        }

        public void PanRotate(int dX, int dY)
        {
            Camera = new Camera(View.Altitude, View.Heading + dX, View.Pitch + dY, View.Roll);
        }

        public bool Rotate(double dAngle, double normalX, double normalY, double normalZ)
        {
            if (normalX == 0 && normalY == 0 && normalZ == 0)
            {
                return false;
            }
            Camera = new Camera(View.Altitude, View.Heading + dAngle, View.Pitch, View.Roll);
            return true;
        }

        public void Fly(SuperMapLib.soPoint3D objViewPoint, float fVisAngle, double dRoll, double dPitch, double dHeading)
        {
            CenterPosition = objViewPoint;
            VisAngle = fVisAngle;
            Camera = new Camera(View.Altitude, dHeading, dPitch, dRoll);
        }

        public bool RouteFly(SuperMapLib.soPoint3Ds obj3DPoints, double dPeriod)
        {
            Point3Ds points = (Point3Ds)obj3DPoints;
            if (points == null || points.Count == 0 || dPeriod <= 0)
            {
                return false;
            }
            CenterPosition = points[points.Count - 1];
            return true;
        }

        public void RestoreScene()
        {
            CenterPosition = new Point3D(0, 0, 0);
            Camera = new Camera(1000, 0, 0, 0);
        }

        public void SetFlyEnabled(bool bEnable)
        {
            FlyEnabled = bEnable;
        }

        public void AddFlyTime(double dAddTime)
        {
            if (FlyEnabled)
            {
                FlyTime += dAddTime;
            }
        }

        public void Flood(double dHeight)
        {
            WaterLevel = dHeight;
            FloodEnable = true;
        }

        public void FloodEx(object controlPoints)
        {
            FloodPoints = controlPoints;
            FloodEnable = true;
        }

        public SuperMapLib.soPoint3D HitTest(int nWinX, int nWinY)
        {
            return new Point3D(Center.X + nWinX, Center.Y + nWinY, 0);
        }

        public bool HitTestEx(int x, int y)
        {
            return x >= 0 && y >= 0;
        }

        public bool OutputToFile(string strPictureFile, object nFileFormat)
        {
            try
            {
                using (Bitmap picture = new Bitmap(320, 240))
                {
                    picture.Save(strPictureFile, nFileFormat as ImageFormat ?? ImageFormat.Bmp);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool Output(int hDC)
        {
            return hDC != 0;
        }

        public void Refresh()
        {
            if (!Locked)
            {
                Redraws++;
            }
        }

        public void LockWindowUpdate()
        {
            Locked = true;
        }

        public void UnlockWindowUpdate()
        {
            Locked = false;
        }

        public void AddResourceLocation(string strPathName)
        {
            ResourceLocations.Add(strPathName);
        }

        public bool CompileChunkLod(object objDataset, object nTreeDepth, object dMaxError, object dResolution, object dVerticalScale, object dStoredScale)
        {
            return objDataset != null;
        }

        public bool LightSource(SuperMapLib.soPoint3D objPosition, bool bLocate)
        {
            LightPosition = objPosition;
            return objPosition != null;
        }

        public object CreateSoObject(string strObjectName)
        {
            switch (strObjectName)
            {
                case "soPoint3D":
                    return new Point3D(0, 0, 0);
                case "soPoint3Ds":
                    return new Point3Ds();
                default:
                    return null;
            }
        }

        public void AboutBox()
        {
            AboutBoxShown++;
        }

        public bool RegisterForRuntime(string strUser, string strCompany, string strSerialNo)
        {
            return false;
        }
    }
}
