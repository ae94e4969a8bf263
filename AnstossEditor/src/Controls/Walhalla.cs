/*
 * Shows a 3D view that CFlipper draws into this control's window handle, and lets the user orbit
 * it by dragging with the left mouse button and zoom with the wheel. Drags go through MakeVector,
 * which updates the Rotation angles in degrees, clamps them to Min/Max and rebuilds
 * RotationMatrix. Painting combines Translation and RotationMatrix into a camera-to-world matrix,
 * builds a perspective projection and hands both to CFlipper. Resizing passes the new size to
 * CFlipper before the next paint. In design mode nothing reaches CFlipper and a text placeholder
 * is painted instead.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Pridenor;
using Pridenor.NMath;
using AnstossEditor.Codes;

namespace AnstossEditor.Controls
{
	public class Walhalla : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.Container components = null;

		// Settings
		private CVector3 eye = new CVector3(0, 0, -5);
		private CVector3 center = new CVector3(0, 0, 500);
		private CVector3 up = new CVector3(0, 1, 0);
		private float fov = (float)(Math.PI/4f);
		private float nearplane = 1f;
		private float farplane = 1000f;
		/// <summary>
		/// Only z is changed here, by the mouse wheel, and it acts as the viewing distance.
		/// </summary>
		public CVector3 Translation = new CVector3( 0, 0, 1);
		/// <summary>
		/// Indices 0 and 1 bound Rotation.x and Rotation.y in degrees, and an axis is left
		/// unlimited if either bound lies outside 0..360. Index 2 bounds Translation.z only when
		/// Max[2] &gt;= Min[2]. With these defaults all three are unlimited.
		/// </summary>
		public CVector3 Min = new CVector3(-1, -1, 0.01);
		public CVector3 Max = new CVector3(-1, -1, 0.0);
		public CVector3 Rotation = new CVector3( 0, 0, 0);
		public CMatrix RotationMatrix = new CMatrix();

		// internals:
		protected int m_iLastMouseX = 0;
		protected int m_iLastMouseY = 0;
		protected bool m_bMousePressed = false;

		public Walhalla()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			
			// The background is never erased, so nothing overdraws what CFlipper renders into the
			// window.
			SetStyle(ControlStyles.UserPaint, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.ResizeRedraw, true);
			SetStyle(ControlStyles.Opaque, true);
		}

		public bool DesignMode
		{
			// Uses Helper.DesignMode instead of the component's own site-based flag.
			get { return Helper.DesignMode; }
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			// 
			// Walhalla
			// 
			this.Name = "3D";
			this.Size = new System.Drawing.Size(440, 370);

		}
		#endregion

		// events
		[Category("*Walhalla")]
		public event EventHandler Changed;
		
		protected override void OnResize(EventArgs e)
		{
			base.OnResize (e);
			// init Walhalla here, because the control may be created
			// before handle is created
			if (!DesignMode && Width > 0 && Height > 0)
			{
				// CFlipper is given the window handle, so this also forces the handle to be
				// created.
				CFlipper.Resize(Width, Height, Handle);
				Invalidate();
			}
		}

		protected override void OnPaintBackground(PaintEventArgs pevent)
		{
			// Disable standard background rendering.
		}
		
		protected override void OnPaint(PaintEventArgs e)
		{
			// A zero size would make the aspect ratio in Render divide by zero.
			if (Width < 1 || Height < 1) return;

			if (DesignMode)
			{
				StringFormat format = new StringFormat (StringFormatFlags.LineLimit);
				format.LineAlignment = StringAlignment.Center;
				format.Alignment = StringAlignment.Center;
				format.Trimming = StringTrimming.EllipsisCharacter;
				e.Graphics.Clear (Color.Black);
				e.Graphics.DrawString ("powered by\n\nWalhalla\n\nCopyright 2000-2007\nNorthwind Studios",
					Font,
					new SolidBrush (Color.White),
					new Rectangle (0, 0, Width, Height), format);
				return;
			}

			// A rendering failure is painted as its message instead of being thrown out of the
			// paint handler.
			try
			{
				Render();
			}
			catch (Exception exc)
			{
				StringFormat format = new StringFormat (StringFormatFlags.LineLimit);
				format.LineAlignment = StringAlignment.Center;
				format.Alignment = StringAlignment.Center;
				format.Trimming = StringTrimming.EllipsisCharacter;
				e.Graphics.Clear (Color.Black);
				e.Graphics.DrawString (exc.Message, Font, new SolidBrush (Color.White),
					new Rectangle (0, 0, Width, Height), format);
			}
		}

		private void Render()
		{
			// The aspect ratio is height over width, so the default 440x370 size gives about 0.84.
			float aspect = Height / (float)Width;
			Render(aspect, fov, nearplane, farplane);
		}
		
		private void Render(double aspect, double fov, double near, double far)
		{
			Render(RotationMatrix, aspect, fov, near, far);
		}

		private void Render(CMatrix orientation, double aspect, 
				double fov, double near, double far)
		{
			// The translation is multiplied on the left of the orientation.
			CMatrix cam_to_world = CMatrix.Translate(Translation) * orientation;
			CMatrix prj =  CMatrix.Perspective(aspect, fov, near, far);

			// apply the viewports
			if (!DesignMode)
				CFlipper.RenderViewProj(cam_to_world, prj, Handle);
		}

		private void MakeVector(int mouseX, int mouseY)
		{
			// the mouse movement
			int dx = mouseX - m_iLastMouseX;
			int dy = mouseY - m_iLastMouseY;

			m_iLastMouseX = mouseX;
			m_iLastMouseY = mouseY;

			CVector3 rotation = new CVector3(Rotation);
			// When the pitch lies between 90 and 270 the view is upside down, so the horizontal
			// drag is reversed to keep the turn in the drag direction.
			if (rotation.y>90 && rotation.y<270)
			{
				rotation.x-=dx;
			}
			else
			{
				rotation.x+=dx;
			}
			rotation.y+=dy;
			// A single correction is enough only while one step changes an angle by less than 360.
			if (rotation.x>=360) rotation.x-=360;
			if (rotation.y>=360) rotation.y-=360;
			if (rotation.x<0) rotation.x+=360;
			if (rotation.y<0) rotation.y+=360;
			
			for (int i=0; i<2; i++)
			{
				if (Max[i]<0 || Max[i]>360 || Min[i]<0 || Min[i]>360) continue;
				// Max < Min means the allowed range crosses 0. For example, Min 300 and Max 60
				// allow 300..360 and 0..60. A value such as 200 is then moved to whichever limit
				// is nearer to the previous Rotation.
				bool wrap = Max[i]<Min[i];
				if (wrap)
				{
					if (rotation[i]<Min[i] && rotation[i]>Max[i])
					{
						if (Math.Abs(Rotation[i]-Max[i])<Math.Abs(Rotation[i]-Min[i]))
						{
							rotation[i] = Max[i];
						}
						else
						{
							rotation[i] = Min[i];
						}
					}
				}
				else if (rotation[i]<Min[i] || rotation[i]>Max[i])
				{
					// For example, with Min 30 and Max 90 a value of 350 is 40 from Min and 100
					// from Max, so it becomes 30.
					if (DegDist(rotation[i],Min[i])<DegDist(rotation[i],Max[i]))
					{
						rotation[i] = Min[i];
					}
					else
					{
						rotation[i] = Max[i];
					}
				}
			}
			Rotation = rotation;

			// The matrix is rebuilt from the clamped angles, taking z, then y, then x.
			RotationMatrix = 
				CMatrix.FromAxisAngle(0, 0, 1, Rotation.z)*
				CMatrix.FromAxisAngle(1, 0, 0, Rotation.y)*
				CMatrix.FromAxisAngle(0, 1, 0, Rotation.x);
		}

		double DegDist(double a, double b)
		{
			// Gives the shortest distance around the circle. For 350 and 10 that is min(340,
			// 360-350+10) = 20.
			return Math.Min(Math.Abs(a-b), 360-Math.Max(a,b)+Math.Min(b,a));
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			if (m_bMousePressed == true)
			{
				MakeVector(e.X, e.Y);
				Invalidate();
			}
			else
			{
				base.OnMouseMove(e);
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			// Only the left button starts a drag. The starting point is recorded so the first move
			// gives a delta from here.
			if ((int) MouseButtons.Left == (int) e.Button)
			{
				m_iLastMouseX = e.X;
				m_iLastMouseY = e.Y;
				m_bMousePressed = true;
				Invalidate();
			}
			else
			{
				base.OnMouseDown(e);
			}
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			if ((int) MouseButtons.Left == (int) e.Button)
	 		{
				// The last movement is applied before the drag ends.
				MakeVector(e.X, e.Y);
				m_bMousePressed = false;
				Invalidate();
			}
			else
			{
				base.OnMouseUp(e);
			}
		}

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			// Each wheel notch of 120 changes z by 10% of its current value, so a z of 0 never
			// moves.
			Translation.z += Translation.z*(e.Delta/1200.0);
			if (Max[2]>=Min[2])
			{
				Translation.z = Math.Min(Translation.z, Max[2]);
				Translation.z = Math.Max(Translation.z, Min[2]);
			}
			// Changed is raised only by zooming, not by rotating.
			if (Changed != null)
				Changed(this, EventArgs.Empty);
			Invalidate();
			base.OnMouseWheel (e);
		}

		protected override void OnLostFocus(EventArgs e)
		{
			// Any focus change cancels a drag that is still in progress.
			m_bMousePressed = false;
			Invalidate();
			base.OnLostFocus(e);
		}

		protected override void OnEnter(EventArgs e)
		{
			m_bMousePressed = false;
			Invalidate();
			base.OnEnter(e);
		}

		protected override void OnLeave(EventArgs e)
		{
			m_bMousePressed = false;
			Invalidate();
			base.OnLeave(e);
		}

		protected override void OnGotFocus(EventArgs e)
		{
			m_bMousePressed = false;
			Invalidate();
			base.OnGotFocus(e);
		}
	}
}
