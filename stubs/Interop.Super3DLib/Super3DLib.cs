// Stand-in for the interop types of SuperMap's COM type library Super3DLib: the Super3D control's interface
// with the members that AxSuper3D calls, its event interface, and the types that AxSuper3D names.
using System.Runtime.InteropServices;

namespace Super3DLib
{
    /// <summary>
    /// A plain .NET interface, unlike an interface imported from a COM type library, which carries
    /// ComImport, Guid and dispatch-id attributes. The stub Super3D therefore implements it
    /// directly, and calls on it are ordinary interface calls, not COM dispatch.
    /// </summary>
    public interface _DSuper3D
    {
        SuperMapLib.soDataset ActiveDataset { get; set; }
        uint BackColor { get; set; }
        bool FloodEnable { get; set; }
        SuperMapLib.soColors Colorset { get; set; }
        double ScaleZ { get; set; }
        SuperMapLib.soGeoRegion ClipRegion { get; set; }
        SuperMapLib.soDatasetRaster OverlayImage { get; set; }
        string Texture { get; set; }
        string AltitudeField { get; set; }
        short Appearance { get; set; }
        string BackGroundTexture { get; set; }
        SuperMapLib.soLayers Layers { get; set; }
        soFlightControl FlightControl { get; set; }
        uint WaterColor { get; set; }
        SuperMapLib.soSelection Selection { get; set; }
        int SelectionTolerance { get; set; }
        se3DAction Action { get; set; }
        so3DLayers Layer3Ds { get; set; }
        so3DTrackingLayer TrackingLayer3D { get; set; }
        soFog Fog { get; set; }
        soLights Lights { get; set; }
        soCamera Camera { get; set; }
        uint LightColor { get; set; }
        SuperMapLib.soPoint3D CenterPosition { get; set; }
        double Xscale { get; set; }
        double Yscale { get; set; }
        double Zscale { get; set; }
        seSceneRenderMode RenderMode { get; set; }
        bool FlyLoopEnable { get; set; }

        void PanRotate(int dX, int dY);
        SuperMapLib.soPoint3D HitTest(int nWinX, int nWinY);
        void Flood(double dHeight);
        void FloodEx(object controlPoints);
        void Zoom(double dRatio);
        bool OutputToFile(string strPictureFile, [Optional] object nFileFormat);
        bool Output(int hDC);
        object CreateSoObject(string strObjectName);
        bool RegisterForRuntime(string strUser, string strCompany, string strSerialNo);
        void Refresh();
        void LockWindowUpdate();
        void UnlockWindowUpdate();
        bool OpenMap3D(string strMapName);
        bool SaveMap3D();
        bool SaveMap3DAs(string strMapName);
        bool Connect(object objSuperWorkspace);
        bool Disconnect();
        bool HitTestEx(int x, int y);
        bool OpenScene(string strName);
        bool SaveScene();
        bool SaveSceneAs(string strName);
        bool FromXML(string strXML, [Optional] object bIgore3DLayerCaption);
        string ToXML();
        void AddResourceLocation(string strPathName);
        bool CompileChunkLod(object objDataset, [Optional] object nTreeDepth, [Optional] object dMaxError, [Optional] object dResolution, [Optional] object dVerticalScale, [Optional] object dStoredScale);
        void Close();
        void SetFlyEnabled(bool bEnable);
        void AddFlyTime(double dAddTime);
        void AboutBox();
        bool Rotate(double dAngle, double normalX, double normalY, double normalZ);
        void Fly(SuperMapLib.soPoint3D objViewPoint, float fVisAngle, double dRoll, double dPitch, double dHeading);
        void RestoreScene();
        bool RouteFly(SuperMapLib.soPoint3Ds obj3DPoints, double dPeriod);
        bool Pan(double dX, double dY);
        bool LightSource(SuperMapLib.soPoint3D objPosition, bool bLocate);
    }
    public interface _DSuper3DEvents
    {
        void MouseDown(short button, short shift, int x, int y);
        void MouseMove(short button, short shift, int x, int y);
        void KeyDown(ref short keyCode, short shift);
        void MouseUp(short button, short shift, int x, int y);
        void GeometrySelected(int nGeometryCount);
    }
    public interface soFlightControl
    {
    }
    public interface so3DLayers
    {
    }
    public interface so3DTrackingLayer
    {
    }
    public interface soFog
    {
    }
    public interface soLights
    {
    }
    public interface soCamera
    {
    }
    /// <summary>
    /// Has no named values here, so code using it can only cast numbers to it.
    /// </summary>
    public enum se3DAction
    {
    }
    public enum seSceneRenderMode
    {
    }
}
