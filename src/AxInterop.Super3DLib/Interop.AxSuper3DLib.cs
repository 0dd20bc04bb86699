/*
 * Turns events fired by the COM 3D control into .NET event-argument objects and hands them to an
 * owning AxSuper3D wrapper. The multicaster implements the COM event interface, and each callback
 * copies its parameters into a small argument class. It then calls the matching Raise method on
 * the parent, passing the parent as the sender. Key presses are the one two-way case: handlers may
 * change the key code, and the new value goes back to the control. The delegates at the end give
 * handler signatures for these argument types.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Runtime.InteropServices.ComTypes;
using System.Resources;

namespace AxSuper3DLib {
	public class _DSuper3DEvents_KeyDownEvent {
		public short keyCode;
		public short shift;

		/// <summary>
		/// Fields are public and writable so handlers can edit them, but only keyCode is read back
		/// afterwards; a changed shift is not returned to the control.
		/// </summary>
		public _DSuper3DEvents_KeyDownEvent(short keyCode, short shift) {
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}	
	
	public class _DSuper3DEvents_MouseDownEvent {
		public short button;
		public short shift;
		public int x;
		public int y;
		
		public _DSuper3DEvents_MouseDownEvent(short button, short shift, int x, int y) {
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}
	
	public class _DSuper3DEvents_MouseMoveEvent {
		public short button;
		public short shift;
		public int x;
		public int y;
		
		public _DSuper3DEvents_MouseMoveEvent(short button, short shift, int x, int y) {
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}	
	
	public class _DSuper3DEvents_MouseUpEvent {
		public short button;
		public short shift;
		public int x;
		public int y;
		
		public _DSuper3DEvents_MouseUpEvent(short button, short shift, int x, int y) {
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}	
	
	public class _DSuper3DEvents_GeometrySelectedEvent {
		public int nGeometryCount;
		
		public _DSuper3DEvents_GeometrySelectedEvent(int nGeometryCount) {
			this.nGeometryCount = nGeometryCount;
		}
	}
	
	// ACTIVEX 控件自身所引发事件的类
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	public class AxSuper3DEventMulticaster:Super3DLib._DSuper3DEvents {
        /// <summary>
        /// Set once by the constructor; every callback dereferences it, so it must be non-null
        /// before the control starts firing events.
        /// </summary>
        private AxSuper3D parent;

        public AxSuper3DEventMulticaster(AxSuper3D parent)
        {
			this.parent = parent;
		}	
		public virtual void MouseDown(Int16 button, Int16 shift, Int32 x, Int32 y) {
		       _DSuper3DEvents_MouseDownEvent e = new _DSuper3DEvents_MouseDownEvent(button, shift, x, y);
			parent.RaiseOnMouseDownEvent(parent, e);
		}	
		public virtual void MouseMove(Int16 button, Int16 shift, Int32 x, Int32 y) {
		       _DSuper3DEvents_MouseMoveEvent e = new _DSuper3DEvents_MouseMoveEvent(button, shift, x, y);
			parent.RaiseOnMouseMoveEvent(parent, e);
		}	
		public virtual void KeyDown(ref short keyCode, short shift) {
			_DSuper3DEvents_KeyDownEvent e = new _DSuper3DEvents_KeyDownEvent(keyCode, shift);
			parent.RaiseOnKeyDownEvent(parent, e);
			// Copies the handlers' possibly changed code into the ref parameter, so the control
			// sees the edited value, not the original.
			keyCode = e.keyCode;
		}
	
		public virtual void MouseUp(Int16 button, Int16 shift, Int32 x, Int32 y) {
		       _DSuper3DEvents_MouseUpEvent e = new _DSuper3DEvents_MouseUpEvent(button, shift, x, y);
			parent.RaiseOnMouseUpEvent(parent, e);
		}	
		public virtual void GeometrySelected(Int32 nGeometryCount) {
		       _DSuper3DEvents_GeometrySelectedEvent e = new _DSuper3DEvents_GeometrySelectedEvent(nGeometryCount);
			parent.RaiseOnGeometrySelected(parent, e);
		}
		
	}
	
	/// <summary>
	/// Each handler receives the AxSuper3D parent as sender, not the multicaster.
	/// </summary>
	public delegate void _DSuper3DEvents_MouseDownEventHandler(object sender, _DSuper3DEvents_MouseDownEvent e);
	public delegate void _DSuper3DEvents_MouseMoveEventHandler(object sender, _DSuper3DEvents_MouseMoveEvent e);
	public delegate void _DSuper3DEvents_KeyDownEventHandler(object sender, _DSuper3DEvents_KeyDownEvent e);
	public delegate void _DSuper3DEvents_MouseUpEventHandler(object sender, _DSuper3DEvents_MouseUpEvent e);
	public delegate void _DSuper3DEvents_GeometrySelectedEventHandler(object sender, _DSuper3DEvents_GeometrySelectedEvent e);
}
