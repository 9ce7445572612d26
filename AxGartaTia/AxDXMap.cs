/*
 * Wraps a COM ActiveX map control in a Windows Forms AxHost so it can be placed on forms and
 * driven from .NET code. AxHost calls AttachInterfaces to fetch the control's interface into ocx.
 * Every property and method then forwards to ocx, and each one throws InvalidActiveXStateException
 * while ocx is still null. CreateSink connects an AxDXMapEventMulticaster to the control's event
 * interface, so the control's NoGoes and MouseClick notifications come back through RaiseOnNoGoes
 * and RaiseOnMouseClick. Those methods pass the notifications on to the handlers registered on
 * this wrapper's events. DetachSink breaks that connection again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using AxHost = System.Windows.Forms.AxHost;

namespace AxGartaTia
{
	/// <summary>
	/// DefaultEvent makes MouseClick the handler the designer creates on double-click. The class id
	/// here must stay identical to the string passed to the base constructor, because both name the
	/// COM class to create.
	/// </summary>
	[DefaultEvent("MouseClick"), AxHost.ClsidAttribute("{b3c6fcff-a6bb-4631-af5d-8dfdcab35152}"), DesignTimeVisibleAttribute(true)]
	public class AxDXMap:AxHost
	{
		/// <summary>
		/// Stays null until AttachInterfaces succeeds, and every member checks this before
		/// forwarding.
		/// </summary>
		private GartaTia._DXMap ocx;
		/// <summary>
		/// Receives the control's events and relays them to this wrapper. It is created in
		/// CreateSink.
		/// </summary>
		private AxDXMapEventMulticaster eventMulticaster;
		/// <summary>
		/// Holds the connection between the control and the multicaster, so that DetachSink can
		/// disconnect it later.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;
		
	#region  Events Implementation
		/// <summary>
		/// The backing delegate for NoGoes. It is null when no handler is attached, because
		/// Delegate.Remove returns null once the last handler is removed.
		/// </summary>
		private EventHandler noGoesHandler;
		public event EventHandler NoGoes
		{
			// Synchronized locks on this instance, so concurrent add and remove calls cannot lose
			// a handler while the delegate is being rebuilt.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				// Delegate.Combine with a null first argument just returns value, so the first
				// subscription needs no special case.
				noGoesHandler = (EventHandler) Delegate.Combine(noGoesHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				noGoesHandler = (EventHandler) Delegate.Remove(noGoesHandler, value);
			}
		}
		/// <summary>
		/// The backing delegate for MouseClick, managed the same way as noGoesHandler.
		/// </summary>
		private __DXMap_MouseClickEventHandler mouseClickHandler;
		public event __DXMap_MouseClickEventHandler MouseClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				mouseClickHandler = (__DXMap_MouseClickEventHandler) Delegate.Combine(mouseClickHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				mouseClickHandler = (__DXMap_MouseClickEventHandler) Delegate.Remove(mouseClickHandler, value);
			}
		}
	#endregion
		
		/// <summary>
		/// Called only by the multicaster when the control fires NoGoes. The null check skips the
		/// call when nobody has subscribed.
		/// </summary>
		internal void RaiseOnNoGoes(System.Object sender, EventArgs e)
		{
			if (noGoesHandler != null)
			{
				noGoesHandler(sender, e);
			}
		}
		/// <summary>
		/// Invoked from the multicaster with the click data already packed into a
		/// __DXMap_MouseClickEvent. It does nothing when no handler is attached.
		/// </summary>
		internal void RaiseOnMouseClick(System.Object sender, __DXMap_MouseClickEvent e)
		{
			if (mouseClickHandler != null)
			{
				mouseClickHandler(sender, e);
			}
		}
		
		
		/// <summary>
		/// A read-only pass-through, since it has no setter. As with every property below,
		/// DesignerSerializationVisibility.Hidden keeps the designer from writing its value into
		/// form code, so the value is read from the live control only at run time.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027085)]
		public virtual int lGoes
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("lGoes", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.lGoes;
			}
		}
		
		/// <summary>
		/// The getter and setter forward straight to the control with no checks of their own. The
		/// remaining scalar properties follow the same pattern.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027084)]
		public virtual bool bSimultaneousGo
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("bSimultaneousGo", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.bSimultaneousGo;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("bSimultaneousGo", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.bSimultaneousGo = value;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027083)]
		public virtual bool bRaster
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("bRaster", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.bRaster;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("bRaster", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.bRaster = value;
			}
		}
		
		/// <summary>
		/// Typed with the control's own enumModus enumeration, so values pass through to the
		/// control unchanged.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027082)]
		public virtual GartaTia.enumModus lModus
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("lModus", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.lModus;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("lModus", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.lModus = value;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027081)]
		public virtual int lInterval
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("lInterval", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.lInterval;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("lInterval", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.lInterval = value;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027080)]
		public virtual int lSpeed
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("lSpeed", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.lSpeed;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("lSpeed", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.lSpeed = value;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027079)]
		public virtual int lPosX
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("lPosX", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.lPosX;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("lPosX", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.lPosX = value;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027078)]
		public virtual int lPosY
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("lPosY", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.lPosY;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("lPosY", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.lPosY = value;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027077)]
		public virtual bool bFit
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("bFit", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.bFit;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("bFit", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.bFit = value;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027076)]
		public virtual int lSizePerCent
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("lSizePerCent", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.lSizePerCent;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("lSizePerCent", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.lSizePerCent = value;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027075)]
		public virtual int lNavBarPixelWidth
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("lNavBarPixelWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.lNavBarPixelWidth;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("lNavBarPixelWidth", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.lNavBarPixelWidth = value;
			}
		}
		
		/// <summary>
		/// The control exposes an OLE font; ComAliasName records that the COM type is
		/// stdole.StdFont while .NET callers see a System.Drawing.Font.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027074), ComAliasName("stdole.StdFont")]
		public virtual System.Drawing.Font fnFont
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("fnFont", AxHost.ActiveXInvokeKind.PropertyGet);
				// AxHost.GetFontFromIFont converts the control's OLE font into a managed Font on
				// every read, so the Font returned is built by that conversion each time.
				return System.Windows.Forms.AxHost.GetFontFromIFont(ocx.fnFont);
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("fnFont", AxHost.ActiveXInvokeKind.PropertySet);
				// The reverse conversion turns the managed Font into an IFont, which is then cast
				// to stdole.StdFont because that is the type the control's property declares.
				ocx.fnFont = (stdole.StdFont) System.Windows.Forms.AxHost.GetIFontFromFont(value);
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027073)]
		public virtual int rgbTransparency
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("rgbTransparency", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.rgbTransparency;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("rgbTransparency", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.rgbTransparency = value;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027072)]
		public virtual bool bRepaint
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("bRepaint", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.bRepaint;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("bRepaint", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.bRepaint = value;
			}
		}

        
		/// <summary>
		/// Every argument is passed by ref, so any value the control writes back ends up in the
		/// caller's variables. The int result comes straight from the control.
		/// </summary>
		public virtual int lPictureFileLoad(ref string sFilename, [Optional] ref int lX, [Optional] ref int lY)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("lPictureFileLoad", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.lPictureFileLoad(ref sFilename, ref lX, ref lY);
		}
		
		public virtual void DrawLine(ref int lX1, ref int lY1, ref int lX2, ref int lY2, ref int lKey)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("DrawLine", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.DrawLine(ref lX1, ref lY1, ref lX2, ref lY2, ref lKey);
		}
		
		public virtual void SetForeColor(ref int rgb, ref int lKey)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("SetForeColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.SetForeColor(ref rgb, ref lKey);
		}
		
		public virtual void SetDrawWidth(ref int lWidth, ref int lKey)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("SetDrawWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.SetDrawWidth(ref lWidth, ref lKey);
		}
		
		/// <summary>
		/// Forwards all fifteen arguments in the same order to the control's Generate. The nine
		/// byte parameters come in red, green and blue triples, one triple each for the nav-bar,
		/// rest and init colours.
		/// </summary>
		public virtual void Generate(ref int lXPixel, ref int lYPixel, ref int lPictureNumber, ref int hwParent, [Optional] ref int lMap, [Optional] ref bool bForeground, [Optional] ref byte navBarRed, [Optional] ref byte navBarGreen, [Optional] ref byte navBarBlue, [Optional] ref byte restRed, [Optional] ref byte restGreen, [Optional] ref byte restBlue, [Optional] ref byte initRed, [Optional] ref byte initGreen, [Optional] ref byte initBlue)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("Generate", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.Generate(ref lXPixel, ref lYPixel, ref lPictureNumber, ref hwParent, ref lMap, ref bForeground, ref navBarRed, ref navBarGreen, ref navBarBlue, ref restRed, ref restGreen, ref restBlue, ref initRed, ref initGreen, ref initBlue);
		}
		
		public virtual void rgbTransparencyDirect(ref byte vRed, ref byte vGreen, ref byte vBlue)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("rgbTransparencyDirect", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.rgbTransparencyDirect(ref vRed, ref vGreen, ref vBlue);
		}
		
		public virtual void Blit(ref int lX, ref int lY, ref int lKey, [Optional] ref bool bForeground, [Optional] ref bool bPixel)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("Blit", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.Blit(ref lX, ref lY, ref lKey, ref bForeground, ref bPixel);
		}
		
		public virtual void fnFontAssign(ref int lKey)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("fnFontAssign", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.fnFontAssign(ref lKey);
		}
		
		public virtual void DrawText(ref int lX, ref int lY, ref string sText, ref int lKey)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("DrawText", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.DrawText(ref lX, ref lY, ref sText, ref lKey);
		}
		
		/// <summary>
		/// Forwards to the control's own Refresh method. That method is separate from the
		/// Control.Refresh() this class inherits from AxHost, which only repaints the host window.
		/// </summary>
		public virtual void CtlRefresh([Optional] ref GartaTia.enumModus lParam)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("CtlRefresh", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.Refresh(ref lParam);
		}
		
		/// <summary>
		/// Returns the control's int value unchanged. It reads the same colour that the init bytes
		/// supply to Generate, and GetlRGBRestColor and GetlRGBNavBarColor below do the same for
		/// their colours.
		/// </summary>
		public virtual int GetlRGBInitColor()
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("GetlRGBInitColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.GetlRGBInitColor();
		}
		
		public virtual int GetlRGBRestColor()
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("GetlRGBRestColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.GetlRGBRestColor();
		}
		
		public virtual int GetlRGBNavBarColor()
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("GetlRGBNavBarColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.GetlRGBNavBarColor();
		}
		
		/// <summary>
		/// vData is passed by ref as an object array, so the control may replace the array the
		/// caller holds. The int result is returned unchanged.
		/// </summary>
		public virtual int lPictureCompose(ref int lTime, ref System.Object[] vData)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("lPictureCompose", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.lPictureCompose(ref lTime, ref vData);
		}
		
		public virtual void AnimationDelete(ref int lX, ref int lY, [Optional] ref bool bForeground, [Optional] ref bool bPixel)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("AnimationDelete", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.AnimationDelete(ref lX, ref lY, ref bForeground, ref bPixel);
		}
		
		/// <summary>
		/// Takes the same ref object array form of vData as lPictureCompose and forwards every
		/// argument unchanged.
		/// </summary>
		public virtual void AnimationGo(ref int lTimePosition, ref int lStep, ref int lKeyGo, ref int lKey, ref bool bPixel, ref System.Object[] vData)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("AnimationGo", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.AnimationGo(ref lTimePosition, ref lStep, ref lKeyGo, ref lKey, ref bPixel, ref vData);
		}
		
		public virtual void AnimationMove(ref int lX1, ref int lY1, ref int lX2, ref int lY2, [Optional] ref bool bForeground, [Optional] ref bool bPixel)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("AnimationMove", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.AnimationMove(ref lX1, ref lY1, ref lX2, ref lY2, ref bForeground, ref bPixel);
		}
		
		public virtual void PictureCombiDelete(ref int lKey)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("PictureCombiDelete", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.PictureCombiDelete(ref lKey);
		}
		
		/// <summary>
		/// Unlike the other methods, this one takes its arguments by value, so nothing the control
		/// does to them reaches the caller.
		/// </summary>
		public virtual void ForegroundDelete(int x1, int y1, [Optional] int x2, [Optional] int y2, [Optional] bool bmPixel)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("ForegroundDelete", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.ForegroundDelete(x1, y1, x2, y2, bmPixel);
		}
		
		/// <summary>
		/// Uses a separate enumeration, enumModus0123, rather than the enumModus that lModus and
		/// CtlRefresh take.
		/// </summary>
		public virtual void DrawExistingAnimations(ref GartaTia.enumModus0123 lMode)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("DrawExistingAnimations", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.DrawExistingAnimations(ref lMode);
		}

		/// <summary>
		/// AxHost calls this to hook up events after the control's interfaces are available. Any
		/// exception is discarded, which leaves the wrapper's events silent.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				eventMulticaster = new AxDXMapEventMulticaster(this);
				// Registers the multicaster as a sink for the control's __DXMap event interface.
				// After this, the control's events arrive as calls to the multicaster's methods.
				cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(GartaTia.__DXMap));
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// AxHost calls this to stop receiving events. If CreateSink never set cookie, the
		/// resulting exception is discarded here as well.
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
		/// AxHost calls this once the underlying control exists. Every forwarding member depends on
		/// the cast done here.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				// If GetOcx fails or the object does not implement _DXMap, the exception is
				// swallowed and ocx stays null. Each member then throws
				// InvalidActiveXStateException instead of reaching the control.
				ocx = (GartaTia._DXMap) GetOcx();
			}
			catch (Exception)
			{
			}
		}


		/// <summary>
		/// The string names the COM class AxHost will create. It must match the ClsidAttribute on
		/// the class.
		/// </summary>
		public AxDXMap() : base("b3c6fcff-a6bb-4631-af5d-8dfdcab35152")
		{
		}
	}

	#region "Event Classes"
	/// <summary>
	/// Carries the six MouseClick arguments exactly as the control supplied them. They are kept as
	/// object, so handlers must cast each field to the type they expect.
	/// </summary>
	public class __DXMap_MouseClickEvent
	{
		public object button;
		public object shift;
		public object xPixel;
		public object yPixel;
		public object xField;
		public object yField;

		/// <summary>
		/// Stores each argument in the field of the same name without converting it.
		/// </summary>
		public __DXMap_MouseClickEvent(object button, object shift, object xPixel, object yPixel, object xField, object yField)
		{
			this.button = button;
			this.shift = shift;
			this.xPixel = xPixel;
			this.yPixel = yPixel;
			this.xField = xField;
			this.yField = yField;
		}
	}
	#endregion

	#region "Event Multicaster"
	/// <summary>
	/// Implements the control's event interface. The connection point in CreateSink routes each
	/// event from the control to the matching method here.
	/// </summary>
	public class AxDXMapEventMulticaster:GartaTia.__DXMap
	{
		/// <summary>
		/// The wrapper whose Raise methods are called; it is fixed at construction.
		/// </summary>
		private AxDXMap parent;

		public AxDXMapEventMulticaster(AxDXMap parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// Passes parent rather than the multicaster as sender, so handlers see the AxDXMap they
		/// subscribed to. A new EventArgs is created for each notification.
		/// </summary>
		public virtual void NoGoes()
		{
			parent.RaiseOnNoGoes(parent, new EventArgs());
		}
		/// <summary>
		/// Packs the six raw arguments into a new __DXMap_MouseClickEvent in the same order and
		/// raises MouseClick on the parent.
		/// </summary>
		public virtual void MouseClick(object button, object shift, object xPixel, object yPixel, object xField, object yField)
		{
			parent.RaiseOnMouseClick(parent, new __DXMap_MouseClickEvent(button, shift, xPixel, yPixel, xField, yField));
		}
	}
	#endregion
	
	#region "Event Delegates"
	/// <summary>
	/// The handler signature for MouseClick. Its second argument is the event class above rather
	/// than an EventArgs subtype.
	/// </summary>
	public delegate void __DXMap_MouseClickEventHandler(object sender, __DXMap_MouseClickEvent e);
	#endregion
}
