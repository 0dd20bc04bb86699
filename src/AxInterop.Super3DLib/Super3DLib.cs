/*
 * Hosts a COM 3D scene control inside Windows Forms by deriving from AxHost, and declares the
 * event dispatch interface that the control's events are described by. AxHost calls
 * AttachInterfaces to cast the live control to its dispatch interface and keep it in ocx. Every
 * property and method checks ocx first, throwing InvalidActiveXStateException while nothing is
 * attached, and otherwise forwards to the control. CreateSink hooks an event multicaster to the
 * control's connection point, and the internal Raise methods pass each event to the delegates
 * added through the public events; DetachSink ends that connection. Colors are converted between
 * Color and OLE color values, and three methods with optional COM arguments also get a short
 * overload that calls through reflection with Missing.Value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
namespace AxSuper3DLib
{
    /// <summary>
    /// ComImport tells the runtime this interface is defined in COM and matched by the Guid, so the
    /// Guid must equal the one in the control's type library; FLicensed marks the type-library
    /// entry as licensed.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FLicensed)]
    [Guid("471b2567-beed-4db4-9744-362b925b82ae")]
    [ComVisible(true)]
    [ComImport()]
    public interface _DSuper3DEvents
    {
        /// <summary>
        /// Calls are matched to these methods by DispId, not by method name, so each number must
        /// equal the id the control fires. The four arguments arrive as by-reference objects marked
        /// In and Out, so a value a handler writes back is marshalled back to the caller.
        /// </summary>
        [DispId(-600)]
        void MouseDownEvent([In, Out, MarshalAs(UnmanagedType.Error)] ref object button, [In, Out, MarshalAs(UnmanagedType.Error)] ref object shift, [In, Out, MarshalAs(UnmanagedType.Error)] ref object x, [In, Out, MarshalAs(UnmanagedType.Error)] ref object y);

        /// <summary>
        /// Same four by-reference arguments as the mouse-down method; only the DispId tells the two
        /// apart on the COM side.
        /// </summary>
        [DispId(-605)]
        void MouseMoveEvent([In, Out, MarshalAs(UnmanagedType.Error)] ref object button, [In, Out, MarshalAs(UnmanagedType.Error)] ref object shift, [In, Out, MarshalAs(UnmanagedType.Error)] ref object x, [In, Out, MarshalAs(UnmanagedType.Error)] ref object y);

        /// <summary>
        /// Carries only a key code and a shift state, again by reference, so it has no coordinates.
        /// </summary>
        [DispId(-602)]
        void KeyDownEvent([In, Out, MarshalAs(UnmanagedType.Error)] ref object keyCode, [In, Out, MarshalAs(UnmanagedType.Error)] ref object shift);

        /// <summary>
        /// Mouse-up uses the same argument shape as mouse-down and mouse-move, and only its DispId
        /// differs.
        /// </summary>
        [DispId(-601)]
        void MouseUpEvent([In, Out, MarshalAs(UnmanagedType.Error)] ref object button, [In, Out, MarshalAs(UnmanagedType.Error)] ref object shift, [In, Out, MarshalAs(UnmanagedType.Error)] ref object x, [In, Out, MarshalAs(UnmanagedType.Error)] ref object y);

        /// <summary>
        /// Takes no arguments, so a handler learns what was selected by reading the control's
        /// state, for example through the Selection property of the wrapper.
        /// </summary>
        [DispId(1)]
        void GeometrySelected();
    }
    /// <summary>
    /// DefaultEvent makes the forms designer create a GeometrySelected handler when the control is
    /// double-clicked, and ClsidAttribute records the class id that AxHost creates the control
    /// from.
    /// </summary>
    [DefaultEvent("GeometrySelected")]
    [DesignTimeVisible(true), AxHost.ClsidAttribute("{3a89ea87-5cc7-46b0-98a4-72973291930e}")]
    public class AxSuper3D : AxHost
    {
        /// <summary>
        /// Null until AttachInterfaces has cast the live control. Every property and method tests
        /// it, so it is the single gate between this wrapper and the COM object.
        /// </summary>
        private Super3DLib._DSuper3D ocx;
        /// <summary>
        /// Built in CreateSink with a reference to this wrapper and handed to the connection point
        /// as the object that receives the control's events.
        /// </summary>
        private AxSuper3DEventMulticaster eventMulticaster;
        /// <summary>
        /// Holds the live connection made in CreateSink; DetachSink calls Disconnect on it. It
        /// stays null if the connection was never made.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// Backing delegates for the public events. Each is null while no handler is attached,
        /// which the Raise methods check before invoking.
        /// </summary>
        private _DSuper3DEvents_MouseDownEventHandler onMouseDownEvent;
        private _DSuper3DEvents_MouseMoveEventHandler onMouseMoveEvent;
        private _DSuper3DEvents_KeyDownEventHandler onKeyDownEvent;
        private _DSuper3DEvents_MouseUpEventHandler onMouseUpEvent;
        private _DSuper3DEvents_GeometrySelectedEventHandler onGeometrySelected;
        #region IDispatch Members
        /// <summary>
        /// The class id string given to the base constructor must match the ClsidAttribute above,
        /// because AxHost creates the COM control from it. SetAboutBoxDelegate ties the designer's
        /// About command to AboutBox below.
        /// </summary>
        public AxSuper3D() : base("3a89ea87-5cc7-46b0-98a4-72973291930e")
        {
            SetAboutBoxDelegate(AboutBox);
        }
        #endregion
        #region IDispatch properties
        /// <summary>
        /// Browsable(false) hides this object-valued property from the property grid, and Hidden
        /// keeps the designer from writing it into generated code. The getter reports PropertyGet
        /// and the setter PropertySet, so the exception shows which access failed.
        /// </summary>
        [DispId(1), Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual SuperMapLib.soDataset ActiveDataset
        {
            get
            {
                // Casting to object makes this a plain reference comparison, whatever equality
                // operators the interface type might carry.
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ActiveDataset", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                SuperMapLib.soDataset ret = (SuperMapLib.soDataset)ocx.ActiveDataset;
                return ret;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ActiveDataset", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ActiveDataset = (SuperMapLib.soDataset)value;
            }
        }
        /// <summary>
        /// The control's own BackColor is exposed here as CtlBackColor, separate from the BackColor
        /// that this wrapper inherits from Control for its host window. ComAliasName records that
        /// the COM value is an unsigned 32-bit OLE color.
        /// </summary>
        [DispId(2), ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Color CtlBackColor
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // An OLE color packs red, green and blue as 0x00BBGGRR, so the value 0x000000FF
                // comes back as pure red.
                Color ret = (Color)AxHost.GetColorFromOleColor(ocx.BackColor);
                return ret;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The reverse conversion drops alpha: Color.FromArgb(0, 128, 255) is sent as
                // 0x00FF8000.
                ocx.BackColor = AxHost.GetOleColorFromColor(value);
            }
        }
        /// <summary>
        /// Passed straight to the control. The wrapper itself adds no link between this flag and
        /// Flood or FloodEx; any effect is the control's.
        /// </summary>
        [DispId(3)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool FloodEnable
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FloodEnable", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                bool ret = (bool)ocx.FloodEnable;
                return ret;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FloodEnable", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FloodEnable = value;
            }
        }
        /// <summary>
        /// Object-valued, so it is hidden from the grid like ActiveDataset. The value is cast to
        /// the declared interface type before being forwarded.
        /// </summary>
        [DispId(4), Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual SuperMapLib.soColors Colorset
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Colorset", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                SuperMapLib.soColors ret = (SuperMapLib.soColors)ocx.Colorset;
                return ret;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Colorset", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Colorset = (SuperMapLib.soColors)value;
            }
        }
        /// <summary>
        /// A separate dispatch member from Zscale below (DispId 5 against 48). The wrapper forwards
        /// each one on its own and does not keep them in step.
        /// </summary>
        [DispId(5)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double ScaleZ
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScaleZ", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                double ret = (double)ocx.ScaleZ;
                return ret;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScaleZ", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ScaleZ = value;
            }
        }
        /// <summary>
        /// The region object is forwarded as it is, and the wrapper does no checking of its shape
        /// or bounds.
        /// </summary>
        [DispId(6), Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual SuperMapLib.soGeoRegion ClipRegion
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ClipRegion", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                SuperMapLib.soGeoRegion ret = (SuperMapLib.soGeoRegion)ocx.ClipRegion;
                return ret;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ClipRegion", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ClipRegion = (SuperMapLib.soGeoRegion)value;
            }
        }
        [DispId(7), Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual SuperMapLib.soDatasetRaster OverlayImage
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OverlayImage", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                SuperMapLib.soDatasetRaster ret = (SuperMapLib.soDatasetRaster)ocx.OverlayImage;
                return ret;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OverlayImage", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.OverlayImage = (SuperMapLib.soDatasetRaster)value;
            }
        }
        /// <summary>
        /// The string is passed through unchanged. The wrapper does not test whether it names
        /// anything that exists.
        /// </summary>
        [DispId(8)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Texture
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Texture", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                string ret = (string)ocx.Texture;
                return ret;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Texture", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Texture = value;
            }
        }
        /// <summary>
        /// Like Texture, a plain string forwarded without checks; what it must name is left to the
        /// control.
        /// </summary>
        [DispId(9)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string AltitudeField
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AltitudeField", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                string ret = (string)ocx.AltitudeField;
                return ret;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AltitudeField", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.AltitudeField = value;
            }
        }
        /// <summary>
        /// A short passed unchanged in both directions; which values are valid is up to the
        /// control.
        /// </summary>
        [DispId(-520)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short Appearance
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                short ret = (short)ocx.Appearance;
                return ret;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Appearance = value;
            }
        }
        /// <summary>
        /// Another unchecked string property, kept separate from Texture by its own DispId.
        /// </summary>
        [DispId(10)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string BackGroundTexture
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BackGroundTexture", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                string ret = (string)ocx.BackGroundTexture;
                return ret;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BackGroundTexture", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.BackGroundTexture = value;
            }
        }
        /// <summary>
        /// Uses a layer collection type from SuperMapLib, while Layer3Ds below uses one from
        /// Super3DLib; the two are different properties.
        /// </summary>
        [DispId(11), Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual SuperMapLib.soLayers Layers
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Layers", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                SuperMapLib.soLayers ret = (SuperMapLib.soLayers)ocx.Layers;
                return ret;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Layers", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Layers = (SuperMapLib.soLayers)value;
            }
        }
        /// <summary>
        /// Unlike most object properties here, the type comes from Super3DLib, not SuperMapLib.
        /// </summary>
        [DispId(12), Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Super3DLib.soFlightControl FlightControl
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FlightControl", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                Super3DLib.soFlightControl ret = (Super3DLib.soFlightControl)ocx.FlightControl;
                return ret;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FlightControl", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FlightControl = (Super3DLib.soFlightControl)value;
            }
        }
        /// <summary>
        /// Converted through OLE color exactly as CtlBackColor is, so alpha is dropped on set.
        /// </summary>
        [DispId(35), ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Color WaterColor
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("WaterColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                Color ret = (Color)AxHost.GetColorFromOleColor(ocx.WaterColor);
                return ret;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("WaterColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.WaterColor = AxHost.GetOleColorFromColor(value);
            }
        }
        /// <summary>
        /// Object-valued and hidden from the grid. Reading it after a GeometrySelected event is one
        /// way to see what the control picked.
        /// </summary>
        [DispId(36), Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual SuperMapLib.soSelection Selection
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Selection", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                SuperMapLib.soSelection ret = (SuperMapLib.soSelection)ocx.Selection;
                return ret;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Selection", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Selection = (SuperMapLib.soSelection)value;
            }
        }
        /// <summary>
        /// An int forwarded with no range check, so zero or negative values reach the control
        /// unchanged.
        /// </summary>
        [DispId(37)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int SelectionTolerance
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SelectionTolerance", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                int ret = (int)ocx.SelectionTolerance;
                return ret;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SelectionTolerance", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SelectionTolerance = value;
            }
        }
        /// <summary>
        /// The enum value is cast in both directions, so any integer that fits the enum is passed
        /// through, including one with no named member.
        /// </summary>
        [DispId(38)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Super3DLib.se3DAction Action
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Action", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                Super3DLib.se3DAction ret = (Super3DLib.se3DAction)ocx.Action;
                return ret;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Action", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Action = (Super3DLib.se3DAction)value;
            }
        }
        /// <summary>
        /// Backed by DispId 39; a separate collection from the Layers property above.
        /// </summary>
        [DispId(39), Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Super3DLib.so3DLayers Layer3Ds
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Layer3Ds", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                Super3DLib.so3DLayers ret = (Super3DLib.so3DLayers)ocx.Layer3Ds;
                return ret;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Layer3Ds", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Layer3Ds = (Super3DLib.so3DLayers)value;
            }
        }
        /// <summary>
        /// Object property forwarded with a cast on set; the wrapper keeps no copy of it.
        /// </summary>
        [DispId(40), Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Super3DLib.so3DTrackingLayer TrackingLayer3D
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TrackingLayer3D", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                Super3DLib.so3DTrackingLayer ret = (Super3DLib.so3DTrackingLayer)ocx.TrackingLayer3D;
                return ret;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TrackingLayer3D", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TrackingLayer3D = (Super3DLib.so3DTrackingLayer)value;
            }
        }
        /// <summary>
        /// Same guard-and-forward pattern; null is passed to the control as it is.
        /// </summary>
        [DispId(41), Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Super3DLib.soFog Fog
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Fog", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                Super3DLib.soFog ret = (Super3DLib.soFog)ocx.Fog;
                return ret;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Fog", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Fog = (Super3DLib.soFog)value;
            }
        }
        [DispId(42), Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Super3DLib.soLights Lights
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Lights", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                Super3DLib.soLights ret = (Super3DLib.soLights)ocx.Lights;
                return ret;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Lights", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Lights = (Super3DLib.soLights)value;
            }
        }
        /// <summary>
        /// Forwarded without caching, so each read asks the control again.
        /// </summary>
        [DispId(43), Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Super3DLib.soCamera Camera
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Camera", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                Super3DLib.soCamera ret = (Super3DLib.soCamera)ocx.Camera;
                return ret;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Camera", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Camera = (Super3DLib.soCamera)value;
            }
        }
        /// <summary>
        /// A third OLE-color property, converted the same way as CtlBackColor and WaterColor.
        /// </summary>
        [DispId(44), ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Color LightColor
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LightColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                Color ret = (Color)AxHost.GetColorFromOleColor(ocx.LightColor);
                return ret;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LightColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.LightColor = AxHost.GetOleColorFromColor(value);
            }
        }
        /// <summary>
        /// Hidden from the grid and from serialization like the other object-valued properties.
        /// </summary>
        [DispId(45), Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual SuperMapLib.soPoint3D CenterPosition
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CenterPosition", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                SuperMapLib.soPoint3D ret = (SuperMapLib.soPoint3D)ocx.CenterPosition;
                return ret;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CenterPosition", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.CenterPosition = (SuperMapLib.soPoint3D)value;
            }
        }
        /// <summary>
        /// Xscale, Yscale and Zscale are three independent doubles, each with its own DispId and no
        /// bounds check.
        /// </summary>
        [DispId(46)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double Xscale
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Xscale", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                double ret = (double)ocx.Xscale;
                return ret;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Xscale", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Xscale = value;
            }
        }
        [DispId(47)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double Yscale
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Yscale", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                double ret = (double)ocx.Yscale;
                return ret;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Yscale", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Yscale = value;
            }
        }
        [DispId(48)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double Zscale
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Zscale", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                double ret = (double)ocx.Zscale;
                return ret;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Zscale", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Zscale = value;
            }
        }
        /// <summary>
        /// Cast to the enum on read and on write, like Action.
        /// </summary>
        [DispId(49)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Super3DLib.seSceneRenderMode RenderMode
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RenderMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                Super3DLib.seSceneRenderMode ret = (Super3DLib.seSceneRenderMode)ocx.RenderMode;
                return ret;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RenderMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.RenderMode = (Super3DLib.seSceneRenderMode)value;
            }
        }
        /// <summary>
        /// Forwarded as a bool; the wrapper does not connect it with SetFlyEnabled.
        /// </summary>
        [DispId(61)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool FlyLoopEnable
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FlyLoopEnable", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                bool ret = (bool)ocx.FlyLoopEnable;
                return ret;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FlyLoopEnable", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FlyLoopEnable = value;
            }
        }
        #endregion
        #region IDispatch Events
        /// <summary>
        /// Synchronized locks on this instance, so concurrent add and remove calls cannot lose a
        /// handler. Handlers only run after CreateSink has connected the sink.
        /// </summary>
        public event _DSuper3DEvents_MouseDownEventHandler MouseDownEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onMouseDownEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onMouseDownEvent -= value;
            }
        }
        /// <summary>
        /// Same locked add and remove over the mouse-move backing delegate.
        /// </summary>
        public event _DSuper3DEvents_MouseMoveEventHandler MouseMoveEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onMouseMoveEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onMouseMoveEvent -= value;
            }
        }
        /// <summary>
        /// Same pattern for key-down; removing a handler that was never added leaves the delegate
        /// unchanged.
        /// </summary>
        public event _DSuper3DEvents_KeyDownEventHandler KeyDownEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onKeyDownEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onKeyDownEvent -= value;
            }
        }
        /// <summary>
        /// Same locked accessors for mouse-up.
        /// </summary>
        public event _DSuper3DEvents_MouseUpEventHandler MouseUpEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onMouseUpEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onMouseUpEvent -= value;
            }
        }
        /// <summary>
        /// This is the DefaultEvent named on the class, so the designer's double-click wires it.
        /// </summary>
        public event _DSuper3DEvents_GeometrySelectedEventHandler GeometrySelected
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onGeometrySelected += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onGeometrySelected -= value;
            }
        }
        #endregion
        #region IDispatch Methods
        /// <summary>
        /// Integer deltas are forwarded with no scaling or range check.
        /// </summary>
        public virtual void PanRotate(int dX, int dY)
        {
            if ((object)ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PanRotate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.PanRotate(dX, dY);
        }
        /// <summary>
        /// Takes window coordinates and returns the control's 3D point; HitTestEx below takes the
        /// same kind of input but returns only a bool.
        /// </summary>
        public virtual SuperMapLib.soPoint3D HitTest(int nWinX, int nWinY)
        {
            if ((object)ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("HitTest", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            SuperMapLib.soPoint3D ret = (SuperMapLib.soPoint3D)ocx.HitTest(nWinX, nWinY);
            return ret;
        }
        /// <summary>
        /// The height is forwarded as a double, unchecked.
        /// </summary>
        public virtual void Flood(double dHeight)
        {
            if ((object)ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Flood", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Flood(dHeight);
        }
        /// <summary>
        /// The control points go through as an untyped object, so the caller must supply whatever
        /// the control expects.
        /// </summary>
        public virtual void FloodEx(object controlPoints)
        {
            if ((object)ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FloodEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.FloodEx(controlPoints);
        }
        /// <summary>
        /// The ratio is passed unchanged; zero or negative values are not filtered.
        /// </summary>
        public virtual void Zoom(double dRatio)
        {
            if ((object)ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Zoom", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Zoom(dRatio);
        }
        /// <summary>
        /// A one-argument form for a COM method whose format argument is optional. It calls through
        /// reflection so the missing argument can be sent as Missing.Value.
        /// </summary>
        public virtual bool OutputToFile(string strPictureFile)
        {
            if ((object)ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OutputToFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Missing.Value in the second slot is sent to COM as an omitted optional argument, so
            // the control chooses the file format itself.
            object[] Param_Arr = new object[] { strPictureFile, System.Reflection.Missing.Value };
            Type paramType = typeof(Super3DLib._DSuper3D);
            // The method is looked up by name on every call and is not cached.
            System.Reflection.MethodInfo paramMethod = paramType.GetMethod("OutputToFile");
            // Reflection wraps any exception thrown by the control in a TargetInvocationException,
            // so callers of this overload see a different exception type than callers of the
            // two-argument overload.
            bool ret = (bool)paramMethod.Invoke(ocx, Param_Arr);
            return ret;
        }
        /// <summary>
        /// Here the format is given explicitly as an object and passed as a variant, with no
        /// reflection.
        /// </summary>
        public virtual bool OutputToFile(string strPictureFile, object nFileFormat)
        {
            if ((object)ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OutputToFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = (bool)ocx.OutputToFile(strPictureFile, nFileFormat);
            return ret;
        }
        /// <summary>
        /// The device-context handle is passed as an int and forwarded unchanged.
        /// </summary>
        public virtual bool Output(int hDC)
        {
            if ((object)ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Output", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = (bool)ocx.Output(hDC);
            return ret;
        }
        /// <summary>
        /// Returns an untyped object; the caller has to cast it to the expected COM interface.
        /// </summary>
        public virtual object CreateSoObject(string strObjectName)
        {
            if ((object)ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CreateSoObject", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object ret = ocx.CreateSoObject(strObjectName);
            return ret;
        }
        /// <summary>
        /// The three strings are forwarded as given, and the bool result comes from the control.
        /// </summary>
        public virtual bool RegisterForRuntime(string strUser, string strCompany, string strSerialNo)
        {
            if ((object)ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RegisterForRuntime", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = (bool)ocx.RegisterForRuntime(strUser, strCompany, strSerialNo);
            return ret;
        }
        /// <summary>
        /// Declared without override or new, so it hides Control.Refresh: a call through a Control
        /// reference runs the base method and does not reach the COM control.
        /// </summary>
        public virtual void Refresh()
        {
            if ((object)ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Refresh", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Refresh();
        }
        /// <summary>
        /// Forwarded directly. The wrapper keeps no lock count, so any rule about pairing this with
        /// UnlockWindowUpdate belongs to the control.
        /// </summary>
        public virtual void LockWindowUpdate()
        {
            if ((object)ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("LockWindowUpdate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.LockWindowUpdate();
        }
        /// <summary>
        /// The counterpart call, also forwarded with no state kept here.
        /// </summary>
        public virtual void UnlockWindowUpdate()
        {
            if ((object)ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("UnlockWindowUpdate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.UnlockWindowUpdate();
        }
        /// <summary>
        /// Opens by name and returns the control's success flag; OpenScene below is a separate
        /// dispatch member.
        /// </summary>
        public virtual bool OpenMap3D(string strMapName)
        {
            if ((object)ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OpenMap3D", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = (bool)ocx.OpenMap3D(strMapName);
            return ret;
        }
        /// <summary>
        /// Saves under the current name, while SaveMap3DAs takes a new one; both return the
        /// control's bool.
        /// </summary>
        public virtual bool SaveMap3D()
        {
            if ((object)ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveMap3D", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = (bool)ocx.SaveMap3D();
            return ret;
        }
        public virtual bool SaveMap3DAs(string strMapName)
        {
            if ((object)ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveMap3DAs", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = (bool)ocx.SaveMap3DAs(strMapName);
            return ret;
        }
        /// <summary>
        /// The workspace is passed as an untyped object, so the wrapper does not check its type.
        /// </summary>
        public virtual bool Connect(object objSuperWorkspace)
        {
            if ((object)ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Connect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = (bool)ocx.Connect(objSuperWorkspace);
            return ret;
        }
        /// <summary>
        /// Returns the control's result; the wrapper's own state, including ocx, is unchanged
        /// afterwards.
        /// </summary>
        public virtual bool Disconnect()
        {
            if ((object)ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Disconnect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = (bool)ocx.Disconnect();
            return ret;
        }
        /// <summary>
        /// Same window-coordinate input as HitTest, but returns only whether something was hit.
        /// </summary>
        public virtual bool HitTestEx(int x, int y)
        {
            if ((object)ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("HitTestEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = (bool)ocx.HitTestEx(x, y);
            return ret;
        }
        /// <summary>
        /// Opens by name and reports success as a bool.
        /// </summary>
        public virtual bool OpenScene(string strName)
        {
            if ((object)ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OpenScene", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = (bool)ocx.OpenScene(strName);
            return ret;
        }
        public virtual bool SaveScene()
        {
            if ((object)ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveScene", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = (bool)ocx.SaveScene();
            return ret;
        }
        /// <summary>
        /// Same pattern as SaveMap3DAs, applied to scenes.
        /// </summary>
        public virtual bool SaveSceneAs(string strName)
        {
            if ((object)ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveSceneAs", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = (bool)ocx.SaveSceneAs(strName);
            return ret;
        }
        /// <summary>
        /// The reflection overload for FromXML: the optional second argument is sent as
        /// Missing.Value, and exceptions come back wrapped in TargetInvocationException.
        /// </summary>
        public virtual bool FromXML(string strXML)
        {
            if ((object)ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FromXML", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object[] Param_Arr = new object[] { strXML, System.Reflection.Missing.Value };
            Type paramType = typeof(Super3DLib._DSuper3D);
            System.Reflection.MethodInfo paramMethod = paramType.GetMethod("FromXML");
            bool ret = (bool)paramMethod.Invoke(ocx, Param_Arr);
            return ret;
        }
        /// <summary>
        /// bIgore3DLayerCaption is passed as a variant, so a bool or any other value the control
        /// accepts can be given.
        /// </summary>
        public virtual bool FromXML(string strXML, object bIgore3DLayerCaption)
        {
            if ((object)ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FromXML", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = (bool)ocx.FromXML(strXML, bIgore3DLayerCaption);
            return ret;
        }
        /// <summary>
        /// Returns the control's XML string; the wrapper does not parse or check it.
        /// </summary>
        public virtual string ToXML()
        {
            if ((object)ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ToXML", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = (string)ocx.ToXML();
            return ret;
        }
        /// <summary>
        /// The path is forwarded unchanged and nothing is recorded on the wrapper side.
        /// </summary>
        public virtual void AddResourceLocation(string strPathName)
        {
            if ((object)ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddResourceLocation", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AddResourceLocation(strPathName);
        }
        /// <summary>
        /// Only the dataset is given here; the five Missing.Value entries fill the remaining
        /// optional parameters in order, so the control applies its own defaults.
        /// </summary>
        public virtual bool CompileChunkLod(object objDataset)
        {
            if ((object)ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CompileChunkLod", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The array must keep exactly six entries in parameter order; Invoke fails if the
            // count does not match the COM signature.
            object[] Param_Arr = new object[] { objDataset, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value };
            Type paramType = typeof(Super3DLib._DSuper3D);
            System.Reflection.MethodInfo paramMethod = paramType.GetMethod("CompileChunkLod");
            bool ret = (bool)paramMethod.Invoke(ocx, Param_Arr);
            return ret;
        }
        /// <summary>
        /// Every tuning argument is an object and goes across as a variant, so numeric types are
        /// not checked here.
        /// </summary>
        public virtual bool CompileChunkLod(object objDataset, object nTreeDepth, object dMaxError, object dResolution, object dVerticalScale, object dStoredScale)
        {
            if ((object)ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CompileChunkLod", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = (bool)ocx.CompileChunkLod(objDataset, nTreeDepth, dMaxError, dResolution, dVerticalScale, dStoredScale);
            return ret;
        }
        /// <summary>
        /// Forwards the close but does not clear ocx, so later calls still pass the null guard and
        /// go to the control.
        /// </summary>
        public virtual void Close()
        {
            if ((object)ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Close", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Close();
        }
        /// <summary>
        /// Forwarded as a bool; FlyLoopEnable and AddFlyTime are separate calls.
        /// </summary>
        public virtual void SetFlyEnabled(bool bEnable)
        {
            if ((object)ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetFlyEnabled", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetFlyEnabled(bEnable);
        }
        /// <summary>
        /// The time increment is forwarded with no sign or range check.
        /// </summary>
        public virtual void AddFlyTime(double dAddTime)
        {
            if ((object)ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddFlyTime", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AddFlyTime(dAddTime);
        }
        /// <summary>
        /// Also reached through the delegate registered in the constructor, so the designer's About
        /// command throws if the control is not yet attached.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((object)ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }
        /// <summary>
        /// The angle and the three axis components are forwarded as given; the wrapper does not
        /// normalise the axis.
        /// </summary>
        public virtual bool Rotate(double dAngle, double normalX, double normalY, double normalZ)
        {
            if ((object)ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Rotate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = (bool)ocx.Rotate(dAngle, normalX, normalY, normalZ);
            return ret;
        }
        /// <summary>
        /// The view angle is a float while the three orientation angles are doubles, matching the
        /// COM signature.
        /// </summary>
        public virtual void Fly(SuperMapLib.soPoint3D objViewPoint, float fVisAngle, double dRoll, double dPitch, double dHeading)
        {
            if ((object)ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Fly", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Fly(objViewPoint, fVisAngle, dRoll, dPitch, dHeading);
        }
        /// <summary>
        /// A plain forward with no return value, so any failure comes back only as an exception.
        /// </summary>
        public virtual void RestoreScene()
        {
            if ((object)ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RestoreScene", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.RestoreScene();
        }
        /// <summary>
        /// The point collection and period are forwarded together, and the control reports success
        /// as a bool.
        /// </summary>
        public virtual bool RouteFly(SuperMapLib.soPoint3Ds obj3DPoints, double dPeriod)
        {
            if ((object)ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RouteFly", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = (bool)ocx.RouteFly(obj3DPoints, dPeriod);
            return ret;
        }
        /// <summary>
        /// Takes doubles, unlike PanRotate's ints; the two are distinct dispatch members.
        /// </summary>
        public virtual bool Pan(double dX, double dY)
        {
            if ((object)ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pan", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = (bool)ocx.Pan(dX, dY);
            return ret;
        }
        /// <summary>
        /// bLocate is forwarded with the position, and the result is the control's bool.
        /// </summary>
        public virtual bool LightSource(SuperMapLib.soPoint3D objPosition, bool bLocate)
        {
            if ((object)ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("LightSource", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = (bool)ocx.LightSource(objPosition, bLocate);
            return ret;
        }
        #endregion
        #region AxHost Overrides
        /// <summary>
        /// Creates the sink first and then connects it, so the sink object exists before the
        /// control can call it. It relies on ocx having been set by AttachInterfaces.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The multicaster receives this wrapper so the events it gets from the control are
                // tied to this instance.
                eventMulticaster = new AxSuper3DEventMulticaster(this);
                // The interface type picks which connection point on the control to join. If this
                // throws, the exception is discarded, cookie is not assigned, and no control event
                // reaches the handlers.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(Super3DLib._DSuper3DEvents));
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// If CreateSink never set cookie, the call below throws on null, and that exception is
        /// discarded like any other failure here.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Assigns ocx, which every property and method depends on.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // If the cast fails, the exception is discarded and ocx stays null, so each later
                // member throws InvalidActiveXStateException.
                ocx = (Super3DLib._DSuper3D)GetOcx();
            }
            catch (Exception)
            {
            }
        }
        #endregion
        #region Event Invokers
        /// <summary>
        /// Internal, so it can be called from within this assembly but not by outside code. It does
        /// nothing when no handler is attached and passes sender and arguments on unchanged.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, _DSuper3DEvents_MouseDownEvent e)
        {
            if (onMouseDownEvent != null) onMouseDownEvent(sender, e);
        }
        /// <summary>
        /// Same null check and pass-through for mouse-move.
        /// </summary>
        internal void RaiseOnMouseMoveEvent(object sender, _DSuper3DEvents_MouseMoveEvent e)
        {
            if (onMouseMoveEvent != null) onMouseMoveEvent(sender, e);
        }
        /// <summary>
        /// Same for key-down; the argument object is handed to every handler in the invocation
        /// list.
        /// </summary>
        internal void RaiseOnKeyDownEvent(object sender, _DSuper3DEvents_KeyDownEvent e)
        {
            if (onKeyDownEvent != null) onKeyDownEvent(sender, e);
        }
        /// <summary>
        /// Same pattern for mouse-up.
        /// </summary>
        internal void RaiseOnMouseUpEvent(object sender, _DSuper3DEvents_MouseUpEvent e)
        {
            if (onMouseUpEvent != null) onMouseUpEvent(sender, e);
        }
        /// <summary>
        /// Raises the default event; with no subscribers the call returns without effect.
        /// </summary>
        internal void RaiseOnGeometrySelected(object sender, _DSuper3DEvents_GeometrySelectedEvent e)
        {
            if (onGeometrySelected != null) onGeometrySelected(sender, e);
        }
        #endregion
    }
}
